/*
 * PLC states with Unknown -1, Off 0, Go 1 and Break 2; caller names continue from Halt 3 as
 * distinct values.
 */
namespace Vendor.DriveServiceTool.Interfaces
{
    public enum PLC_Status { Unknown = -1, Off = 0, Go = 1, Break = 2,
        // Further names the callers use.
        Halt, Invalid, PLC_HALT, PLC_MCMO_STOP, PLC_MCMO_UNKNOWN, PLC_RUN, PLC_RUNNING, PLC_STOP,
        Run, Start, Stop, Unsupported,
    }
  }
