/*
 * Checks the calculation functions through IFunction. Calculate takes its arguments as a list of
 * numbers and returns the result, Result keeps the last value computed, and a call with the wrong
 * number of arguments returns 0.
 */
using System;
using SafePLCDialogs.Core.CalculationFunctions;
using Xunit;

namespace SafePlcApp.Tests
{
    public class CalculationFunctionTests
    {
        [Fact]
        public void LinearResolutionFunctionsScaleTheMeasuringLength()
        {
            IFunction rotatory = new LinearFunction1();
            Assert.Equal(24.0, (double)rotatory.Calculate(1, 2, 3, 4, Math.PI), 9);
            // Result repeats the value the last Calculate call returned.
            Assert.Equal(24.0, (double)rotatory.Result, 9);

            IFunction linear = new LinearFunction2();
            Assert.Equal(2.0, (double)linear.Calculate(2, 1, 2, 2, Math.PI), 9);

            IFunction product = new LinearFunction3();
            Assert.Equal(6.0, (double)product.Calculate(2, 3, 0, 0, 0, 0, 0, 0));
        }

        [Fact]
        public void WrongArgumentCountGivesZeroAndKeepsTheLastResult()
        {
            var function = new LinearFunction3();
            function.Calculate(2, 3, 0, 0, 0, 0, 0, 0);

            // Two arguments, where LinearFunction3 takes eight, give 0 and leave Result at the
            // earlier 6.
            Assert.Equal(0, function.Calculate(2, 3));
            Assert.Equal(6.0, (double)function.Result);
            Assert.Equal(0, new LinearFunction1().Calculate(1, 2, 3));
            // OffsetFunction takes six arguments, so five give 0.
            Assert.Equal(0, new OffsetFunction().Calculate(1, 2, 3, 4, 5));
        }

        [Fact]
        public void OffsetFunctionTakesTheNextPowerOfTwoAboveTheSignalLevel()
        {
            var offset = new OffsetFunction();

            // cv 10, dt 5, sk 8: 8 - 10 + 0 < 5, so (8 - 10 + 0) + 1.
            Assert.Equal(-1.0, (double)offset.Calculate(10, 0, 1, 1, 0, 5));
            // cv 3, dq 1, dt 5, sk 8: 8 - 3 + 1 >= 5, so dq - cv.
            Assert.Equal(-2.0, (double)offset.Calculate(3, 1, 1, 1, 0, 5));
            // Result holds the second call's value, not the first's.
            Assert.Equal(-2.0, (double)offset.Result);
        }

        [Fact]
        public void OffsetFunctionRefusesASignalLevelOfZero()
        {
            // The last argument is the signal level; zero makes the calculation throw
            // OverflowException.
            Assert.Throws<OverflowException>(() => new OffsetFunction().Calculate(10, 0, 1, 1, 0, 0));
        }
    }
}
