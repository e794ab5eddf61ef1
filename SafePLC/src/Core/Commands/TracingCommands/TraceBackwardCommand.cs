/*
 * Starts a backward trace from a visual element and is bound to Alt+Left. The parameter is either
 * the element itself or the string GlobalKeybinding. In the second case the element is taken from
 * the current selection. The command is enabled only when such an element exists and reports
 * CanBeTraced.
 */
using SafePLC.MVVM.ViewModel;
using System.Windows.Input;
using SafePLC.MVVM.ViewModel.Document.Base;
using SafePLC.Core.Utilities;

namespace SafePLC.Core.Commands.TracingCommands
{
    class TraceBackwardCommand : BaseCommand
    {
        public TraceBackwardCommand() : base()
        {
            Gesture = new KeyGesture(Key.Left, ModifierKeys.Alt, 
            LocalizationMgr.GetString("IDS_Key_Alt") + "+" + LocalizationMgr.GetString("IDS_Key_Left"));
        }

        public override bool CanExecute(object parameter)
        {
            VisualElementVM itemToTrace = parameter as VisualElementVM;
            
            if (itemToTrace == null && parameter as string == "GlobalKeybinding")
            {
                 itemToTrace = SafePLC.Utils.GetVisEleFromSelectionForTrace();
            }

            return (itemToTrace != null) && itemToTrace.CanBeTraced;
        }

        protected override bool OnExecute(object parameter)
        {
            VisualElementVM itemToTrace = parameter as VisualElementVM;

            if (itemToTrace == null && parameter as string == "GlobalKeybinding")
            {
                itemToTrace = SafePLC.Utils.GetVisEleFromSelectionForTrace();
            }

            // A selection with no traceable element yields null, and the command reports that it
            // did nothing.
            if (itemToTrace == null)
            {
                return false;
            }

            itemToTrace.OnTraceBackward();
            return true;
        }
    }
}
