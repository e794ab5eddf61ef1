/*
 * Unsigned integer library property reusing LibraryPropertyInt unchanged.
 */
namespace SafePLC.MVVM.Model
{
    using MVVM.ViewModel.Document.Base;

    internal class LibraryPropertyUInt : LibraryPropertyInt
    {

    }
}
