/*
 * Checks how MathUtils snaps values to the 60-pixel grid and how it parses integers written in
 * decimal or hex.
 */
using SafePLC.Core.Utilities;
using Xunit;

namespace SafePlc.Tests
{
    // Items on a sheet snap to the 60-pixel grid; library numbers may be written in hex.
    public class GridTests
    {
        [Fact]
        public void PositionsSnapToTheGrid()
        {
            // 100 lies 40 past 60 and 20 short of 120, so it rounds up to 120; 89 lies 29 past 60,
            // so it rounds down to 60.
            Assert.Equal(120, MathUtils.RoundToSquareSize(100));
            Assert.Equal(60, MathUtils.RoundToSquareSize(89));
            // Floor and ceiling ignore which grid line is nearer: 119 floors to 60 and 61 ceils to
            // 120.
            Assert.Equal(60, MathUtils.FloorToSquareSize(119));
            Assert.Equal(120, MathUtils.CeilingToSquareSize(61));
        }

        [Fact]
        public void NumbersAreReadAsDecimalOrHexAndBadTextIsRefused()
        {
            int value;
            Assert.True(MathUtils.TryParseIntegerOrHexNumber("42", out value));
            Assert.Equal(42, value);
            // The 0x prefix selects hex, so 1F is 16 + 15 = 31.
            Assert.True(MathUtils.TryParseIntegerOrHexNumber("0x1F", out value));
            Assert.Equal(31, value);
            Assert.False(MathUtils.TryParseIntegerOrHexNumber("twelve", out value));

            ushort small;
            // 70000 is a valid integer but is above ushort's 65535, so the ushort variant returns
            // false.
            Assert.False(MathUtils.TryParseIntegerOrHexNumberUshort("70000", out small));
        }
    }
}
