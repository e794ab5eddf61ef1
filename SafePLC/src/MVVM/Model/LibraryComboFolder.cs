/*
 * Library entry that acts as a folder for combo items: it stores a default item id and the
 * property used for item names, shows a folder icon, and refuses to create instances. Instances
 * come from CreateComboFolder, which sets the id, display name and both combo fields in one step.
 */
namespace SafePLC.MVVM.Model
{
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Media;
    using SafePLC.Core;
    using SafePLC.MVVM.ViewModel;
    using SafePLC.MVVM.ViewModel.Document.BaseOLD;
    using SafePLC.MVVM.ViewModel.Document;
    
    internal class LibraryComboFolder : LibraryObject
    {
        public string DefaultItemId { get; private set; }
        public string ItemNameProperty { get; private set; }

        public LibraryComboFolder()
        {
        }

        /// <summary>
        /// Both creation paths throw NotSupportedException, so callers must exclude folders before
        /// requesting instances.
        /// </summary>
        protected override ObjectM CreateInstance(VisualData visualData, ElementData elementData, ObjectM logicalParent, LogicalDeviceVM activeMaster)
        {
            throw new NotSupportedException("Not allowed create instance from folder definition");
        }

        public override IEnumerable<ObjectM> CreateInstances(LibraryProvider library, Point insertPoint, SchemeTypeM requestTo, bool preview, ObjectM logicalParent, ObjectM visualParent, ChildCategory childCat, LogicalDeviceVM activeMaster)
        {
            throw new NotSupportedException("Not allowed create instance from folder definition");
        }

        public override ImageSource GetIcon()
        {
            return Branding.Icon_LibraryFolder_32;
        }

        /// <summary>
        /// No description panel exists; callers receive null.
        /// </summary>
        public override FrameworkElement GetDescriptionContent()
        {
            return null;
        }

        /// <summary>
        /// displayNameIds is assigned to DisplayName exactly as passed.
        /// </summary>
        public static LibraryComboFolder CreateComboFolder(string id, string displayNameIds, string defaultComboItemId, string itemNameProperty)
        {
            return new LibraryComboFolder { Id = id, DisplayName = displayNameIds, DefaultItemId = defaultComboItemId, ItemNameProperty = itemNameProperty };
        }
    }
}
