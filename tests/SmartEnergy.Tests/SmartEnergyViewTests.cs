/*
 * Checks that the transformer view reads and writes a parameter of a smart-energy device through
 * the kernel. The device starts with P411 = 230, and the channel and parameter frame are built
 * over UDP with parameters 411, 416 and 419. The view is hosted on a shown form and edited through
 * its text box. The write is checked on the device itself after the view closes, and the channel
 * is closed in a finally block.
 */
using System;
using System.Net;
using System.Windows.Forms;
using BelsabexDevice;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.SE.ZalleZa;
using Vendor.DriveServiceTool.SmartEnergyKernel;
using Xunit;
using static SmartEnergy.Tests.SmartEnergyGridPanelsTests;

namespace SmartEnergy.Tests
{
    public class SmartEnergyViewTests
    {
        /// <summary>
        /// The transformer view opened on a smart-energy device (the kernel's device on its UDP channel to the
        /// device stand-in) shows the device's transformer parameter and writes an edited value back.
        /// </summary>
        [Fact]
        public void TransformerView_ShowsTheDevicesValue_AndWritesAnEditedOneBack()
        {
            TestService service = TestService.Use();
            service.Devices.Add(typeof(Vendor.DriveServiceTool.SmartEnergyKernel.SmartEnergy).Assembly);
            using (BelsabexDeviceStandIn device = SmartEnergyKernelTests.StartDevice(30001u))
            {
                device.Set(411, 0, BitConverter.GetBytes(230u));
                ICom com = service.Devices.CreateIpChannelInstance(30001u, TestSettings.DeviceAddress, TestSettings.SeUdpPort, null, true);
                new SmartEnergy_UdpManager(true).Add(com);
                try
                {
                    IParaDevice dev = (IParaDevice)((ACom)com).CreateParaDeviceFrame(true, new uint[] { 411, 416, 419 });
                    // Confirms that the channel built the kernel's SmartEnergy class for device
                    // type 30001.
                    Assert.IsType<Vendor.DriveServiceTool.SmartEnergyKernel.SmartEnergy>(dev);
                    ((IDmObject)dev).Online = true;
                    IParaSet set = (IParaSet)((IDmObject)dev).Search<IParaSet>()[0];

                    using (Form form = new Form())
                    {
                        Transformer view = new Transformer(set);
                        view.Dock = DockStyle.Fill;
                        form.Controls.Add(view);
                        form.Show();
                        // The box bound to P411, subindex 0, is found by its id strings;
                        // ShowValue(true) loads the device's current value into its text, which
                        // should read 230.
                        SubParaFullTextBox box = Find<SubParaFullTextBox>(view, b => b.IdPara == "411" && b.IdSubPara == "0");
                        box.ShowValue(true);
                        Assert.Equal("230", box.BasicControl.Text);

                        box.BasicControl.Text = "400";
                        // FlushValue sends the edited text, so the device's P411 should go from
                        // 230 to 400, as checked after the form is disposed.
                        box.FlushValue();
                        view.Close();
                    }
                    Assert.Equal(400u, BitConverter.ToUInt32(device.Get(411, 0), 0));
                }
                finally
                {
                    ((ACom)com).Close();
                }
            }
        }
    }
}
