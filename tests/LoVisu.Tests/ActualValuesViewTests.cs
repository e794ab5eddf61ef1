/*
 * Tests the LO actual-values display against a BelsabexDeviceStandIn reached over TCP. OnDrive
 * registers the LO device types, sets 3402/0 on the drive to 34, opens a channel and a parameter
 * device frame on it, and hands the first parameter set to the test body. The channel is closed in
 * finally and the drive is disposed by using. The test finds the instrument bound to that
 * parameter, reads and shows its value, then opens the context menu's instrument list and compares
 * its line with the instrument.
 */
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
using Vendor.DriveServiceTool.LO.Visualization;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaInstrumentsLibrary;
using Xunit;

namespace LoVisu.Tests
{
    public class ActualValuesViewTests
    {
        /// <summary>
        /// Searches the control tree in preorder: each child is tested before its own subtree, and
        /// the first match wins. It returns null when nothing matches.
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

        /// <summary>Opens the actual-values display of the LO plug-in on an LO drive and runs body on it.</summary>
        private static void OnDrive(Action<BelsabexDeviceStandIn, IParaSet> body)
        {
            // The LO kernel assembly is added to service.Devices before the channel is created
            // from that same device list.
            TestService service = TestService.Use();
            service.Devices.Add(typeof(Vendor.DriveServiceTool.LO.Kernel.DeviceTypeRepository).Assembly);
            using (BelsabexDeviceStandIn drive = new BelsabexDeviceStandIn(IPAddress.Parse(TestSettings.DeviceAddress), TestSettings.TcpPort, TestSettings.UdpPort, 20007u, "LO drive"))
            {
                // The drive starts with 34 as the four bytes of a uint under 3402/0, and the test
                // later expects 34.0 on the parameter and 34f on the instrument.
                drive.Set(3402, 0, BitConverter.GetBytes(34u));
                TcpClient client = new TcpClient(TestSettings.DeviceAddress, TestSettings.TcpPort);
                // The channel takes both the stream and its TcpClient; 20007u matches the number
                // given to the drive above.
                ICom com = service.Devices.CreateIpChannelInstance(20007u, TestSettings.DeviceAddress, TestSettings.TcpPort, client.GetStream(), client, true);
                new TcpManager(true).Add(com);
                try
                {
                    // The device frame is created for parameter 3402 only and is set online before
                    // the body reads through it.
                    belsaBexDevice dev = (belsaBexDevice)((ACom)com).CreateParaDeviceFrame(true, new uint[] { 3402 });
                    dev.Online = true;
                    // Indexing the Search result at [0] throws on an empty result, so the test
                    // fails here before body runs.
                    body(drive, (IParaSet)dev.Search<IParaSet>()[0]);
                }
                finally
                {
                    ((ACom)com).Close();
                }
            }
        }

        /// <summary>
        /// Fills the form with the display and shows it, so the view's controls exist and are laid
        /// out before the test searches them.
        /// </summary>
        private static LOM_ActualValuesDisplay2 Open(Form form, IParaSet set)
        {
            LOM_ActualValuesDisplay2 view = new LOM_ActualValuesDisplay2(set);
            view.Dock = DockStyle.Fill;
            form.Controls.Add(view);
            form.Show();
            return view;
        }

        /// <summary>
        /// The actual-values display (the LO view that reads Resource1) shows the drive's value on its
        /// instrument and offers "select instruments" in its context menu, which lists the instruments
        /// under the menu's titles with their current state.
        /// </summary>
        [Fact]
        public void ActualValuesDisplay_ShowsTheDrivesValue_AndListsItsInstruments()
        {
            OnDrive((drive, set) =>
            {
                using (Form form = new Form())
                {
                    LOM_ActualValuesDisplay2 view = Open(form, set);
                    ParaIndicatingInstrument instrument = Find<ParaIndicatingInstrument>(view, i => i.IdPara == "3402" && i.IdSubPara == "0");
                    // The test expects UpdateValue to bring the drive's 34 into SubPara, and
                    // ShowValue to put 34f on the inner indicating instrument.
                    instrument.UpdateValue(OnlineAccessPriority.High);
                    instrument.ShowValue();
                    Assert.Equal(34.0, instrument.SubPara.AsDouble);
                    Assert.Equal(34f, Find<Vendor.DriveServiceTool.InstrumentsPool.IndicatingInstrument>(instrument, i => true).Value);

                    // The first context-menu item is expected to be "Select instruments..." and to
                    // carry an image.
                    ToolStripItem select = view.ContextMenuStrip.Items[0];
                    Assert.Equal("Select instruments...", select.Text);
                    Assert.NotNull(select.Image);

                    select.PerformClick();
                    // The menu is a private field read by reflection under the name
                    // superContextMenuForForm1, so renaming that field breaks this test.
                    var menu = (Vendor.DriveServiceTool.ParaControlBasics.SuperContextMenu)typeof(LOM_ActualValuesDisplay2)
                        .GetField("superContextMenuForForm1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view);
                    SuperContextMenuLine[] lines = menu.Controls.OfType<SuperContextMenuLine>().ToArray();
                    // The first line must be a title. Exactly one non-title line must be for
                    // 3402/0, since Single throws on none or several, and its visible flag and
                    // name must match the instrument's.
                    Assert.True(lines[0].IsTitle);
                    Assert.Equal("Visible", lines[0].TitleVisible);
                    SuperContextMenuLine line = lines.Single(l => !l.IsTitle && l.IdPara == 3402 && l.IdSubPara == 0);
                    Assert.Equal(instrument.Visible, line.InstrumentVisible);
                    Assert.Equal(instrument.Text, line.InstrumentName);
                    view.Close();
                }
            });
        }
    }
}
