/*
 * Sends programming data through the active device's program submenu. It needs IsRealActiveDiVM
 * rather than IsAnyActiveDiVM, and OnExecute checks CanExecute again, returning false without
 * sending if the state has changed.
 */
using SafePLC.Core.Utilities;
using SafePLCBase.Core.Utilities;

namespace SafePLC.Core.Commands.DeviceInterfaceCommands
{
  /// <summary>
  /// Sends programming data from program submenu (no download)
  /// </summary>
  class DeviceInterfaceSendProgramSubmenuCommand : DeviceInterfaceBaseCommand
  {
    #region Public methods

    public override bool CanExecute(object parameter)
    {
      return IsRealActiveDiVM && ActiveDiVM.IsInitialized && ActiveDiVM.CanSendProgramSubmenu();
    }

    protected override bool OnExecute(object parameter)
    {
      if (!CanExecute(parameter))
        return false;

      ActiveDiVM.SendProgramSubmenu();
      return true;
    }
    #endregion
  }
}
