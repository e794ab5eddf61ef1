// Written for the older constructors of belsaBexError that the SO8 kernel (073) calls for its actual
// error with the error stack extension: both build an actual error; without the cached flag the
// values are the cached ones (the caller refreshes them through ActualError_UpdateCache). And the older
// one-argument Update that the PSU (075) calls: an error parameter read from its first sub parameter.
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.belsabex
{
    public partial class belsaBexError
    {
        public belsaBexError(IPara Para, int StartIndex, ICultureDictionary dic, IPara ParaExt, int StartIndexExt)
            : this(Para, StartIndex, dic, ParaExt, StartIndexExt, true, true)
        { }

        public belsaBexError(IPara Para, int StartIndex, ICultureDictionary dic, IPara ParaExt, int StartIndexExt, bool cached)
            : this(Para, StartIndex, dic, ParaExt, StartIndexExt, cached, true)
        { }

        public static void Update(IPara para)
        {
            Update(para, 0);
        }
    }
}
