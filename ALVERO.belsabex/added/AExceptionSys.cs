// Written for the gap `AExceptionSys`: the exceptions a manager throws when asked to open a channel
// while it is offline or after its scan was aborted.
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.belsabex
{
    public static class AExceptionSys
    {
        public enum Errors { Offline, Aborted }

        public static AException ExcOffline
        {
            get { return new AException(ExceptionClassification.OnlineNodeRequired, Errors.Offline, "Requested operation only online available"); }
        }

        public static AException ExcAborted
        {
            get { return new AException(ExceptionClassification.OperationSequenceError, Errors.Aborted, "Scan aborted"); }
        }
    }
}
