/*
 * Holds a boolean property whose effective value falls back from the user-set value to a cached
 * default and then to false. Both stored values change through the undo framework, using the dirty
 * flags the base class supplies, and only the user value is serialized. Validation, equality and
 * localized display accept only real bool values. ValueAdaptationFunction lets a library-defined
 * function rewrite a newly entered bool and returns a message explaining the change.
 */
using System;
using System.Runtime.Serialization;
using SafePLC.Core;
using SafePLC.Core.UndoFw;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Document.Base;

namespace SafePLC.MVVM.Model
{
	[DataContract(IsReference = false)]
    class PropertyBool : BaseProperty
	{
		#region serialized members
        [DataMember]
        bool? _userBoolValue = null;
        #endregion

        #region cached values. unserializable!!!
        /// <summary>
        /// Not a DataMember, so it is null after deserialization until set again.
        /// </summary>
        bool? _defaultValueCache = null;
        #endregion

        #region public properties
        public bool? UserBoolValue
        {
            get { return _userBoolValue; }
            set
            {
                if (_userBoolValue == value)
                    return;
                Undo.OnChangingField(this, "_userBoolValue", _userBoolValue, value, MakeDocumentDirty, MakeCompilationDirty);
                _userBoolValue = value;
            }
        }

        public bool? DefaultValueCache
        {
            get { return _defaultValueCache; }
            set
            {
                if (_defaultValueCache == value)
                    return;
                Undo.OnChangingField(this, "_defaultValueCache", _defaultValueCache, value, MakeDocumentDirty, MakeCompilationDirty);
                _defaultValueCache = value;
            }
        }

        public bool ValueBool
        {
            // Example: a null user value with a cache of true gives true, and both null gives
            // false from DefaultDefaultValue.
            get { return UserBoolValue != null ? UserBoolValue.Value : (DefaultValueCache != null ? DefaultValueCache.Value : (bool)DefaultDefaultValue()); }
            set { UserBoolValue = value; }
        }
        public override object Value
        {
            get { return ValueBool; }
            // Non-bool values, including strings such as "true", are ignored without error.
            set { if (value is bool) ValueBool = (bool)value; }
        }
        public override bool IsUsedDefaultValue()
        {
            return UserBoolValue == null;
        }

        /// <summary>
        /// Clears only the user value, so ValueBool falls back to the cached default.
        /// </summary>
        public override void ResetToDefaultValue()
        {
            UserBoolValue = null;
        }
        public override object DefaultValue()
        {
            return DefaultValueCache;
        }
        public override object DefaultDefaultValue()
        {
            return false;
        }

        #endregion

        #region Overrides
        /// <summary>
        /// A failed base check is returned as is; a value that passes must also be a bool,
        /// otherwise the result is EInvalidType.
        /// </summary>
        public override PropState InputValidation(Object value, out String msg, PropertyToEvaluate pto)
        {
            // Orginal base evaluating
            PropState baseState = base.InputValidation(value, out msg, pto);
            if (baseState != PropState.EValid)
                return baseState;

            // This evaluating
            if (value is bool)
                return PropState.EValid;
            return PropState.EInvalidType;
        }
        public override bool IsEqualValue(object left)
        {
            return (left is bool && (bool)left == ValueBool);
        }
        public override string ValueToLocalizedValue(object value)
        {
            if (value is bool)
                return LocalizationMgr.GetStringFormat(((bool)value) ? "IDS_True" : "IDS_False");

            return base.ValueToLocalizedValue(value);
        }
        /// <summary>
        /// Returns null when the value is not a bool, when no adaptation function is defined, or
        /// when the function gives no bool or the same value. Otherwise the function's inputs are
        /// filled and it is evaluated. The value is then replaced with its result, and the returned
        /// message is the function's Description if one was set, else a localized adapted-value
        /// text.
        /// </summary>
        public override string ValueAdaptationFunction(ref object value, SafePLC.MVVM.ViewModel.Document.Base.ElementObjectVM ownerVM)
        {
            if (value is bool)
            {
                // Test if user set bool as no manually editable
                LibraryPropertyBool libProp = (LibraryProperty as LibraryPropertyBool);
                if (libProp == null || libProp.AdaptationFunction == null)
                    return null;

                // Create UserVariableHolder handler
                string fillInputsError = null;
                PropertyEvaluator.FillInputsForGlobalFunction(ownerVM, libProp.AdaptationFunction, ref fillInputsError);

                // Set Value and Document items
                libProp.AdaptationFunction.Inputs["Value"] = value;
                // Cleared before each run so that a description left over from an earlier
                // evaluation is not reused.
                libProp.AdaptationFunction.Inputs["Description"] = "";
                libProp.AdaptationFunction.Inputs["CurrentCultureName"] = SafePlcApi.Current.LocalizationMgr.CurrentCultureName;

                // Evaluate
                String error = "";
                bool? evaluatedValue = libProp.AdaptationFunction.GetBoolValue(ref error);

                // Check if value was adapted
                if (evaluatedValue != null && evaluatedValue.Value != (bool)value)
                {
                    // Test for description value
                    if (libProp.AdaptationFunction.Inputs["Description"] != null && !String.IsNullOrEmpty((string)libProp.AdaptationFunction.Inputs["Description"]))
                    {
                        value = evaluatedValue;
                        return (string)libProp.AdaptationFunction.Inputs["Description"];
                    }

                    // Built before value is overwritten so the message names both the entered and
                    // the adapted value.
                    string resultMsg = LocalizationMgr.GetStringFormat("IDS_Value_0_was_adapted_to_1", ValueToLocalizedValue(value), ValueToLocalizedValue(evaluatedValue));
                    value = evaluatedValue;
                    return resultMsg;
                }
            }

            // No changes
            return null;
        }

        #endregion
	}
}
