using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Xunit;

namespace Layouts.Tests
{
    public class ServoViewLayoutTests
    {
        [Fact]
        public void TheServoDrivesViewsShowEachControlApart()
        {
            List<string> faults = LayoutCheck.Faults(
                typeof(Vendor.DriveServiceTool.LO.Visualization.LO_DeviceSummary).Assembly,
                typeof(Vendor.DriveServiceTool.SO8.HF.Visualization.HF_Control).Assembly,
                typeof(Vendor.DriveServiceTool.SO8.PSU.Visualization.PSU_NewDeviceState).Assembly,
                typeof(Vendor.DriveServiceTool.SO8.Safety.Visualization.Safety_IO).Assembly,
                typeof(Vendor.DriveServiceTool.SO8.ServoPump.Visualization.Hydraulic).Assembly,
                new Without(typeof(Vendor.DriveServiceTool.SO8.VisuStackerCrane.TransmissionSettings1)),
                typeof(Vendor.DriveServiceTool.SO8.VisuApplications.ASMotorElectrical).Assembly,
                typeof(Vendor.DriveServiceTool.SO8.VisuDialogs.NormAssiDS402_0).Assembly,
                typeof(Vendor.DriveServiceTool.SO8.VisuFunctions.WarningStatus).Assembly);
            Assert.True(faults.Count == 0, string.Join("\n", faults));
        }

        /// <summary>
        /// A view's assembly without the view: the stacker crane's TransmissionSettings1 reads its drive's units as soon as it
        /// becomes visible (VisibleChanged), so it is shown only from the program, with its drive.
        /// </summary>
        private sealed class Without : Assembly
        {
            private readonly Type view;

            public Without(Type view)
            {
                this.view = view;
            }

            public override Type[] GetTypes() => view.Assembly.GetTypes().Where(t => t != view).ToArray();

            public override string[] GetManifestResourceNames() => view.Assembly.GetManifestResourceNames();
        }
    }
}
