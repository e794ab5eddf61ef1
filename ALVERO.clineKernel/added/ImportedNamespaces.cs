// Namespaces that files of this part import and no file declares; they hold no types.
namespace Vendor.DriveServiceTool.DataSetService { }
