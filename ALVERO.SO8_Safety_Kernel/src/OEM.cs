namespace Vendor.DriveServiceTool.SO8.Safety.Kernel
{
  /// <summary>
  ///  this class must have the advertisement details for share package or
  ///  for Single Device. For convenience the PackageName and PackageIntro and the 
  ///  DeviceName and the DeviceIntro may have identical values in a specific derived class,
  ///  but for supporting Shared packages they have to be different
  ///
  /// </summary>
  public class OEM
  {
    /// <summary>
    /// Package and device constants are kept separate so that a shared package can later give them
    /// different values, as the class comment requires.
    /// </summary>
    public const string PackageName_ServoOneSafety = "IXMETOR-Safety-Kernel";
    /// <summary>
    /// The text is built from two literals joined at compile time, so it stays a constant.
    /// </summary>
    public const string PackageIntro_ServoOneSafety = "Kernel of servo drives from 4 to 72 A with AC or DC feed " +
                                         "and with Integrated Safety control in SIL3";
    public const string DeviceName_ServoOneSafety = "IXMETOR Single-Axis Safety System";
    public const string DeviceIntro_ServoOneSafety = "Servo drives from 4 to 72 A with AC or DC feed " +
                                                     "and with Integrated Safety control in SIL3";
  }
}
