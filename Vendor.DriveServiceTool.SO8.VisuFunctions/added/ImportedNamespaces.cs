// Namespaces that 062's files import and that hold no type used here; declaring them lets those
// using directives resolve (an empty namespace of another assembly does not reach this one).
namespace Vendor.DriveServiceTool.Applications { }
namespace Vendor.DriveServiceTool.ParaManagement { }
namespace Vendor.DriveServiceTool.BaseFunctions { }
namespace Vendor.DriveServiceTool.Resources.OEM { }
namespace Vendor.DriveServiceTool.ControlsObject { }
namespace Vendor.DriveServiceTool.Frame { }
namespace Vendor.DriveServiceTool.IO { }
namespace Vendor.DriveServiceTool.HF_PowerStage { }
namespace Vendor.DriveServiceTool.S08.VisuTools { }
