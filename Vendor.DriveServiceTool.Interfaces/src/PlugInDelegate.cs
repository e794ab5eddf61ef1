/*
 * Callback given one plug-in definition.
 */
namespace Vendor.DriveServiceTool.Interfaces
{
    public delegate void PlugInDelegate(IPlugInDefinition plug);
}
