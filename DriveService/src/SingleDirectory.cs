/*
 * Plain value type holding a UseDefault flag with Default and Special strings.
 */
namespace Vendor.DriveServiceTool.Version5
{
    public struct SingleDirectory
    {
        public bool UseDefault;
        public string Default;
        public string Special;
    }
}
