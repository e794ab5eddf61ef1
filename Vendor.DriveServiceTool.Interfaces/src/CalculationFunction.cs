/*
 * Names the kind of calculation: -1 is error and 0 is none.
 */
namespace Vendor.DriveServiceTool.Interfaces
{
    public enum CalculationFunction
    {
        ERROR = -1,
        NONE = 0,
        BODE = 1,
        OTHER = 2,
    }
}
