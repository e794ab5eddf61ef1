/*
 * Checks the binary text of 64-bit sub parameters and the error path of asynchronous access.
 * RefusingPara gives its sub parameter a stream that throws on every read and write. BeginWrite or
 * BeginRead must still complete, and the matching End call must rethrow the device's IOException.
 */
using System;
using System.IO;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Xunit;

namespace Abstracts.Tests
{
    /// <summary>The binary text of 64-bit sub parameters: shown as the value's bits, and read back to the same value; an asynchronous access ends with the device's error.</summary>
    public class SubParaFormatTests
    {
        [Fact]
        public void Unsigned_64_bit_value_in_binary_shows_all_its_bits_and_reads_back()
        {
            var sub = new BSubParaUInt64(0u, "P1[0]", ShowTypes.Binary, 0ul, ulong.MaxValue, 0ul);
            // 2^32 + 5 sets bit 32 and bits 2 and 0. The expected 64 digits run most significant
            // first with a "b" suffix: 31 zeros, the 1 of bit 32, 29 zeros, then "101".
            ulong value = (1ul << 32) + 5;

            string text = sub.AsFormattedString(value);

            Assert.Equal(new string('0', 31) + "1" + new string('0', 29) + "101b", text);
            Assert.Equal(value, Convert.ToUInt64(sub.StringToObject(text)));
        }

        [Fact]
        public void Signed_64_bit_value_in_binary_shows_all_its_bits_and_reads_back()
        {
            var sub = new BSubParaInt64(0u, "P2[0]", ShowTypes.Bin, long.MinValue, long.MaxValue, 0L);
            // 2·2^32 + 0x80000005 sets bits 33, 31, 2 and 0. That gives 30 zeros, "101" for bits
            // 33 to 31, 28 zeros, then "101" for bits 2 to 0.
            long value = (2L << 32) + 0x80000005L;

            string text = sub.AsFormattedString(value);

            Assert.Equal(new string('0', 30) + "101" + new string('0', 28) + "101b", text);
            Assert.Equal(value, Convert.ToInt64(sub.StringToObject(text)));
        }

        /// <summary>A parameter whose device refuses every read and write.</summary>
        class RefusingPara : APara
        {
            class RefusingStream : AParaStream
            {
                public RefusingStream(IPara para) : base(para) { }
                /// <summary>
                /// Throwing from update and flush is how the device's refusal reaches the
                /// asynchronous calls.
                /// </summary>
                protected override void updatePara(int subId, int subParaCount, OnlineAccessPriority prio, bool rearrange) { throw new IOException("read refused"); }
                protected override void flushPara(int subId, int subParaCount, OnlineAccessPriority prio) { throw new IOException("write refused"); }
            }

            public RefusingPara() : base(300u, "P300", 0u, 0u, new[] { true }) { }
            public override IParaStream CreateParaStream() { return new RefusingStream(this); }
        }

        [Fact]
        public void Asynchronous_write_that_the_device_refuses_ends_with_its_error()
        {
            var sub = new BSubParaUInt32(0u, "P300[0]", ShowTypes.Normal, 0u, 1000u, 0u);
            new RefusingPara().Add(sub);
            sub.Dirty = true; // as the device's channel marks a written value

            IAsyncResult ar = sub.BeginWrite(5ul, null);
            // Waiting on the handle makes sure the operation has ended; EndWrite then rethrows the
            // stream's exception with its message.
            ar.AsyncWaitHandle.WaitOne();

            Assert.Equal("write refused", Assert.Throws<IOException>(() => sub.EndWrite(ar)).Message);
        }

        [Fact]
        public void Asynchronous_read_that_the_device_refuses_ends_with_its_error()
        {
            var sub = new BSubParaUInt32(0u, "P300[0]", ShowTypes.Normal, 0u, 1000u, 0u);
            new RefusingPara().Add(sub);

            IAsyncResult ar = sub.BeginRead(null);
            ar.AsyncWaitHandle.WaitOne();

            Assert.Equal("read refused", Assert.Throws<IOException>(() => sub.EndRead(ar)).Message);
        }
    }
}
