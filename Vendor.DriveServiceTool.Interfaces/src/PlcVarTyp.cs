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
        // Further names the callers use for the same kinds (020's clineDevice, 037's kernel).
        Flag = Flags, Int = Integer, TablePos = TabPosition, bi = Flags, ca = Counter, ii = Integer, ti = Timer, vr = Float,
    }
}
