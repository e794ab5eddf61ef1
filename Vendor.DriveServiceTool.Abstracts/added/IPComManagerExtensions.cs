// Written for a gap of 013 (Form1's network scan): before a scan, the channels of an IP manager that
// carry no device (their device creation did not complete) are taken out of the tree.
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Abstracts
{
    public static class IPComManagerExtensions
    {
        /// <summary>Removes the direct channels of the manager under which no device was created.</summary>
        public static void RemoveIncompleteNodes(this IAIPComManager manager)
        {
            foreach (ICom com in manager.Search<ICom>(1))
            {
                if (com.SearchFirst<IParaDevice>() == null && com is IADmObject)
                    (com as IADmObject).Remove();
            }
        }
    }
}
