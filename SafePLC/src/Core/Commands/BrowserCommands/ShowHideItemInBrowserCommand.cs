/*
 * An undoable command that hides or shows browser entries by setting IsHiddenInBrowserByFilter to
 * the opposite of the show flag. The constructor fixes both the direction and the scope: one item,
 * every descendant of the active document sharing the item's LibraryIdForBrowser, or every
 * descendant. The undo name is picked from the six combinations of show flag and mode.
 */
namespace SafePLC.Core.Commands.BrowserCommands
{
    using System.Linq;
    using SafePLC.MVVM.ViewModel.Browser;
    using SafePLC.MVVM.ViewModel.Document;

    /// <summary>
    /// Command that shows or hides items in the browser.
    /// </summary>
    internal class ShowHideItemInBrowserCommand : UndoBaseCommand
    {
        /// <summary>
        /// Command argument.
        /// </summary>
        public enum Mode
        {
            OneItem,
            AllOfType,
            All
        }

        private readonly bool _show;
        private readonly Mode _mode;

        /// <summary>
        /// Initializes a new instance of the ShowHideItemInBrowserCommand class.
        /// </summary>
        public ShowHideItemInBrowserCommand(bool show, Mode mode)
            : base(string.Empty)
        {
            _show = show;
            _mode = mode;
            switch (_mode)
            {
                case Mode.OneItem:
                    UndoName = _show ? "IDS_Show_Item_In_Browser" : "IDS_Hide_Item_In_Browser";
                    break;
                case Mode.AllOfType:
                    UndoName = _show ? "IDS_Show_All_Of_This_Type_In_Browser" :
                        "IDS_Hide_All_Of_This_Type_In_Browser";
                    break;
                case Mode.All:
                    UndoName = _show ? "IDS_Show_All_Items_In_Browser" :
                        "IDS_Hide_All_Items_In_Browser";
                    break;
            }
        }

        /// <summary>
        /// Gets a value indicating whether a command can execute.
        /// </summary>
        /// <param name="parameter">Command parameter</param>
        /// <returns>True - OK; False - Not</returns>
        public override bool CanExecute(object parameter)
        {
            if (null == ActiveDocument)
            {
                return false;
            }

            // Mode.All ignores the parameter, so it is enabled as soon as a document is active.
            // The other modes also need an IBrowserItemVM.
            if (_mode == Mode.All)
            {
                return true;
            }

            if (null == parameter)
            {
                return false;
            }

            var bi = parameter as IBrowserItemVM;
            if (null == bi)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Executes the command.
        /// </summary>
        /// <param name="parameter">Command parameter</param>
        /// <returns>True - OK; False - Not</returns>
        protected override bool OnExecute(object parameter)
        {
            if (null == ActiveDocument)
            {
                return false;
            }

            if (_mode == Mode.All)
            {
                // Every descendant is set, including those already in the target state, so the
                // result does not depend on their current visibility.
                foreach (var desc in ActiveDocument.GetDescendants())
                {
                    desc.IsHiddenInBrowserByFilter = !_show;
                }

                return true;
            }

            var browserItem = parameter as IBrowserItemVM;
            if (null == browserItem)
            {
                return false;
            }

            if (_mode == Mode.OneItem)
            {
                browserItem.IsHiddenInBrowserByFilter = !_show;
                return true;
            }

            // An item with a null or empty LibraryIdForBrowser cannot define a type. AllOfType
            // then falls through and returns false without changing anything.
            if (_mode == Mode.AllOfType &&
                !string.IsNullOrEmpty(browserItem.LibraryIdForBrowser))
            {
                var desList = ActiveDocument.GetDescendants();
                foreach (var des in desList.Where(desc =>
                    desc.LibraryIdForBrowser == browserItem.LibraryIdForBrowser))
                {
                    des.IsHiddenInBrowserByFilter = !_show;
                }

                return true;
            }

            return false;
        }
    }
}
