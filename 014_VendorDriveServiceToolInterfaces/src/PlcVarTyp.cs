namespace Vendor.DriveServiceTool.Interfaces
{
    /// <summary>
    /// Unknown is -1, and the other values are fixed from 0 upward.
    /// </summary>
    public enum PlcVarTyp
    {
        Unknown = -1,
        Integer = 0,
        Flags = 1,
        Timer = 2,
        Counter = 3,
        Float = 4,
        TabPosition = 5,
        // Further names the callers use.
        Flag, Int, TablePos, bi, ca, ii, ti, vr,
    }
}
