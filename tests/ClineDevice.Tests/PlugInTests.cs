/*
 * Checks that PackageManager names its own assembly, under the assemblies folder, as the first
 * device visualisation path. It also checks that an ADialogManager scanning that assembly
 * registers each exported concrete IDialogData type and maps view guids to assembly-qualified type
 * names.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using ParaControls.Tests;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.clineDevice;
using Vendor.DriveServiceTool.Interfaces;
using Xunit;

namespace ClineDevice.Tests
{
    public class PlugInTests
    {
        [Fact]
        public void ThePlugInRegistersTheViewsOfItsAssemblyWithTheFrame_UnderTheViewsGuids()
        {
            new TestFrame();
            Assembly visu = typeof(PackageManager).Assembly;
            // the plug-in names this assembly as its device visualisation; the frame's dialog manager scans it
            Assert.Equal(Path.Combine("assemblies", Path.GetFileName(visu.Location)), new PackageManager().PlugInfo.DeviceVisualizationPathString[0]);
            var manager = new ADialogManager();
            manager.Add(visu, new BProgressMessage(), 100);

            IDictionary<Guid, string> guids; IDictionary<string, Assembly> assemblies; IDictionary<string, IDialogData> dialogs;
            manager.CloneDictionaries(out guids, out assemblies, out dialogs);
            string[] views = visu.GetExportedTypes()
                .Where(t => !t.IsAbstract && !t.IsInterface && typeof(IDialogData).IsAssignableFrom(t))
                .Select(t => t.FullName).ToArray();
            // Except leaves the exported view names that the manager did not register, and sorting
            // keeps a failure's list in a stable order.
            string[] missing = views.Except(dialogs.Values.Select(d => d.GetType().FullName)).OrderBy(n => n).ToArray();
            Assert.Empty(missing);
            // Two spot checks of the guid to type mapping, for the manual mode view and the IO
            // state view.
            Assert.Equal(typeof(CDx_ManualMode_CDB2000).AssemblyQualifiedName, guids[new Guid("459e9eff-5229-4338-8594-ba9abea4a52b")]);
            Assert.Equal(typeof(CDx_IOState).AssemblyQualifiedName, guids[new Guid("3d180b87-798f-4675-83b0-660ade3aff31")]);
        }
    }
}
