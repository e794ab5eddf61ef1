/*
 * Cut runs in two stages. First it copies the selection like copy, disables the selected canvas
 * items and subscribes to clipboard changes. On the next clipboard change it unsubscribes. If the
 * clipboard then carries the cut-pasted format, it deletes all disabled items through an undoable
 * RealCutCommand. Otherwise it re-enables them, which cancels the cut.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Input;
using SafePLC.Core.UndoFw;
using SafePLC.MVVM.Localization;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.Model.Document;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Document.Schemes;
using UtilitiesInterfaces;

namespace SafePLC.Core.Commands
{
    class CutCommand : CopyCutCommand
    {
        public CutCommand()
            : base(true)
        {
            Gesture = new KeyGesture(Key.X, ModifierKeys.Control,
                                     LocalizationMgr.GetString("IDS_Key_Ctrl", true) + "+X");
        }

        public override bool CanExecute(object parameter)
        {
            if (base.CanExecute(parameter) == false)
                return false;

            // ActiveSheet cannot be null here because the base check already required it; items on
            // a read-only sheet cannot be cut.
            if (ActiveSheet.CanWrite == false)
                return false;

            return true;
        }

        protected override bool OnExecute(object parameter)
        {
            // Items are only disabled once the clipboard step succeeds.
            if (base.OnExecute(parameter) == false)
                return false;
            // The disabled state is the only marker of which items belong to the pending cut, and
            // the later clipboard handler relies on it.
            ActiveSheet.SelectedVisualElements.OfType<VisualCanvasItemVM>().ToList().ForEach(obj => obj.IsEnabled = false);
            // The subscription and the IsRegistered flag are set together and cleared together in
            // OnClipboardChanged.
            SafePLC.Core.ClipboardUtilities.ClipboardMonitor.Current.ClipboardChanged += OnClipboardChanged;
            SafePLC.Core.ClipboardUtilities.ClipboardMonitor.Current.IsRegistered = true;
      
            return true;
        }

        private void OnClipboardChanged(object sender, EventArgs e)
        {
            // The format is read before unsubscribing. Its presence means the cut items were
            // pasted elsewhere, so they are now removed.
            bool IsPasted = System.Windows.Clipboard.ContainsData(ClipboardHelper.CutPastedCBFormat);
            SafePLC.Core.ClipboardUtilities.ClipboardMonitor.Current.ClipboardChanged -= OnClipboardChanged;
            SafePLC.Core.ClipboardUtilities.ClipboardMonitor.Current.IsRegistered = false;
            if (IsPasted)
            {
                var rcmdCut = new RealCutCommand();
                rcmdCut.Execute(null);
            }
            else
            {
                var lst = new List<ObjectVM>();
                // Searches the whole active document, not only the active sheet, for disabled
                // canvas items and restores them.
                ActiveDocument.GetAllDescendants(lst, obj => (obj is VisualCanvasItemVM && !((VisualCanvasItemVM)obj).IsEnabled));
                lst.OfType<VisualCanvasItemVM>().ToList().ForEach(obj => obj.IsEnabled = true);
            }
        }
    }

    /// <summary>
    /// Undoable deletion recorded under the IDS_Undo_Cut_Items label; it deletes whatever
    /// CutCommand marked by disabling.
    /// </summary>
    internal class RealCutCommand : UndoBaseCommand
    {
        public RealCutCommand()
            : base("IDS_Undo_Cut_Items")
        {
        }

        protected override bool OnExecute(object parameter)
        {
            var lst = new List<ObjectVM>();
            // Every disabled canvas item in the document is collected and deleted in one pass.
            ActiveDocument.GetAllDescendants(lst, obj => (obj is VisualCanvasItemVM && !((VisualCanvasItemVM)obj).IsEnabled));
            lst.ForEach(obj => obj.DoDelete());
            return true;
        }
    }
}
