// Namespaces that some files import; they hold no types of their own here.
namespace Vendor.DriveServiceTool.GeneralRessources.Forms { }
namespace Vendor.DriveServiceTool.GeneralRessources.IO_Utilities { }
namespace Vendor.DriveServiceTool.GeneralRessources.Strings { }
namespace Vendor.DriveServiceTool.GeneralRessources.ToolKit { }
namespace Vendor.DriveServiceTool.GeneralRessources.Resources { }
