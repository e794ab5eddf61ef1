/*
 * Shared helpers for device interface commands: they resolve which device interface view model a
 * command acts on and report whether any export dialog is open.
 */
using System.Linq;
using System.Windows;

using SafePLC.Core.Diag;
using SafePLC.MVVM.ViewModel;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Property;
using SafePLC.MVVM.Model;
using SafePLC.ExportConfigurationFolder;
using System.Windows.Controls;


namespace SafePLC.Core.Commands.DeviceInterfaceCommands
{
    /// <summary>
    /// Base class for Device Interface commands.
    /// Contains some common methods for Device Interface Commands.
    /// </summary>
    abstract class DeviceInterfaceBaseCommand : BaseCommand
    {
        protected bool IsAnyActiveDiVM { get { return ActiveDiVM != null; } }
        /// <summary>
        /// True only for a view model backed by a master that is not a dummy device.
        /// </summary>
        protected bool IsRealActiveDiVM { get { return (ActiveDiVM != null && ActiveDiVM.MasterVM != null && !ActiveDiVM.MasterVM.IsDummyDevice); } }
        protected bool IsAnyExportDialogShowing
        {
            get
            {
                // Without a logical tree no device interface can show a dialog, so the answer is
                // false.
                if (MainVM.DocVM.LogicalTreeVM != null)
                    return MainVM.DocVM.LogicalTreeVM.DummyXorMasterDevicesVM.Any(d => d.DeviceInterfaceVM.IsShowingExportDialog);
                return false;
            }
        }

        protected DeviceInterfaceVM ActiveDiVM
        {
            get
            {
                if (MainVM.DocVM == null || MainVM.DocVM.LogicalTreeVM == null)
                    return null;

                // With no real master devices in the tree, commands fall back to the dummy device
                // interface; otherwise they use the document's active real one.
                if (!MainVM.DocVM.LogicalTreeVM.RealMasterDevicesVM.Any())
                    return MainVM.DummyDeviceInterfaceVM;
                else
                    return MainVM.DocVM.ActiveRealDeviceInterfaceVM;
            }
        }
    }
}
