/*
 * Reuses the comparison, mapping a match to Visible and a mismatch to Collapsed.
 */
using System.Windows;

namespace SafePLC.MVVM.Converters
{
    public class ValueEqualsParameterToVisibilityConverter : ValueEqualsParameterToBoolConverter
    {
        protected override object TrueResult => Visibility.Visible;
        protected override object FalseResult => Visibility.Collapsed;
    }
}
