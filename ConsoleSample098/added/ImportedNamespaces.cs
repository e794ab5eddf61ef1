// Namespaces that 098's files import and no part declares; they hold no types that 098 uses.
namespace Vendor.DriveServiceTool.Hardware { }
namespace Vendor.DriveServiceTool.Modules { }
namespace Vendor.DriveServiceTool.Modules.ParameterAccess { }
