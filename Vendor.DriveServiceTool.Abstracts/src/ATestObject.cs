using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Vendor.DriveServiceTool.Interfaces;


namespace Vendor.DriveServiceTool.Abstracts
{
    /// <summary>
    /// Abstract class that helps for implementing tests
    /// This class implement the ITestObject interface
    /// This class has a final implementation for the methods Open,PerformTest and Close
    /// A really test must be derived the Abstract class and must defined Overrides for the Methods
    /// <list type="">
    /// <item>OpenInnerTest for overriding the open function of the test</item>
    /// <item>CloseInnerTest for overriding the close function of the test</item>
    /// <item>PerformInnerTest for overriding the the perform function of the test</item>
    /// <item>TestPath property for getting a identificating path of the test</item>
    /// </list>
    /// 
    /// The Flow of test execvution inside this implementation is
    /// 1. Call the CheckCurrentTestObject(out bool Finished)
    ///         after checking finished == false
    /// 2. call the IncrementTestStep methode
    /// 3. call the  PerformInnerTest this must be overwritten by the implementation
    /// 3a. perform test
    /// 3b. returns, Resultstatus, finished (if true current test step becomes incremented in the next call)
    /// 4. call the CheckCurrentTest (5)
    /// 5. perform test step	
    /// until you incremented at the end of all test steps
    /// the test step is incremted indipendent of the result of the inner test
    /// by calling the 	IncrementTestStep
    /// 
    /// Next call to CheckCurrentTest(out bool Finished) returns true
    /// and the flow of execution really begins
    /// 
    /// 
    /// </summary>
    public abstract class ATestObject : ITestObject
    {
        /// <summary>
        /// TimeOut of TestStep
        /// </summary>
        private TimeSpan _TestStepTimeout = new TimeSpan(0, 0, 10);
        /// <summary>
        /// Original ctor
        /// </summary>
        protected ATestObject()
        {
        }
        #region initialisations methods
        private ITestObject _testParent;
        #endregion initialisations methods
        #region implementation of  ITestObject
        /// <summary>
        /// interface ITestObject
        /// Property TestParent
        /// Encapsulates access to test parent objects
        /// Even it is not possible to be sure that the object is a real test
        /// </summary>
        public ITestObject TestParent
        {
            get
            {
                return _testParent;
            }
            set
            {
                _testParent = value;
            }
        }
        #region interface ITestObject
        /// <summary>
        /// Property ConsiderErrorMessages
        /// Indicates or indicats in the future if arror messags should considers in
        ///  test result
        /// </summary>
        public bool ConsiderErrorMessages
        {
            get
            {
                return null != _stepErrorMessages;
            }
            set
            {
                if (value)
                {
                    if (null == _stepErrorMessages)
                        _stepErrorMessages = new List<IList<IMessage>>();
                }
                else
                {
                    _stepErrorMessages = null;
                }
            }
        }

        /// <summary>
        /// interface ITestObject 
        /// Property ConsiderWarningMessages
        /// Indicates or indicats in the future if warning messags should considers in
        /// test result
        /// </summary>
        public bool ConsiderWarningMessages
        {
            get
            {
                return null != _stepWarningMessages;
            }
            set
            {
                if (value)
                {
                    if (null == _stepWarningMessages)
                        _stepWarningMessages = new List<IList<IMessage>>();
                }
                else
                {
                    _stepWarningMessages = null;
                }
            }
        }
        /// <summary>
        /// Sets The Test Message Subject min. relation of each new messages.
        /// (see interface ITestObject) 
        ///  Taken from ALVERO.+TestBase
        /// </summary>
        /// <param name="errorMessageMask">Test PatrcelMessageSubject</param>
        public void SetMessageErrorRelation(uint errorMessageMask)
        {
            _errorMessageMask = errorMessageMask;
            ConsiderErrorMessages = true;
        }
        /// <summary>
        /// Sets The Test Message Subject min. relation of each new messages.
        /// (see interface ITestObject) 
        ///  Taken from ALVERO.+TestBase
        /// </summary>
        /// <param name="warningMessageMask">Test PatrcelMessageSubject</param>
        public void SetMessageWarningRelation(uint warningMessageMask)
        {
            _warningMessageMask = warningMessageMask;
            ConsiderWarningMessages = true;
        }

        private uint _errorMessageMask;
        private uint _warningMessageMask;

        /// <summary>
        /// Called by another test object for open test with effort  e.g. "PowerService,DeInit" 
        /// </summary>
        /// <param name="effort">ALVERO.+Interfaces.TestEffort effort of test</param>
        /// <param name="parent">parent test assembly </param>
        /// <returns>false if test can't be opened</returns>
        /// <remarks> needs implementation of these methods in the derived classes
        /// <list type="">
        /// <item>OpenInnerTest</item>
        /// </list>
        /// </remarks>
        public bool OpenTest(TestEffort effort, ITestObject parent)
        {
            // The in-progress bit is set before anything else and cleared in the finally block, so
            // it marks only the span of this call, even on the early return or when an exception
            // escapes.
            SetStatusBit(TestStatusMap.TestOpenPropsotOpen);
            try
            {
                if (parent != null)
                    ((IBaseService)BService.Instance).MessageCollection.AddLog(string.Format("Try to open underlined {0} test \"{1}\"", effort, TestPath), parent.TestPath, parent.TestIntroduction);
                else
                    ((IBaseService)BService.Instance).MessageCollection.AddLog(string.Format("New  {0} test sequence started", effort), TestPath, TestIntroduction);
                // check if open is done before open
                if (IsStatusBit(TestStatusMap.TestOpen))
                {
                    ((IBaseService)BService.Instance).MessageCollection.AddWarning(string.Format("Attempt to open test in status {0} failed!", TestStatus), TestPath, TestIntroduction);
                    return false;
                }
                // Parent and effort are stored after the already-open check, so a refused second
                // open keeps the parent used by Logger and TestLevel and the effort reported by
                // EffortOfTest.
                _testParent = parent;
                _effortOfTest = effort;
                ITestMessageService ms = ((ITestService)BService.Instance).TestMessageService;
                // Calling the relation setters turns on both message lists, so every opened test
                // collects step error and warning messages, which the checks in PerformTestStep
                // rely on.
                SetMessageErrorRelation(ms.BitValue(MessageSewerageDetailed.Test) | ms.BitValue(MessageSewerageDetailed.DetectedTestErrorBehavior) | ms.BitValue(MessageSewerageDetailed.TestExecutionErrors) | ms.BitValue(MessageSewerageDetailed.Dbazl));
                SetMessageWarningRelation(ms.BitValue(MessageSewerageDetailed.TestRob) | ms.BitValue(MessageSewerageDetailed.TestDegradationsErrors));
                // open test
                bool res = true;
                try
                {
                    res = OpenInnerTest(effort);
                }
                catch (Exception e)
                {
                    ((IBaseService)BService.Instance).MessageCollection.AddError(e);
                    res = false;
                }
                // The whole status word is zeroed after the inner open, which also drops the
                // in-progress bit before the finally block clears it again; only TestOpen is set
                // afterwards, and only on success.
                _currentTestStep = 0;
                _previousTestResults = null;
                _testStatus = 0;
                if (res)
                {
                    SetStatusBit(TestStatusMap.TestOpen);
                    ((IBaseService)BService.Instance).MessageCollection.AddLog(string.Format("{0} test opened", effort), TestPath, TestIntroduction);
                }
                else
                {
                    ((IBaseService)BService.Instance).MessageCollection.AddError(string.Format("Opening {0} test failed!", effort), TestPath, TestIntroduction);
                }
                // result
                return res;
            }
            finally
            {
                ClearStatusBit(TestStatusMap.TestOpenPropsotOpen);
            }
        }

        #endregion
        #endregion
        #region private data
        #region region open test
        private List<IList<IMessage>> _stepErrorMessages;
        private List<IList<IMessage>> _stepWarningMessages;
        ///<summary>
        /// <para>current step of test (only wayoff in logical)</para>
        /// those values are moved to test <c>internal data</c>
        /// </summary>
        private int _currentTestStep;
        /// <summary>
        /// Built lazily from TestStepCount on first read and reset on each open, so every run
        /// starts without the results of an earlier open.
        /// </summary>
        private TestResult[] _previousTestResults;
        #endregion region open test
        #region region perform Test
        /// <summary>
        /// effort of the opened test
        /// </summary>
        private TestEffort _effortOfTest;
        private uint _testStatus;
        #endregion region perform Test
        #endregion private data

        #region virtual / abstract section part of implementation
        #region interface section abstract future (not to implement from the user)
        /// <summary>
        /// Opens a test that performs a read operation
        /// </summary>
        /// <param name="effort">ALVERO.+Interfaces.TestEffort effort of test</param>
        /// <returns>at success true</returns>
        protected abstract bool OpenInnerTest(TestEffort effort);
        /// <summary>
        /// Derived class must implement type of test
        /// Monitor test, upload/download, standard test,Start only, Stop only, Start/Stop ...
        /// </summary>
        public abstract TestType GetTestType();
        #endregion interface section abstract future (not to implement from the user)
        #region interface section virtual future (not need to implement from the user
        /// <summary>
        /// ReInit part of test, perform for reinitialisation of test
        /// sub classes may overwrite this methode
        /// </summary>
        /// <returns>true if success</returns>
        public abstract bool ReInitInnerTest();
        #endregion interface section virtual future (not need to implement from the user
        #region interface section need to be implemented after the initialisations test object part is performed

        /// <summary>
        /// The path name of the test expample
        /// "TestSecurechargeCurrentFalt/DeInit for FehlestromAusloesung with
        /// <c>"TestSecurechargeCurrentFalt"</c> as the name of the testfile without exetension
        ///  and <c>"DeInit"</c> as the name of the test effort
        ///  must be overwritten from the derived class
        /// </summary>
        public abstract string TestPath { get; }
        /// <summary>
        /// Short introduction text, like module short names
        /// </summary>
        public abstract string TestIntroduction { get; }
        #endregion interface section need to be implemented after the initialisations test object part is performed

        #region region open test
        /// <summary>
        /// Closes a test
        /// </summary>

        protected abstract void CloseInnerTest();

        #endregion region open test

        /// <summary>
        /// Description of each substep sarray  names for log  
        /// </summary>
        public abstract string[] TestStepNames { get; }
        /// <summary>
        /// TestStepCount stores the overall test steps 
        /// The property value is invalid if test is not correct opened
        /// </summary>
        public abstract int TestStepCount { get; }

        #region region perform Test
        /// <summary>
        /// performs the current test step
        /// </summary>
        /// <param name="continueTests"></param>
        /// <returns>the result of performing the test step</returns>
        protected abstract TestResult PerformInnerTestStep(out bool continueTests);
        #endregion region performe Test

        #endregion virtual / abstract part of implementation

        #region implementation of open test

        /// <summary>
        /// ReInit function for test
        /// Currently there is no interface Method to call this methode, later
        /// Default at compiling is no implementation of ReInitTest is possible  
        /// A test can be Reinited if openend without an error and not closed.
        /// The Reinit methode can be called iterative for each DmObject which has changed.
        /// </summary>
        /// <returns>success at true</returns>
        public bool ReInitTest()
        {
            // A reinit is refused while not open or while a step is running; the step index
            // returns to zero whether or not the inner reinit succeeds.
            SetStatusBit(TestStatusMap.TestInReinit);
            try
            {
                ((IBaseService)BService.Instance).MessageCollection.AddLog("Try to reinit test", TestPath, TestIntroduction);
                if (!IsStatusBit(TestStatusMap.TestOpen) || IsStatusBit(TestStatusMap.TestPerforming))
                {
                    ((IBaseService)BService.Instance).MessageCollection.AddWarning(string.Format("Attempt to reinit test in status {0} failed!", TestStatus), TestPath, TestIntroduction);
                    return false;
                }
                // reinit test
                bool res = true;
                try
                {
                    res = ReInitInnerTest();
                }
                catch (Exception e)
                {
                    ((IBaseService)BService.Instance).MessageCollection.AddError(e);
                    res = false;
                }
                _currentTestStep = 0;
                if (res)
                {
                    ((IBaseService)BService.Instance).MessageCollection.AddInformation("Reinit of test done", TestPath, TestIntroduction);
                    SetStatusBit(TestStatusMap.TestReloadet);
                }
                else
                {
                    ((IBaseService)BService.Instance).MessageCollection.AddError("Reinit of test failed!", TestPath, TestIntroduction);
                }
                // result
                return res;
            }
            finally
            {
                ClearStatusBit(TestStatusMap.TestInReinit);
            }
        }

        /// <summary>
        /// CloseTest must be called when no further test call must be performed.
        /// CloseTest can be called in one of the following situation:
        /// -   all test steps performed; and within a succeeded method the 
        ///   next test step must be performed
        /// -   if the test should be invalid (e.g. outside from calling object
        ///       a dependency was detected)
        /// </summary>
        /// <returns>the worst result of all performed test steps  
        ///  the method encapsulates the inner close methode  </returns>
        public TestResult CloseTest()
        {
            // is test open --> result
            if (!IsStatusBit(TestStatusMap.TestOpen))
                return TestResult.TestHasNotBeenOpenedOrAlreadyFree;
            // stop further close calls
            if (IsStatusBit(TestStatusMap.TestPerforming))
                return TestResult.ErrorInterfaceNotFullfilled;
            ((IBaseService)BService.Instance).MessageCollection.AddLog("Try to close test", TestPath, TestIntroduction);
            // The close guard runs before any state changes; a test that is not open or is still
            // performing returns a code and keeps its status as it was.
            SetStatusBit(TestStatusMap.InClosingTest);
            try
            {
                // close test 
                // preparation for calling inner close
                try
                {
                    CloseInnerTest();
                }
                catch (Exception e)
                {
                    ((IBaseService)BService.Instance).MessageCollection.AddError(e);
                    ((IBaseService)BService.Instance).MessageCollection.AddError("Error while closing test", TestPath, TestIntroduction);
                    // On an exception from the inner close the test stays open with its collected
                    // messages, so CloseTest can be called again.
                    return TestResult.ErrorTestPanic;
                }
                // The overall result is the numerically largest step result, which relies on
                // TestResult being ordered from best to worst, e.g. step results 0, 3 and 1 give
                // 3.
                int max = 0;
                foreach (TestResult result in PreviousTestResults)
                {
                    if ((int)result > max)
                        max = (int)result;
                }
                // ClearStatus on the next line zeroes the word again; after both, TestFree is the
                // only bit set until the finally block clears InClosingTest.
                _testStatus = 0; // for sure it is open, closed, performed, performed failed, 
                //					performing, performing failed
                ClearStatus();
                SetStatusBit(TestStatusMap.TestFree);
                ((IBaseService)BService.Instance).MessageCollection.AddLog("Test closed", TestPath, TestIntroduction);
                List<IMessage[]> summaryMessagesPerStep = null;
                if (ConsiderErrorMessages || ConsiderWarningMessages)
                {
                    summaryMessagesPerStep = new List<IMessage[]>();

                    // The loop count comes from whichever list exists, so it assumes both lists
                    // hold one entry per performed step.
                    for (int step = 0; step < (ConsiderErrorMessages ? _stepErrorMessages : _stepWarningMessages).Count; step++)
                    {
                        IList<IMessage> messages = null;
                        if (ConsiderErrorMessages)
                            messages = _stepErrorMessages[step];

                        if (ConsiderWarningMessages)
                        {
                            if (messages == null)
                                messages = _stepWarningMessages[step];
                            else
                            {
                                List<IMessage> combinedMessages = new List<IMessage>(messages);
                                combinedMessages.AddRange(_stepWarningMessages[step]);
                                messages = combinedMessages;
                            }
                        }

                        // One array per performed step: only errors, only warnings, or errors
                        // followed by warnings, in that order.
                        summaryMessagesPerStep.Add(messages.ToArray());
                    }
                }

                // Dropping the lists also turns ConsiderErrorMessages and ConsiderWarningMessages
                // off until the next OpenTest sets them again.
                _stepErrorMessages = null;
                _stepWarningMessages = null;

                Logger.SetTestEnd(TestLevel, TestPath, TestIntroduction, TestStepNames, PreviousTestResults, summaryMessagesPerStep);

                return (TestResult)Enum.ToObject(typeof(TestResult), max);
            }
            finally
            {
                ClearStatusBit(TestStatusMap.InClosingTest);
            }
        }

        #endregion implementation of open test

        #region implementation of perform test

        /// <summary>
        /// <c>Property</c> , index of current test step [read only]
        /// </summary>
        public int CurrentTestStep
        {
            get
            {
                return _currentTestStep;
            }
        }

        /// <summary>
        /// For inner usage only, not for user software
        /// increment the current test step
        /// </summary>
        /// <param name="IndexOfNextTestStep">index of the next
        ///    test step if true</param>
        /// <returns>true if nextTestStep index contains a valid
        ///  value</returns>
        protected virtual bool IncrementTestStep(out int IndexOfNextTestStep)
        {
            IndexOfNextTestStep = CurrentTestStep + 1;
            // Returns false at the last step without advancing, so CurrentTestStep stays on the
            // last index, e.g. with 3 steps it stops at 2.
            if (IndexOfNextTestStep >= TestStepCount)
                return false;
            return true;
        }
        #endregion implementation of perform test

        #region Public members

        /// <summary>
        /// Returns the test object at which the test step ist currently performed.
        /// Only valid after calling "PerformTestStep"
        /// </summary>
        public virtual ITestObject FocusedChildTestObject
        {
            get
            {
                return null;
            }
        }

        public virtual TimeSpan TestStepTimeOut
        {
            get { return _TestStepTimeout; }
        }

        /// <summary>
        /// Performs the next test step
        /// If the test step is a combined one, all test steps are performed
        /// From outside only the only one test step, the others are recursive called
        /// by inner only.
        /// </summary>
        public bool PerformTestStep(out TestResult res)
        {
            res = TestResult.TestNotAccomplishedWithNoResults;
            if (IsStatusBit(TestStatusMap.TestPerforming))
            {
                ((IBaseService)BService.Instance).MessageCollection.AddWarning(string.Format("Attempt to perform test step in status {0} failed!", TestStatus), TestPath, TestIntroduction);
                return false;
            }
            if (!IsStatusBit(TestStatusMap.TestOpen))
            {
                ((IBaseService)BService.Instance).MessageCollection.AddWarning(string.Format("Attempt to perform test step in status {0} failed!", TestStatus), TestPath, TestIntroduction);
                return false;
            }

            // Once every step has run, a further call reports AllTestsPassed but returns false,
            // which tells the caller there is nothing left to do.
            if (CurrentTestStep >= TestStepCount)
            {
                res = TestResult.AllTestsPassed;
                return false;
            }

            // PerformingOnce is only cleared by closing or reopening, so the logger gets one start
            // entry per open test even across many calls.
            if (!IsStatusBit(TestStatusMap.PerformingOnce))
                Logger.SetTestStart(TestLevel, TestPath, TestIntroduction, TestStepCount, EffortOfTest, GetTestType());

            res = TestResult.AllTestsPassed;
            SetStatusBit(TestStatusMap.TestPerforming);
            SetStatusBit(TestStatusMap.PerformingOnce);
            IList<IMessage> testExecErrorMessages = null;
            IList<IMessage> testExecWarningMessages = null;
            ITestMessageService ms = ((ITestService)BService.Instance).TestMessageService;

            try
            {
                bool finished = false;
                bool allPrevTestsAreOk = false;
                do
                {
                    if (ConsiderErrorMessages)
                    {
                        testExecErrorMessages = new List<IMessage>();
                        // The check point collects every message that matches the mask until it is
                        // removed, so each step gets its own new list of messages raised while it ran.
                        ms.SetMessageCheckPoint(_errorMessageMask, ref testExecErrorMessages);
                    }
                    if (ConsiderWarningMessages)
                    {
                        testExecWarningMessages = new List<IMessage>();
                        ms.SetMessageCheckPoint(_warningMessageMask, ref testExecWarningMessages);
                    }
                    // The result is preset to a failure, so an exception from the inner step
                    // leaves this value in place of a result.
                    res = TestResult.FailureHappenedInTheProcessOfTestExecution;
                    try
                    {
                        ((IBaseService)BService.Instance).MessageCollection.AddLog(
                            string.Format("Try to perform test step \"{0}\"", SafeGetTestStepName(CurrentTestStep)), TestPath, TestIntroduction);
                        res = PerformInnerTestStep(out finished);
                        if (res != TestResult.AllTestsPassed)
                        {
                            ((IBaseService)BService.Instance).MessageCollection.AddInformation(
                                string.Format("Test step \"{0}\" done.", SafeGetTestStepName(CurrentTestStep)), TestPath, TestIntroduction);
                        }
                    }
                    catch (Exception e)
                    {
                        ((IBaseService)BService.Instance).MessageCollection.AddError(e);
                        ((IBaseService)BService.Instance).MessageCollection.AddError(
                             string.Format("Test step \"{0}\" failed!", SafeGetTestStepName(CurrentTestStep)), TestPath, TestIntroduction);
                    }

                    // These checks raise the result from the message lists; they assume TestResult
                    // is ordered so that, e.g., a result below CommunicationError is raised to
                    // CommunicationError when errors were collected.
                    if (res >= TestResult.ErrorsTestWarningsPassed)
                    {
                        if (res < TestResult.CommunicationError)
                        {
                            if (testExecErrorMessages != null && testExecErrorMessages.Count > 0)
                                res = TestResult.CommunicationError;
                        }
                        if (res < TestResult.ErrorParametersTestWarningsPassed)
                        {
                            if (testExecWarningMessages != null && testExecWarningMessages.Count > 0)
                                res = TestResult.ErrorParametersTestWarningsPassed;
                        }
                    }

                    if (ConsiderErrorMessages)
                    {
                        _stepErrorMessages.Add(testExecErrorMessages);
                        ms.RemoveMessageCheckPoint(ref testExecErrorMessages);
                    }
                    if (ConsiderWarningMessages)
                    {
                        _stepWarningMessages.Add(testExecWarningMessages);
                        ms.RemoveMessageCheckPoint(ref testExecWarningMessages);
                    }

                    // The result is stored at the index the step ran on, before the index moves
                    // on.
                    if (PreviousTestResults.Length > 0)
                        PreviousTestResults[CurrentTestStep] = res;

                    // Only a pass or an expected no-answer result allows the loop to run the next
                    // step straight away.
                    allPrevTestsAreOk = ((TestResult.NoAnswerWithNoResultPossible == res) ||
                                       (TestResult.AllTestsPassed == res));
                    // A step that is not finished moves on and ends this call; finished then means
                    // another step exists. A step that is finished and passed loops again without
                    // moving the index.
                    if (!finished)
                    {
                        allPrevTestsAreOk = false;
                        int index;
                        if (finished = IncrementTestStep(out index))
                        {
                            _currentTestStep = index;
                        }
                    }
                } while (finished && allPrevTestsAreOk);
                // The exception result counts as not performed even when the loop ended with
                // finished set.
                if (finished && (res != TestResult.FailureHappenedInTheProcessOfTestExecution))
                {
                    SetStatusBitValue(TestStatusMap.TestPerformed, true);
                }
                else
                {
                    SetStatusBitValue(TestStatusMap.TestPerformed, false);
                }
                return IsStatusBit(TestStatusMap.TestPerformed);
            }
            finally
            {
                ClearStatusBit(TestStatusMap.TestPerforming);
            }
        }

        /// <summary>
        /// Array of result of all previous performed test steps 
        /// This is a debug relevante property
        /// </summary>
        public TestResult[] PreviousTestResults
        {
            get
            {
                if (_previousTestResults == null)
                {
                    _previousTestResults = new TestResult[TestStepCount];
                    for (int i = 0; i < _previousTestResults.Length; i++)
                        _previousTestResults[i] = TestResult.TestNotAccomplishedWithNoResults;
                }
                return _previousTestResults;
            }
        }
        /// <summary>
        /// Can be used for savely getting the test step name when executing
        /// the name of another test
        /// </summary>
        /// <param name="step">the step of the text</param>
        public virtual string SafeGetTestStepName(int step)
        {
            // The length is checked before indexing, and a throwing TestStepNames getter is logged
            // as a warning, so logging never fails on a bad step index.
            if (TestStepNames.Length > step)
            {
                try
                {
                    return TestStepNames[step];
                }
                catch (Exception e)
                {
                    ((IBaseService)BService.Instance).MessageCollection.AddWarning(e);
                }
            }
            return string.Format("Undefined step {0}", step);
        }

        #endregion Public members
        #region property access on request test effort etc.
        /// <summary>
        /// Subsequent generated tests (child test) can query the kind of operation
        /// which is currently performed after the creation of the test was done.
        /// </summary>
        public TestEffort EffortOfTest
        {
            get
            {
                return _effortOfTest;
            }
        }
        /// <summary>
        /// Current test status bits, see TestStatusMap
        /// </summary>
        public uint TestStatus
        {
            get
            {
                return _testStatus;
            }
        }
        /// <summary>
        /// Returns whether a test status bit is set
        /// </summary>		
        /// <param name="status">TestStatusMap</param>
        /// <returns>true if status bit is set</returns>
        public bool IsStatusBit(TestStatusMap status)
        {
            return 0 != (TestStatus & GetStatusBitMask(status));
        }
        /// <summary>
        /// returns one bit at uint32 value
        /// </summary>
        /// <param name="status">the bit index</param>
        /// <returns>
        ///     if repond StatusMap</returns>
        uint GetStatusBitMask(TestStatusMap status)
        {
            // The enum value is a bit position, so it must stay below 32; e.g. a value of 3 gives
            // mask 8.
            return (uint)(1 << ((int)status));
        }
        /// <summary>
        /// Sets a bit in TestStatus
        /// </summary>
        /// <param name="bit"></param>
        /// <param name="status"></param>
        void SetStatusBitValue(TestStatusMap bit, bool status)
        {
            if (status)
                _testStatus = (_testStatus | GetStatusBitMask(bit));
            else
                _testStatus = (uint)(_testStatus & (~GetStatusBitMask(bit)));
        }
        void ClearStatus()
        {
            _testStatus = 0;
        }
        void SetStatusBit(TestStatusMap bit)
        {
            SetStatusBitValue(bit, true);
        }
        void ClearStatusBit(TestStatusMap bit)
        {
            SetStatusBitValue(bit, false);
        }

        public int TestLevel
        {
            get
            {
                int i = 0;
                // Counts how deep the parent chain goes: a root test is 0 and its direct child is
                // 1. A cycle in the parent links would loop forever.
                ITestObject parent = TestParent;
                while (parent != null)
                {
                    parent = parent.TestParent;
                    i++;
                }
                return i;
            }
        }

        #endregion property access on request test effort etc.

        #region logging
        private ITestLog localLogger;

        public ITestLog Logger
        {
            get
            {
                // A logger set on this object wins; otherwise the nearest ancestor's logger is
                // used, and null comes back when none is set along the chain.
                if (localLogger != null)
                    return localLogger;
                if (TestParent != null)
                    return TestParent.Logger;
                return null;
            }
            set
            {
                localLogger = value;
            }
        }
        #endregion
        public abstract void SetTestRecommededOnlineStatus();
    }
}
