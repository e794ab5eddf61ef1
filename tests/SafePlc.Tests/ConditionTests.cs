/*
 * Checks EnumsUtils comparisons. Each Compare call returns the operator's result for its type and
 * leaves error untouched. An operator that does not apply to the type returns false and writes a
 * message into error.
 */
using SafePLC.Core;
using Xunit;

namespace SafePlc.Tests
{
    // Library code compares values with the operators of its If conditions.
    public class ConditionTests
    {
        [Fact]
        public void ValuesAreComparedWithTheConditionsOperator()
        {
            string error = "";
            Assert.True(EnumsUtils.CompareInts(3, Operators.Less, 4, ref error));
            Assert.False(EnumsUtils.CompareInts(4, Operators.MoreEqual, 5, ref error));
            Assert.True(EnumsUtils.CompareDoubles(2.5, Operators.More, 2.0, ref error));
            Assert.True(EnumsUtils.CompareStrings("a", Operators.NotEqual, "b", ref error));
            Assert.True(EnumsUtils.CompareBools(true, Operators.Equal, true, ref error));
            Assert.Equal("", error);
        }

        [Fact]
        public void AnOperatorThatDoesNotFitIsReportedAsError()
        {
            string error = "";
            // Less has no meaning for bools, so the call gives false rather than a comparison
            // result.
            Assert.False(EnumsUtils.CompareBools(true, Operators.Less, false, ref error));
            Assert.Contains("Unknown bool comparing operator", error);
        }
    }
}
