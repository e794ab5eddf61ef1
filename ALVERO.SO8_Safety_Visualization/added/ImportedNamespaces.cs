// Namespaces that 056's files import and that hold no type used here; declaring them lets those
// using directives resolve while the applications part (017) is not in the build.
namespace Vendor.DriveServiceTool.Applications { }
