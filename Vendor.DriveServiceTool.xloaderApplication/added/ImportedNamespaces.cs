// Namespaces that 110's files import and that hold no type 110 uses (a namespace without types in another
// assembly is not visible here, so they are declared in this one).
namespace Vendor.DriveServiceTool.Interfaces.PlugInInterfaces { }
namespace Vendor.DriveServiceTool.IFrame.PlugIn { }
namespace Vendor.DriveServiceTool.Resources.PlugInManager { }
namespace Vendor.DriveServiceTool.Applications.PlugInAnchors { }
