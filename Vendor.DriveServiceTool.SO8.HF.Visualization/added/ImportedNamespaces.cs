// Namespaces that 053's files import and that hold no type used here; declaring them lets those
// using directives resolve (S08 is spelled with a zero in the files).
namespace Vendor.DriveServiceTool.S08.VisuTools { }
namespace Vendor.DriveServiceTool.GeneralResources { }
