// Written for the two-argument UpdatePara(subId, count) that the error parameters of 070 call on a
// parameter stream; the stream interface offers it with priority and rearrange flag.
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.belsabex
{
    public static class ParaStreamExtensions
    {
        /// <summary>Reads the given sub-parameters at normal priority.</summary>
        public static void UpdatePara(this IParaStream stream, int subId, int subParaCount)
        {
            stream.UpdatePara(subId, subParaCount, OnlineAccessPriority.Normal, false);
        }
    }
}
