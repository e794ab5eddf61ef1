using System;
using System.Linq;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.SE.ZalleZa;
using Xunit;
using static SmartEnergy.Tests.SmartEnergyGridPanelsTests;

namespace SmartEnergy.Tests
{
    public class SmartEnergyIoStateTests
    {
        /// <summary>
        /// The digital-outputs view shows each output's bit of the device's output state (P157 = 5: outputs 1
        /// and 3 set) on its LED; the outputs IO11 and IO12, which it keeps for the ILM3000, stay hidden on this
        /// device. The view writes nothing.
        /// </summary>
        [Fact]
        public void IoStateDigitalOutputs_ShowsTheOutputsBits()
        {
            OnDevice(new uint[] { 153, 157 }, d => d.Set(157, 0, BitConverter.GetBytes(5u)), g => new IoStateDigitalOutputs(g), (view, device) =>
            {
                bool[] leds = Enumerable.Range(1, 4)
                    .Select(i => Find<Provided_LED>(Find<Provided_IO>(view, io => io.Name == "provided_IO" + i), l => true).State).ToArray();
                Assert.Equal(new[] { true, false, true, false }, leds);
                Assert.True(Find<Provided_IO>(view, io => io.Name == "provided_IO10").Visible);
                Assert.False(Find<Provided_IO>(view, io => io.Name == "provided_IO11").Visible);
                Assert.False(Find<Provided_IO>(view, io => io.Name == "provided_IO12").Visible);
            });
        }
    }
}
