using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using BelsabexDevice;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.belsabex;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.SO8.Safety.Visualization;
using Xunit;

namespace SO8Visu.Tests
{
    public class SafetyViewTests
    {
        /// <summary>
        /// The functional-outputs view of the safety visualisation, opened on a safety drive (the
        /// safety kernel's device on the belsabex channel to the drive stand-in), shows the bits of
        /// the drive's output state and writes a bit the user ticks back to the drive.
        /// </summary>
        [Fact]
        public void FunctionalOutputsView_ShowsTheDrivesBits_AndWritesATickedOneBack()
        {
            TestService service = TestService.Use();
            service.Devices.Add(typeof(Vendor.DriveServiceTool.SO8.Safety.Kernel.DeviceTypeRepository).Assembly);
            using (BelsabexDeviceStandIn drive = new BelsabexDeviceStandIn(IPAddress.Parse(TestSettings.DeviceAddress), TestSettings.TcpPort, TestSettings.UdpPort, 20005u, "safety drive"))
            {
                drive.Set(120, 0, BitConverter.GetBytes(0x5000u));   // bits 12 and 14
                TcpClient client = new TcpClient(TestSettings.DeviceAddress, TestSettings.TcpPort);
                ICom com = service.Devices.CreateIpChannelInstance(20005u, TestSettings.DeviceAddress, TestSettings.TcpPort, client.GetStream(), client, true);
                new TcpManager(true).Add(com);
                try
                {
                    // Of the five parameters in the frame, this test sets and checks only 120.
                    belsaBexDevice dev = (belsaBexDevice)((ACom)com).CreateParaDeviceFrame(true, new uint[] { 120, 1804, 1805, 1806, 1807 });
                    dev.Online = true;
                    IParaSet set = (IParaSet)dev.Search<IParaSet>()[0];

                    using (Form form = new Form())
                    {
                        Safety_FunctionalOutputs view = new Safety_FunctionalOutputs(set);
                        view.Dock = DockStyle.Fill;
                        form.Controls.Add(view);
                        form.Show();
                        // The panel of 120 is updated and shown explicitly before the boxes are
                        // read. Their state then comes from the drive's value and not from
                        // whatever the view held before its first read.
                        SubParaProviderPanel provider = HfViewTests.Find<SubParaProviderPanel>(view, p => p.IdPara == "120");
                        provider.UpdateValue(OnlineAccessPriority.High);
                        provider.ShowValue();
                        // Bits are taken in the order 12 to 15. 0x5000 has bits 15..12 equal to
                        // 0101, so 12 and 14 are expected checked and 13 and 15 clear.
                        Provided_BitCheckBox[] bits = new[] { 12, 13, 14, 15 }.Select(b => HfViewTests.Find<Provided_BitCheckBox>(view, c => c.Bit == b)).ToArray();
                        Assert.Equal(new[] { true, false, true, false }, bits.Select(b => b.Checked).ToArray());

                        // The inner Windows Forms CheckBox of the bit box is ticked, as a user
                        // click would tick it, rather than a property of the wrapper. The write to
                        // the drive has to follow from that change alone, with no explicit flush.
                        bits[1].Controls.OfType<CheckBox>().Single().Checked = true;   // tick bit 13
                        view.Close();
                    }
                    // 0x5000 with bit 13 (0x2000) added gives 0x7000, so the other bits must
                    // survive the write. This is checked after the form and view are gone.
                    Assert.Equal(0x7000u, BitConverter.ToUInt32(drive.Get(120, 0), 0));
                }
                finally
                {
                    ((ACom)com).Close();
                }
            }
        }

        /// <summary>
        /// The functional-inputs view, opened on a safety drive, lights the lamp of an input
        /// whose bit is set in the control word that its check boxes show (P 142), and leaves the
        /// others dark.
        /// </summary>
        [Fact]
        public void FunctionalInputsView_LightsTheLampsOfTheControlWordItShows()
        {
            TestService service = TestService.Use();
            service.Devices.Add(typeof(Vendor.DriveServiceTool.SO8.Safety.Kernel.DeviceTypeRepository).Assembly);
            using (BelsabexDeviceStandIn drive = new BelsabexDeviceStandIn(IPAddress.Parse(TestSettings.DeviceAddress), TestSettings.TcpPort, TestSettings.UdpPort, 20005u, "safety drive"))
            {
                // 141 and 143 get other patterns (0x02 and 0). A lamp that followed either of them
                // instead of 142 would light input 2 or nothing, and the assertion would fail.
                drive.Set(141, 0, BitConverter.GetBytes(0x02u));
                drive.Set(142, 0, BitConverter.GetBytes(0x05u));   // inputs 1 and 3
                drive.Set(143, 0, BitConverter.GetBytes(0u));
                TcpClient client = new TcpClient(TestSettings.DeviceAddress, TestSettings.TcpPort);
                ICom com = service.Devices.CreateIpChannelInstance(20005u, TestSettings.DeviceAddress, TestSettings.TcpPort, client.GetStream(), client, true);
                new TcpManager(true).Add(com);
                try
                {
                    belsaBexDevice dev = (belsaBexDevice)((ACom)com).CreateParaDeviceFrame(true, new uint[] { 141, 142, 143, 1808 });
                    dev.Online = true;
                    IParaSet set = (IParaSet)dev.Search<IParaSet>()[0];

                    using (Form form = new Form())
                    {
                        Safety_FunctionalInputs view = new Safety_FunctionalInputs(set);
                        view.Dock = DockStyle.Fill;
                        form.Controls.Add(view);
                        form.Show();
                        // The lamps are read right after Show with no update call, so their states
                        // must come from the view itself while it is created or shown. LED i
                        // stands for bit i-1 of 142: 0x05 sets bits 0 and 2, which are inputs 1
                        // and 3.
                        bool[] lamps = Enumerable.Range(1, 4).Select(i => ((LabeledLED)view.Controls.Find("labeledLED" + i, true).Single()).State).ToArray();
                        view.Close();
                        Assert.Equal(new[] { true, false, true, false }, lamps);
                    }
                }
                finally
                {
                    ((ACom)com).Close();
                }
            }
        }
    }
}
