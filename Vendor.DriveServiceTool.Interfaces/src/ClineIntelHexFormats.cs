/*
 * Selects the 16-bit or 32-bit Intel HEX format, with values 0 and 1.
 */
namespace Vendor.DriveServiceTool.Interfaces
{
    public enum ClineIntelHexFormats
    {
        IHEX16,
        IHEX32
    }
}
