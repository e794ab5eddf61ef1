/*
 * Checks that RealToInt rounds samples to the nearest integer when Round is set and otherwise
 * truncates toward zero: -2.6 gives -3 or -2, and 1.6 gives 2 or 1.
 */
using Ixvotix.SignalLab;
using Xunit;

namespace SignalLab.Tests
{
	public class RealToIntTests
	{
		static int[] Convert(bool round, double[] data)
		{
			using(var converter = new RealToInt())
			{
				converter.Round = round;
				Assert.Equal(round, converter.Round);
				var output = Signals.Run(converter.InputPin, converter.OutputPin, new RealBuffer(data, Signals.SampleRate));
				return ((IntegerBuffer)Assert.Single(output)).Data;
			}
		}

		[Fact]
		public void RealToIntRoundsOrTruncatesTheSamples()
		{
			double[] data = { 1.4, 1.6, -2.6, 3.0, -0.4 };
			Assert.Equal(new[] { 1, 2, -3, 3, 0 }, Convert(true, data));
			Assert.Equal(new[] { 1, 1, -2, 3, 0 }, Convert(false, data));
		}
	}
}
