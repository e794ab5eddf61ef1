// Namespaces that GuiService.cs imports and no file declares; they hold no types that 031 uses.
// Declaring them lets those using directives resolve.
namespace Vendor.DriveServiceTool.Commands { }
namespace Vendor.DriveServiceTool.File { }
