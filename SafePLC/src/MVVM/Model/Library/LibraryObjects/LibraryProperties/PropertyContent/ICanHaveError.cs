/*
 * Appends a line to an error string that the caller passes by reference.
 */
namespace SafePLC.MVVM.Model.Library.LibraryObjects.LibraryProperties.PropertyContent
{
	internal interface ICanHaveError
	{
		void AddErrorLine(ref string error, string add);
	}
}
