/*
 * Orders objects for sorting. When both are IIPCom and the comparer sits at child level 0, it
 * compares their IP addresses byte by byte. In every other case it uses a NodeNameComparer built
 * with the same child level, and that includes any exception thrown while reading the addresses.
 */
using System.Collections;
using System.Collections.Generic;

using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.belsabex
{
    public class IPComComparer: IComparer
    {
        int _childLevel;

        public IPComComparer() : this(0) { }
        public IPComComparer(int childLevel)
        {
            _childLevel = childLevel;
        }

        #region IComparer Member

        public int Compare(object x, object y)
        {
            if (x is IIPCom && y is IIPCom)
                return Compare(x as IIPCom, y as IIPCom);
            return new NodeNameComparer(_childLevel).Compare(x, y);
        }

        #endregion

        public int Compare(IIPCom x, IIPCom y)
        {
            if (_childLevel == 0)
            {
                try
                {
                    byte[] XbaseLong = x.IP.GetAddressBytes();
                    byte[] YbaseLong = y.IP.GetAddressBytes();
                    // The loop stops at the shorter array. If two addresses share a prefix but
                    // differ in length, the result is 0.
                    for (int pos = 0; pos < XbaseLong.Length && pos < YbaseLong.Length; pos++)
                    {
                        if (XbaseLong[pos] != YbaseLong[pos])
                            return Comparer<byte>.Default.Compare(XbaseLong[pos], YbaseLong[pos]);
                    }
                    return 0;
                }
                catch { }
            }
            // all child nodes will be compared by NodeNameComparer
            return new NodeNameComparer(_childLevel).Compare(x, y);
        }
    }
}
