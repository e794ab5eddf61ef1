// Written for a gap of this part: the embedded C header that describes the structs a TOC holds
// (the text is in TocHeaderStrings.resx).
using System.Resources;

namespace TocExtractor
{
    internal static class TocHeaderStrings
    {
        private static readonly ResourceManager resourceMan =
            new ResourceManager("TocExtractor.TocHeaderStrings", typeof(TocHeaderStrings).Assembly);

        internal static string tocHeader
        {
            get { return resourceMan.GetString("tocHeader"); }
        }
    }
}
