// Namespaces that 043's files import and that hold no type here (the kernel and DSP tools of older builds).
namespace Vendor.DriveServiceTool.Kernel { }
namespace Vendor.DriveServiceTool.DspTools { }
