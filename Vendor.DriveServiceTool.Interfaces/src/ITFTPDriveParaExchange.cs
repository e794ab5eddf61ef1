/*
 * Groups the two TFTP exchanges: the drive's data set and one axis's settings.
 */
namespace Vendor.DriveServiceTool.Interfaces
{
    public interface ITFTPDriveParaExchange
    {
        ITFTPDataSetExchange TFTP_DriveSetting { get; }
        ITFTPAxisDataExchange TFTP_AxisSetting { get; }
    }
}
