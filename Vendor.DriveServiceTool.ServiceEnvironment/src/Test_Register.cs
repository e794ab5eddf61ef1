/*
 * Stress-tests document window handling: each step closes every register and then opens count new
 * documents. Each document wraps a new Test_HelperControl built from the window index and the
 * current step. The effort given to OpenInnerTest sets the number of steps, and CloseInnerTest
 * closes all registers again at the end.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.AFrame;
namespace Vendor.DriveServiceTool.ServiceEnvironment
{
    public class Test_Register : ATestObject, ITestableObject
    {
        private int count;
        private int steps;

        public ITestObject GetTest(TestType test)
        {
            if (test == GetTestType())
            {
                return this;
            }
            return null;
        }

        public virtual bool CanTestOffline
        {
            get { return true; }
        }

        public virtual bool CanTestOnline
        {
            get { return true; }
        }

        public virtual bool GetTestRecommendedOnlineStatus(IDmObject obj)
        {
            return false;
        }

        public virtual bool IsAutoTestModeActive { get; set; }

        /// <summary>
        /// Count is the number of windows each step opens; it is not checked, so 0 or a negative
        /// value opens none.
        /// </summary>
        public Test_Register(int Count)
        {
            this.count = Count;
        }

        protected override void CloseInnerTest()
        {
            (BService.Instance as IRegisterService).RegisterHandler.CloseAll();
        }

        public static TestType TestType
        {
            get { return TestType.RegisterTest; }
        }

        public override TestType GetTestType()
        {
            return TestType;
        }

        /// <summary>
        /// Low, Mid and High give 30, 100 and 300 steps; any other effort leaves steps as it was.
        /// </summary>
        protected override bool OpenInnerTest(TestEffort effort)
        {
            switch (effort)
            {
                case TestEffort.Low: 
                    steps = 30;
                    break;
                case TestEffort.Mid: 
                    steps = 100;
                    break;
                case TestEffort.High: 
                    steps = 300;
                    break;
            }
            return true;
        }

        /// <summary>
        /// Returns TestIsOk whenever it completes, and continueTest is always false. Closing
        /// everything first keeps the open windows at count per step instead of letting them pile
        /// up.
        /// </summary>
        protected override TestResult PerformInnerTestStep(out bool continueTest)
        {
            continueTest = false;

            (BService.Instance as IRegisterService).RegisterHandler.CloseAll();
            // Each title combines the step and the window index; step 4 with window 0 gives "Test
            // step 4, window 0".
            for (int i = 0; i < count; i++)
            {
                Control c = new ServiceEnvironment.Test_HelperControl(i, CurrentTestStep);
                (BService.Instance as IRegisterService).RegisterHandler.Add(
                    new ADocument(c, string.Format("Test step {0}, window {1}", CurrentTestStep, i)), Properties.Resources.MessageInfo_16x16);
            }

            return TestResult.TestIsOk;
        }

        /// <summary>
        /// Holds no per-step state, so there is nothing to reset.
        /// </summary>
        public override bool ReInitInnerTest()
        {
            return true;
        }

        public override string TestIntroduction
        {
            get { return "Multiple open and close of windows with parameter controls"; }
        }

        public override string TestPath
        {
            get { return "Register test"; }
        }

        public override int TestStepCount
        {
            get { return steps; }
        }

        /// <summary>
        /// Step indexes here start at 0, and every name shows the same window count.
        /// </summary>
        public override string[] TestStepNames
        {
            get 
            {
                List<string> lst = new List<string>();
                for (int i = 0; i < this.TestStepCount; i++)
                {
                    lst.Add(string.Format("Step {0} with {1} registers", i, count));
                }
                return lst.ToArray();
            }
        }

        public override void SetTestRecommededOnlineStatus()
        {
        }
    }
}
