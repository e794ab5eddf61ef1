/*
 * Checks how SymbolAddressGenerator numbers the symbols it hands out. MX addresses count up from
 * the start address and SMF flags count up from 1. MET timers and MEA entries are numbered only by
 * a successful GeneteraNext call, up to a limit. Once a call is refused or none has been made, the
 * getters show "?" in place of the number.
 */
using SafePLC.Core.Compiler;
using Xunit;

namespace SafePlc.Tests
{
    // The compiler names the controller program's memory symbols through SymbolAddressGenerator.
    public class CompilerSymbolTests
    {
        [Fact]
        public void SymbolsAreHandedOutInOrderFromTheStartAddress()
        {
            // After two calls starting at 10, the used count reads 11, not 2.
            var generator = new SymbolAddressGenerator(startMXAddress: 10);

            Assert.Equal("MX.10", generator.GetNextSymbolAddress());
            Assert.Equal("MX.11", generator.GetNextSymbolAddress());
            Assert.Equal(11u, generator.GetCountOfUsedSymbolAddresses());
            Assert.Equal("SMF.1", generator.GetNextSMF());
            Assert.Equal("SMF.2", generator.GetNextSMF());
        }

        [Fact]
        public void TimersBeyondTheLimitAreRefusedAndNamedUnknown()
        {
            // With maxMet 2 the third GeneteraNextMET returns false, and from then on every MET
            // getter shows "?". The enable-bit symbols share the timer's number, as METB_EN.2
            // shows.
            var generator = new SymbolAddressGenerator(maxMet: 2);

            Assert.True(generator.GeneteraNextMET());
            Assert.Equal("MET.1", generator.Get_MET());
            Assert.True(generator.GeneteraNextMET());
            Assert.Equal("METB_EN.2", generator.Get_METB_EN());
            Assert.False(generator.GeneteraNextMET());
            Assert.Equal("MET.?", generator.Get_MET());
            Assert.Equal("META_EN.?", generator.Get_META_EN());
        }

        [Fact]
        public void EachMeaUsesTwoEnableBitsAndOnlyTwoMeasExist()
        {
            var generator = new SymbolAddressGenerator();

            // Each MEA takes two enable-bit numbers: the first gets 1 and 2, and the second starts
            // at 3. No limit is passed here, and the third call is still refused.
            Assert.Equal("MEAA_EN.?", generator.Get_MEAA_EN_1());
            Assert.True(generator.GeneteraNextMEA());
            Assert.Equal("MEAA_EN.1", generator.Get_MEAA_EN_1());
            Assert.Equal("MEAA_EN.2", generator.Get_MEAA_EN_2());
            Assert.True(generator.GeneteraNextMEA());
            Assert.Equal("MEAA_EN.3", generator.Get_MEAA_EN_1());
            Assert.Equal("MEA.2", generator.Get_MEA());
            Assert.False(generator.GeneteraNextMEA());
            Assert.Equal("MEA.?", generator.Get_MEA());
        }
    }
}
