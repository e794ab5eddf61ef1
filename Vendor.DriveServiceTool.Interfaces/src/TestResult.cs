namespace Vendor.DriveServiceTool.Interfaces
{
    /// <summary>
    /// Results run from not performed to the most serious failures, and the comments tell local
    /// failures apart from errors that came from elsewhere.
    /// </summary>
    public enum TestResult
    {
        NoTestDefined,
        NotPerformed,
        Running,
        Ok,
        Warning,        // sehr selten
        Failed,         // showstoppende Fehler
        LocalError,     // TestFehler welcher für sich alleine steht und die Testreihe verlässt, i.d.R. nur an der Stelle wo aufgetreten
        Error,           // Folgefehler zumeist (d.h. woanders aufgetreten, Fehler des Systems - Bisher nicht beseitigt wie Zeitzahlungen)
        // Further names the callers use.
        AbortTest, AllTestsPassed, CommunicationError, ErrorInterfaceNotFullfilled,
        ErrorParametersTestWarningsPassed, ErrorTestPanic, ErrorsTestWarningsPassed, Executing,
        FailureHappenedInTheProcessOfTestExecution, FatalError, LimitsCheckError,
        NoAnswerWithNoResultPossible, NotExecuted, Passed, PhysicalError, SystemError,
        TestCaseFailed, TestCaseSuccess, TestFailed, TestHasNotBeenOpenedOrAlreadyFree, TestIsOk,
        TestNotAccomplishedWithNoResults, Timeout, Unknown,
    }
}
