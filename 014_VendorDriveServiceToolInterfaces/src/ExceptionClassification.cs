namespace Vendor.DriveServiceTool.Interfaces
{
    /// <summary>
    /// The values are explicit numbers, so each category keeps its value when members are
    /// reordered.
    /// </summary>
    public enum ExceptionClassification
    {
        Unknown = 0,
        CommunicationError = 1,
        ParameterValueRangeViolation = 2,
        ParameterBaseError = 3,
        TreeNodeManagementError = 4,
        TreeNodeMissing = 5,
        OnlineNodeRequired = 6,
        GeneralSystemError = 7,
        ActionNotAllowedInActualStatus = 8,
        OperationSequenceError = 9,
        NoDeviceFoundOrAvailable = 10,
    }
}
