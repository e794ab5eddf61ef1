namespace InstallerBase
{
    /// <summary>
    /// Kind of a logger entry. Information, Verbose and Note are the names the 034 copy of the
    /// code uses for Info, Debug and Info.
    /// </summary>
    public enum LogLevel
    {
        Log,
        Warning,
        Error,
        Debug,
        UserAsk,
        UserAnswer,
        Info,
        Information = Info,
        Verbose = Debug,
        Note = Info
    }
}
