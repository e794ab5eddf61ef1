// Namespaces that xProjectLoader.cs imports and no file declares; they hold no types.
// Declaring them lets those using directives resolve.
namespace Vendor.DriveServiceTool.UserControls { }
namespace Vendor.DriveServiceTool.Delegates { }
