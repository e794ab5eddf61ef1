/*
 * Links an owner view model to one of its dynamic properties by name and, when the override flag
 * is set, copies values into that property. For an icon source, ValueString and PathToFolder are
 * copied onto a target PropertyIcon. Other sources, and icon sources whose target is not a
 * PropertyIcon, write Value through the owner's indexer, but only when the source is evaluated.
 * With the flag off, both methods do nothing.
 */
using SafePLC.MVVM.Model;
using SafePLC.MVVM.ViewModel.Document.Base;

namespace SafePLC.MVVM.ViewModel.Document
{
    class PropertyNotificationVM
    {
        ElementObjectVM _ownerObjectVM;
        public ElementObjectVM OwnerObjectVM { get { return _ownerObjectVM; } }

        string _nameOfPropertyToNotify;
        public string NameOfPropertyToNotify { get { return _nameOfPropertyToNotify; } }

        bool _overridePropertyDependence;
        public bool OverridePropertyDependence { get { return _overridePropertyDependence; } }

        public PropertyNotificationVM(ElementObjectVM owner, string nameOfPropertyToNotify, bool overrideProperty)
        {
            _ownerObjectVM = owner;
            _nameOfPropertyToNotify = nameOfPropertyToNotify;
            _overridePropertyDependence = overrideProperty;
        }

        public void OverrideProperty(BaseProperty sourceProperty)
        {
            if (!_overridePropertyDependence)
            {
                return;
            }
            if (sourceProperty is PropertyIcon)
            {
                // A target that is not a PropertyIcon falls through to the plain value path below.
                var toNotify = OwnerObjectVM.GetDynamicProperty(NameOfPropertyToNotify) as PropertyIcon;
                if (toNotify != null)
                {
                    toNotify.ValueString = ((PropertyIcon)sourceProperty).ValueString;
                    toNotify.PathToFolder = ((PropertyIcon)sourceProperty).PathToFolder;
                    return;
                }
            }
            // An unevaluated source leaves the target unchanged.
            if (sourceProperty.IsEvaluated)
            {
                OwnerObjectVM[NameOfPropertyToNotify] = sourceProperty.Value;
            }
        }

        /// <summary>
        /// Writes the given value without any evaluation check, unlike OverrideProperty.
        /// </summary>
        public void OverridePropertyWithValue(object newValue)
        {
            if (!_overridePropertyDependence)
            {
                return;
            }
            OwnerObjectVM[NameOfPropertyToNotify] = newValue;
        }
    }
}
