/*
 * Declares a library property type that adds nothing to LibraryPropertyString.
 */
namespace SafePLC.MVVM.Model
{
    internal class LibraryPropertyDialog : LibraryPropertyString
    {
    }
}
