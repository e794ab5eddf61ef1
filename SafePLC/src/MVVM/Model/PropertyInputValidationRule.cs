/*
 * A WPF validation rule that hands the entered value to the BaseProperty given at construction,
 * together with its PropertyToEvaluate. It then turns the returned PropState into a
 * ValidationResult. Detailed error text from the property is used first. Otherwise each known
 * state maps to a localized message looked up by resource key.
 */
using System;
using System.Text;

using System.Windows.Controls;

using SafePLC.MVVM.ViewModel.Document.Base;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.Core;

namespace SafePLC.MVVM.Model
{
    class PropertyInputValidationRule : ValidationRule
    {
        /// <summary>
        /// The property does the actual check; the evaluation context is passed on each call.
        /// </summary>
        BaseProperty _baseProperty;
        PropertyToEvaluate _pto;

        public PropertyInputValidationRule(BaseProperty baseProperty, PropertyToEvaluate pto)
        {
            _baseProperty = baseProperty;
            _pto = pto;
        }

        public override ValidationResult Validate(Object value, System.Globalization.CultureInfo cultureInfo)
        {
            string errors;
            BaseProperty.PropState error = _baseProperty.InputValidation(value, out errors, _pto);

            // Any state other than valid that comes with non-empty error text returns that text.
            // The localized messages below are used only when the property gave no details.
            if (error != BaseProperty.PropState.EValid && !string.IsNullOrEmpty(errors))
                return new ValidationResult(false, errors);

            switch(error)
            {
                case BaseProperty.PropState.EValid:
                    return ValidationResult.ValidResult;
                case BaseProperty.PropState.EInvalidValue:
                    return new ValidationResult(false, LocalizationMgr.GetString("IDS_PropStat_InvalidValue", true));
                case BaseProperty.PropState.ENullValue:
                    return new ValidationResult(false, LocalizationMgr.GetString("IDS_PropStat_NullValue", true));
                case BaseProperty.PropState.EInvalidType:
                    // The entered value's runtime type name is appended to the localized text, for
                    // example System.String.
                    return new ValidationResult(false, LocalizationMgr.GetString("IDS_PropStat_InvalidType", true) + value.GetType().ToString());
                case BaseProperty.PropState.EOutOfRange:
                    return new ValidationResult(false, LocalizationMgr.GetString("IDS_PropStat_OutOfRange", true));
                case BaseProperty.PropState.EInvalidRange:
                    return new ValidationResult(false, LocalizationMgr.GetString("IDS_PropStat_InvalidRange", true));
                case BaseProperty.PropState.EInvalidSource:
                    return new ValidationResult(false, LocalizationMgr.GetString("IDS_PropStat_InvalidSource", true));
                // Any PropState value not listed above falls back to a generic unknown-state
                // message.
                default:
                    return new ValidationResult(false, LocalizationMgr.GetString("IDS_PropStat_Unknown", true));
            }
        }
    }
}
