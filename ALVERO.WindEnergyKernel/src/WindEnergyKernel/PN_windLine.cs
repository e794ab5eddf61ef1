using System;
using WindEnergyKernel;

namespace Vendor.DriveServiceTool.WindEnergyKernel
{
  /// <summary>
  /// The underlying type is uint, so these values fit UInt32 protocol fields without a cast.
  /// </summary>
  public enum PN_windLine : uint
  {
    PN_PARA_DSC_Para = 15u, ///< full access to parameter data
    PN_PARA_DSC_SubPara = 16u, ///< access to a subblock of parameter data
    PN_PARA_DSC_Groups = 17u, ///< group service of the device
    PN_PARA_DSC_SaveGroup = 18u, ///< save data to non-volatile Memory by a given group
    PN_PARA_DSC_Device = 19u, ///< device handling; reset, boot, ...
    /// <summary>
    /// The values are not contiguous: 56 follows 19.
    /// </summary>
    PN_PARA_DSC_SubPara2 = 56u ///< access to a subblock of parameter data
  };
}
