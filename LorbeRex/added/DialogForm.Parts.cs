// Written for gaps of this part: the members of DialogForm its files use and no file declares.
using System;

namespace LorbeRex
{
    public partial class DialogForm
    {
        // Handlers behind the events MediaStatusChanged, Device_LockChanged,
        // Device_DU_LockChanged and LockStatusChanged (DialogForm.TocCatalog.cs).
        private EventHandler MediaStatus_event;
        private EventHandler DeviceLock_event;
        private EventHandler Device_DU_Lock_event;
        private EventHandler LockStatus_event;

        /// <summary>Raised when the progress bar changes (ChangeProgressValue).</summary>
        public event EventHandler ProgressChanged;

        /// <summary>Units the scope shows for an axis (smx_cfg.Einheit_* index + 1); none = no unit of the axis known:
        /// 1, the unit the scope and diagnosis start with and take for 0 (the scope reads its texts at Einheit - 1).</summary>
        public static class Einheit
        {
            public const short none = 1;
        }
    }

    public partial class DataClass
    {
        public partial class Element
        {
            /// <summary>Access number of an SLS/SCA function in the scope: its number counted from 1.</summary>
            public int AccessID
            {
                get { return ID + 1; }
            }
        }
    }

    /// <summary>
    /// Stand-in for the hardlock (licence dongle) the tool asks for the vendor and developer
    /// rights. There is no dongle here: it always refuses (no vendor, no developer).
    /// </summary>
    public static class CHardlock
    {
        public static int GetVendor()
        {
            return 0;
        }

        public static bool IsDevelooper()
        {
            return false;
        }
    }
}
