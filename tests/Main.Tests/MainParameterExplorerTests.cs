using System;
using System.Linq;
using System.Net;
using System.Reflection;
using BelsabexDevice;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Xunit;

namespace Main.Tests
{
    /// <summary>The parameter explorer (017) opened from the smart-energy drive's motor view (086), reached from the project tree.</summary>
    public class MainParameterExplorerTests : IClassFixture<MainFormFixture>
    {
        private readonly MainEnergyDeviceTests energy;

        public MainParameterExplorerTests(MainFormFixture fixture)
        {
            energy = new MainEnergyDeviceTests(fixture);
        }

        [Fact]
        public void The_motor_view_of_the_smart_energy_drive_opens_the_parameter_explorer_on_its_parameters()
        {
            string address = MainEnergyDeviceTests.Setting("DeviceAddress");
            int port = int.Parse(MainEnergyDeviceTests.Setting("UdpPort"));
            using (var drive = new BelsabexDeviceStandIn(IPAddress.Parse(address), int.Parse(MainEnergyDeviceTests.Setting("TcpPort")), port, 30001u, "PV master"))
            {
                // The main inductance scaling of the drive (MOT_LMAGSCALE 1310), one of the motor view's parameters.
                drive.Set(1310, 0, BitConverter.GetBytes(77u));
                string[] rows = null;
                // "Add device" with the interface and the drive's address; the motor view's note is acknowledged.
                energy.OnDriveOnline("SmartEnergy devices", 30001u, address, port, (device, shown) =>
                {
                    // The group's double click opens the motor view; its button replaces it by the explorer in the same window.
                    energy.DoubleClick((IDmObject)(device as IDmObject).Search<IParaGroup>().First(g => g.TextId == "MotorElectricalAS"), opened =>
                    {
                        object view = opened.Single(o => o.GetType().Name == "MotorElectricalAS");
                        view.GetType().GetMethod("button2_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, new object[] { null, EventArgs.Empty });
                        var explorer = (ParameterExplorerAppli)((IRegisterService)BService.Instance).RegisterHandler.Registers.Single(r => r.Document is ParameterExplorerAppli).Document;
                        ParaGrid grid = MainUser.Field<ParaGrid>(explorer, "browserParaGrid");
                        grid.UpdateAllDirect();
                        var rowsOf = grid.c1FlexGrid1;
                        rows = Enumerable.Range(rowsOf.Rows.Fixed, rowsOf.Rows.Count - rowsOf.Rows.Fixed)
                            .Select(r => rowsOf.GetDataDisplay(r, rowsOf.Cols[ParaGrid.ColName_Name].Index) + "=" + rowsOf.GetDataDisplay(r, rowsOf.Cols[ParaGrid.ColName_Value].Index)).ToArray();
                    });
                    Assert.True(shown.Count == 0, string.Join("\n", shown));
                });
                Assert.Contains("MOT_LMAGSCALE=77", rows);
            }
        }
    }
}
