/*
 * Command that makes a master device the first of the logical tree's real master devices by moving
 * it before the current first one, then raises a visual update that skips the logical update.
 */
using System.Linq;

using SafePLC.MVVM.ViewModel;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.Core.Interfaces;
using SafePLC.Core.Observers;
using SafePLC.Core.Utilities;

using SafePLC.MVVM.Model;

namespace SafePLC.Core.Commands
{
    sealed class SetAsSMMCMasterCommand : UndoBaseCommand
    {
        public SetAsSMMCMasterCommand()
            : base("IDS_Set_As_SMMC_Master")
        {

        }


        #region Overrides of BaseCommand

        protected override bool OnExecute(object parameter)
        {
            var device = parameter as LogicalDeviceVM;
            // Only devices of master type with the MasterToMaster network enabled qualify;
            // CanExecute applies the same test.
            if (device == null || device.DevType != LogicalDeviceTypeM.Master || !device.IsNetworkEnabled("MasterToMaster"))
                return false;

            var activeDoc = ActiveDocument;
            var masters = activeDoc.LogicalTreeVM.RealMasterDevicesVM;
            var master = masters.FirstOrDefault();
            if (master == null)
                return false;

            activeDoc.LogicalTreeVM.MoveChildBeforeChild(device, master);
            VisualUpdateDispatcher.Singleton.RaiseEvent(null, VisualUpdateDispatcher.EventSkipLogicalUpdate);
            return true;
        }

        public override bool CanExecute(object parameter)
        {
            var device = parameter as LogicalDeviceVM;
            if (device == null || device.DevType != LogicalDeviceTypeM.Master || !device.IsNetworkEnabled("MasterToMaster"))
                return false;

            var activeDoc = ActiveDocument;
            var masters = activeDoc.LogicalTreeVM.RealMasterDevicesVM;
            var master = masters.FirstOrDefault();
            // Disabled when the device is already the first master, since the move would change
            // nothing. If there are no real masters, CanExecute still returns true, but OnExecute
            // then returns false.
            if (master != null && master == device)
                return false;

            return true;
        }
        #endregion
    }
}
