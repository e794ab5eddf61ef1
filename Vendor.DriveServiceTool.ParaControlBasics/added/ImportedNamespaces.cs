// Namespaces that 044's files import and that hold no type here yet.
namespace Vendor.DriveServiceTool.DigitalScope { }
