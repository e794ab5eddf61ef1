/*
 * Restructures each selected logical device in one undoable step. It then asks the visual update
 * dispatcher to skip the logical update and force a re-arrange.
 */
using System.Linq;
using SafePLC.Core.Arranger;
using SafePLC.Core.Observers;
using SafePLC.MVVM.ViewModel.Document;

namespace SafePLC.Core.Commands
{
    class DeviceRestructureCommand : BaseSelCommand 
    {
        internal DeviceRestructureCommand()
            : base("Restructure Device")
        {
            // Only logical devices or their subclasses are accepted. No types are ignorable, so
            // any other selected object disables the command.
            SupportedSelections.Add(typeof(LogicalDeviceVM));
        }

        protected override bool OnExecute(object parameter)
        {
            var ldvms = SelSet.OfType<LogicalDeviceVM>().ToList();
            ldvms.ForEach(obj => DeviceRestructure.RestructureDevice(obj));

            VisualUpdateDispatcher.Singleton.RaiseEvent(null, VisualUpdateDispatcher.EventSkipLogicalUpdate);
            VisualUpdateDispatcher.Singleton.RaiseEvent(null, VisualUpdateDispatcher.EventForceArrange);

            return true;
        }
    }
}
