// Namespaces that some files import; they hold no types of their own here.
namespace Vendor.DriveServiceTool.OEM_Resources.DigitalScope { }
namespace Vendor.DriveServiceTool.OEM_Resources.Icons { }
namespace Vendor.DriveServiceTool.OEM_Resources.xLoader.forms { }
