// Namespaces that the PLC compiler's files import and no file declares; they hold no types.
// Declaring them lets those using directives resolve.
namespace Vendor.DriveServiceTool.FrameProcessing { }
namespace Vendor.DriveServiceTool.Enums { }
namespace Vendor.DriveServiceTool.ICOM { }
namespace Vendor.DriveServiceTool.SPC { }
namespace ALVERO.PLCC { }
namespace ALVERO.IFrame { }
namespace ALVERO.Abstracts.Tracing { }
namespace ALVERO.Abstracts.TabSprache { }
