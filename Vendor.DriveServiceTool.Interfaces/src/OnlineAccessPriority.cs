/*
 * Online access priorities: High 0, AboveNormal 1, Normal 2, BelowNormal 3, Low 4.
 */
namespace Vendor.DriveServiceTool.Interfaces
{
    public enum OnlineAccessPriority
    {
        High,
        AboveNormal,
        Normal,
        BelowNormal,
        Low,
        // Further names the callers use.
        AUTOMATIC, AsyncError, BackroundFastProcessingMonitoring, Burst, CacheDataValueOnError,
        /// <summary>
        /// Caller names continue from Low = 4 (AUTOMATIC 5 … CacheDataValueOnError 9, Default 10),
        /// so HIGH or PrioNormal are distinct values, not aliases of High or Normal.
        /// </summary>
        Default, ExtraSlow, Faster, FileTransfer, Gui, HIGH, HighFire, HighPrio, HighSpeedCyclic,
        Highest, Highest3, Immediate, Instant, Interactive, Intermediate, LowPrio, LowPriority,
        LowestPrio, Medium, MediumPrio, NoConnectionAllowed, NormalPrio, OAP_Low, Parameter,
        PollingModel, PrioHigh, PrioNormal, PrioRealTime, PriorityStandardUserInterface, Service,
        SignalTry, Slow, ToolFgBackground, UiUpdate, Web, eHighest, low,
    }
}
