// Written for the gap of ModbusCommunication (060): DetermineSignals, which its tree handler calls beside
// DetermineParaGroup and DetermineParameter and no file holds. As its two siblings it collects the direct
// children of the node's object, here the scope signals.
using System.Collections.Generic;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.SO8.VisuApplications
{
    public partial class ModbusCommunication
    {
        /// <summary>
        /// Collects only the direct children of the node's object that are scope signals. Returns an
        /// empty list when the Tag is not an IDmObject.
        /// </summary>
        private IList<ASignalObject> DetermineSignals(TreeNode _node)
        {
            IList<ASignalObject> _scopeList = new List<ASignalObject>();

            if (_node.Tag is IDmObject)
            {
                foreach (IDmObject dmObject in ((_node.Tag as IDmObject).Childs))
                {
                    if (dmObject is ASignalObject)
                    {
                        _scopeList.Add(dmObject as ASignalObject);
                    }
                }
            }

            return (_scopeList);
        }
    }
}
