/*
 * Declares log level values and a callback type taking a ProgressRemainTimeComputer and
 * remaining-time text.
 */
namespace StartProductSetup
{
    public enum LogLevel
    {
        Log,
        Warning,
        Error,
        Debug,
        UserAsk,
        UserAnswer,
        Info
    }

    public delegate void ProgressRemainTime_delegate(ProgressRemainTimeComputer instance, string remainText);
}
