/*
 * Runs the smart-energy drive's EDS export and dictionary import against a BelsabexDeviceStandIn
 * of type 30001 that the shared MainEnergyDeviceTests helper brings online. OnSmartEnergyDrive
 * keeps the drive alive around the online session and passes each job the list of dialogs the
 * helper noted. Group picks the view group that the project tree's double-click opens. The export
 * test answers the save dialog with a temporary path and checks fragments of the written file, and
 * the import test counts the dialogs it declines across two runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using BelsabexDevice;
using Vendor.DriveServiceTool.Interfaces;
using Xunit;

namespace Main.Tests
{
    /// <summary>The smart-energy drive's EDS export and dictionary import, opened from the project tree (#107 items 1, 2).</summary>
    public class SeEdsAndImportTests : IClassFixture<MainFormFixture>
    {
        private readonly MainEnergyDeviceTests energy;

        public SeEdsAndImportTests(MainFormFixture fixture)
        {
            energy = new MainEnergyDeviceTests(fixture);
        }

        /// <summary>
        /// The drive lives only for the using block, so the job and every dialog answer run while
        /// its TCP and UDP ports are served.
        /// </summary>
        private void OnSmartEnergyDrive(Action<IParaDevice, List<string>> job, Func<Form, bool> answer)
        {
            string address = MainEnergyDeviceTests.Setting("DeviceAddress");
            int port = int.Parse(MainEnergyDeviceTests.Setting("UdpPort"));
            using (new BelsabexDeviceStandIn(IPAddress.Parse(address), int.Parse(MainEnergyDeviceTests.Setting("TcpPort")), port, 30001u, "PV master"))
                energy.OnDriveOnline("SmartEnergy devices", 30001u, address, port, (device, shown) =>
                {
                    MainEnergyDeviceTests.Dialogs(device, "ALVERO.ZalleZa");
                    job(device, shown);
                }, answer);
        }

        /// <summary>
        /// Single throws unless exactly one view group has this text id, so a group that is missing
        /// or appears twice fails here.
        /// </summary>
        private static IDmObject Group(IParaDevice device, string name)
        {
            return (IDmObject)MainEnergyDeviceTests.ViewGroups(device).Single(g => g.TextId == name);
        }

        /// <summary>EdsExport's Save As answered with a path: the file lists the standard objects and the drive's parameters (the operating time 703), no error box.</summary>
        [Fact]
        public void The_EDS_export_writes_the_standard_objects_and_the_drives_parameters()
        {
            // A random name in the temp folder keeps one run from reading another run's file.
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".eds");
            try
            {
                OnSmartEnergyDrive((device, shown) =>
                {
                    energy.DoubleClick(Group(device, "EdsExport"));
                    Assert.True(shown.Count == 0, string.Join("\n", shown));
                }, f => MainSettingTests.AnswerFileDialog(f, file));
                string eds = File.ReadAllText(file);
                // The fragments use bare newlines, so they match only where the written file
                // separates these lines with a single \n.
                foreach (string part in new[] { "[MandatoryObjects]\nSupportedObjects=3\n1=0x1000", "[OptionalObjects]", "[ManufacturerObjects]", "[22BF]\nParameterName=MON_OPTIME_RAW" })
                    Assert.Contains(part, eds);
            }
            finally
            {
                // File.Delete does nothing when the file is missing, so a run that failed before
                // saving still gets through its cleanup.
                File.Delete(file);
            }
        }

        /// <summary>DictionaryImport opened twice from the tree: each time its file dialog (cancelled), then the screen closes.</summary>
        [Fact]
        public void The_dictionary_import_closes_once_done_and_runs_again_from_the_tree()
        {
            // The answer records every window it sees and returns false, so the set ends with one
            // entry per distinct dialog.
            var dialogs = new HashSet<Form>();
            OnSmartEnergyDrive((device, shown) =>
            {
                for (int i = 0; i < 2; i++)
                    Assert.DoesNotContain(energy.DoubleClick(Group(device, "DictionaryImport")), o => o.GetType().Name == "DictionaryImport");
                // Two distinct windows, one file dialog for each of the two runs, with none of
                // them reused.
                Assert.Equal(2, dialogs.Count);
            }, f => { dialogs.Add(f); return false; });
        }
    }
}
