namespace Vendor.DriveServiceTool.Apps.ComLib
{
    /// <summary>
    /// The kinds of context that a session locks while it runs a batch: the lock lasts this many seconds.
    /// </summary>
    internal enum ContextType
    {
        CTXT_SessionSwitch = 6
    }

    internal partial class ServiceProvider
    {
        /// <summary>
        /// How long other environments are kept out while one creates its service: seconds of the lock.
        /// </summary>
        public enum LockLevel
        {
            Isolated = 3,
            IsolatedANDExtended = 6
        }

        //---------------------------------------------------------------------
        public static void
        LockContext(string env, LockLevel level)
        {
            LockContext(env, (int)level);
        }

        //---------------------------------------------------------------------
        public static void
        LockContext(string env, ContextType context)
        {
            LockContext(env, (int)context);
        }
    }
}
