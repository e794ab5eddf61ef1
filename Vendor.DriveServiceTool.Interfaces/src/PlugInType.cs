/*
 * Plug-in kinds Invalid 0 to Correction 3; the caller names follow as 4 (ChildPlugIn) to 7
 * (System).
 */
namespace Vendor.DriveServiceTool.Interfaces
{
    public enum PlugInType
    {
        Invalid = 0,
        Full = 1,
        Extension = 2,
        Correction = 3,
        // Further names the callers use.
        ChildPlugIn, GrandChildPlugIn, KernelDefinedPlugIn, System,
    }
}
