/*
 * Defines the messages handed to a progress callback. The base class carries flags and a progress
 * type that tell a receiver what kind of message it got. Each subclass sets its own flag in its
 * constructor.
 */
namespace Vendor.DriveServiceTool.SE.ZalleZa.Motoridentification
{
    public abstract class ProcessState
    {
        /// <summary>
        /// How progress is shown: None, as blocks, or as a marquee.
        /// </summary>
        public enum ProgressType
        {
            None,
            Blocks,
            Marquee
        }

        /// <summary>
        /// Each subclass here sets exactly one of these flags; the rest stay false.
        /// </summary>
        public bool IsProgressChange;
        public bool IsDebugMessage;
        public bool IsMainMessage;
        public ProgressType CurrentProgressType;

        public abstract string Message { get; }
    }

    public class ProcessStateDebug : ProcessState
    {
        private readonly string _debugMessage;

        /// <summary>
        /// Returns the text given to the constructor unchanged.
        /// </summary>
        public override string Message
        {
            get { return _debugMessage; }
        }

        public ProcessStateDebug(string debugMessage)
        {
            IsDebugMessage = true;
            _debugMessage = debugMessage;
        }

    }
    public class ProcessStateProgress : ProcessState
    {
        public override string Message
        {
            // A progress change carries no text, only the flag and its progress type.
            get { return ""; }
        }

        public ProcessStateProgress(ProgressType pType)
        {
            IsProgressChange = true;
            CurrentProgressType = pType;
        }
    }
}
