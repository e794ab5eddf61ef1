/*
 * Declares an empty device manager type with no state or behaviour.
 */
using System.Timers;

namespace Vendor.DriveServiceTool.belsabex
{
    public class WinDeviceManager
    {
        public WinDeviceManager() 
        {
        }
    }
}
