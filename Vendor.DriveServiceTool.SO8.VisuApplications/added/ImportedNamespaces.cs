// Namespaces that 060's files import and that hold no type used here; declaring them lets those
// using directives resolve (an empty namespace of another assembly does not reach this one).
namespace Vendor.DriveServiceTool.S08.VisuTools { }
namespace Vendor.DriveServiceTool.SO8VisuKernel { }
