/*
 * Compares two values of one type under an Operators member and returns the outcome as a bool. An
 * unsupported operator appends a message to the caller's error string and yields false, so callers
 * must inspect the error to tell it from a false comparison. Bools support only equality tests,
 * strings add Contains, and ints and doubles support all six ordering operators.
 */
namespace SafePLC.Core
{
    using System;
    using System.Linq;
    using System.Windows;
    using SafePLC.MVVM.ViewModel.Document.Base;
    using SafePLC.MVVM.Model;

    internal static class EnumsUtils
    {
        public static bool CompareBools(bool left, Operators op, bool right, ref string error)
        {
            switch (op)
            {
                case Operators.Equal:
                    return left == right;
                case Operators.NotEqual:
                    return left != right;
                default:
                    error += "Unknown bool comparing operator: " + op;
                    return false;
            }
        }
        /// <summary>
        /// Equality uses a tolerance of 0.00001: 0.1 + 0.2 and 0.3 differ by about 5.5e-17, so
        /// Equal holds.
        /// </summary>
        public static bool CompareDoubles(double left, Operators op, double right, ref string error)
        {
            switch (op)
            {
                case Operators.Equal:
                    return Math.Abs(left - right) < 0.00001;
                case Operators.NotEqual:
                    return Math.Abs(left - right) > 0.00001;
                case Operators.Less:
                    return left < right;
                case Operators.LessEqual:
                    // Combines the strict test with the same tolerance, so 2.000001 LessEqual 2 is
                    // true because the difference 0.000001 is below 0.00001.
                    return left < right || Math.Abs(left - right) < 0.00001;
                case Operators.More:
                    return left > right;
                case Operators.MoreEqual:
                    return left > right || Math.Abs(left - right) < 0.00001;
                default:
                    error += "Unknown double comparing operator: " + op;
                    return false;
            }
        }
        public static bool CompareInts(int left, Operators op, int right, ref string error)
        {
            switch (op)
            {
                case Operators.Equal:
                    return left == right;
                case Operators.NotEqual:
                    return left != right;
                case Operators.Less:
                    return left < right;
                case Operators.LessEqual:
                    return left <= right;
                case Operators.More:
                    return left > right;
                case Operators.MoreEqual:
                    return left >= right;
                default:
                    error += "Unknown int comparing operator: " + op;
                    return false;
            }
        }
        /// <summary>
        /// Equal and NotEqual use ordinal equality and accept nulls; Contains needs both strings
        /// non-null, and an empty right always matches.
        /// </summary>
        public static bool CompareStrings(string left, Operators op, string right, ref string error)
        {
            switch (op)
            {
                case Operators.Equal:
                    return left == right;
                case Operators.NotEqual:
                    return left != right;
                case Operators.Contains:
                    return left.Contains(right);
                default:
                    error += "Unknown string comparing operator: " + op;
                    return false;
            }
        }
    }
}
