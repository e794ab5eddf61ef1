/*
 * Runs two servo pump views against the drive object over a TCP channel. Each test seeds a
 * parameter in the drive, registers the SO8 kernel's device types, creates the channel, builds a
 * parameter device for a fixed list of parameter ids and hosts the view in a form. It then checks
 * what the view shows and what ends up in the drive. Find locates controls by a recursive search,
 * and the channel is closed in finally so a failed assertion still releases the connection.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using BelsabexDevice;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.belsabex;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.SO8.ServoPump.Visualization;
using Xunit;

namespace LoVisu.Tests
{
    public class ServoPumpViewTests
    {
        /// <summary>
        /// Depth-first: each child is tested before its own children, so the first match in control
        /// order wins. It returns null when nothing matches, which makes the following member
        /// access throw rather than fail an assertion.
        /// </summary>
        private static T Find<T>(Control parent, Func<T, bool> match) where T : Control
        {
            foreach (Control c in parent.Controls)
            {
                if (c is T && match((T)c)) return (T)c;
                T inner = Find(c, match);
                if (inner != null) return inner;
            }
            return null;
        }

        /// <summary>
        /// The servo pump's analog-input view opened on an SO8 drive (the SO8 kernel's device on the
        /// belsabex channel to the drive stand-in) shows the drive's input parameter and writes an
        /// edited value back to the drive.
        /// </summary>
        [Fact]
        public void AnalogInputsView_ShowsTheDrivesValue_AndWritesAnEditedOneBack()
        {
            // Use reuses BService.Instance when it is already a TestService, so device assemblies
            // added here accumulate over the tests of the run.
            TestService service = TestService.Use();
            // The kernel's device types are registered before the channel is created from the same
            // device manager.
            service.Devices.Add(typeof(Vendor.DriveServiceTool.SO8Kernel.DeviceTypeRepository).Assembly);
            using (BelsabexDeviceStandIn drive = new BelsabexDeviceStandIn(IPAddress.Parse(TestSettings.DeviceAddress), TestSettings.TcpPort, TestSettings.UdpPort, 20001u, "servo pump"))
            {
                // Parameter 2891, sub 0 holds 250 as the four bytes BitConverter gives for a uint;
                // the view must show it as "250".
                drive.Set(2891, 0, BitConverter.GetBytes(250u));
                TcpClient client = new TcpClient(TestSettings.DeviceAddress, TestSettings.TcpPort);
                ICom com = service.Devices.CreateIpChannelInstance(20001u, TestSettings.DeviceAddress, TestSettings.TcpPort, client.GetStream(), client, true);
                new TcpManager(true).Add(com);
                try
                {
                    // Only parameters 2890 to 2893 are requested; 2891 is the one the test reads
                    // and edits.
                    belsaBexDevice dev = (belsaBexDevice)((ACom)com).CreateParaDeviceFrame(true, new uint[] { 2890, 2891, 2892, 2893 });
                    dev.Online = true;
                    // Takes the first parameter set of the device; the indexer throws if the
                    // search finds none.
                    IParaSet set = (IParaSet)dev.Search<IParaSet>()[0];

                    using (Form form = new Form())
                    {
                        HY_AnalogInputs view = new HY_AnalogInputs(set);
                        view.Dock = DockStyle.Fill;
                        form.Controls.Add(view);
                        form.Show();
                        SubParaFullTextBox box = Find<SubParaFullTextBox>(view, b => b.IdPara == "2891" && b.IdSubPara == "0");
                        box.ShowValue(true);
                        Assert.Equal("250", box.BasicControl.Text);

                        // Typing 480 and flushing must reach the drive; the check after the form
                        // is disposed decodes the drive's four bytes back to a uint.
                        box.BasicControl.Text = "480";
                        box.FlushValue();
                        view.Close();
                    }
                    Assert.Equal(480u, BitConverter.ToUInt32(drive.Get(2891, 0), 0));
                }
                finally
                {
                    ((ACom)com).Close();
                }
            }
        }

        /// <summary>
        /// The hydraulic view shows the drive's control word (2871) in hex; switched to binary, it
        /// shows the same word, so confirming it right away leaves the drive's word as it was.
        /// </summary>
        [Fact]
        public void HydraulicView_SwitchedToBinary_ConfirmsTheSameControlWord()
        {
            TestService service = TestService.Use();
            service.Devices.Add(typeof(Vendor.DriveServiceTool.SO8Kernel.DeviceTypeRepository).Assembly);
            using (BelsabexDeviceStandIn drive = new BelsabexDeviceStandIn(IPAddress.Parse(TestSettings.DeviceAddress), TestSettings.TcpPort, TestSettings.UdpPort, 20001u, "servo pump"))
            {
                // 0x101 is 257, which the view shows as eight hex digits, "00000101".
                drive.Set(2871, 0, BitConverter.GetBytes(0x101u));
                TcpClient client = new TcpClient(TestSettings.DeviceAddress, TestSettings.TcpPort);
                ICom com = service.Devices.CreateIpChannelInstance(20001u, TestSettings.DeviceAddress, TestSettings.TcpPort, client.GetStream(), client, true);
                new TcpManager(true).Add(com);
                try
                {
                    belsaBexDevice dev = (belsaBexDevice)((ACom)com).CreateParaDeviceFrame(true, new uint[] { 2871, 2872 });
                    dev.Online = true;
                    IParaSet set = (IParaSet)dev.Search<IParaSet>()[0];

                    using (Form form = new Form())
                    {
                        Hydraulic view = new Hydraulic(set);
                        view.Dock = DockStyle.Fill;
                        form.Controls.Add(view);
                        form.Show();
                        TextBox word = Find<TextBox>(view, b => b.Name == "textBox1");
                        Assert.Equal("00000101", word.Text);

                        // In binary the same word is padded to 32 digits with bit 8 and bit 0 set:
                        // 0x101 = 1 0000 0001.
                        Find<Button>(view, b => b.Name == "hexbin_button").PerformClick();
                        Assert.Equal("00000000000000000000000100000001", word.Text);
                        // The confirm button is driven by calling Control's protected OnMouseDown
                        // through reflection with a left single click at (5, 5), which raises
                        // MouseDown rather than the Click that PerformClick would raise.
                        typeof(Control).GetMethod("OnMouseDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                            .Invoke(Find<Button>(view, b => b.Name == "confirm_button"), new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
                        view.Close();
                    }
                    // Converting the binary text back gives 0x101 again, so the drive's word must
                    // be unchanged after the confirm.
                    Assert.Equal(0x101u, BitConverter.ToUInt32(drive.Get(2871, 0), 0));
                }
                finally
                {
                    ((ACom)com).Close();
                }
            }
        }
    }
}
