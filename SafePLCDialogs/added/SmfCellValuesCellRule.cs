// The rule every edit of an SMF cell passes (SmfCellValuesTableView adds it to each cell's
// binding); no first-commit file declares it.
using System.Globalization;
using System.Windows.Controls;

namespace SafePLCDialogs.Core.ValidationRules
{
    /// <summary>A cell holds a byte: a whole number from 0 to 255.</summary>
    public class SmfCellValuesCellRule : ValidationRule
    {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            byte result;
            if (value is byte || byte.TryParse(System.Convert.ToString(value, cultureInfo), NumberStyles.Integer, cultureInfo, out result))
                return ValidationResult.ValidResult;
            return new ValidationResult(false, "The value must be a whole number from 0 to 255.");
        }
    }
}
