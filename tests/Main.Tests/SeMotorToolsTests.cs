/*
 * Exercises the smart-energy drive's motor views on a BelsabexDeviceStandIn of type 30001. Drive
 * builds that drive, optionally with a firmware string of its own, and OnView brings it online,
 * double-clicks the named group and hands the opened view's child controls to the test. The choke
 * test types into a parameter box and presses Enter through reflection. The identification test
 * watches which windows the register handler gains for each motor type, and the reset test answers
 * the confirmation and result boxes and then reads the drive's values.
 */
using System;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using BelsabexDevice;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Xunit;

namespace Main.Tests
{
    /// <summary>The smart-energy drive's motor tools (#108): the choke's capacitance, the motor identification's links and its motor data reset, opened from the project tree.</summary>
    public class SeMotorToolsTests : IClassFixture<MainFormFixture>
    {
        private readonly MainEnergyDeviceTests energy;
        /// <summary>
        /// Read once per test instance from the settings file and shared by Drive and OnView, so
        /// the drive and the online add use the same address and UDP port.
        /// </summary>
        private readonly string address = MainEnergyDeviceTests.Setting("DeviceAddress");
        private readonly int port = int.Parse(MainEnergyDeviceTests.Setting("UdpPort"));

        public SeMotorToolsTests(MainFormFixture fixture)
        {
            energy = new MainEnergyDeviceTests(fixture);
        }

        private BelsabexDeviceStandIn Drive(string swVersion = "1.0")
        {
            return new BelsabexDeviceStandIn(IPAddress.Parse(address), int.Parse(MainEnergyDeviceTests.Setting("TcpPort")), port, 30001u, "PV master", swVersion);
        }

        /// <summary>The drive added online; its group's view opened by the tree's double click, and use run on the view's controls.</summary>
        private void OnView(BelsabexDeviceStandIn drive, string group, Action<Control[]> use, Func<Form, bool> answer = null)
        {
            // First takes the first group with the text id, whereas Single requires that exactly
            // one of the opened objects has the group's own type name.
            energy.OnDriveOnline("SmartEnergy devices", 30001u, address, port, (device, shown) =>
                energy.DoubleClick((IDmObject)(device as IDmObject).Search<IParaGroup>().First(g => g.TextId == group),
                    opened => use(ParaView.ChildControls((Control)opened.Single(o => o.GetType().Name == group)))), answer);
        }

        /// <summary>
        /// Control.OnKeyDown is protected, so it is called through reflection on the inner TextBox.
        /// This raises the box's KeyDown handlers with Enter just as a key press would, with no
        /// real keystroke or focus needed.
        /// </summary>
        private static void Enter(SubParaTextBox box)
        {
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box.TextBox, new object[] { new KeyEventArgs(Keys.Enter) });
        }

        [Fact]
        public void The_choke_capacitance_typed_with_triangle_wiring_is_written_tripled_and_a_cleared_box_is_refused()
        {
            using (var drive = Drive())
                OnView(drive, "ChokeDataSet", controls =>
                {
                    controls.OfType<RadioButton>().Single(r => r.Name == "radioButtonTriangle").Checked = true;
                    var box = controls.OfType<SubParaTextBox>().Single(b => b.IdPara == "420" && b.IdSubPara == "4");
                    // 10 typed key by key, then Enter
                    box.TextBox.Text = "1";
                    box.TextBox.Text = "10";
                    Enter(box);
                    // With triangle wiring the typed 10 reaches the drive as 30, and the box then
                    // shows the value that was written.
                    Assert.Equal(30u, BitConverter.ToUInt32(drive.Get(420, 4), 0));
                    Assert.Equal("30", box.TextBox.Text);
                    // the box cleared, then Enter: refused, the drive's value shown again
                    box.TextBox.Text = "";
                    Enter(box);
                    Assert.Equal("30", box.TextBox.Text);
                });
        }

        [Fact]
        public void Motor_identification_not_calculated_opens_the_motor_data_of_each_motor_type()
        {
            // One slot per motor type, filled at motorType - 1: index 0 for type 1 and index 1 for
            // type 2.
            var opened = new string[2];
            using (var drive = Drive())
                OnView(drive, "MotorIdentification", controls =>
                {
                    IRegisterHandler register = ((IRegisterService)BService.Instance).RegisterHandler;
                    for (int motorType = 1; motorType <= 2; motorType++)
                    {
                        // the motor type picked (synchronous, asynchronous), then the button
                        controls.OfType<SubParaComboBox>().Single(c => c.IdPara == "1290").ComboBox.SelectedIndex = motorType;
                        // The snapshot taken before the click lets Except yield only the windows
                        // the click opened. Each of these is closed again so the next motor type
                        // starts from the same registers; if several open, the slot keeps the last
                        // one.
                        IRegister[] before = register.Registers;
                        controls.OfType<CallParaAppli_Button>().Single(b => b.Name == "callParaAppli_Button1").Button.PerformClick();
                        foreach (IRegister r in register.Registers.Except(before))
                        {
                            opened[motorType - 1] = r.Document.GetType().Name + " " + ((IApplication)r.Document).LinkObject.TextId;
                            register.Close(r);
                        }
                    }
                });
            // Type 1 must open the grid application on the non-calculated group, and type 2 the
            // electrical data view linked to its own group.
            Assert.Equal(new[] { "NaviParaGridAppli MotorIdentificationNonCalcPS", "MotorElectricalAS MotorElectricalAS" }, opened);
        }

        [Fact]
        public void Reset_motor_data_brings_the_motor_data_back_to_their_defaults()
        {
            uint[] motorData = { 1293, 1294, 1295, 1296, 1297, 1301 };
            // a firmware of its own: no device cache of an older stand-in (its motor data in save group 1 only) is taken
            using (var drive = Drive("1.0.108"))
            {
                // Each motor datum is set to 50 and the name to a NUL-terminated text, so the
                // zeros and the empty name after the reset show up as changes.
                foreach (uint id in motorData) drive.Set(id, 0, BitConverter.GetBytes(50u));
                drive.Set(1291, 0, Encoding.ASCII.GetBytes("Motor 7\0"));
                string finished = null;
                // The message text sits in a non-public field that is read by reflection. A window
                // without that field yields null, which Convert.ToString turns into "", so such
                // windows return false and are left to the default handling.
                OnView(drive, "MotorIdentification", controls => controls.OfType<Button>().Single(b => b.Name == "buttonResetMotorData").PerformClick(), f =>
                {
                    // Yes to the question; the box it ends with is noted
                    string text = Convert.ToString(f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f));
                    if (text == "") return false;
                    // The confirmation gets Yes; any other box with text is taken as the closing
                    // one, recorded in finished and closed with OK.
                    if (text.StartsWith("Do you want")) f.DialogResult = DialogResult.Yes;
                    else { finished = text; f.DialogResult = DialogResult.OK; }
                    return true;
                });
                Assert.Equal("Finished motor reset", finished);
                // new uint[6] is six zeros, the value each motor datum must hold after the reset.
                Assert.Equal(new uint[motorData.Length], motorData.Select(id => BitConverter.ToUInt32(drive.Get(id, 0), 0)));
                // Trailing NULs are trimmed, so an all-NUL buffer also counts as an empty name.
                Assert.Equal("", Encoding.ASCII.GetString(drive.Get(1291, 0)).TrimEnd('\0'));
            }
        }
    }
}
