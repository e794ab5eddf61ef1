/*
 * Runs the smart-energy device's digital scope end to end over the kernel's UDP channel. The test
 * registers the kernel assembly with the test service, starts a device of type 30001, opens an IP
 * channel to it and hands the channel to a UDP manager before building the parameter frame. The
 * scope is attached to that frame, configured, started and polled until ready, and its last record
 * is then checked for length and trigger position. The channel is closed in a finally block, so a
 * failed assertion still releases it.
 */
using System;
using System.Linq;
using BelsabexDevice;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.SmartEnergyKernel;
using Xunit;

namespace SmartEnergy.Tests
{
    public class SmartEnergyScopeTests
    {
        /// <summary>
        /// The smart-energy device's scope (as the kernel's channel adds it to the device it builds): one
        /// channel records the device's counter with a rising-edge trigger, and the record read back holds
        /// its samples with the trigger crossing at time 0.
        /// </summary>
        [Fact]
        public void TheScopeRecordsASignalOfTheDevice_WithATrigger()
        {
            TestService service = TestService.Use();
            service.Devices.Add(typeof(Vendor.DriveServiceTool.SmartEnergyKernel.SmartEnergy).Assembly);
            using (BelsabexDeviceStandIn device = SmartEnergyKernelTests.StartDevice(30001u))
            {
                ICom com = service.Devices.CreateIpChannelInstance(30001u, TestSettings.DeviceAddress, TestSettings.SeUdpPort, null, true);
                new SmartEnergy_UdpManager(true).Add(com);
                try
                {
                    // The frame is created with the 29 parameters 1601 through 1629; Range(1601,
                    // 29) counts up from its start, so 1629 is the last.
                    uint[] scopeParas = Enumerable.Range(1601, 29).Select(i => (uint)i).ToArray();
                    IParaDevice dev = (IParaDevice)((ACom)com).CreateParaDeviceFrame(true, scopeParas);
                    ((IDmObject)dev).Online = true;
                    SElineDigitalScope scope = new SElineDigitalScope();
                    ((ADmObject)dev).Add(scope);
                    // The scope is first added to the device object and then bound to it through
                    // SetDevice, before its signal list is searched for the counter.
                    scope.SetDevice(dev);

                    ISignal counter = scope.Signals.Array.Single(s => s.Name == "Counter");
                    scope.Channels[0].Signal = counter;
                    scope.Channels[0].On = true;
                    scope.Trigger.Signal = counter;
                    scope.Trigger.Mode = DsTriggerModes.RisingEdge;
                    scope.Trigger.Level = 500;
                    scope.Trigger.PreTrigger = 20;
                    // The numbers fix the expected record: 0.2 s recording at 0.002 s sampling
                    // gives 100 samples, and with a pre-trigger of 20 the crossing lands at index
                    // 20, stamped time 0.
                    scope.Time.SamplingTime = 0.002;
                    scope.Time.RecordingTime = 0.2;

                    scope.Control.Start();
                    DateTime end = DateTime.Now.AddSeconds(10);
                    while (scope.Control.State != DsScopeStates.Ready && DateTime.Now < end) System.Threading.Thread.Sleep(20);
                    Assert.Equal(DsScopeStates.Ready, scope.Control.State);
                    DigitalScopeRecord record = scope.GetLastRecord();

                    Assert.Single(record.Channels);
                    Assert.Equal(SignalType_Type.ScopeSignal, record.Channels[0].Signal.Type);
                    Sample_type[] samples = record.Channels[0].Sample;
                    Assert.Equal(100, samples.Length);
                    Assert.Equal(0.0, samples[20].TimeStamp, 9);
                    // The edge condition: sample 19 is still below the level of 500 and sample 20
                    // has reached it.
                    Assert.True(samples[19].Value < 500 && samples[20].Value >= 500);
                }
                finally
                {
                    ((ACom)com).Close();
                }
            }
        }
    }
}
