/*
 * Resets one property to its default through the BasePropertyChangeCommand flow. The undo name
 * shows the current value going to the default, and execution calls ResetToDefaultValue instead of
 * assigning a value.
 */
using SafePLC.MVVM.Model;
using SafePLC.MVVM.ViewModel;

namespace SafePLC.Core.Commands
{
    class ResetPropertyValueCommand : BasePropertyChangeCommand
    {
        protected override bool OnPreExecute(object parameter)
        {
            BaseProperty property = (this.Instance as IPropertyGridItemWrapper).GetDynamicProperty(this.PropertyName) as BaseProperty;
            // DefaultValue is used first, with DefaultDefaultValue as the fallback. When there is
            // no grid property, the null value makes the base skip naming.
            object defValue = property == null ? null : (property.DefaultValue() ?? property.DefaultDefaultValue());
            return base.OnPreExecute(defValue);
        }

        protected override bool OnExecute(object parameter)
        {
            BaseProperty property = (this.Instance as IPropertyGridItemWrapper).GetDynamicProperty(this.PropertyName) as BaseProperty;
            if (property == null)
            {
                return false;
            }
            property.ResetToDefaultValue();
            return true;
        }
    }
}
