namespace Vendor.DriveServiceTool.Interfaces
{
    public delegate void MessageCollectionAddHandler(IMessage message);
    public delegate void MessageCollectionHandler();
    public delegate void MessageCollectionSewerageHandler(MessageSewerage Sew);

    /// <summary>
    /// The order runs from least to most severe, and the detailed enum repeats these first five in
    /// the same order.
    /// </summary>
    public enum MessageSewerage { Log, Information, Warning, Error, FatalError,
        // Further names the callers use.
        // The main program's message window names severities 1 and 4 Info and AssertFailed (five severities, 0 to 4).
        Info = Information, AssertFailed = FatalError,
        All = FatalError + 1, Collector, ComLoggerWrite, Critical, Debug, DeviceAlarm, DeviceMessage,
        ERROR, Exception, FsmState, Infrastructure, Note, Owner, Projector, Quantity,
        Responsible, SESSION, Status_Fatal, SystemError, User, Workflow, exception, info, warrning,
    }
    /// <summary>
    /// The first five values match MessageSewerage by ordinal, and the internal and device levels
    /// follow after them.
    /// </summary>
    public enum MessageSewerageDetailed { Log, Information, Warning, Error, FatalError,
        InternalWarning,
        DeviceInformation, DeviceWarning, DeviceError, DeviceFatalError,
        ServiceInformation, ServiceWarning, ServiceError,
        Test, TestExecutionErrors, DetectedTestErrorBehavior, TestRob, TestDegradationsErrors, Dbazl,
        // Further names the callers use.
        Exception, SESSION_ABORT, SESSION_REQUEST,
    }
}
