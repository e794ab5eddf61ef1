namespace Vendor.DriveServiceTool.Interfaces
{
    public delegate void MessageCollectionAddHandler(IMessage message);
    public delegate void MessageCollectionHandler();
    public delegate void MessageCollectionSewerageHandler(MessageSewerage Sew);

    /// <summary>
    /// The order runs from least to most severe, and the detailed enum repeats these first five in
    /// the same order.
    /// </summary>
    public enum MessageSewerage { Log, Information, Warning, Error, FatalError }
    /// <summary>
    /// The first five values match MessageSewerage by ordinal, and the internal and device levels
    /// follow after them.
    /// </summary>
    public enum MessageSewerageDetailed { Log, Information, Warning, Error, FatalError,
        InternalWarning,
        DeviceInformation, DeviceWarning, DeviceError, DeviceFatalError,
    }
}
