namespace Vendor.DriveServiceTool.SOC.x2Functions { }
namespace Vendor.DriveServiceTool.PComCmdLib.x2testSignal { }
