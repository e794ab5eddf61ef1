/*
 * Test kinds: synchronous ones 0 to 3, then Memory_Async 4; caller names continue from 5 as
 * distinct values.
 */
namespace Vendor.DriveServiceTool.Interfaces
{
    public enum TestType
    {
        Function_Sync,
        Endurance_Sync,
        Crash_Sync,
        Memory_Sync,
        Memory_Async,
        // Further names the callers use.
        AutomaticTest, DataSet, Realtime, RegisterTest, Scan, Systembus, Undefined, XScope,
    }
}
