/*
 * View model object that is notified through OnPasted after a paste.
 */
namespace SafePLC.MVVM.ViewModel.Document.Base
{
	internal interface IPastableVM : IObjectVM
	{
		void OnPasted();
	}
}
