// Written for the gap `belsaBexDeviceParaCache`: the data set of a belsabex device's cached parameter
// descriptions, which the devices' GetIdentFromCache/AdaptCacheToSignature take. Only the type is
// declared so far; its tables (TB_DeviceDescription, TB_Parameter, TB_SaveGroups, ... that the kernels
// 073, 075, 079 and 083 read and write) are not written yet.
namespace Vendor.DriveServiceTool.belsabex
{
    public partial class belsaBexDeviceParaCache : System.Data.DataSet { }
}
