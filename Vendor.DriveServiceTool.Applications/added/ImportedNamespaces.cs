// Namespaces that 017's files import and that hold no type here (015 declares
// GeneralResources empty, which does not reach other assemblies). Declaring them lets those
// using directives resolve.
namespace Vendor.DriveServiceTool.GeneralResources { }
namespace Vendor.DriveServiceTool.FilePreviewer { }
namespace Vendor.DriveServiceTool.Data { }
