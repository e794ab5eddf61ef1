// A namespace that 078's files import and no file of this assembly's references declares; it holds no
// types that 078 uses. Declaring it lets that using directive resolve.
namespace Vendor.DriveServiceTool.Info { }
