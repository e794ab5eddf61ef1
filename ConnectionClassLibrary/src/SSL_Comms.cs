// Written for a gap of this part: the namespace of the encrypted-link helpers that the
// configuration tool (011, DialogForm.TocCatalog.cs) imports; nothing of it is used there.
namespace ConnectionClassLibrary.SSL_Comms
{
    internal static class NamespaceMarker
    {
    }
}
