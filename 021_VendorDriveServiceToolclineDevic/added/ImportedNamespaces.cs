// The namespaces that 021's files import and no part of the build declares (older names of the
// product's namespaces, or parts not in the build yet: 017 Applications, 025 DigitalScope).
// The files use no type from them; declaring them lets the imports resolve. Declarations of a
// namespace merge, so these stay harmless once 021 references 017 and 025.
namespace Vendor.DriveServiceTool.Applications { }
namespace Vendor.DriveServiceTool.DigitalScope { }
namespace Vendor.DriveServiceTool.OEMLib { }
namespace Vendor.DriveServiceTool.GeneralRessources.Resources { }
namespace Vendor.DriveServiceTool.Parameters { }
namespace Vendor.DriveServiceTool.ClineDevice.OtherTools.Diagnostic { }
namespace Vendor.DriveServiceTool.Interfaces.HardwareConfig { }
namespace Vendor.DriveServiceTool.AbstractFrame { }
namespace Vendor.DriveServiceTool.ControlBasics { }
namespace Vendor.DriveServiceTool.DialogBasics { }
namespace Vendor.DriveServiceTool.IoModel { }
namespace Vendor.DriveServiceTool.ParaControlLibrary.Tools { }
namespace Vendor.DriveServiceTool.OEM_Ressources { }
namespace Vendor.DriveServiceTool.Resources { }
namespace Vendor.DriveServiceTool.ParaDb { }
namespace Vendor.DriveServiceTool.Events { }
namespace Vendor.DriveServiceTool.BasicTypes { }
namespace Vendor.DriveServiceTool.ControlLibrary { }
namespace Vendor.DriveServiceTool.GeneralResources { }
namespace Vendor.DriveServiceTool.ParaControlLibrary.Miscellaneuos { }
namespace Vendor.DriveServiceTool.Communication { }
namespace Vendor.DriveServiceTool.Common { }
namespace Vendor.DriveServiceTool.ParaControl { }
namespace Vendor.DriveServiceTool.ParaElektronik { }
namespace Vendor.DriveServiceTool.Library { }
namespace Vendor.DriveServiceTool.Instruments.BasePanels { }
namespace Vendor.DriveServiceTool.Instruments.Devices { }
namespace Vendor.DriveServiceTool.Instruments.Help { }
namespace Vendor.DriveServiceTool.IKernelTools { }
namespace Vendor.DriveServiceTool.G_Interfaces { }
namespace Vendor.DriveServiceTool.ParaInstrumentsLibrary.Implements { }
namespace Vendor.DriveServiceTool.ParaInstrumentsLibrary.Basics { }
namespace Vendor.DriveServiceTool.ParaApplications.Miscellaneous { }
namespace Vendor.DriveServiceTool.AFrame.Tools { }
namespace Vendor.DriveServiceTool.FrameTools { }
namespace Vendor.DriveServiceTool.Controls.Controls { }
namespace Vendor.DriveServiceTool.OemResources { }
namespace Vendor.DriveServiceTool.clineDevice.Properties { }
namespace ALVERO.Applications { }
namespace ALVERO.Controls { }
namespace ALVERO.ParaApplications { }
