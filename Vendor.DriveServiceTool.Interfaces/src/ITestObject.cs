/*
 * One test run step by step: it opens with an effort and a parent test, and PerformTestStep
 * returns each step's result through an out parameter. CloseTest gives the final result. Besides
 * step names, counts, the time-out and previous results, the test exposes a UInt32 status whose
 * bits IsStatusBit checks against TestStatusMap values, plus a settable log.
 */
using System;

namespace Vendor.DriveServiceTool.Interfaces
{
    public interface ITestObject
    {
        TestType GetTestType();

        Boolean OpenTest(TestEffort effort, ITestObject parent);
        Boolean ReInitTest();
        TestResult CloseTest();
        Int32 TestStepCount { get; }
        Int32 CurrentTestStep { get; }
        ITestObject FocusedChildTestObject { get; }
        TimeSpan TestStepTimeOut { get; }
        Boolean PerformTestStep(out TestResult res);
        TestResult[] PreviousTestResults { get; }
        ITestObject TestParent { get; }
        String[] TestStepNames { get; }
        String SafeGetTestStepName(Int32 step);
        String TestPath { get; }
        String TestIntroduction { get; }
        TestEffort EffortOfTest { get; }
        UInt32 TestStatus { get; }
        Boolean IsStatusBit(TestStatusMap status);
        Int32 TestLevel { get; }
        ITestLog Logger { get; set; }
        void SetTestRecommededOnlineStatus();
    }
}
