using System.Linq;
using SafePLC.MVVM.ViewModel;

namespace SafePLC.Core.Commands
{
    /// <summary>
    /// Toggles the IsLocked property of the doc
    /// </summary>
    internal class ToggleIsLockedDocumentCommand : BaseCommand
    {
        /// <summary>
        /// Returns true if no real master device is connected
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public override bool CanExecute(object parameter)
        {
            // Locking is only offered while no real master device has a connected interface, so
            // the document cannot change while a device is online.
            if(!base.CanExecute(parameter))
            {
                return false;
            }
            if(MainVM.Singleton.DocVM == null)
            {//no doc --> nothing to lock
                return false;
            }
            //Don't lock if one device is connected
            return !MainVM.Singleton.DocVM.LogicalTreeVM.RealMasterDevicesVM.Any(m => m.DeviceInterfaceVM.IsConnected);
        }

        protected override bool OnExecute(object parameter)
        {
            // Having no document counts as success, so the command does not report a failure.
            if(MainVM.Singleton.DocVM == null)
            {//no doc --> Do nothing
                return true;
            }
            // Each run flips the flag, so running the command twice returns the document to its
            // original state.
            MainVM.Singleton.DocVM.IsLocked = !MainVM.Singleton.DocVM.IsLocked;
            return true;
        }
    }
}
