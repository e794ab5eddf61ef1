// Namespace that EncoderDataLoader.cs names in a `using` line only; no type of it is used here.
namespace Vendor.DriveServiceTool.Controls { }
