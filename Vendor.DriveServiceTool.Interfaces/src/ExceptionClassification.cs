/*
 * Classifies exceptions by cause. The explicit codes 1 to 10 sit above Unknown at 0, and every
 * later name takes the next integer.
 */
namespace Vendor.DriveServiceTool.Interfaces
{
    public enum ExceptionClassification
    {
        /// <summary>
        /// Zero, so a default or unset classification reads as Unknown.
        /// </summary>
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
        // Further names the callers use.
        ACCESS_FAILED, ALVERO, APIError, AbnormalCondition, Alert, Application, ApplicationError,
        /// <summary>
        /// These names count on from NoDeviceFoundOrAvailable's 10, and ArgumentOutOfRange is 18.
        /// Look-alikes such as ComError and CommError are therefore separate values from
        /// CommunicationError.
        /// </summary>
        ArgumentOutOfRange, Bug, CanNotInitializeTransmission, Com, ComError, CommError,
        Comm_Device_Not_Found, Communication, CommunicationLost, Conflict, Connection, Critical,
        CriticalError, CriticalFailure, DanglingSearch, Device, DeviceError, DeviceFailure,
        DeviceMightBeOffline, EC_Abort, EXC_INTERNAL_ERROR, ErroneousProgrammManipulation, Error,
        ErrorByDesigner, ErrorCommData, ErrorCommunication, Exception, Execution,
        /// <summary>
        /// FataL and Fatal differ only in case and are separate members, 49 and 50.
        /// </summary>
        ExternalStationError, ExternallyCorruptedConnection, Failure, FataL, Fatal, FatalError,
        FctLocked, FileAccessError, ForbiddenAction, FromException, GeneralError, Handling,
        INTERNAL_ERROR, INVALID_PARA_DEFINITION, Info, InsufficientSize, IntError, Internal,
        InternalError, InvalidExternalState, InvalidOperation, InvisibleTechnical, Known,
        /// <summary>
        /// None here is 71, not zero, so it does not equal Unknown.
        /// </summary>
        NoConnection, NoSuchVariable, None, Normal, Notification, Offline, OnlineLogicError,
        PARA_ERR, ParActionNotSupported, ParaError, ProcessError, Program, ProgramAccess,
        Programming, ReturnCancel, SequenceError, ServiceWarning, SoftwareFailure, System,
        SystemError, Timeout, TransmissionFault, UnexpectedException, Unspecific,
        UnsupportedOperation, UsageError, User, VariableViolation, Warning, Wrong_DLL,
        actuallyNotAllowed, communicationFailed, corruptedDeviceTree, corruptedTeststatus, general,
        /// <summary>
        /// unexpected, the last member, is 109.
        /// </summary>
        invalidScript, invalidUserInput, noDevice, online, sys, unexpected,
    }
}
