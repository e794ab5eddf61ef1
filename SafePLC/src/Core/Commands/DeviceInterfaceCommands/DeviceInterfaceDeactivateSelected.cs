/*
 * Deactivates the selected settings on the active device interface view model. It is enabled only
 * when that view model exists, is initialized and is not locked, and execution always reports
 * success.
 */
using SafePLC.Core.Utilities;
using SafePLCBase.Core.Utilities;

namespace SafePLC.Core.Commands.DeviceInterfaceCommands
{
  /// <summary>
  ///   This command deactivates settings on the current active device.
  /// </summary>
  class DeviceInterfaceDeactivateSelected : DeviceInterfaceBaseCommand
  {
    #region Public methods

    public override bool CanExecute(object parameter)
    {
      return IsAnyActiveDiVM && ActiveDiVM.IsInitialized && !ActiveDiVM.IsDeviceLocked;
    }

    protected override bool OnExecute(object parameter)
    {
      ActiveDiVM.DeactivateSelected();
      return true;
    }

    #endregion
  }
}
