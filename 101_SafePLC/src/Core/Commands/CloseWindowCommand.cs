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
            Commands.DeviceInterfaceCloseCommand.Execute(true);
            // Auto-recovery data is deleted before closing; the close result decides the return
            // value.
            Commands.DeleteAutoRecoveryCommand.TryExecute(null);
            return Commands.CloseDocumentCommand.TryExecute(null);
        }
    }
}
