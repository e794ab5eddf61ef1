/*
 * Orders drive-manager objects by IP address and falls back to node-name order when either side
 * yields no address. An object's address comes from IIPCom.IP, replaced by a cluster manager's
 * lowest address when it has a head-end device and that address parses. The typed and untyped
 * Compare overloads all pass through to the static CompareIP methods, and the address comparison
 * itself is done by AIPAddress.
 */
using System.Collections;
using System.Net;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Abstracts
{
    public class IPComComparer : IComparer
    {
        public IPComComparer()
        {
        }
        public static int CompareIP(IDmObject x, IDmObject y)
        {
            IPAddress addressX = null;
            IPAddress addressY = null;
            bool fromIpCom = false;
            bool xIsCluster = false;
            bool yIsCluster = false;
            if (x is IIPCom)
            {
                addressX = (x as IIPCom).IP;
                fromIpCom = true;
            }
            if (y is IIPCom)
            {
                addressY = (y as IIPCom).IP;
                fromIpCom = true;
            }
            if (x is IDeviceClusterManager && (x as IDeviceClusterManager).HeadEndDevice != null)
            {
                try
                {
                    // If parsing fails, any IIPCom address stays in place and the object is not
                    // treated as a cluster.
                    addressX = IPAddress.Parse((x as IDeviceClusterManager).LowestAddress);
                    xIsCluster = true;
                }
                catch
                {
                }
            }
            if (y is IDeviceClusterManager && (y as IDeviceClusterManager).HeadEndDevice != null)
            {
                try
                {
                    addressY = IPAddress.Parse((y as IDeviceClusterManager).LowestAddress);
                    yIsCluster = true;
                }
                catch
                {
                }
            }
            if (addressX != null && addressY != null)
            {
                int result = IPComComparer.CompareIP(addressX, addressY);
                // Equal addresses put the cluster side first only when one side came from IIPCom and
                // one side from a cluster's lowest address, so that pair is never reported as equal.
                if (result == 0 && fromIpCom && xIsCluster != yIsCluster)
                {
                    return xIsCluster ? -1 : 1;
                }
                return result;
            }
            // Reached when either side has no address, for example an object that is neither
            // IIPCom nor a cluster, or whose IP is null.
            return NodeNameComparer.Compare(x, y);
        }
        public int Compare(IDmObject x, IDmObject y)
        {
            return IPComComparer.CompareIP(x, y);
        }
        /// <summary>
        /// This overload compares only IIPCom.IP and ignores any cluster lowest address that the
        /// IDmObject path would use.
        /// </summary>
        public int Compare(IIPCom x, IIPCom y)
        {
            return IPComComparer.CompareIP(x, y);
        }
        public static int CompareIP(IIPCom x, IIPCom y)
        {
            // Any exception while reading or comparing the addresses, such as a null x or y, falls
            // back to name order.
            try
            {
                return IPComComparer.CompareIP(x.IP, y.IP);
            }
            catch
            {
            }
            return NodeNameComparer.Compare((IDmObject)x, (IDmObject)y);
        }
        public int Compare(IPAddress x, IPAddress y)
        {
            return IPComComparer.CompareIP(x, y);
        }
        public static int CompareIP(IPAddress x, IPAddress y)
        {
            return new AIPAddress(x).Compare(y);
        }
        public int Compare(object x, object y)
        {
            // Arguments that are not IDmObject become null, fail every type test in CompareIP and
            // go straight to NodeNameComparer.
            return this.Compare(x as IDmObject, y as IDmObject);
        }
    }
}
