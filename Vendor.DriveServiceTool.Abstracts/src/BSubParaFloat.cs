/*
 * Implements numeric sub-parameters: one holding a double and one holding a 64-bit integer, with
 * 16- and 32-bit variants that change only the default bounds, native type, byte size and names.
 * Bounds and default live in private fields behind the object-typed OMin, OMax and ODefault
 * properties, and the typed Min, Max, IMin and similar properties convert through them. Incoming
 * values, either objects or strings, are parsed: doubles after decimal-separator normalisation and
 * LogRound, integers from binary, hex, decimal or value-text notation. They are then checked
 * against the bounds, either softly by CheckValue, which logs a warning and returns false, or
 * strictly by CheckNewValue, which throws AException unless the owning IPara's write level is
 * System or above. The integer type can also carry value-text, intro-text and group-reference
 * arrays, indexed by value minus IMin, which feed display strings, drop-down lists and translation
 * keys.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Xml.Serialization;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Abstracts
{
    /// <summary>
 /// Implementation of one command line parameter.
 /// </summary>
    public class BSubParaFloat : ASubPara
    {
        
        /// <summary>
        /// Default value as a double; ODefault reads and writes this field directly.
        /// </summary>
        private double def;
        
        /// <summary>
        /// Lower bound starts at the most negative finite double, so any finite value passes until
        /// a bound is set.
        /// </summary>
        private double min = Double.MinValue;
        
        /// <summary>
        /// Upper bound starts at the largest finite double, mirroring the lower bound.
        /// </summary>
        private double max = Double.MaxValue;

        #region Constructors

        /// <summary>
  /// Default cunstructor.
  /// </summary>
        public BSubParaFloat()
        {
        }

        /// <summary>
        /// Bounds and default are assigned through the inherited Min, Max and Default setters
        /// rather than the fields, and the show type is fixed to decimal.
        /// </summary>
        public BSubParaFloat(uint id, string textId,
                                    string unit,
                                    double min, double max, double def)
        : base(id, textId, ShowTypes.Dec, unit)
        {
            // Min is set before Max and Default, in this order.
            Min = min;
            Max = max;
            Default = def;
        }

        /// <summary>
        /// Leaves the field initialisers in effect: default 0, bounds Double.MinValue and
        /// Double.MaxValue.
        /// </summary>
        public BSubParaFloat(uint id, string textId, string unit) :
        base(id, textId, ShowTypes.Dec, unit) { }
        /// <summary>
        /// The caller names the separator used in the text, and it is swapped for the current
        /// culture's separator before parsing.
        /// </summary>
        public double Parse(string sValue, string NumberDecimalSeparator)
        {
            return StringToDouble(sValue, NumberDecimalSeparator);
        }

        /// <summary>
        /// Example: on a culture using a comma, "3.5" with separator "." becomes "3,5", which
        /// Double.Parse reads under the current culture; the result is then passed through RoundIt.
        /// </summary>
        public static double StringToDouble(string val, string NumberDecimalSeparator)
        {
            return RoundIt(Double.Parse(val.Replace(NumberDecimalSeparator, CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator)));
        }

        /// <summary>
        /// Treats both "." and "," as the decimal separator, so thousands separators cannot be
        /// used: "1,234.5" turns into a string with two decimal separators, which Double.Parse
        /// rejects.
        /// </summary>
        public static double StringToDouble(string val)
        {
            return RoundIt(Double.Parse(val.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator)));
        }
        /// <summary>
        /// Every parsed double passes through this same LogRound call, so Parse, StringToObject and
        /// AsFormattedString agree on the rounded value.
        /// </summary>
        public static double RoundIt(double val)
        {
            return MathTools.LogRound(val);
        }
        /// <summary>
        /// Instance hook used by AsFormattedString; it maps to the static RoundIt.
        /// </summary>
        public override double Round(double Val)
        {
            return RoundIt(Val);
        }
        #endregion Constructors

        #region Common properties

        /// <summary>
      /// Properties for (de)serialization
        /// </summary>
        [XmlElement(Type = typeof(double)), DefaultValue(0)]
        public override object ODefault
        {   
            // Returns the boxed double.
            get
            {
                return def;
            }
            // Conversion uses the invariant culture, so a string assigned here must use "." as the
            // separator, unlike StringToDouble, which accepts either "." or ",".
            set
            {
                def =
                Convert.ToDouble(value, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// XmlSerializer omits the element when the value equals the DefaultValue, so an unset
        /// upper bound is not written out.
        /// </summary>
        [XmlElement(Type = typeof(double)), DefaultValue(Double.MaxValue)]
        public override object OMax
        {
            get
            {
                return max;
            }
            set
            {
                max = Convert.ToDouble(value, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// -Double.MaxValue equals Double.MinValue, the field's initial value, so an unset lower
        /// bound is likewise omitted from XML.
        /// </summary>
        [XmlElement(Type = typeof(double)), DefaultValue(-Double.MaxValue)]
        public override object OMin
        {
            get
            {
                return min;
            }
            set
            {
                min = Convert.ToDouble(value, CultureInfo.InvariantCulture);
            }
        }


        /// <summary>
        /// Value own checking method.
        /// </summary>
        public override bool CheckValue(object val)
        {
            // Strings go through StringToDouble, so either separator is accepted; other objects
            // are converted with the invariant culture. The check is inclusive on both ends. A
            // value that converts to NaN fails both comparisons and returns false without a
            // warning.
            try
            {
                double v = double.NaN;

                if (val is string)
                {
                    v = BSubParaFloat.StringToDouble(val as string);
                }
                else
                {
                    v = Convert.ToDouble(val, CultureInfo.InvariantCulture);
                }
                return (v >= Min) && (v <= Max);
            }
            catch (Exception exc)
            {
                // A conversion failure does not propagate. An IException is logged as is, anything
                // else is wrapped as a user RangeViolation, and the method returns false.
                IException ex;
                if (exc is IException)
                {
                    ex = exc as IException;
                }
                else
                {
                    ex = new AException(ExceptionClassification.User, ASubPara.Errors.RangeViolation, this, exc);
                }
                BService.Instance.MessageCollection.AddWarning(ex);
            }
            return false;
        }

        /// <summary>
        /// Value own checking method.
        /// </summary>
        public override void CheckNewValue(object val)
        {
            // Checks are skipped entirely when the IPara returned by SearchBackward has a write
            // level of System or higher.
            if (SearchBackward<IPara>().WriteLevel >= (uint)WriteLevels.System)
                return;
                
            // Conversion errors here are not caught, so bad input throws from Double.Parse or
            // Convert rather than returning a violation.
            double v = double.NaN;

            if (val is string)
            {
                v = BSubParaFloat.StringToDouble(val as string);
            }
            else
            {
                v = Convert.ToDouble(val, CultureInfo.InvariantCulture);
            }
            
            // Unlike CheckValue, the comparison uses Max rounded with RoundMethod.Up and Min
            // rounded with RoundMethod.Down. The upper bound is tested first, and the exception
            // carries the caller's original value text.
            if (v > MathTools.LogRound(Max, MathTools.RoundMethod.Up))
                throw new AException(ExceptionClassification.User, ASubPara.Errors.MaxViolation, this, val.ToString());
            if (v < MathTools.LogRound(Min, MathTools.RoundMethod.Down))
                throw new AException(ExceptionClassification.User, ASubPara.Errors.MinViolation, this, val.ToString());            
        }

        /// <summary>
        /// Any parse failure, whether format, overflow or null input, is rethrown as a user
        /// RangeViolation carrying the original string.
        /// </summary>
        public override object StringToObject(string Value) 
        {
            try 
            {
                return StringToDouble(Value);
            }
            catch(Exception inner)
            {
                throw new AException(ExceptionClassification.User, ASubPara.Errors.RangeViolation, this, Value, inner);
            }
        }

        /// <summary>
        /// A string is parsed via StringToObject and printed with the invariant culture, so a value
        /// entered with a comma comes back with a dot. Other objects are converted to double,
        /// rounded and then formatted.
        /// </summary>
        public override string AsFormattedString(object Value)
        {
            try
            {
                if(Value is string)
                {
                    var o = StringToObject(Value as string);
                    try
                    {
                        if (o is float)
                            return ((float)o).ToString(CultureInfo.InvariantCulture);
                        if (o is double)
                            return ((double)o).ToString(CultureInfo.InvariantCulture);
                    }
                    catch (Exception ex)
                    {
                        // A formatting failure is only logged; the code then falls back to the
                        // object's own ToString.
                        BService.Instance.MessageCollection.AddWarning(ex);
                    }
                    return o.ToString();
                }
                else
                {
                    double o = Round(Convert.ToDouble(Value, CultureInfo.InvariantCulture));
                    // Zero is excluded explicitly because it would match the lower magnitude test.
                    // Rounded magnitudes above 1E12 or below 1E-12 switch to scientific form with
                    // up to three mantissa decimals; for example, 1.23456E-13 prints as
                    // "1.235E-13".
                    if (o != 0 && (Math.Abs(o) > 1.0E12 || Math.Abs(o) < 1.0E-12))
                    {
                        return o.ToString("0.###E+0", CultureInfo.InvariantCulture);
                    }

                    // Values in the normal range print in the invariant culture's default format.
                    o = Round(Convert.ToDouble(Value, CultureInfo.InvariantCulture));
                    return o.ToString(CultureInfo.InvariantCulture);
                }
            }
            catch(Exception inner)
            {
                // All failures are rewrapped into a plain Exception naming the value, its runtime
                // type and the sub-parameter's RootPath.
                throw new Exception(string.Format("Cannot convert value '{0}' of object type '{1}' to an formatted string of sub parameter '{2}'!", Value, Value.GetType(), RootPath), inner);
            }
        }
        #endregion Common properties

            
        #region Element type dependent functions

        /// <summary>
        /// Defines data type length.
        /// </summary>
        public override int ByteSize
        {
            get
            {
                return 4;
            }
        }

        public override DataTypes DataType
        {
            get
            {
                return DataTypes.Double;
            }
        }

        public override Type NativeDataType
        {
            get
            {
                return typeof(double);
            }
        }

        
        /// <summary>
        /// The display width is fixed at 30 characters and excluded from XML; the setter discards
        /// assignments.
        /// </summary>
        [XmlIgnore]
        public override int MaxStringLength {
            get {
                return 30;
            }
            set 
            {
                // nothing to do
            }
        }
            
        protected override string TypeOfId
        {
            get
            {
                return "float32 sub parameter";
            }
        }

        public override string DataTypeName
        {
            get
            {
                return "float32";
            }
        }
        
        
        /// <summary>
        /// Defines if is signed data type.
        /// </summary>
        public override bool IsSignedNumerical
        {
            get
            {
                return true;
            }
        }

        public override bool IsNumerical
        {
            get { return true; }
        }


        #endregion Element type dependent functions
    }



 

    /// <summary>
    /// Implementation of one command line parameter.
    /// </summary>
    public class BSubParaInt16 : BSubParaInt64
    {
        #region Constructors
        /// <summary>
        /// Default Constructor.
        /// </summary>
        public BSubParaInt16()
        {
            // The base default constructor first sets the Int32 range, which is then narrowed here
            // to the Int16 range through IMin and IMax.
            IMin = Convert.ToInt64(Int16.MinValue);
            IMax = Convert.ToInt64(Int16.MaxValue);
            IDefault = 0;
        }



        /// <summary>
        /// Delegates with an empty unit string.
        /// </summary>
        public BSubParaInt16(uint id,
                                string textId,
                                ShowTypes showType,
                                Int16 min, Int16 max, Int16 def)
        : this(id, textId, showType, "", min, max, def)
        {
        }


        /// <summary>
        /// Complete Constructor
        /// </summary>
        public BSubParaInt16(uint id,
                                string textId,
                                ShowTypes showType,
                                string unit,
                                Int16 min, Int16 max, Int16 def)
        : base(id, textId, showType, unit)
        {            
            // Int16 values are widened to Int64, because the base class stores all bounds as
            // Int64.
            IMin = Convert.ToInt64(min);
            IMax = Convert.ToInt64(max);
            IDefault = Convert.ToInt64(def);
        }

        /// <summary>
        /// Uses the full Int16 range with a default of 0.
        /// </summary>
        public BSubParaInt16(uint id, string textId, ShowTypes showType, string unit)
            : this(id, textId, showType, unit, Int16.MinValue, Int16.MaxValue, 0)
        { }
        
        
        /// <summary>
        /// Complete Constructor for string-show-type.
        /// </summary>
        public BSubParaInt16(uint id,
                                string textId,
                                string[] valueText,
                                Int16 min, Int16 max, Int16 def,
                                bool isMin, bool isMax, bool isDef)
        : this(id, textId, ShowTypes.Text, "",
                    isMin ? min : (Int16)0,
                    isMax ? max : (Int16)Convert.ToInt16(valueText.Length - 1),
                    isDef ? def : (Int16)0)
        {
            // setting text for display
            SetValueText(valueText);
        }


        /// <summary>
        /// Complete Constructor for string-show-type.
        /// </summary>
        public BSubParaInt16(uint id,
                                string textId,
                                string[] valueText)
        : this(id, textId, ShowTypes.Text, "",
                    (Int16)0,
                    (Int16)Convert.ToInt16(valueText.Length - 1),
                    (Int16)0)
        {
            // setting text for display
            SetValueText(valueText);
        }
        #endregion Constructors

        #region Element type dependent functions

        /// <summary>
        /// Only the reported type changes; storage, parsing and checks stay in the Int64 base
        /// class.
        /// </summary>
        public override Type NativeDataType
        {
            get
            {
                return typeof(Int16);
            }
        }

        /// <summary>
        /// Defines data type length.
        /// </summary>
        public override int ByteSize
        {
            // Byte size 2 makes hex parsing in StringToInt64 read two's-complement 16-bit values,
            // so "FFFFh" gives -1 and "8000h" gives -32768. It also sets the Bin and Hex display
            // widths to 17 and 5 characters.
            get
            {
                return 2;
            }
        }

        
        protected override string TypeOfId
        {
            get
            {
                return "int16 sub parameter";
            }
        }

        
        public override string DataTypeName
        {
            get
            {
                return "int16";
            }
        }

        #endregion Element type dependent functions
    }
    

    /// <summary>
    /// Implementation of one command line parameter.
    /// </summary>
    public class BSubParaInt32 : BSubParaInt64
    {
        #region Constructors

        /// <summary>
        /// Default Constructor.
        /// </summary>
        public BSubParaInt32()
        {
            // Narrows the Int32 range that the base default constructor sets; the values are
            // identical, so this only restates them.
            IMin = Convert.ToInt64(Int32.MinValue);
            IMax = Convert.ToInt64(Int32.MaxValue);
            IDefault = 0;
        }


        /// <summary>
        /// Complete Constructor
        /// </summary>
        public BSubParaInt32(uint id,
                                string textId,
                                ShowTypes showType,
                                Int32 min, Int32 max, Int32 def)
        : this(id, textId, showType, "", min, max, def)
        {
        }


        /// <summary>
        /// Complete Constructor
        /// </summary>
        public BSubParaInt32(uint id,
                                string textId,
                                ShowTypes showType,
                                string unit,
                                Int32 min, Int32 max, Int32 def)
            : base(id, textId, showType, unit)
        {            
            // Int32 values are widened to Int64 for storage in the base class.
            IMin = Convert.ToInt64(min);
            IMax = Convert.ToInt64(max);
            IDefault = Convert.ToInt64(def);
        }

        
        /// <summary>
        /// Uses the full Int32 range with a default of 0.
        /// </summary>
        public BSubParaInt32(uint id, string textId, ShowTypes showType, string unit)
            : this(id, textId, showType, unit, Int32.MinValue, Int32.MaxValue, 0)
        { }
        
        
        /// <summary>
        /// Complete Constructor for string-show-type.
        /// </summary>
        public BSubParaInt32(uint id,
                                string textId,
                                string[] valueText,
                                Int32 min, Int32 max, Int32 def,
                                bool isMin, bool isMax, bool isDef)
        : this(id, textId, ShowTypes.Text, "",
                    isMin ? min : 0,
                    isMax ? max : Convert.ToInt32(valueText.Length - 1),
                    isDef ? def : 0)
        {
            // setting text for display
            SetValueText(valueText);
        }


        /// <summary>
        /// Complete Constructor for string-show-type.
        /// </summary>
        public BSubParaInt32(uint id,
                                string textId,
                                string[] valueText)
        : this(id, textId, ShowTypes.Text, "", 0,
                    Convert.ToInt32(valueText.Length - 1), 0)
        {
            // setting text for display
            SetValueText(valueText);
        }
        #endregion Constructors

        #region Element type dependent functions

        public override Type NativeDataType
        {
            get
            {
                return typeof(Int32);
            }
        }

        /// <summary>
        /// Defines data type length.
        /// </summary>
        public override int ByteSize
        {
            // Byte size 4 makes hex parsing read 32-bit two's-complement values ("FFFFFFFFh" gives
            // -1) and sets the Bin and Hex widths to 33 and 9 characters.
            get
            {
                return 4;
            }
        }

        protected override string TypeOfId
        {
            get
            {
                return "int32 sub parameter";
            }
        }


        public override string DataTypeName
        {
            get
            {
                return "int32";
            }
        }
        #endregion Element type dependent functions
    }


    /// <summary>
    /// Implementation of one command line parameter.
    /// </summary>
    public class BSubParaInt64 : ASubPara
    {
        #region Members
        
        /// <summary>
        /// Although values are stored as Int64, the initial bounds are the Int32 range.
        /// </summary>
        private Int64 min = Int32.MinValue;
        
        private Int64 max = Int32.MaxValue;
        
        private Int64 def;
        
        /// <summary>
        /// Optional display labels; entry i belongs to the value IMin + i. A non-null array is
        /// required for IsList to be true.
        /// </summary>
        private string[] valueText;
        
        /// <summary>
        /// Optional short texts per value, indexed like valueText. translatedIntroText holds their
        /// translations and is null when Translate changed none of them.
        /// </summary>
        private string[] introText;
        
        private string[] translatedIntroText;
        
        /// <summary>
        /// One Guid per value, indexed by value minus IMin, and read by ValueGroupReference.
        /// </summary>
        private Guid[] groupReferences;

        /// <summary>
        /// Map from label to numeric value, filled by SetValueText and read by HashValue.
        /// </summary>
        Dictionary<string, Int64> valIndex = new Dictionary<string, long>();

        #endregion Members

         #region Constructors

        /// <summary>
        /// Default constructor.
        /// </summary>
        public BSubParaInt64()
        {
            // Sets the Int32 range and a default of 0 through the typed properties, which route
            // through OMin, OMax and ODefault.
            IMin = Int32.MinValue;
            IMax = Int32.MaxValue;            
            IDefault = 0;
        }

        /// <summary>
        /// Complete Constructor
        /// </summary>
        public BSubParaInt64(uint id,
                                string textId,
                                ShowTypes showType,
                                Int64 min, Int64 max, Int64 def)
            : this(id, textId, showType, "", min, max, def)
        {
            IMin = min;
            IMax = max;            
            IDefault = def;
        }
        
        
        /// <summary>
        /// Complete Constructor
        /// </summary>
        public BSubParaInt64(uint id,
                                string textId,
                                ShowTypes showType,
                                string unit,
                                Int64 min, Int64 max, Int64 def)
        : base(id, textId, showType, unit)
        {            
            // Bounds and default pass through IMin, IMax and IDefault, which end in ConvertToInt64
            // and the private fields.
            IMin = min;
            IMax = max;            
            IDefault = def;
        }


        
        /// <summary>
        /// Without explicit bounds, this constructor uses the Int32 range and a default of 0.
        /// </summary>
        public BSubParaInt64(uint id, string textId, ShowTypes showType, string unit)
            : base(id, textId, showType, unit)
        {
            IMin = Int32.MinValue;
            IMax = Int32.MaxValue;
            IDefault = 0;
        }

       

        /// <summary>
        /// Complete Constructor for string-show-type.
        /// </summary>
        public BSubParaInt64(uint id,
                                string textId,
                                string[] valueText,
                                Int64 min, Int64 max, Int64 def,
                                bool isMin, bool isMax, bool isDef)
        : this(id, textId, ShowTypes.Text, "",
                    isMin ? min : 0,
                    isMax ? max : Convert.ToInt64(valueText.Length - 1),
                    isDef ? def : 0)
        {
            // setting text for display
            SetValueText(valueText);
        }


        /// <summary>
        /// Complete Constructor for string-show-type.
        /// </summary>
        public BSubParaInt64(uint id,
                                string textId,
                                string[] valueText)
        : this(id, textId, ShowTypes.Text, "", (Int64)0,
                    (Int64)(valueText.Length - 1), (Int64)0)
        {
            // setting text for display
            SetValueText(valueText);
        }

        /// <summary>
        /// Strings are parsed by StringToInt64, which chooses the notation. Other objects use
        /// Convert.ToInt64, which rounds doubles to the nearest even integer (2.5 gives 2) and
        /// turns null into 0. Every failure becomes a user RangeViolation.
        /// </summary>
        protected virtual Int64 ConvertToInt64(object Value)
        {
            try
            {
                if (Value is string)
                {
                    return StringToInt64(Value as string);
                }
                return Convert.ToInt64(Value);
            }
            catch(Exception innerExc)
            {
                throw new AException(ExceptionClassification.User, ASubPara.Errors.RangeViolation, this, Value.ToString(), innerExc);
            }
        }
        /// <summary>
        /// LogRound's result is forced to a whole number through Convert.ToInt64, which rounds
        /// midpoints to even, and then returned as a double.
        /// </summary>
        public static double RoundIt(double val)
        {
            return Convert.ToDouble(Convert.ToInt64(MathTools.LogRound(val)));
        }
        public override double Round(double Val)
        {
            return RoundIt(Val);
        }
        #endregion Constructors

        #region Common properties

        /// <summary>
        /// Default value as obect.
        /// </summary>
        [XmlIgnore]
        public override object ODefault
        {
            // Returns the boxed Int64. The setter accepts any object ConvertToInt64 handles,
            // including "1Fh" or "101b" strings. These O* properties are excluded from XML.
            get { return def; }
            set
            {                
                def = ConvertToInt64(value);
            }
        }

        /// <summary>
        /// Maximum value as obect.
        /// </summary>
        [XmlIgnore]
        public override object OMax
        {
            get { return max; }
            set
            {
                max = ConvertToInt64(value);
             }
        }

        /// <summary>
        /// Minmum value as obect.
        /// </summary>
        [XmlIgnore]
        public override object OMin
        {
            get { return min; }
            set
            {
                min = ConvertToInt64(value);
            }
        }

        /// <summary>
        /// Own value checking.
        /// </summary>
        public override bool CheckValue(object val)
        {
            // Any value ConvertToInt64 can handle is accepted, and the inclusive range test uses
            // IMin and IMax. A conversion error is logged as a warning and the method returns
            // false.
            try
            {
                Int64 v = ConvertToInt64(val);
                return (v >= IMin) && (v <= IMax);
            }
            catch (Exception exc)
            {
                // An existing IException is logged unchanged, while any other error is wrapped as
                // a user RangeViolation.
                IException ex;
                if (exc is IException)
                {                    
                    ex = exc as IException;
                }
                else
                {
                    ex = new AException(ExceptionClassification.User, ASubPara.Errors.RangeViolation, this, exc);
                }
                BService.Instance.MessageCollection.AddWarning(ex);
            }             
            
            return false;
        }

        /// <summary>
        /// Skipped when the owning IPara's write level is System or higher. Unlike the double
        /// version, this compares against the raw bounds. The maximum is tested first, and
        /// conversion failures propagate as RangeViolation from ConvertToInt64.
        /// </summary>
        public override void CheckNewValue(object val)
        {
            if (SearchBackward<IPara>().WriteLevel >= (uint)WriteLevels.System)
                return;
            Int64 v = ConvertToInt64(val);
            if (v > IMax)
                throw new AException(ExceptionClassification.User, ASubPara.Errors.MaxViolation, this, val.ToString());            
            if (v < IMin)
                throw new AException(ExceptionClassification.User, ASubPara.Errors.MinViolation, this, val.ToString());            
        }

        /// <summary>
        /// Reports Int64 as the native type; the 16- and 32-bit subclasses override this.
        /// </summary>
        public override Type NativeDataType
        {
            get
            {
                return typeof(Int64);
            }
        }

        /// <summary>
        /// Define data type length in byte.
        /// </summary>
        public override int ByteSize
        {
            get
            {
                // Byte size 8 sends hex parsing to Convert.ToInt64 and gives display widths of 65
                // characters for Bin and 17 for Hex.
                return 8;
            }
        }
        public override DataTypes DataType
        {
            get
            {
                return DataTypes.Integer;
            }
        }
        /// <summary>
        /// Convert value text into value code.
        /// </summary>
        /// <param name="Value">String to convert.</param>
        /// <returns>Converted value</returns>
        public override object StringToObject(string Value) 
        {
            try 
            {
                // Parse errors from StringToInt64 are wrapped once more as RangeViolation with the
                // original string.
                return StringToInt64(Value);
            }
            catch(Exception inner)
            {
                throw new AException(ExceptionClassification.User, ASubPara.Errors.RangeViolation, this, Value, inner);
            }
        }


        /// <summary>
        /// Convert value into string for display depended on show type.
        /// </summary>
        /// <param name="Value">Value to convert.</param>
        /// <returns>Converted value</returns>
        public override string AsFormattedString(object Value)
        {
            try
            {
                // Strings are first parsed through StringToObject, so text in any accepted
                // notation is normalised before formatting.
                Int64 o;
                if (Value is string)
                    o = Convert.ToInt64(StringToObject(Value as string));
                else
                    o = Convert.ToInt64(Value);

                switch (ShowType)
                {
                    // The label index is the value minus IMin; for example, with IMin 20, value 22
                    // shows valueText[2]. A negative index or a null array throws, the exception
                    // is swallowed, and the method falls through to the NoValueTextAvailable
                    // format.
                    case ShowTypes.Text:
                        try
                        {
                            long intDef = ConvertToIndex(o);
                            if (valueText.Length > intDef)
                            {
                                return valueText[intDef];
                            }
                        }
                        catch (Exception)
                        {
                        }
                        return string.Format(Resource1.NoValueTextAvailable, o.ToString());
            
                    case ShowTypes.Bin:                
                        // Bits 32 to 63, shifted arithmetically, are printed unpadded; the low 32
                        // bits are padded to 32 digits and "b" is appended. The string is then
                        // zero-padded on the left or cut from the left to MaxStringLength. For
                        // Int16, 5 becomes "0000000000000101b", 17 characters.
                        int lowerPart = unchecked((int)(o & 0xFFFFFFFF));
                        string tmpString = Convert.ToString(Convert.ToInt32(o >> 32), 2) + Convert.ToString(lowerPart, 2).PadLeft(32, '0') + "b";
                        // pad value with zero's
                        for (int i1 = MaxStringLength - tmpString.Length; i1 > 0; --i1)
                        {
                            tmpString = "0" + tmpString;
                        }

                        {
                            int shiftLength = tmpString.Length - MaxStringLength;
                            if (shiftLength > 0)
                                tmpString = tmpString.Substring(shiftLength);
                        }
                        return tmpString;
             

                    // "X" prints a negative long as 16 two's-complement hex digits; the result is
                    // then padded or cut on the left to MaxStringLength. For Int16 (width 5), -1
                    // becomes "FFFFh" and 255 becomes "00FFh".
                    case ShowTypes.Hex:
                        {
                            tmpString = o.ToString("X") + "h";
                            // pad value with zero's
                            for (int i2 = MaxStringLength - tmpString.Length; i2 > 0; --i2)
                            {
                                tmpString = "0" + tmpString;
                            }
                            int shiftLength = tmpString.Length - MaxStringLength;
                            if (shiftLength > 0)
                                tmpString = tmpString.Substring(shiftLength);
                        }
                     
                        return tmpString;
                    // Decimal and any unlisted show type print the plain Int64 value.
                    case ShowTypes.Dec:
                        return o.ToString();
                }
                return o.ToString();
            }
            catch(Exception inner)
            {
                // Every failure is rewrapped into a plain Exception naming the value, its type and
                // RootPath.
                throw new Exception(string.Format("Cannot convert value '{0}' of object type '{1}' to an formatted string of sub parameter '{2}'!", Value, Value.GetType(), RootPath), inner);
            }
        }


        /// <summary>
        /// Convert value from string into code.
        /// </summary>
        /// <param name="value">Value to convert.</param>
        /// <returns>Converted value.</returns>
        private Int64 StringToInt64(string value)
        {
            // Parses text to Int64. Unless the show type is Text, the notation is read from the
            // string itself, so a sub-parameter shown in decimal still accepts "1Fh" or "101b".
            int lowerPart = 0;
            string lowerPartStr;
            string upperPartStr = "";

            var tmpShowType = ShowType;
            if (tmpShowType != ShowTypes.Text)
            {
                // A lowercase "b" without any "h" means binary, any "h" means hex, and anything
                // else is decimal; "1bh" is therefore read as hex (27) and "101b" as binary (5).
                if ((value.Contains("b") && !(value.Contains("h"))))
                {
                    tmpShowType = ShowTypes.Bin;
                }
                else if (value.Contains("h"))
                {
                    tmpShowType = ShowTypes.Hex;
                }
                else
                {
                    tmpShowType = ShowTypes.Dec;
                }
            }

            try
            {
                switch (tmpShowType)
                {
                    case ShowTypes.Bin:
                        // The digits are the text before the first "b", cut again at the first
                        // space, tab or newline.
                        string[] tmp = value.Split(new char[] { 'b' });
                        tmp = tmp[0].Split(new char[] { ' ' });
                        tmp = tmp[0].Split(new char[] { '\t' });
                        tmp = tmp[0].Split(new char[] { '\n' });
                        // Digit strings longer than 32 are split: the last 32 digits form the low
                        // word and the rest the high word. A "1" followed by 32 zeros gives 1 <<
                        // 32 = 4294967296.
                        if (tmp[0].Length > 32)
                        {
                            lowerPartStr = tmp[0].Substring(tmp[0].Length - 32, 32);
                            upperPartStr = tmp[0].Substring(0, tmp[0].Length - lowerPartStr.Length);
                        }
                        else
                        {
                            lowerPartStr = tmp[0];
                        }
                        lowerPart = Convert.ToInt32(lowerPartStr, 2);
                        long upperPart = upperPartStr.Length > 0 ? Convert.ToInt64(Convert.ToInt32(upperPartStr, 2)) : 0;
                        // The low word is cast to uint so that a 32-bit half with its top bit set
                        // is not sign-extended: 32 ones give 4294967295, not -1.
                        return (upperPart << 32) | (uint)lowerPart;

                    case ShowTypes.Hex:
                        tmp = value.Split(new char[] { 'h' });
                        tmp = tmp[0].Split(new char[] { ' ' });
                        tmp = tmp[0].Split(new char[] { '\t' });
                        tmp = tmp[0].Split(new char[] { '\n' });
                        // Hex is parsed as the signed type matching ByteSize, so the same digits
                        // can yield a negative value for a narrower type. Any other size is read
                        // as Int64.
                        switch (this.ByteSize)
                        {
                            case 1:
                                return (long)Convert.ToSByte(tmp[0], 16);
                            case 2:
                                return (long)Convert.ToInt16(tmp[0], 16);
                            case 4:
                                return (long)Convert.ToInt32(tmp[0], 16);
                        }
                        return Convert.ToInt64(tmp[0], 16);
                    // Scans IMin to IMax for the value whose formatted label equals the text; with
                    // IMin 0 and labels {"Off","On","Auto"}, "On" gives 1. The scan is abandoned
                    // when the range spans more values than there are labels, and unmatched text
                    // falls through to decimal parsing.
                    case ShowTypes.Text:
                        if (ValueTextArray != null)
                        {

                            for (Int64 i = IMin; i <= IMax; ++i)
                            {
                                if (((IMax - IMin) > Convert.ToInt64(ValueTextArray.Length)))
                                    break;
                                if (AsFormattedString(i) == value)
                                {
                                    return i;
                                }
                            }
                        }
                        break;
                }
                // Plain decimal with the invariant culture, accepting an optional sign and
                // surrounding whitespace.
                return Convert.ToInt64(value, CultureInfo.InvariantCulture);
            }
            catch (Exception inner)
            {
                // Last resort for any failure above: Int64.TryParse with NumberStyles.Any, which
                // accepts forms such as "1,000" (giving 1000). If that also fails, a
                // RangeViolation with the original text is thrown.
                Int64 val;
                if(Int64.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out val))
                {
                    return val;
                }

                var msg = string.Format("Error while converting parameter string value '{0}' to UInt64 (show type = {1}(native {2}))", value, tmpShowType, ShowType);
                throw new AException(ExceptionClassification.User, ASubPara.Errors.RangeViolation, this, value, inner);
            }

            
        }
        
        #endregion Common properties

            
        #region Element type dependent functions
        /// <summary>
        /// Max string length.
        /// </summary>
        [XmlIgnore]
        public override int MaxStringLength
        {
            // Bin allows one character per bit plus "b", and Hex two per byte plus "h". Otherwise
            // the width is the longer formatted bound; for Int32 decimal, "-2147483648" gives 11.
            // The setter discards assignments.
            get
            {
                switch (ShowType)
                {
                    case ShowTypes.Bin:
                        return (ByteSize * 8 + 1);
                    case ShowTypes.Hex:
                        return (ByteSize * 2 + 1);
                    default:
                        int minsize = AsFormattedString(IMin).Length;
                        int maxsize = AsFormattedString(IMax).Length;
                        if (minsize > maxsize)
                            return minsize;
                        else
                            return maxsize;
                }                
            }
            set
            {
                // nothing to do
            }
        }

        /// <summary>
        /// Convert value from string into code.
        /// </summary>
        /// <param name="value">Value to convert.</param>
        /// <returns>Converted value.</returns>
        public static Int64 NumericStringToInt64(string value)
        {
            // Static variant with the same notation detection but no show type, labels or
            // ByteSize, so hex is always read as 64-bit: "FFFFh" gives 65535 here but -1 through
            // an Int16 sub-parameter.
            int lowerPart = 0;
            string lowerPartStr;
            string upperPartStr = "";

            if ((value.Contains("b") && !(value.Contains("h"))))
            {
                var tmp = value.Split('b');
                tmp = tmp[0].Split(' ');
                tmp = tmp[0].Split('\t');
                tmp = tmp[0].Split('\n');
                if (tmp[0].Length > 32)
                {
                    lowerPartStr = tmp[0].Substring(tmp[0].Length - 32, 32);
                    upperPartStr = tmp[0].Substring(0, tmp[0].Length - lowerPartStr.Length);
                }
                else
                {
                    lowerPartStr = tmp[0];
                }
                lowerPart = Convert.ToInt32(lowerPartStr, 2);
                long upperPart = upperPartStr.Length > 0 ? Convert.ToInt64(Convert.ToInt32(upperPartStr, 2)) : 0;
                return (upperPart << 32) | (uint)lowerPart;
            }
            if (value.Contains("h"))
            {
                var tmp = value.Split('h');
                tmp = tmp[0].Split(' ');
                tmp = tmp[0].Split('\t');
                tmp = tmp[0].Split('\n');
                return (Convert.ToInt64(tmp[0], 16));
            }


            // The decimal fallback uses Convert.ToInt64 with the current culture and no TryParse
            // retry.
            return Convert.ToInt64(value);
        }

        protected override string TypeOfId
        {
            get
            {
                return "int64 sub parameter";
            }
        }

        public override string DataTypeName
        {
            get
            {
                return "int64";
            }
        }
        
        
        /// <summary>
        /// Convert value text into code.
        /// </summary>
        /// <param name="sValue">String to convert.</param>
        /// <returns>Code corresponding to text.</returns>
        public override object Parse(string sValue) 
        {
            // Returns the boxed Int64; errors come straight from StringToInt64 as RangeViolation.
            return StringToInt64(sValue);
        }

        public override bool IsNumerical
        {
            get { return true; }
        }

        public override bool IsSignedNumerical
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Switches Between edit box or edit combobox(drop down list)
        /// as edit method in grid view.
        /// </summary>
        public override bool IsList
        {
            get
            {
                // Lists need value texts and whatever base.IsList requires.
                return (valueText != null) && base.IsList;
            }
        }

        /// <summary>
        /// Setting value text array for showing a value as text.
        /// </summary>
        public void SetValueText(string[] valueTextArray)
        {
            // Assigns the labels to consecutive values starting at the current IMin, so the bounds
            // must be set before calling this, as the constructors do.
            bool correctionOccured = false;

            valueText = valueTextArray;
            Int64 val = IMin;
            string currentStr = "?";
            foreach (string item in valueText)
            {
                try
                {
                    currentStr = item;
                    // A duplicate label makes Dictionary.Add throw, which leads into the
                    // correction branch.
                    valIndex.Add(item, val);
                    val++;
                }
                catch 
                {
                    // The duplicate is stored under a renamed key; with IMin 0, {"A","B","A"} maps
                    // the third label to "A (native value 2)". The label array itself keeps the
                    // original text.
                    string valCorr = string.Format("{0} (native value {1})", item, val);
                    if (!correctionOccured)
                    {
                        // Only the first duplicate in a call produces a warning; its message gives
                        // the first value and the new value of that label.
                        BService.Instance.MessageCollection.AddWarning("Errors in value text array corrected.",
                            string.Format("Value text \"{0}\" existing twice, at postion {2} and {3}. Second one changed to \"{1}\"", item, valCorr, valIndex[item], val),
                            RootPath);
                        correctionOccured = true;
                    }
                    
                    valIndex.Add(valCorr, val++);                    
                    
                }                
                
            }
            
        }

        /// <summary>
        /// Getting or setting value text array.
        /// </summary>
        public string[] ValueTextArray
        {
            get
            {
                return valueText;
            }
            set
            {
                // Assignment rebuilds the label map through SetValueText instead of storing the
                // array directly.
                SetValueText(value);
            }
        }

        /// <summary>
        /// Translates value text.
        /// </summary>
        public override void Translate(ICultureDictionary dictionary)
        {
            // Translates each intro text. If every translation equals its original, the translated
            // array is discarded, so ValueIntroduction keeps using introText. When introText is
            // null, any earlier translatedIntroText is left as it was.
            base.Translate(dictionary);

            if (introText != null)
            {
                translatedIntroText = new string[introText.Length];
                bool intactFlag = true;
                for (int i = 0; i < introText.Length; i++)
                {
                    translatedIntroText[i] = dictionary.Translate(introText[i]);
                    if (!translatedIntroText[i].Equals(introText[i]))
                        intactFlag = false;
                }
                if (intactFlag) // not translated at all->delete
                    translatedIntroText = null;
            }
        }

        /// <summary>
        /// Getting translation keys.
        /// </summary>
        public override KeyValuePair<string, string>[] GetTranslationKeys()
        {
            // Adds one key per intro text, pairing it with a description whose numbers are padded
            // to five digits; for example, ParaId 3, Id 1, index 0, TextId "Mode" and label "Off"
            // give "Value text;00003;00001;00000;Mode = Off". Only indices present in both arrays
            // are emitted.
            List<KeyValuePair<string, string>> result = new List<KeyValuePair<string, string>>();
            foreach (KeyValuePair<string, string> kvp in base.GetTranslationKeys())
            {
                result.Add(kvp);
            }

            if (introText != null && valueText != null)
            {
                for (int i = 0; (i < introText.Length) && (i < valueText.Length); i++)
                    result.Add(new KeyValuePair<string, string>(
                        introText[i],
                        string.Format("Value text;{0:D5};{1:D5};{2:D5};{3} = {4}", ParaId, Id, i, TextId, valueText[i])));
            }

            return result.ToArray();
        }


        public void SetIntroText(string[] introTextArray)
        {
            // Replaces only the source texts; an existing translation stays until Translate runs
            // again.
            introText = introTextArray;
        }

        public string[] IntroTextArray
        {
            get { return introText; }
            set { introText = value; }
        }

        /// <summary>
        /// Getting value shortcut.
        /// </summary>
        public override string ValueIntroduction(object Value)
        {
            try
            {
                // Translated texts take precedence when present. If that array exists but is too
                // short, the original intro text is not consulted. Any out-of-range index,
                // negative value or null array ends in AsFormattedString instead.
                Int64 rv = ConvertToIndex(Value);
                if (translatedIntroText != null)
                {
                    if (translatedIntroText.Length > rv)
                        return translatedIntroText[ConvertToIndex(Value)];
                }
                else if (introText.Length > rv)
                    return introText[ConvertToIndex(Value)];
            }
            catch (Exception)
            {
            }
            return AsFormattedString(Value);
        }

        public void SetGroupReferences(Guid[] groupRefs)
        {
            // Stores the caller's array reference.
            groupReferences = groupRefs;
        }

        public override Guid[] GroupReferencesOfRange
        {
            get
            {
                return groupReferences;
            }
            set
            {
                groupReferences = value;
            }
        }

        public override Guid ValueGroupReference(object Value)
        {
            // Nothing is caught here: a null array or an index outside it throws to the caller.
            return groupReferences[ConvertToIndex(Value)];
        }


        /// <summary>
        /// Converting stored value into its Index regarding value range
        /// </summary>
        /// <param name="value">Value to convert</param>
        /// <returns>Converted Index</returns>
        /// <remarks>
        /// In example a minimum value range of 20 is defined for one SubPara. 
        /// In this case the Index of the value '20' is 0 and for the value '42' the Index is 22.
        /// </remarks>
        private long ConvertToIndex(object value)
        {
            // Values go through Convert.ToInt64, so doubles are rounded first, and strings must be
            // plain decimal here because hex or binary notation is not recognised.
            return (Convert.ToInt64(value) - IMin);
        }

        protected virtual Int64 HashValue(string Name)
        {
            // Throws KeyNotFoundException for an unknown label; renamed duplicates are found only
            // under their renamed key.
            return valIndex[Name];
        }

        public override string[] RangeAsList
        {
            get
            {
                // Produces one formatted entry per value from IMin to IMax inclusive, and only
                // when IsList is true.
                if (!IsList)
                    return null;
                System.Collections.ArrayList str = new System.Collections.ArrayList();
                Int64 i = 0;
                for (Int64 o = IMin; o <= IMax; o++)
                {
                    str.Add(AsFormattedString(o));
                    i++;
                }

                return (string[])str.ToArray(typeof(string));
            } 
        }


        public override string[] RangeIntroAsList
        {
            get
            {
                // Same walk as RangeAsList, but yields intro texts, which fall back to the
                // formatted value.
                if (!IsList)
                    return null;
                System.Collections.ArrayList str = new System.Collections.ArrayList();
                Int64 i = 0;
                for (Int64 o = IMin; o <= IMax; o++)
                {
                    str.Add(ValueIntroduction(o));
                    i++;
                }

                return (string[])str.ToArray(typeof(string));
            }
        }

        #endregion Element type dependent functions

        #region Override

        /// <summary>
        /// These string overrides only add XmlIgnore; their behaviour comes from the base class.
        /// </summary>
        [XmlIgnore]
        public override string SMin
        {
            get { return base.SMin; }
            set { base.SMin = value; }
        }

        [XmlIgnore]
        public override string SMax
        {
            get { return base.SMax; }
            set { base.SMax = value; }
        }


        [XmlIgnore]
        public override string SDefault
        {
            get { return base.SDefault; }
            set { base.SDefault = value; }
        }

        [XmlIgnore]
        public override double Default
        {
            // The stored Int64 default is returned as a double passed through LogRound.
            get { return MathTools.LogRound(Convert.ToDouble(ODefault, CultureInfo.InvariantCulture)); }
            // A double assigned here is rounded to an integer by Convert.ToInt64, midpoints to
            // even: 2.5 gives 2 and 3.5 gives 4.
            set { ODefault = value; }
        }


        [XmlIgnore]
        public override ulong UDefault
        {
            get 
            {
                try
                {
                    // A negative default makes Convert.ToUInt64 overflow; the error is rewrapped
                    // with the value and type.
                    return Convert.ToUInt64(ConvertToInt64(ODefault));
                }
                catch(Exception inner)
                {
                    throw new Exception(string.Format("Cannot convert value '{0}' of object type '{1}' to an UInt64 value used for UDefault of sub parameter '{2}'!", ODefault, ODefault.GetType(), this), inner);
                }
            }
            set { ODefault = value; }
        }

        /// <summary>
        /// Unlike the other default representations here, this one has no XmlIgnore, so the default
        /// reaches XML in this form. A zero default is omitted.
        /// </summary>
        [DefaultValue(0)]
        public override Int64 IDefault
        {
            get { return ConvertToInt64(ODefault); }
            set { ODefault = value; }
        }

        [XmlIgnore]
        public override double Min
        {
            // The minimum as a double, passed through LogRound.
            get { return MathTools.LogRound(Convert.ToDouble( ConvertToInt64(OMin))); }
            set { OMin = value; }
        }

        [XmlIgnore]
        public override ulong UMin
        {
            get
            {
                try
                {
                    // A negative minimum cannot become UInt64 and throws.
                    return Convert.ToUInt64(ConvertToInt64(OMin));
                }
                catch (Exception inner)
                {
                    throw new Exception(string.Format("Cannot convert value '{0}' of object type '{1}' to an UInt64 value used for UMin of sub parameter '{2}'!", OMin, OMin.GetType(), this), inner);
                }
            }
            set { OMin = value; }
        }

        /// <summary>
        /// The DefaultValue matches the Int32.MinValue field initialiser, so only a lower bound
        /// that differs from it, such as the Int16 minimum, is written to XML.
        /// </summary>
        [DefaultValue(-2147483648)]
        public override Int64 IMin
        {
            get { return ConvertToInt64(OMin); }
            set { OMin = value; }
        }


        [XmlIgnore]
        public override double Max
        {
            // The maximum as a double, passed through LogRound.
            get { return MathTools.LogRound(Convert.ToDouble( ConvertToInt64(OMax))); }
            set { OMax = value; }
        }

        [XmlIgnore]
        public override ulong UMax
        {
            get
            {
                try
                {
                    // A negative maximum cannot become UInt64 and throws.
                    return Convert.ToUInt64(ConvertToInt64(OMax));
                }
                catch (Exception inner)
                {
                    throw new Exception(string.Format("Cannot convert value '{0}' of object type '{1}' to an UInt64 value used for UMax of sub parameter '{2}'!", OMax, OMax.GetType(), this), inner);
                }
            }
            set { OMax = value; }
        }

        /// <summary>
        /// The DefaultValue matches the Int32.MaxValue initialiser, so only a differing upper bound
        /// is serialised.
        /// </summary>
        [DefaultValue(2147483647)]
        public override Int64 IMax
        {
            get { return ConvertToInt64(OMax); }
            set { OMax = value; }
        }

        #endregion Override

    }


}
