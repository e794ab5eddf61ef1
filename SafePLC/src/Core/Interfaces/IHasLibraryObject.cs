/*
 * Returns the library object that defines the implementing item.
 */
using SafePLC.MVVM.Model;

namespace SafePLC.Core.Interfaces
{
	internal interface IHasLibraryObject
	{
		LibraryObject GetDefinition();
	}
}
