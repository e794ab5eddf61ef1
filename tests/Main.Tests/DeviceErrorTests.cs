using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using BelsabexDevice;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Version5;
using Xunit;

namespace Main.Tests
{
    /// <summary>
    /// A drive's fault in the main window: the window's device state timer runs from its start, finds the fault of a drive
    /// added online, colours its node red and shows the device error dialog (its OK resets the fault on the drive).
    /// </summary>
    public class DeviceErrorTests : IClassFixture<MainFormFixture>
    {
        private readonly Form1 form;
        private readonly MainDeviceTests servo;
        private readonly MainEnergyDeviceTests energy;

        public DeviceErrorTests(MainFormFixture fixture)
        {
            form = fixture.Form;
            servo = new MainDeviceTests(fixture);
            energy = new MainEnergyDeviceTests(fixture);
        }

        /// <summary>The colour of the device's node in the project tree (the tree may make its nodes anew).</summary>
        private Color NodeColor(IParaDevice device)
        {
            DmTreeView tree = (DmTreeView)typeof(Form1).GetField("dmTreeView_Project", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
            TreeNode node = tree.SearchNodeOf(device as IDmObject);
            Assert.NotNull(node);
            return node.ForeColor;
        }

        private static void Wait(Func<bool> done, int seconds)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        private static byte[] Text(string text) { return Encoding.ASCII.GetBytes(text + "\0"); }

        /// <summary>The user's answer to the device error dialogs: notes each one's error, cause and remedy, then clicks OK or Cancel.</summary>
        private static Func<Form, bool> Answer(List<string> dialogs, Func<bool> ok)
        {
            var answered = new HashSet<Form>();
            return f =>
            {
                if (!(f is DeviceErrorDialog)) return false;
                if (answered.Add(f))
                {
                    dialogs.Add(string.Join(" | ", new[] { "Error_label", "Cause_label", "Remedy_label" }.Select(l => MainUser.Field<Label>(f, l).Text)));
                    MainUser.Field<Button>(f, ok() ? "button1" : "button2").PerformClick();
                }
                return true;
            };
        }

        /// <summary>The servo drive's fault: bit 3 of its status word (151) and its actual error (33: cause, remedy, error 5, location 1).</summary>
        private static void Fault(BelsabexDeviceStandIn drive, uint statusWord)
        {
            drive.Set(33, 0, Text("Overcurrent in the power stage"));
            drive.Set(33, 1, Text("Check the motor cable"));
            drive.Set(33, 2, Text("5"));
            drive.Set(33, 3, Text("1"));
            drive.Set(151, 0, BitConverter.GetBytes(statusWord));
        }

        [Fact]
        public void A_drive_fault_shows_the_device_error_dialog_whose_OK_resets_the_fault_and_the_node_recovers()
        {
            var dialogs = new List<string>();
            var messages = new List<string>();
            MessageCollectionAddHandler noted = m => messages.Add(m.Description);
            BService.Instance.MessageCollection.MessageAdded += noted;
            try
            {
                servo.WithDriveOnline((device, drive, shown) =>
                {
                    // connecting logged the drive's state with its actual error
                    Assert.Contains(messages, m => m.StartsWith("Device connected, status"));
                    Fault(drive, 8);
                    Wait(() => dialogs.Count > 0, 30);
                    Assert.Equal(new[] { "Error 5-1 | Overcurrent in the power stage | Check the motor cable" }, dialogs);
                    // OK wrote the fault reset; the drive cleared its fault, and the node is no longer red
                    Wait(() => NodeColor(device) != Color.Red, 15);
                    Assert.Equal(1u, BitConverter.ToUInt32(drive.Get(153, 0), 0));
                    Assert.NotEqual(Color.Red, NodeColor(device));
                    Assert.Single(dialogs);
                    Assert.Empty(shown.Where(w => w != "DevicePasswordPrompt"));
                }, Answer(dialogs, () => true));
            }
            finally
            {
                BService.Instance.MessageCollection.MessageAdded -= noted;
            }
        }

        [Fact]
        public void A_status_word_without_the_fault_bit_shows_nothing_and_Cancel_writes_no_reset()
        {
            var dialogs = new List<string>();
            servo.WithDriveOnline((device, drive, shown) =>
            {
                // ready, switched on, operation enabled, voltage enabled, quick stop: no fault
                Fault(drive, 0x37);
                Wait(() => dialogs.Count > 0, 6);
                Assert.Empty(dialogs);
                Assert.NotEqual(Color.Red, NodeColor(device));

                Fault(drive, 0x3F);
                Wait(() => dialogs.Count > 0, 30);
                Assert.Single(dialogs);
                // Cancel: no reset written, the node stays red and the same fault is not shown again
                Wait(() => dialogs.Count > 1, 6);
                Assert.Single(dialogs);
                Assert.Null(drive.Get(153, 0));
                Wait(() => NodeColor(device) == Color.Red, 5);
                Assert.Equal(Color.Red, NodeColor(device));
                Assert.Empty(shown.Where(w => w != "DevicePasswordPrompt"));
            }, Answer(dialogs, () => false));
        }

        [Fact]
        public void A_smart_energy_drives_fault_shows_the_device_error_dialog_with_no_error_box()
        {
            var dialogs = new List<string>();
            string address = MainEnergyDeviceTests.Setting("DeviceAddress");
            int port = int.Parse(MainEnergyDeviceTests.Setting("UdpPort"));
            using (var drive = new BelsabexDeviceStandIn(System.Net.IPAddress.Parse(address), int.Parse(MainEnergyDeviceTests.Setting("TcpPort")), port, 30001u))
            {
                energy.OnDriveOnline("SmartEnergy devices", 30001u, address, port, (device, shown) =>
                {
                    // the fault: state Fault (90 = 8), bit 3 of the status word (91), the newest error of the history (32-40)
                    drive.Set(32, 0, BitConverter.GetBytes(5u));
                    drive.Set(33, 0, BitConverter.GetBytes(1u));
                    drive.Set(36, 0, Text("Grid overvoltage"));
                    drive.Set(90, 0, BitConverter.GetBytes(8u));
                    drive.Set(91, 0, BitConverter.GetBytes(8u));
                    Wait(() => dialogs.Count > 0, 30);
                    Assert.Equal(new[] { "Error 5, Location 1 | Grid overvoltage | " }, dialogs);
                    // OK wrote the fault reset (94); the drive cleared its fault
                    Wait(() => NodeColor(device) != Color.Red, 15);
                    Assert.Equal(1u, BitConverter.ToUInt32(drive.Get(94, 0), 0));
                    Assert.True(NodeColor(device) != Color.Red, BitConverter.ToUInt32(drive.Get(91, 0), 0) + " " + string.Join("\n", shown));
                    Assert.Empty(shown);
                }, Answer(dialogs, () => true));
            }
        }

        [Fact]
        public void A_wind_energy_drives_error_stack_entry_shows_the_device_error_dialog_with_no_error_box()
        {
            var dialogs = new List<string>();
            string address = MainEnergyDeviceTests.Setting("WindEnergyAddress");
            int port = WindEnergyDevice.WindEnergyDeviceStandIn.DefaultPort;
            using (var drive = new WindEnergyDevice.WindEnergyDeviceStandIn(System.Net.IPAddress.Parse(address), port, 10001u, "PM II"))
            {
                energy.OnDriveOnline("WindEnergy devices", 10001u, address, port, (device, shown) =>
                {
                    // the error stack empty: nothing shows
                    Wait(() => dialogs.Count > 0, 6);
                    Assert.Empty(dialogs);
                    // an entry in the error stack (its pointer, 32) and the actual error (33: cause, remedy, error 7, location 2)
                    drive.Set(33, 0, Text("Overspeed of the rotor"));
                    drive.Set(33, 1, Text("Check the pitch"));
                    drive.Set(33, 2, Text("7"));
                    drive.Set(33, 3, Text("2"));
                    drive.Set(32, 0, BitConverter.GetBytes(1u));
                    Wait(() => dialogs.Count > 0, 30);
                    Assert.Equal(new[] { "Error 7-2 | Overspeed of the rotor | Check the pitch" }, dialogs);
                    Assert.Equal(Color.Red, NodeColor(device));
                    Assert.True(shown.Count == 0, string.Join("\n", shown));
                }, Answer(dialogs, () => true));
            }
        }
    }
}
