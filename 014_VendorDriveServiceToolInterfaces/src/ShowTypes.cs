namespace Vendor.DriveServiceTool.Interfaces
{
    public enum ShowTypes
    {
        Default,
        Binary,
        Hexadecimal,
        Decimal,
        List
    }
}
