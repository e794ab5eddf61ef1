/*
 * Hands out a test object per TestType, reports offline and online testability, and holds a
 * settable auto-test mode flag.
 */
using System;

namespace Vendor.DriveServiceTool.Interfaces
{
    public interface ITestableObject
    {
        ITestObject GetTest(TestType test);
        Boolean CanTestOffline { get; }
        Boolean CanTestOnline { get; }
        Boolean GetTestRecommendedOnlineStatus(IDmObject obj);
        Boolean IsAutoTestModeActive { get; set; }

    }
}
