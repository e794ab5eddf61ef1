/*
 * Names the two device variants, PMII and PMIIPLUS, as plain enum values.
 */
using Vendor.DriveServiceTool.belsabex;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using WindEnergyKernel;

namespace Vendor.DriveServiceTool.WindEnergyKernel
{
  public enum DeviceType
  {
    PMII,
    PMIIPLUS
  }
}
