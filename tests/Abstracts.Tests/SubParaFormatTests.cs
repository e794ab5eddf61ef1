using System;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Xunit;

namespace Abstracts.Tests
{
    /// <summary>The binary text of 64-bit sub parameters: shown as the value's bits, and read back to the same value.</summary>
    public class SubParaFormatTests
    {
        [Fact]
        public void Unsigned_64_bit_value_in_binary_shows_all_its_bits_and_reads_back()
        {
            var sub = new BSubParaUInt64(0u, "P1[0]", ShowTypes.Binary, 0ul, ulong.MaxValue, 0ul);
            ulong value = (1ul << 32) + 5;

            string text = sub.AsFormattedString(value);

            Assert.Equal(new string('0', 31) + "1" + new string('0', 29) + "101b", text);
            Assert.Equal(value, Convert.ToUInt64(sub.StringToObject(text)));
        }

        [Fact]
        public void Signed_64_bit_value_in_binary_shows_all_its_bits_and_reads_back()
        {
            var sub = new BSubParaInt64(0u, "P2[0]", ShowTypes.Bin, long.MinValue, long.MaxValue, 0L);
            long value = (2L << 32) + 0x80000005L;

            string text = sub.AsFormattedString(value);

            Assert.Equal(new string('0', 30) + "101" + new string('0', 28) + "101b", text);
            Assert.Equal(value, Convert.ToInt64(sub.StringToObject(text)));
        }
    }
}
