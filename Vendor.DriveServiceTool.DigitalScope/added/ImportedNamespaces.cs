// Namespaces that 025's files import and that hold no type this part uses (an empty namespace of
// another assembly is not seen across assemblies, so they are declared here).
namespace Vendor.DriveServiceTool.Connection { }
namespace Vendor.DriveServiceTool.OEM_Resources.DigitalScope { }
// PlotView imports the math operations' namespace; until PlotAppli builds with 040, it is declared here.
namespace Vendor.DriveServiceTool.MathScopeFunc { }
