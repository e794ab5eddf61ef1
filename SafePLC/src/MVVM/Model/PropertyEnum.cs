/*
 * Holds an enumeration-valued property whose allowed values are the keys of the linked
 * LibraryPropertyEnum's value-to-display map. The effective value is the user's choice if there is
 * one, otherwise a cached default, otherwise an empty string. Changes to the user value and the
 * cached default are passed to the undo layer before being assigned. An optional adaptation
 * function can rewrite an incoming value and return a message. A subclass replaces the display
 * name with a serialized dynamic name whenever one is set.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SafePLC.Core;
using SafePLC.Core.UndoFw;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Document.Base;

namespace SafePLC.MVVM.Model
{
    [DataContract(IsReference = false)]
    internal class PropertyEnum : BaseProperty
    {
        /// <summary>
        /// Only the user value and, in the subclass, the dynamic name are serialized;
        /// _defaultValueCache is not, so after deserialization it is null until it is set again.
        /// </summary>
        [DataMember]
        private string _userEnumValue;
        private string _defaultValueCache;

        public PropertyEnum() : base() { }

        /// <summary>
        /// Values that are not strings are stored through ToString, so a null value throws
        /// NullReferenceException.
        /// </summary>
        public PropertyEnum(object value) : base()
        {
            if (value is string)
            {
                _userEnumValue = value as string;
            }
            else
            {
                _userEnumValue = value.ToString();
            }
        }

        public string UserEnumValue
        {
            get
            {
                return _userEnumValue;
            }

            // An equal value returns early, so no undo change is recorded; otherwise the old and
            // new values go to Undo.OnChangingField before the field changes.
            set
            {
                if (_userEnumValue == value)
                {
                    return;
                }
                Undo.OnChangingField(this, nameof(_userEnumValue), _userEnumValue, value, MakeDocumentDirty, MakeCompilationDirty);
                _userEnumValue = value;
            }
        }

        public virtual IDictionary<string, string> ValueToDisplayValue
        {
            get
            {
                // If LibraryProperty is not a LibraryPropertyEnum, the as-cast yields null and
                // reading the map throws NullReferenceException.
                return ((LibraryProperty as LibraryPropertyEnum).ValueToDisplayValue);
            }
        }

        public string DefaultValueCache
        {
            get
            {
                return _defaultValueCache;
            }

            set
            {
                if (_defaultValueCache == value)
                {
                    return;
                }
                Undo.OnChangingField(this, nameof(_defaultValueCache), _defaultValueCache, value, MakeDocumentDirty, MakeCompilationDirty);
                _defaultValueCache = value;
            }
        }

        public override object Value
        {
            get
            {
                return ValueEnum;
            }

            // A value that is not a string is ignored without error.
            set
            {
                if (value is string)
                {
                    ValueEnum = (string)value;
                }
            }
        }

        public string ValueEnum
        {
            get
            {
                // For example, with no user value and a cached default "Off", this returns "Off";
                // with neither of them set, it returns "".
                if (UserEnumValue != null)
                {
                    return UserEnumValue;
                }
                else if (DefaultValueCache != null)
                {
                    return DefaultValueCache;
                }
                else
                {
                    return (string)DefaultDefaultValue();
                }
            }

            set
            {
                // A value that is not a key of the map is dropped silently, and the previous user
                // value stays.
                if (!HasValue(value))
                {
                    return;
                }
                UserEnumValue = value;
            }
        }

        public override bool IsUsedDefaultValue()
        {
            // The default counts as used whenever there is no user value, even when the cached
            // default is set.
            return UserEnumValue == null;
        }

        public override void ResetToDefaultValue()
        {
            UserEnumValue = null;
        }

        /// <summary>
        /// This may return null, whereas ValueEnum falls back to DefaultDefaultValue in that case.
        /// </summary>
        public override object DefaultValue()
        {
            return DefaultValueCache;
        }

        public override object DefaultDefaultValue()
        {
            return "";
        }

        /// <summary>
        /// The base check runs first. After it, a string that is a map key is EValid, any other
        /// string is EInvalidValue, and a value that is not a string is EInvalidType.
        /// </summary>
        public override PropState InputValidation(object value, out string msg, PropertyToEvaluate pto)
        {
            PropState ps = base.InputValidation(value, out msg, pto);
            if (ps != PropState.EValid)
            {
                return ps;
            }
            if (value is string)
            {
                if (HasValue(value as string))
                {
                    return PropState.EValid;
                }
                return PropState.EInvalidValue;
            }
            return PropState.EInvalidType;
        }

        /// <summary>
        /// The comparison uses the effective value, so a value equal to the current default also
        /// counts as equal.
        /// </summary>
        public override bool IsEqualValue(object left)
        {
            return (left is string && ((string)left == ValueEnum));
        }

        public bool HasValue(string value)
        {
            return (ValueToDisplayValue.ContainsKey(value));
        }

        /// <summary>
        /// The result is a new dictionary, so callers can change it without touching the library
        /// map.
        /// </summary>
        public Dictionary<string, string> GetAllListedValues()
        {
            Dictionary<string, string> list = new Dictionary<string, string>();
            foreach (var o in ValueToDisplayValue)
            {
                list.Add(o.Key, o.Value);
            }

            return list;
        }

        public Dictionary<string, string> GetAllListedLocalizedValues()
        {
            Dictionary<string, string> list = new Dictionary<string, string>();
            foreach (var kv in ValueToDisplayValue)
            {
                // Each display value is passed through LocalizationMgr, while the keys stay as the
                // raw enum values.
                list.Add(kv.Key, LocalizationMgr.GetString(kv.Value, true));
            }

            return list;
        }

        public override string ValueToLocalizedValue(object value)
        {
            // Unknown values, values that are not strings, and a null map fall back to the base
            // conversion.
            if (value is String && ValueToDisplayValue != null && ValueToDisplayValue.ContainsKey(value as String))
            {
                return SafePLC.Core.LocalizationMgr.GetString(ValueToDisplayValue[value as String], true);
            }

            return base.ValueToLocalizedValue(value);
        }

        /// <summary>
        /// The return value is a message: null when no function exists, when the value is not a
        /// string, or when nothing changed; the function's error text, with value untouched, when
        /// it reports errors; and otherwise the Description text, when the function sets one while
        /// changing value.
        /// </summary>
        public override string ValueAdaptationFunction(ref object value, ElementObjectVM ownerVM)
        {
            if (value is String)
            {
                var p = (LibraryProperty as LibraryPropertyEnum);
                if (p == null || p.AdaptationFunction == null)
                {
                    return null;
                }

                string error = null;
                SafePLC.MVVM.ViewModel.Document.PropertyEvaluator.FillInputsForGlobalFunction(ownerVM, p.AdaptationFunction, ref error);
                p.AdaptationFunction.Inputs["Value"] = value;
                // Description is reset before each run, because the inputs belong to the library
                // property's shared function and would otherwise keep a previous run's text.
                p.AdaptationFunction.Inputs["Description"] = "";
                p.AdaptationFunction.Inputs["CurrentCultureName"] = SafePlcApi.Current.LocalizationMgr.CurrentCultureName;
                var errors = "";
                string newValue = p.AdaptationFunction.GetStringValue(ref errors);
                if (!string.IsNullOrEmpty(errors))
                    return errors;

                // For example, if the function turns "A" into "B" and sets a Description, value
                // becomes "B" and that description is returned.
                if (newValue != (string)value)
                {
                    if (p.AdaptationFunction.Inputs["Description"] != null && !String.IsNullOrEmpty((string)p.AdaptationFunction.Inputs["Description"]))
                    {
                        value = newValue;
                        return (string)p.AdaptationFunction.Inputs["Description"];
                    }
                    else
                    {
                        value = newValue;
                        return null;
                    }
                }
            }

            return null;
        }


        /// <summary>
        /// Clearing the user value makes ValueEnum fall back to the cached default, or to "".
        /// </summary>
        protected void ResetValue()
        {
            this.UserEnumValue = null;
        }
    }


    /// <summary>
    /// Adds a serialized display name that, whenever it is not null, replaces the base display
    /// name.
    /// </summary>
    [DataContract(IsReference = false)]
    internal class PropertyEnumDynamicDisplayName : PropertyEnum
    {
        [DataMember]
        private string _dynamicDisplayName;

        public PropertyEnumDynamicDisplayName() : base() { }
        public PropertyEnumDynamicDisplayName(object value) : base(value) { }

        public string DynamicDisplayName
        {
            get
            {
                return _dynamicDisplayName;
            }

            set
            {
                if (_dynamicDisplayName == value)
                {
                    return;
                }
                Undo.OnChangingField(this, nameof(_dynamicDisplayName), _dynamicDisplayName, value, MakeDocumentDirty, MakeCompilationDirty);
                _dynamicDisplayName = value;
            }
        }

        public override string DisplayName
        {
            get
            {
                // Only null falls back to the base name; an empty string counts as set and is
                // shown.
                if (DynamicDisplayName == null)
                {
                    return base.DisplayName;
                }

                return DynamicDisplayName;
            }
        }
    }
}
