using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using BelsabexDevice;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.belsabex;
using Vendor.DriveServiceTool.Interfaces;
using Xunit;

namespace Belsabex.Tests
{
    public class ScopeTests
    {
        /// <summary>
        /// The drive's digital scope through the channel: the channel builds the drive's parameter
        /// tree from its parameter descriptions (with the scope's parameters), the SO8 kernel's
        /// scope takes the drive's signal list, one channel records the drive's counter with a
        /// rising-edge trigger and 20 % pre-trigger, and the record read back in blocks holds the
        /// counter's samples with the trigger crossing at time 0.
        /// </summary>
        [Fact]
        public void RecordsASignalOfTheDriveWithATrigger()
        {
            TestService service = TestService.Use();
            service.Devices.Add(typeof(Vendor.DriveServiceTool.SO8Kernel.DeviceTypeRepository).Assembly);
            using (new BelsabexDeviceStandIn(IPAddress.Parse(TestSettings.DeviceAddress), TestSettings.TcpPort, TestSettings.UdpPort, 20001u, "scope drive"))
            {
                // As the TCP manager opens a drive of a known type (on its own port): the kernel's
                // channel over the connection, under the manager.
                TcpClient client = new TcpClient(TestSettings.DeviceAddress, TestSettings.TcpPort);
                ICom com = service.Devices.CreateIpChannelInstance(20001u, TestSettings.DeviceAddress, TestSettings.TcpPort, client.GetStream(), client, true);
                new TcpManager(true).Add(com);
                try
                {
                    uint[] scopeParas = Enumerable.Range(1601, 29).Select(i => (uint)i).ToArray();
                    belsaBexDevice dev = (belsaBexDevice)((ACom)com).CreateParaDeviceFrame(true, scopeParas);
                    dev.Online = true;   // as the channel sets a device it built from the drive
                    IDigitalScope scope = dev.DigitalScopeFactory(dev);

                    ISignal counter = scope.Signals.Array.Single(s => s.Name == "Counter");
                    Assert.Equal(4, scope.Channels.Length);
                    scope.Channels[0].Signal = counter;
                    scope.Channels[0].On = true;
                    scope.Trigger.Signal = counter;
                    scope.Trigger.Mode = DsTriggerModes.RisingEdge;
                    scope.Trigger.Level = 500;
                    scope.Trigger.PreTrigger = 20;
                    scope.Time.SamplingTime = 0.002;
                    scope.Time.RecordingTime = 0.2;

                    scope.Control.Start();
                    DateTime end = DateTime.Now.AddSeconds(10);
                    while (scope.Control.State != DsScopeStates.Ready && DateTime.Now < end) System.Threading.Thread.Sleep(20);
                    Assert.Equal(DsScopeStates.Ready, scope.Control.State);
                    DigitalScopeRecord record = scope.GetLastRecord();

                    Assert.Single(record.Channels);
                    Sample_type[] samples = record.Channels[0].Sample;
                    Assert.Equal(100, samples.Length);
                    Assert.Equal(0.0, samples[20].TimeStamp, 9);
                    Assert.True(samples[19].Value < 500 && samples[20].Value >= 500);
                    for (int i = 1; i < samples.Length; i++)
                        Assert.Equal(2.0, (samples[i].Value - samples[i - 1].Value + 1000) % 1000);
                }
                finally
                {
                    ((ACom)com).Close();
                }
            }
        }
    }
}
