/*
 * Object owning sheets that can return its root master device and a parent master or complex
 * device.
 */
namespace SafePLC.MVVM.ViewModel.Document.Base
{
	internal interface ISheetOwnerVM : IObjectVM
	{
		LogicalDeviceVM RootAsMasterDevice { get; }

		LogicalDeviceVM GetParentMasterOrComplexDevice();
	}
}
