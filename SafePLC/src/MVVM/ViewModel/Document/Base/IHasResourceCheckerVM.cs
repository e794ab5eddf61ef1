using SafePLC.MVVM.Model.ResourceChecker;

namespace SafePLC.MVVM.ViewModel.Document.Base
{
	internal interface IHasResourceCheckerVM
	{
		/// <summary>
		/// Model of object's resource checker, unlike object vm.resource checker which is not serialized.
		/// </summary>
		ResourceCheckerM ResourceChecker { get; }
	}
}
