// Types the editor's files use and no first-commit file declares, written from their callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace SafePLC.MVVM.ViewModel.DeviceDescription
{
    /// <summary>
    /// The description fields of a device, one DescCategoryVM per description category of its
    /// library element: the first property of a category holds the text, the second its lock.
    /// </summary>
    internal class DeviceDescriptionVM : ViewModelBase
    {
        private readonly List<DescCategoryVM> _categories = new List<DescCategoryVM>();

        public DeviceDescriptionVM(SafePLC.MVVM.ViewModel.Document.Base.ElementObjectVM owner, IEnumerable<SafePLC.MVVM.Model.DescriptionGridCategory> descriptions)
        {
            Owner = owner;
            foreach (var description in descriptions)
            {
                if (description.PropertiesIds.Count < 2)
                    continue;
                var value = owner.ModelAsElementObjectM.Property(description.PropertiesIds[0].PropertyId);
                var locked = owner.ModelAsElementObjectM.Property(description.PropertiesIds[1].PropertyId);
                if (value == null || locked == null || string.IsNullOrEmpty(description.ReportKey))
                    continue;
                _categories.Add(new DescCategoryVM(description.DisplayName, value.GetWrapper(owner), locked.GetWrapper(owner),
                    description.ReportKey, description.XmlValueKey, description.XmlLockKey, description.Width, description.Height,
                    description.WrapText, description.AcceptsReturn));
            }
        }

        public SafePLC.MVVM.ViewModel.Document.Base.ElementObjectVM Owner { get; private set; }

        public IEnumerable<DescCategoryVM> Categories { get { return _categories; } }

        /// <summary>
        /// The fields as the device interface's report and parameter XML take them: text, lock
        /// (as a string) and the keys they go under.
        /// </summary>
        public IEnumerable<LorbeRex.DynamicDescription> GetDynamicDescriptions()
        {
            var result = new List<LorbeRex.DynamicDescription>();
            foreach (var category in _categories)
            {
                result.Add(new LorbeRex.DynamicDescription
                {
                    Value = Convert.ToString(category.ValueWrapper.Value),
                    IsLocked = Convert.ToString(category.LockWrapper.Value),
                    ReportKey = category.ReportKey,
                    XmlValueKey = category.XmlValueKey,
                    XmlLockKey = category.XmlLockKey
                });
            }
            return result;
        }
    }
}
