/*
 * Rounding and parsing helpers for a drawing grid whose square is 60 units. Values snap to
 * multiples of 60 by rounding, floor or ceiling, and number strings parse as decimal or as
 * 0x-prefixed hex. The class also holds a maximum that tolerates empty input and a test for
 * whether two points share a coordinate.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;

namespace SafePLC.Core.Utilities
{
    internal static partial class MathUtils
    {
        // ReSharper disable once InconsistentNaming
        private static readonly double Square = 60; // 1 square = 60 pixel (this is fixed)

        public static double RoundToSquareSize(double value)
        {
            // Midpoints go away from zero: 90 gives 1.5, which rounds to 2, so 120; -90 gives
            // -120; 89 gives 60.
            double fSquare = Math.Round(value / Square, MidpointRounding.AwayFromZero);
            return fSquare * Square;
        }

        public static Vector RoundToSquareSize(Vector value)
        {
            double xRounded = RoundToSquareSize(value.X);
            double yRounded = RoundToSquareSize(value.Y);

            return new Vector(xRounded, yRounded);
        }

        public static int RoundToInt(double d)
        {
            return (int)Math.Round(d, MidpointRounding.AwayFromZero);
        }

        public static double RoundToDecimals(double d, int decimalsPlaces)
        {
            return Math.Round(d, decimalsPlaces, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Floors the value to a multiple of the square size.
        /// </summary>
        public static double FloorToSquareSize(this double value)
        {
            // Floor moves toward negative infinity, so -10 becomes -60 and 119 becomes 60.
            double fSquare = Math.Floor(value / Square);
            return fSquare * Square;
        }

        /// <summary>
        /// Ceils the value to a multiple of the square size.
        /// </summary>
        public static double CeilingToSquareSize(double value)
        {
            double fSquare = Math.Ceiling(value / Square);
            return fSquare * Square;
        }

        public static double GetDifToSquareSize(this double value)
        {
            // Signed distance to the nearest grid line: 70 rounds to 60, giving -10; 100 rounds to
            // 120, giving 20.
            double diff = RoundToSquareSize(value);
            return (diff - value);
        }

        public static double MaxOrDefault<TSource>(this IEnumerable<TSource> source, Func<TSource, double> selector)
        {
            return Enumerable.Select(source, selector).MaxOrDefault();
        }

        public static double MaxOrDefault(this IEnumerable<double> source)
        {
            if (source == null) throw new ArgumentNullException("source");

            // Empty input yields 0 instead of throwing.
            double value = 0;
            bool hasValue = false;

            foreach (double x in source)
            {
                if (hasValue)
                {
                    // A leading NaN is replaced by the next value, and later NaNs never win
                    // because any comparison with NaN is false: {NaN, 3, 5} gives 5.
                    if (x > value || Double.IsNaN(value))
                    {
                        value = x;
                    }
                }
                else
                {
                    value = x;
                    hasValue = true;
                }
            }

            return value;
        }

        public static bool IsAlignedWith(this Point p1, Point p2)
        {
            // Uses exact equality, so coordinates that differ only by rounding error count as not
            // aligned.
            return p1.X == p2.X || p1.Y == p2.Y;
        }

        public static bool TryParseIntegerOrHexNumber(string s, out int result)
        {
            if (Int32.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out result)) return true;
            // Hex is tried only after decimal parsing fails, and it needs a 0x or 0X prefix plus
            // at least one digit: "0x1F" gives 31, while "0x" alone fails.
            if (s.IndexOf("0x") == 0 || s.IndexOf("0X") == 0)
            {
                // Hex parsing into int reads eight digits as two's complement, so "0xFFFFFFFF"
                // gives -1.
                if (s.Length > 2 && Int32.TryParse(s.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out result)) return true;
            }

            return false;
        }

        public static bool TryParseIntegerOrHexNumberUshort(string s, out ushort result)
        {
            if (UInt16.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out result)) return true;
            if (s.IndexOf("0x") == 0 || s.IndexOf("0X") == 0)
            {
                // Same rules in the 0 to 65535 range, so "0x10000" fails.
                if (s.Length > 2 && UInt16.TryParse(s.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out result)) return true;
            }

            return false;
        }
    }
}
