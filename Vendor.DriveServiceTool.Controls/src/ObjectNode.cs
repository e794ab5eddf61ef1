using System;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Controls
{
    /// <summary>
    /// Encapsulates a node that contains an ValralinObject
    /// The Tag of the node that will be seen by the .net controls is DmObject itself.
    /// </summary>
    public class ObjectNode : TreeNode
    {
        IDmObject dmobj;
        /// <summary>
        /// Access to the DMObject
        /// </summary>
        public IDmObject DmObject
        {
            get { return dmobj; }
        }
        /// <summary>
        /// Constructor ensures synchronicity of DmObject and Tag
        /// </summary>
        /// <param name="obj">The ValralinObject contained in the node</param>
        public ObjectNode(IDmObject obj, ref ImageList imageList)
            : base(obj.ToString())
        {
            // Tag and DmObject are set together, so controls reading Tag see the same object.
            Tag = dmobj = obj;
            ToolTipText = obj.Introduction;

            try
            {
                // Each icon name is stored once; later nodes with that name reuse the stored
                // image.
                if (!imageList.Images.ContainsKey(obj.IconName)) {
                    imageList.Images.Add(obj.IconName, obj.Icon);
                }
                SelectedImageKey = ImageKey = obj.IconName;
            }
            catch (Exception)
            {
                // If the icon cannot be added, the node shows the list's first image instead.
                SelectedImageIndex = ImageIndex = 0;
            }
        }
    }
}
