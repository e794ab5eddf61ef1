/*
 * Holds constant display strings for one safety drive package: a package name and intro, and a
 * device name and intro.
 */
using System;

namespace Vendor.DriveServiceTool.SO8.Safety.VisuKernel
{
  public class OEM
  {
    public const string PackageName_ServoOneSafety = "MSD-Safety-Visu";

    /// <summary>
    /// Joining two literals with + still gives a compile-time constant, so splitting the text is
    /// allowed in a const.
    /// </summary>
    public const string PackageIntro_ServoOneSafety = "Visualization of servo drives from 4 to 72 A with AC or DC feed " +
                                                       "and with Integrated Safety control in SIL3";

    public const string DeviceName_ServoOneSafety = "MSD Single-Axis Safety System";

    public const string DeviceIntro_ServoOneSafety = "Servo drives from 4 to 72 A with AC or DC feed " +
                                                     "and with Integrated Safety control in SIL3";
  }
}
