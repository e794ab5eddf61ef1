/*
 * Gives access to the root item of the browser tree.
 */
using SafePLC.MVVM.ViewModel.Browser;

namespace SafePLC.Core.Interfaces
{
	public interface IBrowserVM
	{
		IBrowserItemVM Root
		{
			get;
		}
	}
}
