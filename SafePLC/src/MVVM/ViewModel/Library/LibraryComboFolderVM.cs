/*
 * Presents a library folder in the tree as a single item that stands for one of its children.
 * ChildrenForView is empty, so the children are not shown as nodes; instead Id, Name, Icon,
 * HelpKeyword and DescriptionContent come from CurrentItem. CurrentItem falls back to DefaultItem
 * until one is set explicitly. DefaultItem is recomputed whenever the children change: it is the
 * child whose model Id matches the folder's DefaultItemId, or otherwise the first child.
 */
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using SafePLC.Core;
using SafePLC.MVVM.Model;
using System.Windows;
using System.Windows.Media;

namespace SafePLC.MVVM.ViewModel.Library
{
    internal class LibraryComboFolderVM : LibraryObjectVM
    {
        private LibraryObjectVM _defaultItem = null;
        /// <summary>
        /// Stays null until a choice is made, so CurrentItem tracks DefaultItem until then.
        /// </summary>
        private LibraryObjectVM _currentItem = null;

        public LibraryComboFolderVM(LibraryComboFolder libraryObject, LibraryObjectVM parent)
            : base(libraryObject, parent)
        {
        }

        public LibraryObjectVM DefaultItem
        {
            get { return _defaultItem; }
            private set
            {
                if (_defaultItem == value)
                    return;
                _defaultItem = value;
                // CurrentItem, Icon, HelpKeyword and Name are raised as well, because while no
                // explicit item is chosen they all resolve through DefaultItem.
                RaisePropertyChanged("DefaultItem");
                RaisePropertyChanged("CurrentItem");
                RaisePropertyChanged("Icon");
                RaisePropertyChanged("HelpKeyword");
                RaisePropertyChanged("Name");
            }
        }

        public LibraryObjectVM CurrentItem
        {
            get { return _currentItem ?? DefaultItem; }
            set
            {
                if (_currentItem == value)
                    return;
                _currentItem = value;
                RaisePropertyChanged("CurrentItem");
                RaisePropertyChanged("Name");
                RaisePropertyChanged("Icon");
                RaisePropertyChanged("HelpKeyword");
                
                // The library description panel is updated only when this node is selected.
                // Setting null still shows the default item's description, because CurrentItem
                // falls back to DefaultItem.
                if (IsSelected && CurrentItem != null)
                    MainVM.Singleton.DocVM.Library.SetDescriptionContent(CurrentItem.DescriptionContent, true);
            }
        }

        public override IEnumerable<LibraryObjectVM> ChildrenForView
        {
             get { return Enumerable.Empty<LibraryObjectVM>(); }
        }

        #region Redefine some properties from LibraryObjectVM to follow the CurrentItem, enabling the tree view to show it

        public override string Id
        {
            get
            {
                if (CurrentItem == null) return base.Id;
                return CurrentItem.Id;
            }
        }

        public override string Name
        {
            get
            {
                // Unlike the other overrides, Name returns a fixed error text instead of the base
                // value when there is no item.
                if (CurrentItem == null) return "ERROR: NO CURRENT ITEM";
                return CurrentItem.Name;
            }
        }

        public override ImageSource Icon
        {
            get
            {
                if (CurrentItem == null) return base.Icon;
                return CurrentItem.Icon;
            }
        }

        public override string HelpKeyword
        {
            get
            {
                if (CurrentItem == null) return base.HelpKeyword;
                return CurrentItem.HelpKeyword;
            }
        }

        public override FrameworkElement DescriptionContent
        {
            get
            {
                if (CurrentItem == null) return base.DescriptionContent;
                return CurrentItem.DescriptionContent;
            }
        }

        #endregion

        public LibraryComboFolder ComboFolderM { get { return (LibraryComboFolder)LibObject; } }

        /// <summary>
        /// Reads base.Name, bypassing the override above, so it gives the folder's own name rather
        /// than the current item's.
        /// </summary>
        public string ComboTitle { get { return base.Name; } }


        public string ItemNameProperty { get { return ComboFolderM.ItemNameProperty; } }

        /// <summary>
        /// With no children, DefaultItem becomes null, but an explicitly set _currentItem is kept.
        /// </summary>
        protected override void OnChildrenChanged()
        {
            if (!Children.Any())
            {
                DefaultItem = null;
                return;
            }

            LibraryObjectVM defaultItem = Children.First();
            if(!string.IsNullOrEmpty(ComboFolderM.DefaultItemId))
            {
                // The loop does not stop at the first match, so when several children share the
                // id, the last one wins. When none match, the first child remains the default. For
                // example, with children X, Y, Z and DefaultItemId equal to Y's id, Y becomes the
                // default; with an unknown id, X does.
                foreach (LibraryObjectVM child in Children)
                {
                    Debug.Assert(child.LibObject != null);
                    if(child.LibObject.Id == ComboFolderM.DefaultItemId)
                        defaultItem = child;
                }
            }
            DefaultItem = defaultItem;
        }

    }
}
