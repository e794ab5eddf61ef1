using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using BelsabexDevice;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.belsabex;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Xunit;

namespace SO8Visu.Tests
{
    /// <summary>
    /// The top views of the SO8 plug-ins, each opened in a form on a device of its kernel connected
    /// over the belsabex channel to the drive stand-in.
    /// </summary>
    public class TopViewTests
    {
        /// <summary>
        /// Creates a drive of the given type with the parameters and runs body on the parameter set of
        /// its device.
        /// </summary>
        internal static void OnSet(Assembly kernel, uint typeId, uint[] parameters, Action<BelsabexDeviceStandIn> prepare,
            Action<BelsabexDeviceStandIn, IParaSet> body)
        {
            TestService service = TestService.Use();
            service.Devices.Add(kernel);
            using (BelsabexDeviceStandIn drive = new BelsabexDeviceStandIn(IPAddress.Parse(TestSettings.DeviceAddress), TestSettings.TcpPort, TestSettings.UdpPort, typeId, "SO8 drive"))
            {
                prepare(drive);
                TcpClient client = new TcpClient(TestSettings.DeviceAddress, TestSettings.TcpPort);
                ICom com = service.Devices.CreateIpChannelInstance(typeId, TestSettings.DeviceAddress, TestSettings.TcpPort, client.GetStream(), client, true);
                new TcpManager(true).Add(com);
                try
                {
                    belsaBexDevice dev = (belsaBexDevice)((ACom)com).CreateParaDeviceFrame(true, parameters);
                    dev.Online = true;
                    body(drive, (IParaSet)dev.Search<IParaSet>()[0]);
                }
                finally
                {
                    ((ACom)com).Close();
                }
            }
        }

        /// <summary>Opens the view open makes on the drive's parameter set in a form and runs body on it.</summary>
        internal static void OnDrive(Assembly kernel, uint typeId, uint[] parameters, Action<BelsabexDeviceStandIn> prepare,
            Func<IParaSet, Control> open, Action<BelsabexDeviceStandIn, Control> body)
        {
            OnSet(kernel, typeId, parameters, prepare, (drive, set) =>
            {
                using (Form form = new Form())
                {
                    Control view = open(set);
                    view.Dock = DockStyle.Fill;
                    form.Controls.Add(view);
                    form.Show();
                    body(drive, view);
                    (view as Vendor.DriveServiceTool.AFrame.AApplication)?.Close();
                }
            });
        }

        static void Set(BelsabexDeviceStandIn drive, uint id, uint value) { drive.Set(id, 0, BitConverter.GetBytes(value)); }

        /// <summary>
        /// The PSU cockpit (055) lists every parameter below the group it is opened for, each with the
        /// supply unit's value.
        /// </summary>
        [Fact]
        public void PsuCockpit_ListsTheParametersOfTheGroup_WithTheSupplysValues()
        {
            OnDrive(typeof(Vendor.DriveServiceTool.SO8.PSU.Kernel.DeviceTypeRepository).Assembly, 20003u, new uint[] { 122, 143 },
                drive => { Set(drive, 122, 5); Set(drive, 143, 0x41); },
                set => new Vendor.DriveServiceTool.SO8.PSU.Visualization.PSU_AutoCockpitRecursiv(set),
                (drive, view) =>
                {
                    SubParaFullLabel[] rows = Find<SubParaFullLabel>(view).ToArray();
                    SubParaFullLabel state = rows.Single(r => ((IDmObject)r.SubPara).TextId == "P143");
                    SubParaFullLabel outputs = rows.Single(r => ((IDmObject)r.SubPara).TextId == "P122");
                    state.UpdateValue(OnlineAccessPriority.High);
                    state.ShowValue();
                    outputs.UpdateValue(OnlineAccessPriority.High);
                    outputs.ShowValue();
                    Assert.Equal(0x41ul, state.SubPara.AsUnsigned);
                    Assert.Equal(state.SubPara.AsString, state.Controls["valueLabel"].Text);
                    Assert.Equal(5ul, outputs.SubPara.AsUnsigned);
                });
        }

        /// <summary>
        /// The grid-voltage page of the SO8 commissioning (060) shows the drive's grid voltage and
        /// writes an edited one back to the drive.
        /// </summary>
        [Fact]
        public void GridVoltagePage_ShowsTheDrivesValue_AndWritesAnEditedOneBack()
        {
            OnDrive(typeof(Vendor.DriveServiceTool.SO8Kernel.DeviceTypeRepository).Assembly, 20001u, new uint[] { 425 },
                drive => Set(drive, 425, 400),
                set => new Vendor.DriveServiceTool.SO8.VisuApplications.Commissioning_GridVoltage(set),
                (drive, view) =>
                {
                    SubParaFullTextBox box = HfViewTests.Find<SubParaFullTextBox>(view, b => b.IdPara == "425" && b.IdSubPara == "0");
                    box.ShowValue(true);
                    Assert.Equal("400", box.BasicControl.Text);

                    box.BasicControl.Text = "230";
                    box.FlushValue();
                    Assert.Equal(230u, BitConverter.ToUInt32(drive.Get(425, 0), 0));
                });
        }

        /// <summary>
        /// The limits view of the SO8 visu applications (060) shows the drive's current limit and writes
        /// an edited one back; it shows the extended current limitation only in the reluctance
        /// field-weakening mode (435 = 3).
        /// </summary>
        [Fact]
        public void LimitsView_ShowsTheDrivesLimit_AndWritesAnEditedOneBack()
        {
            OnDrive(typeof(Vendor.DriveServiceTool.SO8Kernel.DeviceTypeRepository).Assembly, 20001u, new uint[] { 328, 435 },
                drive => { Set(drive, 328, 150); Set(drive, 435, 0); },
                set => new Vendor.DriveServiceTool.SO8.VisuApplications.Limits(set),
                (drive, view) =>
                {
                    Panel extended = HfViewTests.Find<Panel>(view, p => p.Name == "extendedCurrentLimitation_panel");
                    Assert.False(extended.Visible);
                    Set(drive, 435, 3);   // reluctance field weakening
                    StackerCraneAndFunctionsTests.Run(1500);
                    Assert.True(extended.Visible);

                    SubParaFullTextBox box = HfViewTests.Find<SubParaFullTextBox>(view, b => b.IdPara == "328" && b.IdSubPara == "0");
                    box.ShowValue(true);
                    Assert.Equal("150", box.BasicControl.Text);

                    box.BasicControl.Text = "120";
                    box.FlushValue();
                    Assert.Equal(120u, BitConverter.ToUInt32(drive.Get(328, 0), 0));
                });
        }

        /// <summary>The analog-inputs state view of the SO8 visu functions (062) shows the drive's input voltage.</summary>
        [Fact]
        public void AnalogInputsState_ShowsTheDrivesInputVoltage()
        {
            OnDrive(typeof(Vendor.DriveServiceTool.SO8Kernel.DeviceTypeRepository).Assembly, 20001u, new uint[] { 407, 2721 },
                drive => { Set(drive, 407, 7); Set(drive, 2721, 3); },
                set => new Vendor.DriveServiceTool.SO8.VisuFunctions.IoStateAnalogInputs(set),
                (drive, view) =>
                {
                    Vendor.DriveServiceTool.ParaInstrumentsLibrary.ParaVoltage1 gauge =
                        HfViewTests.Find<Vendor.DriveServiceTool.ParaInstrumentsLibrary.ParaVoltage1>(view, g => g.IdPara == "407");
                    gauge.UpdateValue(OnlineAccessPriority.High);
                    gauge.ShowValue();
                    Assert.Equal(gauge.SubPara.AsDouble, gauge.ShownValue);
                    Assert.Equal(7ul, gauge.SubPara.AsUnsigned);
                });
        }

        /// <summary>
        /// The incremental-signal dialog of the SO8 encoder configuration (060) shows the drive's
        /// value; what the user enters and confirms is written to the drive and OK closes the dialog.
        /// </summary>
        [Fact]
        public void IncrementalSignalDialog_AppliesTheEnteredValueOnOk()
        {
            OnSet(typeof(Vendor.DriveServiceTool.SO8Kernel.DeviceTypeRepository).Assembly, 20001u, new uint[] { 542 },
                drive => Set(drive, 542, 1024),
                (drive, set) =>
                {
                    using (var dialog = new Vendor.DriveServiceTool.SO8.VisuApplications.EncoderConfiguration_IncrementalsignalDialog(set))
                    {
                        dialog.Show();
                        SubParaFullTextBox box = HfViewTests.Find<SubParaFullTextBox>(dialog, b => b.IdPara == "542");
                        box.ShowValue(true);
                        Assert.Equal("1024", box.BasicControl.Text);

                        box.BasicControl.Text = "2048";   // typed and confirmed with Enter, then OK
                        typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                            .Invoke(box.BasicControl, new object[] { new KeyEventArgs(Keys.Enter) });
                        HfViewTests.Find<Button>(dialog, b => b.Name == "OK").PerformClick();
                        Application.DoEvents();
                    }
                    Assert.Equal(2048u, BitConverter.ToUInt32(drive.Get(542, 0), 0));
                });
        }

        internal static System.Collections.Generic.IEnumerable<T> Find<T>(Control parent) where T : Control
        {
            foreach (Control c in parent.Controls)
            {
                if (c is T) yield return (T)c;
                foreach (T inner in Find<T>(c)) yield return inner;
            }
        }
    }
}
