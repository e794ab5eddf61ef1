/*
 * Opens the LO plug-in's temperatures view on an LO drive reached over a TCP channel and checks
 * that the value label for parameter 3300 shows the drive's value. It follows the servo pump
 * tests' order: seed parameters, register the LO kernel's device types, create the channel and
 * parameter device, host the view in a form, then find the label by parameter and sub-parameter
 * id.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using BelsabexDevice;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.belsabex;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.LO.Visualization;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Xunit;

namespace LoVisu.Tests
{
    public class TemperatureViewTests
    {
        /// <summary>
        /// Depth-first search returning the first match in control order, or null when none
        /// matches.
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
        /// The temperatures view of the LO plug-in (a designed simple application), opened on an LO
        /// drive (the LO kernel's device on the belsabex channel to the drive stand-in), shows the
        /// drive's temperatures.
        /// </summary>
        [Fact]
        public void TemperaturesView_ShowsTheDrivesTemperatures()
        {
            TestService service = TestService.Use();
            service.Devices.Add(typeof(Vendor.DriveServiceTool.LO.Kernel.DeviceTypeRepository).Assembly);
            using (BelsabexDeviceStandIn drive = new BelsabexDeviceStandIn(IPAddress.Parse(TestSettings.DeviceAddress), TestSettings.TcpPort, TestSettings.UdpPort, 20007u, "LO drive"))
            {
                // 3300 = 42 is the value checked; 3301 = 70 gives the second requested parameter
                // data as well.
                drive.Set(3300, 0, BitConverter.GetBytes(42u));
                drive.Set(3301, 0, BitConverter.GetBytes(70u));
                TcpClient client = new TcpClient(TestSettings.DeviceAddress, TestSettings.TcpPort);
                ICom com = service.Devices.CreateIpChannelInstance(20007u, TestSettings.DeviceAddress, TestSettings.TcpPort, client.GetStream(), client, true);
                new TcpManager(true).Add(com);
                try
                {
                    belsaBexDevice dev = (belsaBexDevice)((ACom)com).CreateParaDeviceFrame(true, new uint[] { 3300, 3301 });
                    dev.Online = true;
                    IParaSet set = (IParaSet)dev.Search<IParaSet>()[0];
                    using (Form form = new Form())
                    {
                        Temperaturen view = new Temperaturen(set);
                        view.Dock = DockStyle.Fill;
                        form.Controls.Add(view);
                        form.Show();
                        SubParaValueLabel label = Find<SubParaValueLabel>(view, l => l.IdPara == "3300" && l.IdSubPara == "0");
                        // The value is first updated at high access priority, then shown; the
                        // first assertion checks the value read from the drive, the second that
                        // the label displays that value's string form.
                        label.UpdateValue(OnlineAccessPriority.High);
                        label.ShowValue();
                        Assert.Equal(42ul, label.SubPara.AsUnsigned);
                        Assert.Equal(label.SubPara.AsString, label.Label.Text);
                        view.Close();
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
