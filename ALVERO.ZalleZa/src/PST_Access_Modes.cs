/*
 * Maps PST access modes to fixed integer codes, with two separate OK codes, 0 and 1.
 */
namespace Vendor.DriveServiceTool.SE.ZalleZa
{
    /// <summary>
    /// PST access Modes.
    /// </summary>
    public enum PST_Access_Modes
    {
        OK_0 = 0,
        OK_1 = 1,
        FAULT = 23,
        MAKE_DATA_WRITEABLE = 314159,
        SafeDataNonVolatile = 31415926
    }
}
