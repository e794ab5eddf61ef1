/*
 * Declares a parameterless, void-returning callback type visible only inside this assembly.
 */
namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
    internal delegate void ChangeCursorEventHandler();
}
