// Written for the gap `VariantsSOCM`: the variants of the SOC triple-axis controller, told apart by the
// start of the device name ("D3-DA..." or "SOCM-..."); the cache signatures keep the variant's name.
namespace Vendor.DriveServiceTool.SOCKernel
{
    public enum VariantsSOCM
    {
        SOCM,
        D3,
    }
}
