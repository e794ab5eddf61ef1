// Namespaces that 058's files import and that hold no type used here; an empty namespace in
// another assembly does not reach this one, so they are declared here too.
namespace Vendor.DriveServiceTool.Exceptions { }
namespace Vendor.DriveServiceTool.Tools.Dialogs { }
