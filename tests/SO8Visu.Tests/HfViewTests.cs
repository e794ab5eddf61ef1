using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using BelsabexDevice;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.belsabex;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.SO8.HF.Visualization;
using Xunit;

namespace SO8Visu.Tests
{
    public class HfViewTests
    {
        /// <summary>
        /// Searches the tree depth-first and tests each control before its children, so the first
        /// match in Controls order wins. The parent itself is never tested, and null comes back
        /// when nothing in the tree matches.
        /// </summary>
        internal static T Find<T>(Control parent, Func<T, bool> match) where T : Control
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
        /// The HF motor-filter view opened on an SO8 drive (the SO8 kernel's device on the belsabex
        /// channel to the drive stand-in) shows the drive's filter parameter and writes an edited
        /// value back to the drive.
        /// </summary>
        [Fact]
        public void MotorFilterView_ShowsTheDrivesValue_AndWritesAnEditedOneBack()
        {
            TestService service = TestService.Use();
            service.Devices.Add(typeof(Vendor.DriveServiceTool.SO8Kernel.DeviceTypeRepository).Assembly);
            using (BelsabexDeviceStandIn drive = new BelsabexDeviceStandIn(IPAddress.Parse(TestSettings.DeviceAddress), TestSettings.TcpPort, TestSettings.UdpPort, 20001u, "HF drive"))
            {
                // Values go in as the little-endian uint32 bytes that BitConverter gives, at
                // subindex 0. The view is then expected to show 2901's value as the text "1234".
                drive.Set(2900, 0, BitConverter.GetBytes(1u));
                drive.Set(2901, 0, BitConverter.GetBytes(1234u));
                TcpClient client = new TcpClient(TestSettings.DeviceAddress, TestSettings.TcpPort);
                ICom com = service.Devices.CreateIpChannelInstance(20001u, TestSettings.DeviceAddress, TestSettings.TcpPort, client.GetStream(), client, true);
                new TcpManager(true).Add(com);
                try
                {
                    belsaBexDevice dev = (belsaBexDevice)((ACom)com).CreateParaDeviceFrame(true, new uint[] { 2900, 2901 });
                    dev.Online = true;
                    IParaSet set = (IParaSet)dev.Search<IParaSet>()[0];

                    using (Form form = new Form())
                    {
                        HF_Motorfilter view = new HF_Motorfilter(set);
                        view.Dock = DockStyle.Fill;
                        form.Controls.Add(view);
                        form.Show();
                        SubParaFullTextBox box = Find<SubParaFullTextBox>(view, b => b.IdPara == "2901" && b.IdSubPara == "0");
                        box.ShowValue(true);
                        Assert.Equal("1234", box.BasicControl.Text);

                        box.BasicControl.Text = "567";
                        box.FlushValue();
                        view.Close();
                    }
                    Assert.Equal(567u, BitConverter.ToUInt32(drive.Get(2901, 0), 0));
                }
                finally
                {
                    ((ACom)com).Close();
                }
            }
        }
    }
}
