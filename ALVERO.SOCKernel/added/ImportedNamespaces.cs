// Namespaces that 065's files import and no referenced assembly declares; they hold no types that 065
// uses. Declaring them lets those using directives resolve.
namespace Vendor.DriveServiceTool.Abstracts.v5 { }
namespace Vendor.DriveServiceTool.Common { }
namespace Vendor.DriveServiceTool.belsaBex { }
