// Namespaces that 079's files import and no file of this assembly's references declares; they hold
// no types that 079 uses. Declaring them lets those using directives resolve.
namespace Vendor.DriveServiceTool.HelperClasses { }
namespace Vendor.DriveServiceTool.Components { }
namespace Vendor.DriveServiceTool.Project.DocuScope { }
namespace Vendor.DriveServiceTool.SmartEnergyKernel.Infrastructur { }
