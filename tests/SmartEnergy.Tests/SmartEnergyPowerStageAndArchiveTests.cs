using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using BelsabexDevice;
using C1.Win.C1FlexGrid;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.SE.ZalleZa;
using Vendor.DriveServiceTool.SmartEnergyKernel;
using Xunit;
using CommandInfo = Vendor.DriveServiceTool.SmartEnergyKernel.CommandInfo;
using FloInfo = Vendor.DriveServiceTool.SmartEnergyKernel.FloInfo;
using FlowCommand = Vendor.DriveServiceTool.SmartEnergyKernel.FlowCommand;
using static SmartEnergy.Tests.SmartEnergyGridPanelsTests;

namespace SmartEnergy.Tests
{
    /// <summary>The power-stage settings view and the SE firmware archive, brought into the build this round.</summary>
    public class SmartEnergyPowerStageAndArchiveTests
    {
        /// <summary>
        /// Opens the power-stage settings on a smart-energy device of the given type (the kernel's device on
        /// its UDP channel to the stand-in), with a device password (P972, the Base64 of its MD5) and a nominal
        /// current (P1031), while the user answers the password prompt or the message box that the view shows.
        /// </summary>
        private static void OpenPowerStage(uint typeId, Action<ProtectedPowerStageSettings, BelsabexDeviceStandIn> use)
        {
            TestService service = TestService.Use();
            service.Devices.Add(typeof(Vendor.DriveServiceTool.SmartEnergyKernel.SmartEnergy).Assembly);
            byte[] hash = System.Security.Cryptography.MD5.Create().ComputeHash(System.Text.Encoding.ASCII.GetBytes("ps-secret"));
            using (BelsabexDeviceStandIn device = SmartEnergyKernelTests.StartDevice(typeId))
            {
                device.Describe(972, "Password", StandInParameters.String, 1);
                device.Set(972, 0, System.Text.Encoding.ASCII.GetBytes(Convert.ToBase64String(hash) + "\0"));
                device.Set(1031, 0, BitConverter.GetBytes(12.5f));
                device.Describe(1031, "PST_NOMCURRENT", StandInParameters.Float, 1);
                ICom com = service.Devices.CreateIpChannelInstance(typeId, TestSettings.DeviceAddress, TestSettings.SeUdpPort, null, true);
                new SmartEnergy_UdpManager(true).Add(com);
                try
                {
                    IDmObject dev = (IDmObject)((ACom)com).CreateParaDeviceFrame(true, new uint[] { 972, 1031 });
                    ((ADmObject)dev).CultureManager = new BCultureDictionaryManager();
                    dev.Online = true;
                    IParaSet set = (IParaSet)dev.Search<IParaSet>()[0];

                    // The user types the password into the prompt, or closes the message box.
                    Timer user = new Timer { Interval = 100 };
                    user.Tick += (s, e) =>
                    {
                        foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                        {
                            if (f is ProtectedPowerStageSettingsPassword)
                            {
                                Find<TextBox>(f, t => t.Name == "textBoxPassword").Text = "ps-secret";
                                Find<Button>(f, b => b.Name == "buttonPasswordOk").PerformClick();
                            }
                            else if (f.GetType().FullName.Contains("MessageBox")) f.Close();
                        }
                    };
                    user.Start();
                    ProtectedPowerStageSettings view;
                    try { view = new ProtectedPowerStageSettings(set); }
                    finally { user.Dispose(); }
                    using (Form form = new Form())
                    {
                        view.Dock = DockStyle.Fill;
                        form.Controls.Add(view);
                        form.Show();
                        use(view, device);
                    }
                }
                finally
                {
                    ((ACom)com).Close();
                }
            }
        }

        /// <summary>
        /// On the small drive (device type 30005, "Powerstage type 5") the view shows itself after the device's
        /// password and lists the power-stage parameters with their values; on another device type it stays hidden.
        /// </summary>
        [Fact]
        public void PowerStageSettings_OpenOnTheSmallDriveAfterThePassword_AndShowItsValues()
        {
            OpenPowerStage(30005u, (view, device) =>
            {
                Assert.True(view.Visible);
                Row row = view.GetGridRow(1031, 0);
                Assert.NotNull(row);
                Assert.Equal("1031", row[0].ToString());
                Assert.Equal(12.5, double.Parse(row["Value"].ToString()));
            });
            OpenPowerStage(30001u, (view, device) => Assert.False(view.Visible));
        }

        /// <summary>
        /// The data-set file (PDI) that the flow view creates from a smart-energy device holds each parameter's
        /// current value: a set flag (a 32-bit flag parameter, as the drive describes it) is written as set.
        /// </summary>
        [Fact]
        public void DataSetFile_KeepsASetFlagOfTheDevice()
        {
            TestService service = TestService.Use();
            service.Devices.Add(typeof(Vendor.DriveServiceTool.SmartEnergyKernel.SmartEnergy).Assembly);
            using (BelsabexDeviceStandIn device = SmartEnergyKernelTests.StartDevice(30001u))
            {
                device.Describe(1200, "Enable", 8, 1);
                device.Set(1200, 0, BitConverter.GetBytes(1u));
                ICom com = service.Devices.CreateIpChannelInstance(30001u, TestSettings.DeviceAddress, TestSettings.SeUdpPort, null, true);
                new SmartEnergy_UdpManager(true).Add(com);
                try
                {
                    IParaDevice dev = ((ACom)com).CreateParaDeviceFrame(true, new uint[] { 1, 6, 1200 });
                    ((IDmObject)dev).Online = true;

                    byte[] pdi = new Vendor.DriveServiceTool.SmartEnergyKernel.PdiInfo(dev).CreateNewPdiFile();

                    // the last record is P1200's: its value's byte ends the file
                    Assert.Equal(1, pdi[pdi.Length - 1]);
                }
                finally
                {
                    ((ACom)com).Close();
                }
            }
        }

        /// <summary>
        /// The SE firmware archive keeps an update flow (UPDATE.flo), the data binaries of its steps and the data
        /// set files in a .comfwarc zip, and reads the flow back from it.
        /// </summary>
        [Fact]
        public void FirmwareArchive_KeepsTheFlowTheBinariesAndTheDataSetFiles()
        {
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "se-comfwarc-" + Guid.NewGuid().ToString("N"))).FullName;
            try
            {
                string dataSet = Path.Combine(dir, "grid.pds");
                File.WriteAllBytes(dataSet, new byte[] { 1, 2, 3 });
                var flow = new List<FlowCommand>
                {
                    new FlowCommand { Command = CommandInfo.LD_UpdateCommand.LD_CMD_DEVICE_FW_UPDATE, FileName = "fw.bin", DataFileBinary = new byte[] { 0xA5, 0x5A } },
                    new FlowCommand { Command = CommandInfo.LD_UpdateCommand.LD_CMD_AUTOFILE_2_DEVICE, Files = new List<FileInfo> { new FileInfo(dataSet) } },
                    new FlowCommand { Command = CommandInfo.LD_UpdateCommand.LD_CMD_CUSTOMER_2_BACKUP },
                };
                string archive = Path.Combine(dir, "update.comfwarc");
                new SeComfwarc(null).SaveComfarcInfo(flow, archive);

                using (ZipArchive zip = ZipFile.OpenRead(archive))
                {
                    Assert.Equal(new byte[] { 0xA5, 0x5A }, Read(zip, "FirmwareArchive/Software update/UPDATE/fw.bin"));
                    Assert.Equal(new byte[] { 1, 2, 3 }, Read(zip, "FirmwareArchive/Software update/PDSDB/grid.pds"));
                    Assert.Equal(20 + 3 * 80, Read(zip, "FirmwareArchive/Software update/UPDATE/UPDATE.flo").Length);
                }

                FloInfo read = Assert.Single(new SeComfwarc(null, new FileInfo(archive)).FloInfo);
                Assert.Equal(flow.Select(c => c.Command), read.FloCommands.Select(c => c.Command));
                Assert.Equal(new[] { "fw.bin", "", "Custom.pdi" }, read.FloCommands.Select(c => c.FileName));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        private static byte[] Read(ZipArchive zip, string name)
        {
            ZipArchiveEntry entry = zip.GetEntry(name);
            Assert.NotNull(entry);
            using (Stream s = entry.Open())
            using (MemoryStream m = new MemoryStream())
            {
                s.CopyTo(m);
                return m.ToArray();
            }
        }
    }
}
