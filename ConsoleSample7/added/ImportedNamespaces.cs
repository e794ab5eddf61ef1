// A namespace that the sample imports and no referenced assembly holds a type of; nothing of it is used.
namespace Vendor.DriveServiceTool.Interfaces.Scope { }
