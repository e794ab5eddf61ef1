// Namespaces that 070's files import and no file of this assembly's references declares; they hold
// no types that 070 uses. Declaring them lets those using directives resolve.
namespace Vendor.DriveServiceTool.Definitions { }
namespace Vendor.DriveServiceTool.BasicTypes { }
namespace Vendor.DriveServiceTool.Projectdesk { }
namespace Vendor.DriveServiceTool.Scope { }
namespace Vendor.DriveServiceTool.Toolbox { }
namespace Vendor.DriveServiceTool.Exceptions { }
namespace Vendor.DriveServiceTool.Kernel { }
namespace Vendor.DriveServiceTool.Application { }
namespace Vendor.DriveServiceTool.DmTools { }
namespace Vendor.DriveServiceTool.ValueEditor { }
namespace Vendor.DriveServiceTool.Abstracts.Dialogue { }
namespace Vendor.DriveServiceTool.belsabex.x2 { }
namespace Vendor.GeneralRessources.Properties { }
namespace ALVERO.GeneralRessources.Io { }
namespace ALVERO.DeviceManager { }
namespace IInterfaceMessageDescriptors { }
namespace IInterfaceLanguage { }
