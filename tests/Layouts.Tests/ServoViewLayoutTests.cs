/*
 * Runs LayoutCheck over the servo drive views. It checks that no two visible controls overlap,
 * that none lies outside a container that does not scroll, and that no caption is left blank.
 */
using System.Collections.Generic;
using System.Reflection;
using Xunit;

namespace Layouts.Tests
{
    public class ServoViewLayoutTests
    {
        /// <summary>
        /// Each type serves only to reach its assembly, and LayoutCheck checks every qualifying
        /// view in it, so a new view added to one of these assemblies enters both tests.
        /// </summary>
        private static readonly Assembly[] ServoViews =
        {
            typeof(Vendor.DriveServiceTool.LO.Visualization.LO_DeviceSummary).Assembly,
            typeof(Vendor.DriveServiceTool.SO8.HF.Visualization.HF_Control).Assembly,
            typeof(Vendor.DriveServiceTool.SO8.PSU.Visualization.PSU_NewDeviceState).Assembly,
            typeof(Vendor.DriveServiceTool.SO8.Safety.Visualization.Safety_IO).Assembly,
            typeof(Vendor.DriveServiceTool.SO8.ServoPump.Visualization.Hydraulic).Assembly,
            typeof(Vendor.DriveServiceTool.SO8.VisuStackerCrane.TransmissionSettings1).Assembly,
            typeof(Vendor.DriveServiceTool.SO8.VisuApplications.ASMotorElectrical).Assembly,
            typeof(Vendor.DriveServiceTool.SO8.VisuDialogs.NormAssiDS402_0).Assembly,
            typeof(Vendor.DriveServiceTool.SO8.VisuFunctions.WarningStatus).Assembly,
        };

        [Fact]
        public void TheServoDrivesViewsShowEachControlApart()
        {
            List<string> faults = LayoutCheck.Faults(ServoViews);
            Assert.True(faults.Count == 0, string.Join("\n", faults));
        }

        [Fact]
        public void TheServoDrivesViewsNameTheirFields()
        {
            // The caption check here runs without cut, so an own-draw call button whose text ends
            // past its width is not listed.
            List<string> blank = LayoutCheck.BlankCaptions(ServoViews);
            Assert.True(blank.Count == 0, string.Join("\n", blank));
        }
    }
}
