// Written for a gap: the device-interface commands that Commands.cs creates and no first-commit
// file declares. Each does what its name and its callers say, through DeviceInterfaceVM, in the
// form of its siblings in src/Core/Commands/DeviceInterfaceCommands.
using SafePLC.MVVM.ViewModel.Document;

namespace SafePLC.Core.Commands.DeviceInterfaceCommands
{
    /// <summary>Connects the active device interface to its device.</summary>
    internal sealed class DeviceInterfaceConnectCommand : DeviceInterfaceBaseCommand
    {
        public override bool CanExecute(object parameter)
        {
            return IsAnyActiveDiVM && ActiveDiVM.CanConnect();
        }

        protected override bool OnExecute(object parameter)
        {
            if (!CanExecute(parameter))
                return false;

            ActiveDiVM.Connect();
            return true;
        }
    }

    /// <summary>Validates the device interface's values and saves them.</summary>
    internal sealed class DeviceInterfaceValidateAndSaveCommand : DeviceInterfaceBaseCommand
    {
        public override bool CanExecute(object parameter)
        {
            return IsAnyActiveDiVM && ActiveDiVM.IsInitialized;
        }

        protected override bool OnExecute(object parameter)
        {
            if (!CanExecute(parameter))
                return false;

            ActiveDiVM.ValidateAndSave();
            return true;
        }
    }

    /// <summary>
    /// Opens the device interface for the device given as parameter (from its context menu): the
    /// device's master becomes the active one, then the device interface opens as from the menu.
    /// </summary>
    internal sealed class DeviceInterfaceOpenForDeviceCommand : DeviceInterfaceBaseCommand
    {
        public override bool CanExecute(object parameter)
        {
            LogicalDeviceVM device = parameter as LogicalDeviceVM;
            return device != null && device.RootAsMasterDevice != null && MainVM.DocVM != null;
        }

        protected override bool OnExecute(object parameter)
        {
            if (!CanExecute(parameter))
                return false;

            MainVM.DocVM.SetActiveDevices(((LogicalDeviceVM)parameter).RootAsMasterDevice);
            return Commands.DeviceInterfaceOpenCommand.TryExecute(null);
        }
    }

    /// <summary>Opens the device monitor of the connected device.</summary>
    internal sealed class DeviceInterfaceDeviceMonitorCommand : DeviceInterfaceBaseCommand
    {
        public override bool CanExecute(object parameter)
        {
            return IsAnyActiveDiVM && ActiveDiVM.IsInitialized;
        }

        protected override bool OnExecute(object parameter)
        {
            if (!CanExecute(parameter))
                return false;

            ActiveDiVM.DeviceMonitor();
            return true;
        }
    }

    /// <summary>Writes the report read directly from the device.</summary>
    internal sealed class DeviceInterfaceDirectReportDeviceCommand : DeviceInterfaceBaseCommand
    {
        public override bool CanExecute(object parameter)
        {
            return IsAnyActiveDiVM && ActiveDiVM.CanGenerateReport();
        }

        protected override bool OnExecute(object parameter)
        {
            if (!CanExecute(parameter))
                return false;

            ActiveDiVM.DirectReportDevice();
            return true;
        }
    }
}
