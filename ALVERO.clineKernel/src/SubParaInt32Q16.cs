/*
 * Holds a sub-parameter whose integer value is stored in Q16.16 fixed point, where the raw int
 * divided by 65536 is the real number shown and edited as a double. The double-taking constructors
 * and every double or string setter encode through ConvertToCoded. The AsDouble, AsString, Min,
 * Max and Default getters decode the stored raw ints through ConvertToDouble. Before parsing,
 * strings have their comma and culture decimal separators turned into the invariant point. Round
 * and RoundIt snap a double onto the nearest representable Q16 step.
 */
using System;
using System.Linq;
using System.Globalization;
using System.Xml.Serialization;

using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.clineHelper;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.cline
{
    public class SubParaInt32Q16 : BSubParaInt32
    {
        public SubParaInt32Q16()
            : base()
        {
        }

        public SubParaInt32Q16(uint id, string textId, int min, int max, int def)
            : base(id, textId, ShowTypes.Fixpoint16, min, max, def)
        {
        }

        /// <summary>
        /// Double bounds are scaled by 65536 before reaching the base, so a min of 1.5 is stored as
        /// 98304.
        /// </summary>
        public SubParaInt32Q16(uint id, string textId, double min, double max, double def)
            : base(id, textId, ShowTypes.Fixpoint16, ConvertToCoded(min), ConvertToCoded(max), ConvertToCoded(def))
        {
        }

        public SubParaInt32Q16(uint id, string textId, string unit, int min, int max, int def)
            : base(id, textId, ShowTypes.Fixpoint16, unit, min, max, def)
        {
        }

        /// <summary>
        /// Unlike the overload without a unit, these double bounds go through
        /// SubParaFixpoint16.ConvertToCoded and an int cast rather than this class's own encoder.
        /// </summary>
        public SubParaInt32Q16(uint id, string textId, string unit, double min, double max, double def)
            : base(id, textId, ShowTypes.Fixpoint16, unit, (int)SubParaFixpoint16.ConvertToCoded(min), (int)SubParaFixpoint16.ConvertToCoded(max), (int)SubParaFixpoint16.ConvertToCoded(def))
        {
        }

        public SubParaInt32Q16(uint id, string textId)
            : base(id, textId, ShowTypes.Fixpoint16, "")
        {
        }

        protected override string TypeOfId
        {
            get { return "Int32Q16 sub parameter"; }
        }

        public override string DataTypeName
        {
            get
            {
                return "i32q16";
            }
        }

        [XmlIgnore()]
        public override double AsDouble
        {
            get
            {
                // The stored object is read as a raw coded int, so 32768 reads back as 0.5.
                return SubParaInt32Q16.ConvertToDouble(Convert.ToInt32(AsObject));
            }
            set
            {
                // Setting 0.1 stores 6554 (6553.6 rounded), which reads back as 0.100006.
                AsInt = Convert.ToInt32(ConvertToCoded(value));
            }
        }

        [XmlIgnore()]
        public override string AsNativeString
        {
            get
            {
                return this.AsString;
            }
            set
            {
                this.AsString = value;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="Value">Double, Single, Decimal, Int32 or string as value representation!</param>
        /// <returns></returns>
        public override string ObjectToNativeString(object Value)
        {
            // Any type other than string, double, Single, decimal or int, null included, leaves
            // val at 0 and yields "0".
            double val = 0.00;
            if (Value is string)
            {
                String newVal = Value as string;
                // A comma is turned into the invariant point first, then the current UI culture's
                // separator, so "1,5" parses as 1.5 whatever the culture.
                if (newVal.Contains(","))
                {
                    newVal = newVal.Replace(",", CultureInfo.InvariantCulture.NumberFormat.CurrencyDecimalSeparator);
                }
                if (newVal.Contains(CultureInfo.CurrentUICulture.NumberFormat.CurrencyDecimalSeparator))
                {
                    newVal = newVal.Replace(CultureInfo.CurrentUICulture.NumberFormat.CurrencyDecimalSeparator, CultureInfo.InvariantCulture.NumberFormat.CurrencyDecimalSeparator);
                }
                // Text that still does not parse makes double.Parse throw a FormatException.
                val = double.Parse(newVal, CultureInfo.InvariantCulture);
            }
            else if ((Value is double) || (Value is Single) || (Value is decimal))
            {
                val = Convert.ToDouble(Value, CultureInfo.InvariantCulture);
            }
            else if (Value is int)
            {
                // An int is taken as an already coded raw value, not a whole number, so 65536
                // gives "1".
                val = SubParaInt32Q16.ConvertToDouble(Convert.ToInt32(Value));
            }
            // Round snaps the result onto the Q16 grid, so "0.1" comes back as "0.100006".
            return Round(val).ToString(CultureInfo.InvariantCulture);
        }


        [XmlIgnore()]
        public override string AsString
        {
            get
            {
                return SubParaInt32Q16.ConvertToString(Convert.ToInt32(AsObject));
            }
            set
            {
                // Parsing and grid snapping happen in StringToDouble, and encoding then happens
                // once in the AsDouble setter.
                this.AsDouble = SubParaInt32Q16.StringToDouble(value);
            }
        }

        public static double StringToDouble(string val)
        {
            // The current culture's separator is replaced before any comma, so "2,25" becomes 2.25
            // and survives RoundIt unchanged as an exact Q16 value.
            return SubParaInt32Q16.RoundIt(
                        double.Parse(val.Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, CultureInfo.InvariantCulture.NumberFormat.NumberDecimalSeparator).Replace(",", CultureInfo.InvariantCulture.NumberFormat.NumberDecimalSeparator), CultureInfo.InvariantCulture)
                    );
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="Value">Double or Int32Q16 as value representation!</param>
        /// <returns></returns>
        public override string AsFormattedString(object Value)
        {
            try
            {
                // A string is first encoded into a raw long so that it takes the same decode path
                // as an int, so "0.5" becomes 32768 and prints "0.5".
                if (Value is string)
                {
                    Value = ConvertToInt64(Value);
                }
                if ((Value is int) || (Value is Int64))
                {
                    return PrintFormatted(SubParaInt32Q16.ConvertToDouble(Convert.ToInt32(Value, CultureInfo.InvariantCulture)));
                }

                // Doubles and other numeric types are printed as given, without snapping to the
                // Q16 grid.
                return PrintFormatted(Convert.ToDouble(Value, CultureInfo.InvariantCulture));

            }
            catch (Exception e)
            {
                throw new Exception(String.Format("Cannot convert value '{0}' of object type '{1}' to an formatted string of sub parameter '{2}'!", Value, Value.GetType(), this.RootPath), e);
            }
        }

        public override Type NativeEditDataType
        {
            get
            {
                return (typeof(double));
            }
        }


        public static String ConvertToString(int codedValue)
        {
            return PrintFormatted(ConvertToDouble(codedValue));
        }

        public static String PrintFormatted(double Value)
        {
            return Value.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Converts a Q16.16 to System.Double
        /// </summary>
        /// <param name="codedValue">Value in Q16.16 format</param>
        /// <returns>Value in double format</returns>
        public static double ConvertToDouble(int codedValue)
        {
            // One Q16 step is about 0.0000153, so rounding to six places keeps step values
            // distinct, and a raw 1 gives 0.000015.
            return Math.Round(codedValue / (65536.00), 6, MidpointRounding.AwayFromZero);
        }

        public static Int32 ConvertToCoded(double value)
        {
            // Convert.ToInt32 rounds halves to even, so a product of 2.5 becomes 2. It throws
            // OverflowException once value exceeds about ±32768.
            return (Convert.ToInt32(value * 65536.00));
        }

        protected override long ConvertToInt64(object Value)
        {
            try
            {
                if (Value is string)
                {
                    // A string is parsed and snapped by StringToDouble before encoding.
                    return ConvertToCoded(StringToDouble(Value as string));
                }
                else if (Value is double)
                {
                    return Convert.ToInt64(ConvertToCoded((double)Value));
                }
                else if (Value is float)
                {
                    return Convert.ToInt64(ConvertToCoded(Convert.ToDouble((float)Value)));
                }
                // All other types, ints included, are taken as already coded and converted without
                // scaling.
                return Convert.ToInt64(Value);
            }
            catch (Exception e)
            {
                throw new Exception(String.Format("Cannot convert value '{0}' of object type '{1}' to a general UInt64 value of sub parameter '{2}'!", Value, Value.GetType(), this), e);
            }
        }

        [XmlIgnore()]
        public override double Min
        {
            get
            {
                // IMin, IMax and IDefault hold coded raw values, and these properties expose them
                // as doubles.
                return ConvertToDouble(Convert.ToInt32(IMin));
            }
            set
            {
                IMin = ConvertToCoded(value);
            }
        }

        [XmlIgnore()]
        public override double Max
        {
            get
            {
                return ConvertToDouble(Convert.ToInt32(IMax));
            }
            set
            {
                IMax = ConvertToCoded(value);
            }
        }

        [XmlIgnore()]
        public override double Default
        {
            get
            {
                return ConvertToDouble(Convert.ToInt32(IDefault));
            }
            set
            {
                IDefault = ConvertToCoded(value);
            }
        }

        public static double RoundIt(double Val)
        {
            // The round-trip through encode and decode returns the nearest representable Q16
            // value, so 0.1 becomes 0.100006.
            return SubParaInt32Q16.ConvertToDouble(SubParaInt32Q16.ConvertToCoded(Val));
        }

        public override double Round(double Val)
        {
            // Delegating to the static helper makes instance rounding match the rounding in
            // StringToDouble.
            return RoundIt(Val);
        }
    }
}
