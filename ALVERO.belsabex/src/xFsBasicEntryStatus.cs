/*
 * Holds the status of one remote entry as fs_status returns it; accessState is a set of
 * OdefsFileAbilities bits.
 */
namespace Vendor.DriveServiceTool.belsabex
{
    using System;

    public class xFsBasicEntryStatus
    {
        public string path;
        public DateTime time;
        public string creator;
        public uint accessState;
        public uint len;

        /// <summary>
        /// Defaults: minimum time, creator "?", no ability bits, length zero. Neither constructor
        /// sets path.
        /// </summary>
        public xFsBasicEntryStatus()
        {
            time = DateTime.MinValue;
            creator = "?";
            accessState = 0;
            len = 0;
        }
        public xFsBasicEntryStatus(DateTime time, string creator, uint status, uint len)
        {
            this.time = time;
            this.creator = creator;
            accessState = status;
            this.len = len;
        }

    }
}
