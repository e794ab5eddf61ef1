/*
 * For each connector of the selected logical items, across all of their schemes, whose
 * IDP_Symbol_Address is a non-empty string, adds a function block connector to the active device
 * interface. The selection is then cleared.
 */
using SafePLC.Core.Commands.DeviceInterfaceCommands;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Document.Base;
using System.Collections.Generic;
using System.Linq;

namespace SafePLC.Core.Commands
{
	internal class AddFunctionBlockCommand : DeviceInterfaceBaseCommand
	{
		public override bool CanExecute(object parameter)
		{
			// Execution also needs an active device interface that has finished initializing.
			return base.CanExecute(parameter) && MainVM.DocVM.ActiveRealDeviceInterfaceVM != null && MainVM.DocVM.ActiveRealDeviceInterfaceVM.IsInitialized;
		}

		protected override bool OnExecute(object parameter)
		{
			List<ISelectionObj> selSet = MainVM.DocVM.SelectionSet;
			IEnumerable<VisualConnectorVM> allcons = selSet.OfType<LogicalItemVM>().SelectMany(li => li.GetAllConnectorsFromAllSchemes());
			IEnumerable<VisualConnectorVM> symCons = allcons.Where(c => c.HasDynamicProperty("IDP_Symbol_Address") && !string.IsNullOrEmpty(c["IDP_Symbol_Address"] as string));
			foreach (var symCon in symCons)
			{
				MainVM.DocVM.ActiveRealDeviceInterfaceVM.AddFunctionBlockConnector(symCon);
			}
			MainVM.DocVM.ClearSelSet();
			return true;
		}
	}
}
