// Namespaces that 064's files import and no referenced assembly declares; they hold no types that 064
// uses. Declaring them lets those using directives resolve.
namespace Vendor.DriveServiceTool.Tools.Events { }
namespace Vendor.DriveServiceTool.Tools.Constants { }
namespace Vendor.DriveServiceTool.SOCTools { }
