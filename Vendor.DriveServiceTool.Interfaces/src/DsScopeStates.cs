/*
 * Numbers the states a digital scope reports: negative values are errors, zero is off, and
 * positive values are steps up to Ready.
 */
namespace Vendor.DriveServiceTool.Interfaces
{
    /// <summary>
    /// Enum that defines the possible scope states.
    /// </summary>
    public enum DsScopeStates
    {
        /// <summary>
        /// Unknown sits at -128, well below the error codes, which run from -6 to -1.
        /// </summary>
        Unknown = -128,
        Error_ParaType = -6,
        Error_ParaGetMapping = -5,
        Error_ScopeValType = -4,
        Error_ScopeValID = -3,
        Error_ScopeChannel = -2,
        Error_TriggerChannel = -1,
        /// <summary>
        /// Zero divides the negative error states from the non-negative working states.
        /// </summary>
        Off = 0,
        Initialising = 1,
        FillingPreTrigger = 2,
        WaitingForTrigger = 3,
        FillingPostTrigger = 4,
        Recording = 5,
        Converting = 6,
        Ready = 7,
        // Further names the callers use.
        Completed, DONTKNOWN, Done, FatalError, Idle, InTimeTriggerTime, Inactive, Invalid,
        /// <summary>
        /// The unvalued names continue from Ready's 7, so Completed is 8 and MemReset is 16. None
        /// of them shares a value with an earlier state.
        /// </summary>
        MemReset, ReadyToBeTriggered, Running, WaitForTrigger, WaitForTriggerMode, dsPostDriveStop,
        dsPreDriveStop, dsRestart, dsSuspended, dssBusy, dssReadoutOrfError, dssReady,
        dssReadyForRecording, dssRunning, dssTriggered, dssUnknown, recordPosttrigger,
        recordPretrigger, recordStart,
    }
}
