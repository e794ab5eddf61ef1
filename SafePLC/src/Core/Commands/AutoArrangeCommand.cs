/*
 * Toggles the application-wide auto-arrange flag on the main view model, inside an undo batch
 * named by the given key. The command is enabled only once the base check passes and the active
 * sheet is a Terminal or Wiring scheme.
 */
using SafePLC.Core.UndoFw;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.ViewModel;
using static AlneZo.SharedEnums;

namespace SafePLC.Core.Commands
{
    internal class AutoArrangeCommand : UndoBaseCommand
    {
        public AutoArrangeCommand()
            : base("IDS_Undo_Toggle_Autoarrange")
        {
        }

        public override bool CanExecute(object parameter)
        {
            if (!base.CanExecute(parameter)) return false;

            //Považuji za funkční pouze pro schéma typu Terminal a Wiring.
            if (ActiveSheet == null)
                return false;
            if (ActiveSheet.SchemeType != SchemeTypeM.Terminal 
                && ActiveSheet.SchemeType != SchemeTypeM.Wiring)
                return false;

            return true;
        }

        protected override bool OnExecute(object parameter)
        {
            MainVM.Singleton.IsAutoArrange = !MainVM.Singleton.IsAutoArrange;
            return true;
        }
    }
}
