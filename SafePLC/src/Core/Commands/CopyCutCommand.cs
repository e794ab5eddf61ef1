/*
 * Shared copy and cut logic. The command is enabled only when the active sheet has a selection
 * containing a logical element or a text item. On execution it hands the whole selection to
 * ClipboardHelper together with the cut flag. Subclasses choose the mode through the constructor.
 */
using System.Collections.Generic;
using System.Linq;
using SafePLC.Core.Commands;
using SafePLC.Core.UndoFw;
using SafePLC.MVVM.Localization;
using SafePLC.MVVM.Localization.LibraryHelper;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.Model.Document;
using SafePLC.MVVM.Model.Library;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Document.Base;
using SafePLC.MVVM.ViewModel.Document.Export;
using SafePLC.MVVM.ViewModel.Document.Schemes;
using UtilitiesInterfaces;

namespace SafePLC.Core.Commands
{
    class CopyCutCommand : BaseCommand
    {
        /// <summary>
        /// Passed to SetToClipboard, so the clipboard content records whether it came from a cut or
        /// a copy.
        /// </summary>
        protected bool _isCutMode;

        protected CopyCutCommand(bool isCutMode)
        {
            _isCutMode = isCutMode;
        }

        public override bool CanExecute(object parameter)
        {
            if (base.CanExecute(parameter) == false)
                return false;

            if (ActiveSheet == null)
                return false;

            // The command is disabled only when no selected element has a logical element and none
            // is a text item; one of either is enough.
            if (!ActiveSheet.SelectedVisualElements.Any(obj => obj.LogicalElementVM != null))
                if (!ActiveSheet.SelectedVisualElements.Any(obj => obj is VisualTextItemVM))
                    return false;

            return true;
        }

        protected override bool OnExecute(object parameter)
        {
            var clpman = new ClipboardHelper();
            clpman.ActiveSheet = ActiveSheet;
            clpman.SelSet.AddRange(ActiveSheet.SelectedVisualElements);
            if (clpman.SetToClipboard(_isCutMode) == false)
            {
                // If the clipboard step fails, the clipboard is reset for the active document
                // before false is returned.
                ClipboardHelper.ResetClipboard(ActiveDocument);
                return false;
            }
            return true;
        }

    }
}
