/*
 * Declares a callback type that takes one Option_SingleDirectory instance.
 */
using System.Windows.Forms;
using Vendor.DriveServiceTool.Version5.CustomControls;
using Vendor.DriveServiceTool.Version5.Properties;

namespace Vendor.DriveServiceTool.Version5
{
    public delegate void DirtyDirectory(Option_SingleDirectory dir);
}
