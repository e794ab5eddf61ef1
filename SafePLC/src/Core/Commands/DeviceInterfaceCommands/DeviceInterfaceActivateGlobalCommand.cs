using SafePLC.Core.Utilities;
using SafePLCBase.Core.Utilities;

namespace SafePLC.Core.Commands.DeviceInterfaceCommands
{
  /// <summary>
  ///   This command activates all settings for the current active device.
  /// </summary>
  class DeviceInterfaceActivateGlobalCommand : DeviceInterfaceBaseCommand
  {
    #region Public methods

    /// <summary>
    /// Same gate as deactivate: an initialized, unlocked active device view model is required
    /// before ActivateGlobal is called.
    /// </summary>
    public override bool CanExecute(object parameter)
    {
      return IsAnyActiveDiVM && ActiveDiVM.IsInitialized && !ActiveDiVM.IsDeviceLocked;
    }

    protected override bool OnExecute(object parameter)
    {
      ActiveDiVM.ActivateGlobal();
      return true;
    }

    #endregion
  }
}
