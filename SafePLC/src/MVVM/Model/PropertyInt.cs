/*
 * Stores an integer property value for a document element. The user's value overrides a cached
 * library default, and the final fallback is 0. Every field setter routes through Undo so that
 * changes can be reverted and can mark the document and compilation dirty. Strings are accepted
 * wherever values come in and are parsed by GetIntValueFromString, which also tolerates a trailing
 * unit. The class also builds the valid-range description, unit-suffixed grid values, and runs an
 * optional library adaptation function that may replace an entered value and return a message
 * explaining the change.
 */
using System;
using System.Text;
using System.Runtime.Serialization;
using SafePLC.Core;
using SafePLC.Core.ExceptionHandling;
using SafePLC.Core.UndoFw;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Document.Base;
using SafePLC.Core.Utilities;

namespace SafePLC.MVVM.Model
{
	/// <summary>
	/// Implements int property type.
	/// </summary>
	[DataContract(IsReference = false)]
	class PropertyInt : BaseProperty
	{
		#region Loadable fields
        /// <summary>
        /// Only the user value carries DataMember, so the cache fields below are not part of the
        /// DataContract data. Null means the user has not overridden the default.
        /// </summary>
        [DataMember]
		private int? _userIntValue = null;

        private int? _defaultValueCache = null;
		private int? _minimumCache = null;
		private int? _maximumCache = null;
        private string _unitCache = null;
		public int? UserIntValue
		{
			get
			{
				return _userIntValue;
			}
			set
			{
				// An equal value returns early, so no undo entry is recorded and nothing is marked
				// dirty.
				if (_userIntValue == value)
					return;
				// The private field's own name is passed together with the old and new values,
				// before the field is assigned.
				Undo.OnChangingField(this, "_userIntValue", _userIntValue, value, MakeDocumentDirty, MakeCompilationDirty);
				_userIntValue = value;
			}
		}
		#endregion

		#region Loadable cached fields
		public int? DefaultValueCache
		{
			get
			{
				return _defaultValueCache;
			}
			set
			{
				if (_defaultValueCache == value)
					return;
				Undo.OnChangingField(this, "_defaultValueCache", _defaultValueCache, value, MakeDocumentDirty, MakeCompilationDirty);
				_defaultValueCache = value;
			}
		}

		public int? MinimumCache
		{
			get
			{
				return _minimumCache;
			}
			set
			{
				if (_minimumCache == value)
					return;
				Undo.OnChangingField(this, "_minimumCache", _minimumCache, value, MakeDocumentDirty, MakeCompilationDirty);
				_minimumCache = value;
			}
		}

		public int? MaximumCache
		{
			get
			{
				return _maximumCache;
			}
			set
			{
				if (_maximumCache == value)
					return;
				Undo.OnChangingField(this, "_maximumCache", _maximumCache, value, MakeDocumentDirty, MakeCompilationDirty);
				_maximumCache = value;
			}
		}

        public string UnitCache
        {
            get
            {
                return _unitCache;
            }
            set
            {
                if (_unitCache == value)
                    return;

                Undo.OnChangingField(this, "_unitCache", _unitCache, value, MakeDocumentDirty, MakeCompilationDirty);
                _unitCache = value;
            }
        }
		#endregion

		/// <summary>
		/// The effective value is resolved in order: the user value, then the cached default, then
		/// DefaultDefaultValue. For example, a null user value with a cached default of 5 gives 5,
		/// and both null gives 0.
		/// </summary>
		public int ValueInt
		{
			get
			{
				if (UserIntValue != null)
				{
					return UserIntValue.Value;
				}
				else if(DefaultValueCache != null)
				{
					return DefaultValueCache.Value;
				}
				else
				{
					return (int)DefaultDefaultValue();
				}
			}
			set
			{
				UserIntValue = value;
			}
		}

		public override object Value
		{
			get
			{
				return ValueInt;
			}
			// Only an int or a parseable string changes the value. Other types and unparseable
			// strings are ignored without any error.
			set
			{
				if (value is int)
				{
					ValueInt = (int)value;
				}
				else if (value is string)
				{
                    int intVal;
                    if (GetIntValueFromString((string)value, out intVal))
					{
						ValueInt = intVal;
					}
				}
			}
		}

		#region implementation
		/// <summary>
		/// The default counts as used whenever no user value is set, even if the effective value
		/// came from DefaultDefaultValue.
		/// </summary>
		public override bool IsUsedDefaultValue()
		{
			return UserIntValue == null;
		}

		public override void ResetToDefaultValue()
		{
			UserIntValue = null;
		}

		public override object DefaultValue()
		{
			return DefaultValueCache;
		}

		public override object DefaultDefaultValue()
		{
			return 0;
		}

		public override PropState InputValidation(object value, out string msg, PropertyToEvaluate pto)
		{
			// Checks run in order: null, then type and parsing, then the evaluator's range or rule
			// check for the input. A boxed long or short counts as an invalid type, because the
			// type must be exactly string or int.
			if (value == null)
			{
				msg = "Invalid - missing value";
				return PropState.ENullValue;
			}
			int valueInt = 0;
			if (value.GetType() == typeof(string))
			{
				if (!GetIntValueFromString((string)value, out valueInt))
				{
					msg = "Cannot parse as int.";
					return PropState.EInvalidValue;
				}
			}
			else if (value.GetType() == typeof(int))
			{
				valueInt = (int)value;
			}
			else
			{
				msg = "Invalid type";
				return PropState.EInvalidType;
			}
			if (PropertyEvaluator.Current.EvaluateInputValidationForInput(pto, this, valueInt))
			{
				msg = null;
				return PropState.EValid;
			}
			else
			{
				msg = "Invalid";
				return PropState.EInvalidValue;
			}
		}

		/// <summary>
		/// The comparison is against the effective ValueInt, so an unset user value compares
		/// against the default. Other types and unparseable strings give false.
		/// </summary>
		public override bool IsEqualValue(object left)
		{
			if (left is int)
			{
				return ((int)left) == ValueInt;
			}
			else if (left is string)
			{
				int valueInt;
                if (GetIntValueFromString((string)left, out valueInt))
				{
                    return valueInt == ValueInt;
				}
			}
			return false;
		}

		public override string Description
		{
			get
			{
				string validIntervalDesc = string.Empty;
				// The interval text appears only when a minimum or maximum is cached. The
				// localized unit follows each bound, and the "and" joiner is added only when both
				// bounds exist.
				if (_minimumCache != null || _maximumCache != null)
				{
					validIntervalDesc = LocalizationMgr.GetString("IDS_ValidInterval", true);
                    string unit = string.IsNullOrEmpty(UnitCache) ? string.Empty : " " + LocalizationMgr.GetString(UnitCache, true);
					if (_minimumCache != null)
					{
						validIntervalDesc += string.Format(" {0} {1}", LocalizationMgr.GetStringFormat("IDS_ValidInterval_Greater", new object[] { _minimumCache }), unit);
						if (_maximumCache != null)
						{
							validIntervalDesc += " " + LocalizationMgr.GetString("IDS_And", true) + " ";
						}
					}
					if (_maximumCache != null)
					{
						validIntervalDesc += string.Format(" {0} {1}", LocalizationMgr.GetStringFormat("IDS_ValidInterval_Less", new object[] { _maximumCache }), unit);
					}
				}
                string baseDescription = base.Description;
                // The base description and the interval are separated by a blank line. Trim
                // removes the trailing whitespace left when there is no interval.
                string description = string.Format("{0} \r\n\r\n {1}", baseDescription, validIntervalDesc);
				return description.Trim();
			}
		}

        public override object PropertyGridValue
        {
            get
            {
                // With a unit the grid shows a string such as "250 ms", using the localized unit;
                // otherwise it shows the boxed int.
                if (!string.IsNullOrEmpty(UnitCache))
                {
                    return Value.ToString() + " " + LocalizationMgr.GetString(UnitCache, true);
                }
                return Value;
            }
        }

        public override bool HasUnit
        {
            get
            {
                return !string.IsNullOrEmpty(_unitCache);
            }
        }

        public override object DefaultPropertyGridValue()
        {
            object retObj = base.DefaultPropertyGridValue();
            if (!string.IsNullOrEmpty(UnitCache) && retObj != null)
            {
                // This appends UnitCache as stored, without passing it through LocalizationMgr.
                return retObj.ToString() + " " + UnitCache;
            }
            return retObj;
        }

		public override string ValueAdaptationFunction(ref object value, ElementObjectVM ownerVM)
		{
			// A string is first converted to an int. The method returns null, leaving value
			// unchanged, when there is no adaptation function, when the function reports an error,
			// or when the result equals the input. Otherwise it replaces value with the adapted
			// number and returns a message.
			if (value is string && GetIntValueFromString((string)value, out int valueInt))
            {
                value = valueInt;
            }
            if (value is int)
			{
				LibraryPropertyInt libPropInt = this.LibraryProperty as LibraryPropertyInt;
				if (libPropInt == null || libPropInt.AdaptationFunction == null)
				{
					return null;
				}
				string errorStr = null;

                // Inputs for the owner are filled first, so the Value, Description, Unit and
                // culture entries set below override any entries of the same name.
                PropertyEvaluator.FillInputsForGlobalFunction(ownerVM, libPropInt.AdaptationFunction, ref errorStr);
                libPropInt.AdaptationFunction.Inputs["Value"] = value;
				// Description is cleared before each run, so only a description written by this
				// run is returned.
				libPropInt.AdaptationFunction.Inputs["Description"] = "";
                if (HasUnit)
                {
                    libPropInt.AdaptationFunction.Inputs["Unit"] = LocalizationMgr.GetString(UnitCache, true);
                }
                else
                {
                    libPropInt.AdaptationFunction.Inputs["Unit"] = "";
                }
				libPropInt.AdaptationFunction.Inputs["CurrentCultureName"] = SafePlcApi.Current.LocalizationMgr.CurrentCultureName;
				string strError = "";

                int retVal = libPropInt.AdaptationFunction.GetIntValue(ref strError);
                if (!string.IsNullOrEmpty(strError))
                    return null;
				if (retVal != (int)value)
				{
					// A non-empty Description written by the function is returned as the message.
					// Otherwise a localized "value was adapted" text is built from the old and new
					// values, with the unit appended to each when there is one.
					if (libPropInt.AdaptationFunction.Inputs["Description"] != null && !string.IsNullOrEmpty((string)libPropInt.AdaptationFunction.Inputs["Description"]))
                    {
                        value = retVal;
                        return (string)libPropInt.AdaptationFunction.Inputs["Description"];
                    }
                    else
                    {
                        string retVal2 = "";
						if (HasUnit)
						{
							retVal2 = LocalizationMgr.GetStringFormat("IDS_Value_0_was_adapted_to_1", new object[] { ValueToLocalizedValue(value) + " " + libPropInt.AdaptationFunction.Inputs["Unit"], ValueToLocalizedValue(retVal) + " " + libPropInt.AdaptationFunction.Inputs["Unit"] });
						}
						else
						{
							retVal2 = LocalizationMgr.GetStringFormat("IDS_Value_0_was_adapted_to_1", new object[] { ValueToLocalizedValue(value), ValueToLocalizedValue(retVal) });
						}
						value = retVal;
						return retVal2;
                    }
				}
			}
			return null;
		}
		#endregion

        /// <summary>
        /// Accepts plain or hex numbers, then text with a trailing unit after the first space, e.g.
        /// "250 ms" gives 250, or trailing non-digits stripped, e.g. "250ms" gives 250.
        /// </summary>
        private static bool GetIntValueFromString(string value, out int intValue)
        {
            // Plain and hex numbers are accepted directly; the fallbacks below are tried only when
            // this fails.
            if (MathUtils.TryParseIntegerOrHexNumber(value, out intValue))
            {
                return true;
            }
            // The search for a space starts after any leading whitespace, so leading spaces are
            // not taken as the unit separator. For example, "250 ms" finds index 3 and keeps
            // "250".
            int indexUnit = value.IndexOf(' ', value.Length - value.TrimStart().Length);
            string intVal = null;
            if (indexUnit != -1 && indexUnit > 0)
            {
                intVal = value.Substring(0, indexUnit);
            }
            else if (value.IndexOf("0x") != 0 && value.IndexOf("0X") != 0)
            {
                intVal = value;
                // Trailing non-digit characters are cut off one at a time. For example, "250ms"
                // becomes "250", and "ms" becomes empty, which makes the method fail.
                while (intVal.Length > 0 && !char.IsNumber(intVal, intVal.Length - 1))
                {
                    intVal = intVal.Substring(0, intVal.Length - 1);
                }
            }
            if (!string.IsNullOrEmpty(intVal) && MathUtils.TryParseIntegerOrHexNumber(intVal, out intValue))
            {
                return true;
            }
            return false;
        }
    }
}
