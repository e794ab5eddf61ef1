using Vendor.DriveServiceTool.ICOM;
using Vendor.DriveServiceTool.SPC;

namespace Vendor.DriveServiceTool.PLCC
{
    partial class PLCCmd_V3
    {
    }
}
