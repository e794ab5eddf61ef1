using System;

namespace InstallerBase
{
    public partial class MessageLogger
    {
        /// <summary>The kinds of messages a caller lets through to its log; combined as bits.</summary>
        [Flags]
        public enum DebugActions : uint
        {
            LogErrors = 1,
            LogWarnings = 2,
            LogInformations = 4,
            LogDebug = 8
        }
    }
}
