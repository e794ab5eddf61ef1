/*
 * A composite test object that collects child tests from clients supplied by a derived class,
 * opens them, and then runs one child per test step. Opening asks each client for a test of the
 * current type, or of every TestType, and keeps only the tests that open as the child array. Step
 * count, step names, the focused child and the step timeout all read from that array. Each step
 * hands work to the child at CurrentTestStep and closes it when it stops. Re-init and close call
 * unfinished children again and again until they succeed or a timeout runs out.
 */
using System;
using System.Collections.Generic;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Abstracts
{
    public abstract class ATestParentObject : ATestObject
    {
        #region protected methodes

        /// <summary>
        /// Derived classes return the clients to interview; returning null or throwing makes
        /// OpenInnerTest return false, and a throw is also logged as an error.
        /// </summary>
        protected abstract ITestableObject[] DetermineTestableClients();

        #endregion

        #region public properties

        public override ITestObject FocusedChildTestObject
        {
            get
            {
                try
                {
                    // Any exception from indexing, such as CurrentTestStep equal to
                    // TestChilds.Length, is swallowed so the property yields null; with no
                    // children it is always null.
                    return TestChilds[CurrentTestStep];
                }
                catch { }
                return null;
            }
        }

        #endregion

        #region protected methodes

        protected override bool OpenInnerTest(TestEffort effort)
        {
            // Asks only for the type from GetTestType(); passing true instead asks every client
            // for one test per TestType value.
            return OpenInnerTest(effort, false);
        }

        protected virtual bool OpenInnerTest(TestEffort effort, bool allTypes)
        {
            // create testable clients
            ITestableObject[] clients = null;
            try
            {
                clients = DetermineTestableClients();
            }
            catch (Exception exception)
            {
                BService.Instance.MessageCollection.AddError(exception);
            }

            // An empty array does not reach this branch, so opening still succeeds with no
            // children.
            if (clients == null)
            {
                return false;
            }

            // interview clients
            List<ITestObject> testList = new List<ITestObject>();
            foreach (ITestableObject testableClient in clients)
            {
                try
                {
                    if (allTypes)
                    {
                        // Each client can add up to one test per enum name, so 3 TestType values
                        // and 2 clients give at most 6 children, and every missing test is logged
                        // separately.
                        string[] testTypes = Enum.GetNames(typeof(TestType));
                        foreach (string testPathStr in testTypes)
                        {
                            ITestObject testObject = testableClient.GetTest((TestType)Enum.Parse(typeof(TestType), testPathStr));
                            if (testObject != null)
                            {
                                testList.Add(testObject);
                            }
                            else
                            {
                                BService.Instance.MessageCollection.AddLog("Testable client can´t provide test!", TestPath, testableClient.ToString());
                            }
                        }
                    }
                    else
                    {
                        ITestObject testObject = testableClient.GetTest(GetTestType());
                        if (testObject != null)
                        {
                            testList.Add(testObject);
                        }
                        else
                        {
                            BService.Instance.MessageCollection.AddLog("Testable client can´t provide test!", TestPath, testableClient.ToString());
                        }
                    }
                }
                catch (Exception exc)
                {
                    // A throw skips only that client's remaining types, keeps any tests it already
                    // gave, and lets the other clients still be interviewed.
                    BService.Instance.MessageCollection.AddError(new Exception(string.Format("Testable client \"{0}\" crashed during provide test!", testableClient), exc));
                }
            }

            // open tests
            foreach (ITestObject test in testList.ToArray())
                if (!test.OpenTest(effort, this)) testList.Remove(test);
            // Only tests whose OpenTest succeeded become children and replace any earlier set; the
            // loop above walks a copy so failed tests can be removed during it.
            _testChilds = testList.ToArray();
            return true;
        }

        #endregion

        #region public properties

        private ITestObject[] _testChilds = new ITestObject[0];
        public ITestObject[] TestChilds { get { return _testChilds; } }

        /// <summary>
        /// Default of 6 seconds during which ReInitInnerTest keeps retrying children that failed
        /// their first re-init.
        /// </summary>
        TimeSpan _reInitTimeout = new TimeSpan(0, 0, 6);
        public virtual TimeSpan ReInitChildTimeout
        {
            get
            {
                return _reInitTimeout;
            }
            set { _reInitTimeout = value; }
        }

        #endregion

        #region public methodes

        /// <summary>
        /// Each child gets one ReInitTest call, and the failures are retried until all succeed or
        /// ReInitChildTimeout passes after the first pass. Returns true only when every child
        /// re-initialized, which includes having no children.
        /// </summary>
        public override bool ReInitInnerTest()
        {
            List<ITestObject> testChilds = new List<ITestObject>();
            foreach (ITestObject child in TestChilds)
            {
                if (!child.ReInitTest())
                {
                    testChilds.Add(child);
                }
            }
            DateTime endTime = DateTime.Now + ReInitChildTimeout;
            while (testChilds.Count != 0 && endTime > DateTime.Now)
            {
                foreach (ITestObject child in testChilds.ToArray())
                    if (child.ReInitTest())
                    {
                        testChilds.Remove(child);
                    }
            }
            return testChilds.Count == 0;
        }

        /// <summary>
        /// Default of 10 seconds during which CloseInnerTest keeps polling children that are still
        /// executing.
        /// </summary>
        private TimeSpan _closeTimeout = new TimeSpan(0, 0, 10);
        public virtual TimeSpan CloseTimeout { get { return _closeTimeout; } set { _closeTimeout = value; } }

        /// <summary>
        /// Children still Executing after the first CloseTest are called again until they report
        /// another result or CloseTimeout passes. Any left then raise an exception with the count
        /// and the first child's path, for example "2 test child(s) (A, ...) can´t be closed".
        /// </summary>
        protected override void CloseInnerTest()
        {
            List<ITestObject> testChilds = new List<ITestObject>();
            foreach (ITestObject child in TestChilds)
                if (child.CloseTest() == TestResult.Executing)
                {
                    testChilds.Add(child);
                }

            DateTime closeTimeout = DateTime.Now + CloseTimeout;
            while (testChilds.Count != 0 && closeTimeout > DateTime.Now)
                foreach (ITestObject child in testChilds.ToArray())
                    if (child.CloseTest() != TestResult.Executing)
                    {
                        testChilds.Remove(child);
                    }
            if (testChilds.Count != 0)
                throw new Exception(string.Format("{0} test child(s) ({1}, ...) can´t be closed", testChilds.Count, testChilds[0].TestPath));
        }

        public override TimeSpan TestStepTimeOut
        {
            get
            {
                // The step timeout follows the focused child so a step waits as long as that child
                // needs, and the base value applies when there is none.
                if (FocusedChildTestObject != null)
                {
                    return FocusedChildTestObject.TestStepTimeOut;
                }
                return base.TestStepTimeOut;
            }
        }

        protected override TestResult PerformInnerTestStep(out bool continueTest)
        {
            TestResult result = TestResult.Unknown;
            continueTest = false;
            try
            {
                // No focused child, for example a step index past the last child, counts as passed
                // and ends the run.
                if (FocusedChildTestObject == null) return TestResult.Passed;
                // The flag is never reset, so once set it is passed on to the focused child at
                // every later step.
                if (setTestRecommededOnlineStatus)
                    FocusedChildTestObject.SetTestRecommededOnlineStatus();
                continueTest = FocusedChildTestObject.PerformTestStep(out result);
                // When the child stops, the step's result comes from closing that child rather
                // than from PerformTestStep.
                if (!continueTest) result = FocusedChildTestObject.CloseTest();
            }
            catch (Exception exception)
            {
                // A failure marks this step's recorded result as Unknown, stops the run and logs
                // the error.
                PreviousTestResults[CurrentTestStep] = TestResult.Unknown;
                continueTest = false;
                BService.Instance.MessageCollection.AddError(exception);
            }

            return result;
        }

        public override int TestStepCount { get { return TestChilds.Length; } }

        public override string[] TestStepNames
        {
            get
            {
                // Names are the children's test paths in child order, so name i belongs to step i.
                List<string> result = new List<string>(TestStepCount);
                foreach (ITestObject test in TestChilds)
                {
                    result.Add(test.TestPath);
                }
                return result.ToArray();
            }
        }

        /// <summary>
        /// Set by SetTestRecommededOnlineStatus and read by PerformInnerTestStep.
        /// </summary>
        bool setTestRecommededOnlineStatus = false;
        public override void SetTestRecommededOnlineStatus()
        {
            setTestRecommededOnlineStatus = true;
        }
        #endregion
    }
}
