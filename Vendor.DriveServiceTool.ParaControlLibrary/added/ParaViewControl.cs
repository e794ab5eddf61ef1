// Written for the gaps of 045: 089's designers write a ParaView's own "ParaView" entry (null there);
// a member named like its class cannot stand in ParaView itself, so it sits in this base.
using System.ComponentModel;
using System.Windows.Forms;
using Vendor.DriveServiceTool.IFrame;

namespace Vendor.DriveServiceTool.ParaControlLibrary
{
    public class ParaViewControl : UserControl
    {
        [DefaultValue(null)] public IParaView ParaView { get; set; }
    }
}
