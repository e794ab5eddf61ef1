// Namespaces that 039's files import and that hold no type used here; declaring them lets those
// using directives resolve.
namespace Vendor.DriveServiceTool.Global.Types { }
namespace Vendor.DriveServiceTool.Global.Mathematics { }
namespace Vendor.DriveServiceTool.Parameter.ParaGlobal_MW { }
namespace C1.Win.C1FlexGrid.Classic { }
