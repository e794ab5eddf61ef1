namespace Vendor.DriveServiceTool.Interfaces
{
    /// <summary>
    /// Extra values a drive records with each entry of its error stack (the error's data tag).
    /// </summary>
    public interface IDeviceErrorStackExtension
    {
        /// <summary>Position in the stack; 0 for the actual error.</summary>
        int Count { get; }
        string ZaltaRenStatus { get; }
        int ZaltaRenStatus_Id { get; }
        ulong TimePowerStage { get; }
        double Current { get; }
        double Speed { get; }
        double DcLinkVoltage { get; }
        double Temp_HeatSink { get; }
        double Temp_Interior { get; }
    }
}
