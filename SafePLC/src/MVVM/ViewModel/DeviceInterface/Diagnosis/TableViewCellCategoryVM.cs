/*
 * Table cell category that yields its value either as literal text or by resolving a property path
 * against a related element view model. A binding wrapped in braces counts as a path, anything
 * else is returned unchanged, and ToString renders the result for display.
 */
namespace SafePLC.MVVM.ViewModel.DeviceInterface.Diagnosis
{
    using System.Linq;
    using SafePLC.MVVM.ViewModel.Document.Base;
    using GalaSoft.MvvmLight;

    internal class TableViewCellCategoryVM : ViewModelBase
    {
        public TableViewCellCategoryVM(string name, string valueBinding, ElementObjectVM relatedVM)
        {
            Name = name;
            ValueBinding = valueBinding;
            RelatedVM = relatedVM;
        }

        public string Name { get; set; }
        public string ValueBinding { get; private set; }
        public ElementObjectVM RelatedVM { get; set; }

        public object GetValue()
        {
            // Jestliže je PropertyPath v {}, potom se bere persistent property, jinak se bere vlastni value.
            if (ValueBinding.Length > 0 && ValueBinding.First() == '{' && ValueBinding.Last() == '}')
            {
                // Strips the braces: {Name.Value} gives the path Name.Value, and {} gives an empty
                // path.
                var propertyPath = ValueBinding.Remove(0, 1);
                propertyPath = propertyPath.Remove(propertyPath.Length - 1, 1);
                ElementObjectVM ownerVM;
                string propName;
                // Requires RelatedVM to be non-null; the owner and property name outputs are
                // discarded.
                return RelatedVM.GetValueFromPropertyPath(propertyPath, out ownerVM, out propName, false);
            }
            else
            {
                return ValueBinding;
            }
        }
        
        public override string ToString()
        {
            var value = GetValue();
            // A null value displays as empty text.
            return value == null ? string.Empty : value.ToString();
        }
    }
}
