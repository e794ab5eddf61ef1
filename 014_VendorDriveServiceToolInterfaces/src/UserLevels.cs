namespace Vendor.DriveServiceTool.Interfaces
{
    /// <summary>
    /// Ordered from lowest to highest rights, with None placed last as the highest value.
    /// </summary>
    public enum UserLevels : uint
    {
        Observer,
        Fitter,
        LocalAdmin,
        GlobalAdmin,
        Internal,
        None
    }
}
