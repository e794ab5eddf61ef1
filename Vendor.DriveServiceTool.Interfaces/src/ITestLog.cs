/*
 * Writes a test log, which is opened and closed and given a title. Each test reports its start
 * with a level and step count, and its end with step names, results and messages.
 */
using System;

namespace Vendor.DriveServiceTool.Interfaces
{
    public interface ITestLog
    {
        void Open();
        void Close();
        void SetTestLogTitle(String title, String intro);
        void SetTestStart(Int32 Level, String title, String intro, Int32 testStepCount, TestEffort effort, TestType testType);
        void SetTestEnd(Int32 Level, String title, String intro, String[] StepName, TestResult[] StepResults, System.Collections.Generic.IList<IMessage[]> StepMessages);
    }
}
