/*
 * A floating-point property whose effective value is resolved in priority order: a user-entered
 * value first, then a default cached from the library, then 0.0. Every cache setter skips
 * unchanged values and otherwise reports the field name, the old value and the new value to
 * Undo.OnChangingField before assigning. Input arrives as a double or as text parsed in the
 * current culture, and the text may carry a trailing unit word. InputValidation delegates range
 * checks to PropertyEvaluator. ValueAdaptationFunction lets an optional library function rewrite
 * the value and explain the change. Description and the property-grid values append the valid
 * interval and the localized unit.
 */
using System;
using System.Globalization;
using System.Runtime.Serialization;
using SafePLC.Core;
using SafePLC.Core.UndoFw;
using SafePLC.MVVM.View.Controls;
using SafePLC.MVVM.View.Converters;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Document.Base;
using SafePLC.Core.DiagCodes;
using System.Linq;
using Xceed.Wpf.Toolkit;

namespace SafePLC.MVVM.Model
{
    [DataContract(IsReference = false)]
    class PropertyFloat : BaseProperty
    {
        #region Properties


        /// <summary>
        /// Value changed by user. Value with priority in FB
        /// </summary>
        [DataMember]
        private double? _userDoubleValue = null;
        /// <summary>
        /// Of the value fields, only _userDoubleValue carries [DataMember]; the cache fields are
        /// not part of the data contract.
        /// </summary>
        public double? UserDoubleValue
        {
            get { return _userDoubleValue; }
            set
            {
                // Equal values, including null compared with null, return early so that no undo
                // step is recorded.
                if (_userDoubleValue == value)
                    return;

                // The field is passed to Undo.OnChangingField by name, so this string must stay
                // identical to the field's name.
                Undo.OnChangingField(this, "_userDoubleValue",
                                                 _userDoubleValue, value, MakeDocumentDirty, MakeCompilationDirty);
                _userDoubleValue = value;
            }
        }

        /// <summary>
        /// Value from FB, accepted only if is not null. Value with second place
        /// </summary>
        private double? _defaultValueCache = null;
        public double? DefaultValueCache
        {
            get { return _defaultValueCache; }
            set
            {
                if (_defaultValueCache == value)
                    return;

                Undo.OnChangingField(this, "_defaultValueCache",
                                                 _defaultValueCache, value, MakeDocumentDirty, MakeCompilationDirty);
                _defaultValueCache = value;
            }
        }

        /// <summary>
        /// Minimum value from FB, Least important value
        /// </summary>
        private double? _minimumCache = null;
        public double? MinimumCache
        {
            get { return _minimumCache; }
            set
            {
                if (_minimumCache == value)
                    return;

                Undo.OnChangingField(this, "_minimumCache",
                                                 _minimumCache, value, MakeDocumentDirty, MakeCompilationDirty);
                _minimumCache = value;
            }
        }

        /// <summary>
        /// Maximum value, cache value from FB, Least important value
        /// </summary>
        private double? _maximumCache = null;
        public double? MaximumCache
        {
            get { return _maximumCache; }
            set
            {
                if (_maximumCache == value)
                    return;

                Undo.OnChangingField(this, "_maximumCache",
                                                 _maximumCache, value, MakeDocumentDirty, MakeCompilationDirty);
                _maximumCache = value;
            }
        }

        private string _unitCache;
        /// <summary>
        /// This holds a localization key rather than display text; every use passes it through
        /// LocalizationMgr.GetString.
        /// </summary>
        public string UnitCache
        {
            get { return _unitCache; }
            set
            {
                if (_unitCache == value)
                    return;

                Undo.OnChangingField(this, "_unitCache",
                                                 _unitCache, value, MakeDocumentDirty, MakeCompilationDirty);
                _unitCache = value;
            }
        }


        /// <summary>
        /// Value as double, setter sets _userDoubleValue only, getter evaluates from _userDoubleValue,
        /// else from _defaultValueCache, else write DefaultDefaultValue
        /// </summary>
        public double ValueDouble
        {
            get
            {
                // For example, a user value of 5.0 and a default of 2.5 give 5.0. After
                // ResetToDefaultValue the result is 2.5, and with both values null it is 0.0.
                if (UserDoubleValue != null)
                    return (double)UserDoubleValue;
                
                if (DefaultValueCache != null)
                    return (double)DefaultValueCache;
                
                // never null
                return (double)DefaultDefaultValue();
            }
            set
            {
                // Writing always stores a user value, even one equal to the default, so
                // IsUsedDefaultValue then returns false.
                UserDoubleValue = value;
            }
        }

        /// <summary>
        /// Value relevant to ValueDouble getter/setter, autoconvert for string. Accepts only double type.
        /// </summary>
        public override object Value
        {
            get
            {
                return ValueDouble;
            }
            set
            {
                // Values that are neither a double nor parseable text are ignored without error.
                // An int, for example, leaves the value unchanged.
                if (value is double)
                {
                    ValueDouble = (double)value;
                }
                else
                {
                    double waste;
                    if ((value is string) && GetDoubleValueFromString((string) value, out waste))
                    {
                        ValueDouble = waste;
                    }
                }
            }
        }

        public override bool IsUsedDefaultValue()
        {
            // The default counts as in use whenever no user value is set, even when the default
            // cache is also null and 0.0 applies.
            return UserDoubleValue == null;
        }

        public override void ResetToDefaultValue()
        {
            UserDoubleValue = null;
        }

        public override object DefaultValue()
        {
            // This returns the raw library default, which may be null, not the 0.0 fallback used
            // by ValueDouble.
            return DefaultValueCache;
        }

        public override object DefaultDefaultValue()
        {
            return 0.0;
        }
        #endregion 

        #region Input validation

        /// <summary>
        /// Checks manualy entered value
        /// </summary>
        /// <param name="value">input</param>
        /// <param name="msg">string describting evaluation</param>
        /// <returns>PropState</returns>
        public override PropState InputValidation(object value, out string msg, PropertyToEvaluate pto)
        {
            if (value == null)
            {
                msg = "Invalid - missing value";
                return PropState.ENullValue;
            }

            // Type checks are exact, so a boxed int or float is rejected as an invalid type rather
            // than converted.
            double newValue = 0;
            if (value.GetType() == typeof(string))
            {
                if (!GetDoubleValueFromString((string) value, out newValue, false))
                {
                    msg = "Cannot parse as double.";
                    return PropState.EInvalidValue;
                }
            }
            else
            {
                if (value.GetType() == typeof(double))
                {
                    newValue = (double)value;
                }
                else
                {
                    msg = "Invalid type";
                    return PropState.EInvalidType;
                }
            }

            // The range and other rules come from the evaluator for the given pto. A failure
            // yields only the generic "Invalid" message.
            if (PropertyEvaluator.Current.EvaluateInputValidationForInput(pto, this, newValue))
            {
                msg = null;
                return PropState.EValid;
            }
            msg = "Invalid";
            return PropState.EInvalidValue;

        }

        /// <summary>
        /// Return double value as double, if value is string use parser,
        /// compare with ValueDouble. All values, if parse, will be compared with more parameters
        /// </summary>
        public override bool IsEqualValue(object left)
        {
            // Doubles match within a 0.00001 tolerance, so 1.000004 equals 1.0. Parsed text must
            // match exactly, so "1.000004" does not.
            if (left is double)
            {
                return (Math.Abs((double) left - ValueDouble) < 0.00001);
            }
            double a;
            return (left is string && GetDoubleValueFromString((string) left, out a) && a == ValueDouble);
        }

        public override string Description
        {
            get
            {
                // Add interval at last position
                string tail = string.Empty;
                // The interval tail is built only when at least one bound is set. With both bounds
                // it reads: the interval label, the lower-bound phrase plus unit, a lowercase
                // "and", then the upper-bound phrase plus unit.
                if ((MinimumCache != null)||(MaximumCache != null))
                {
                    tail = LocalizationMgr.GetString("IDS_ValidInterval");

                    // The unit already includes its leading space, so an empty unit adds nothing
                    // after the bound phrase.
                    string unit = string.IsNullOrEmpty(UnitCache) ? string.Empty : ' ' + LocalizationMgr.GetString(UnitCache);
                    if (MinimumCache != null)
                    {
                        tail += string.Format(" {0} {1}", LocalizationMgr.GetStringFormat(
                            "IDS_ValidInterval_Greater", new object[] { MinimumCache }), unit);
                        if (MaximumCache != null)
                            tail += string.Format(" {0} ", LocalizationMgr.GetString("IDS_And").ToLower());
                    }

                    if (MaximumCache != null)
                    {
                        tail += string.Format(" {0} {1}", LocalizationMgr.GetStringFormat(
                            "IDS_ValidInterval_Less", new object[] { MaximumCache }), unit);
                    }
                }

                string localizedDescription = base.Description;
                // Trim removes the blank-line separator when tail is empty, so a property without
                // bounds returns just the base description.
                string tmp = string.Format("{0} \r\n\r\n {1}", localizedDescription, tail);
                return tmp.Trim();
            }
        }

        /// <summary>
        /// Value + localization unit, if exists
        /// </summary>
        public override object PropertyGridValue
        {
            get
            {
                if (!string.IsNullOrEmpty(UnitCache))
                {
                    // double.ToString uses the current culture, which matches the culture used
                    // when parsing text input.
                    return Value.ToString() + ' ' + LocalizationMgr.GetString(UnitCache);
                }
                return Value;
            }
        }

        public override bool HasUnit 
        {
            get { return !string.IsNullOrEmpty(UnitCache); }
        }

        /// <summary>
        /// Default value + localization unit, if exists
        /// </summary>
        public override object DefaultPropertyGridValue()
        {
            // A null base default is returned unchanged, with no unit appended.
            var value = base.DefaultPropertyGridValue();
            if (!string.IsNullOrEmpty(UnitCache) && value != null)
            {
                return value.ToString() + ' ' + LocalizationMgr.GetString(UnitCache);
            }
            return value;
        }

        #endregion

        /// <summary>
        /// On an adaptation, this rewrites value through ref and returns a message. It returns null
        /// when the input is not a number, no adaptation function exists, the function reports an
        /// error, or the result equals the input. Parseable text is still replaced by its double in
        /// value even when null is returned.
        /// </summary>
        public override string ValueAdaptationFunction(ref object value, ElementObjectVM ownerVM)
        {
            double val;
            if (value is string && GetDoubleValueFromString((string) value, out val))
                value = val;

            if (value is double)
            {
                var libProperty = LibraryProperty as LibraryPropertyFloat;
                if (libProperty == null || libProperty.AdaptationFunction == null)
                    return null;

                string errorMessage = null;
                // Inputs are filled from the owner first, and the assignments below then overwrite
                // Value, Description, Unit and CurrentCultureName.
                PropertyEvaluator.FillInputsForGlobalFunction(ownerVM, libProperty.AdaptationFunction, ref errorMessage);

                libProperty.AdaptationFunction.Inputs["Value"] = value;
                // Description is cleared before each run, so a non-empty Description afterwards
                // can only come from this evaluation.
                libProperty.AdaptationFunction.Inputs["Description"] = "";
                if (HasUnit)
                    libProperty.AdaptationFunction.Inputs["Unit"] = LocalizationMgr.GetString(UnitCache);
                else
                    libProperty.AdaptationFunction.Inputs["Unit"] = "";
                libProperty.AdaptationFunction.Inputs["CurrentCultureName"] = SafePlcApi.Current.LocalizationMgr.CurrentCultureName;

                string error = "";
                var evalValue = libProperty.AdaptationFunction.GetDoubleValue(ref error);
                if (!string.IsNullOrEmpty(error))
                    return null;

                // The comparison is exact, so any change the function makes, however small, counts
                // as an adaptation.
                if (evalValue != (double) value)
                {
                    // A non-empty Description set by the function takes precedence over the
                    // generic "was adapted" message.
                    if (libProperty.AdaptationFunction.Inputs["Description"] != null && !string.IsNullOrEmpty((string)libProperty.AdaptationFunction.Inputs["Description"]))
                    {
                        value = evalValue;
                        return (string)libProperty.AdaptationFunction.Inputs["Description"];
                    }

                    string msg;
                    if (HasUnit)
                        msg = LocalizationMgr.GetStringFormat("IDS_Value_0_was_adapted_to_1", ValueToLocalizedValue(value)
                            + " " + libProperty.AdaptationFunction.Inputs["Unit"], ValueToLocalizedValue(evalValue) + " " + libProperty.AdaptationFunction.Inputs["Unit"]);
                    else
                        msg = LocalizationMgr.GetStringFormat("IDS_Value_0_was_adapted_to_1", ValueToLocalizedValue(value), ValueToLocalizedValue(evalValue));
                    // value is replaced only after msg is built, because msg needs the original
                    // value.
                    value = evalValue;
                    return msg;
                } 
            }

            return null;
        }

        #region Help methods


        /// <summary>
        /// Helper function, tryparse double value, else parse value to double
        /// If value is string with unit in experssion, then return as double and trimm unit.
        /// Value MUST be a number at the begin.
        /// </summary>
        /// <param name="value">input</param>
        /// <param name="doubleValue">output</param>
        /// <param name="showAssert">show assert or not</param>
        static private bool GetDoubleValueFromString(string value, out double doubleValue, bool showAssert = true)
        {
            // The whole text is tried first in the current culture. NumberStyles.Float allows
            // surrounding whitespace, a leading sign, a decimal point and an exponent, but not
            // group separators.
            if (Double.TryParse(value, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.CurrentCulture, out doubleValue))
                return true;

            // long string with some unit? -> then return first token as double
            
            int i = value.IndexOf(' ', value.Length - value.TrimStart().Length);
            string word = null;

            if (i != -1 && i > 0)
                word = value.Substring(0, i);

            if (!string.IsNullOrEmpty(word))
            {
                if (Double.TryParse(word, NumberStyles.Float, CultureInfo.CurrentCulture, out doubleValue))
                    return true; 
            }
            return false;
        }

        #endregion
    }
}
