/*
 * Command, bound to Alt+Right, that traces forward from a visual element taken from the parameter
 * or, for the global key binding, from the current selection.
 */
using System.Windows.Input;
using SafePLC.Core.Utilities;
using SafePLC.MVVM.ViewModel.Document.Base;

namespace SafePLC.Core.Commands.TracingCommands
{
    class TraceForwardCommand : BaseCommand
    {
        public TraceForwardCommand()
        {
            // The third argument is the localized display text of the gesture: the Alt key name,
            // '+', then the Right key name.
            Gesture = new KeyGesture(Key.Right, ModifierKeys.Alt, LocalizationMgr.GetString("IDS_Key_Alt", true) + "+"
                                                                  + LocalizationMgr.GetString("IDS_Key_Right", true));
        }

        #region Overrides of BaseCommand

        public override bool CanExecute(object parameter)
        {
            var visEle = parameter as VisualElementVM;
            // The string "GlobalKeybinding" marks a call from the key binding, which carries no
            // element, so the element is looked up from the selection instead.
            if (visEle == null && parameter as string == "GlobalKeybinding")
                visEle = Utils.GetVisEleFromSelectionForTrace();
            return visEle != null && visEle.CanBeTraced;
        }

        protected override bool OnExecute(object parameter)
        {
            var visEle = parameter as VisualElementVM;
            if (visEle == null && parameter as string == "GlobalKeybinding")
                visEle = Utils.GetVisEleFromSelectionForTrace();
            if (visEle == null)
                return false;

            visEle.OnTraceForward();
            return true;
        }

        #endregion
    }
}
