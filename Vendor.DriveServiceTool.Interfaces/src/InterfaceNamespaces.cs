// Namespaces that the interface files import; they hold no types of their own here.
namespace Vendor.VisualTools.Interface_DataManager { }
namespace Vendor.VisualTools.Interface_ConfigurableSetting { }
namespace Vendor.VisualTools.Interface_GraficUserInterface { }
namespace Vendor.DriveServiceTool.Interface_ParaDevice { }
namespace Vendor.DriveServiceTool.Interface_ParaSet { }
namespace Vendor.DriveServiceTool.Interface_ManagerForwardDeclarations { }
namespace Vendor.DriveServiceTool.Interface_GraficUserInterface { }
namespace Vendor.DriveServiceTool.Interfaces.Scope { }
namespace Vendor.DriveServiceTool.Interfaces.PlugInInterfaces { }
namespace Vendor.DriveServiceTool.Interfaces.Model { }
namespace Vendor.DriveServiceTool.Interfaces.HardwareConfig { }
namespace Vendor.DriveServiceTool.Interfaces.Frames { }
namespace Vendor.DriveServiceTool.Interfaces.Exceptions { }
namespace Vendor.DriveServiceTool.Interfaces.Communications { }
