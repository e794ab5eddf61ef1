// Namespaces that 045's files import and that hold no type here (old product names, parts not built yet).
namespace ALVERO { }
namespace ALVERO.Abstracts { }
namespace ALVERO.Controls { }
namespace ALVERO.DigitalScope { }
namespace ALVERO.Interfaces { }
namespace ParaControlBasics { }
namespace Vendor.DriveServiceTool.VisuBasics { }
namespace Vendor.DriveServiceTool.DigitalScope { }
