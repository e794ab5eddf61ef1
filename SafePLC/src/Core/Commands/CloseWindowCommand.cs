using SafePLC.Core.Commands;
using SafePLC.MVVM.Localization;

namespace SafePLC.Core.Commands
{
    sealed class CloseWindowCommand : BaseCommand
    {
        protected override bool OnExecute(object parameter)
        {

            // The layout is saved before the device interface closes so the current arrangement is
            // kept.
            Commands.SendNotificationCommand.Execute(MainVM.IsDeviceInterfaceMode ? "SaveUserLayoutDevInt" : "SaveUserLayout");
            // Auto-recovery data is deleted only after the document closed; the close result decides
            // the return value.
            if (!Commands.CloseDocumentCommand.TryExecute(null))
                return false;
            Commands.DeviceInterfaceCloseCommand.Execute(true);
            Commands.DeleteAutoRecoveryCommand.TryExecute(null);
            return true;
        }
    }
}
