/*
 * Checks that a bit check box writes its bit into the linked sub parameter. OpenInnerTest records
 * the box's current state and names two steps. PerformInnerTestStep is called once per step, with
 * CurrentTestStep as the index; it sets the box and tests the matching bit of the sub parameter's
 * unsigned value. CloseInnerTest puts the recorded state back. The steps first flip the box and
 * then return it to its starting state, so the bit is checked in both values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.ParaControlBasics;

namespace Vendor.DriveServiceTool.ParaControlLibrary
{
    public class Test_SubParaBitCheckBox : ATestObject
    {
        private CheckBox _checkBox = null;
        private SubParaBitCheckBox _subParaBitCheckBox = null;
        private List<string> _testStepNames = new List<string>();
        /// <summary>
        /// Check state captured in OpenInnerTest. It fixes the order of both steps and is the value
        /// CloseInnerTest restores.
        /// </summary>
        private bool oldCheckStatus;

        public Test_SubParaBitCheckBox(SubParaBitCheckBox bitCheckBox)
        {
            _subParaBitCheckBox = bitCheckBox;
            _checkBox = bitCheckBox.BasicControl as CheckBox;
        }
        protected override void CloseInnerTest()
        {
            _checkBox.Checked = oldCheckStatus;
        }

        public override TestType GetTestType()
        {
            return TestType.AutomaticTest;
        }

        protected override bool OpenInnerTest(TestEffort effort)
        {
            // Without a linked sub parameter there is no value to read back, so the test is
            // refused and a warning is logged.
            if (_subParaBitCheckBox.SubPara == null)
            {
                BService.Instance.MessageCollection.AddWarning("Attempt to open test without linked sub parameter!", TestPath, TestIntroduction);
                return false;
            }
            oldCheckStatus = _checkBox.Checked;
            _testStepNames.Clear();
            // Step names follow the order PerformInnerTestStep uses: the opposite of the current
            // state first, then the current state. A box that starts checked is tested with bit
            // value 0 and then 1.
            if (oldCheckStatus)
            {
                _testStepNames.Add("Test with bit value 0");
                _testStepNames.Add("Test with bit value 1");
            }
            else
            {
                _testStepNames.Add("Test with bit value 1");
                _testStepNames.Add("Test with bit value 0");
            }

            return true;
        }

        protected override TestResult PerformInnerTestStep(out bool continueTest)
        {
            TestResult testResult = TestResult.TestCaseSuccess;
            continueTest = false;
            bool value;
            // Step 0 flips the box and step 1 returns it to the state found at open, so the
            // control ends where it began even before CloseInnerTest runs.
            if (CurrentTestStep == 0)
            {
                value = !oldCheckStatus;
            }
            else
            {
                value = oldCheckStatus;
            }
            try
            {
                _checkBox.Checked = value;
                ulong directValue = _subParaBitCheckBox.SubPara.DirectAsUnsigned;
                // The mask selects bit IdBit. For IdBit 3 the mask is 1 << 3 = 8, so an unsigned
                // value of 0x0C counts as set and 0x04 as clear.
                ulong mask = 1;
                mask<<=_subParaBitCheckBox.IdBit;
                if (value)
                {
                    if ((directValue & mask) == 0)
                    {
                        BService.Instance.MessageCollection.AddWarning("Checkstatus set to 'checked=true' but bit is not set", TestPath, TestIntroduction);
                        return TestResult.TestCaseFailed;
                    }
                }
                else
                {
                    if ((directValue & mask) != 0)
                    {
                        BService.Instance.MessageCollection.AddWarning("Checkstatus set to 'checked=false' but bit is set", TestPath, TestIntroduction);
                        return TestResult.TestCaseFailed;

                    }
                }


            }
            catch (Exception exc)
            {
                // Any exception aborts the whole test rather than failing one case. The second
                // message is wrapped so that a failure while building it cannot escape.
                BService.Instance.MessageCollection.AddError(exc);
                try
                {
                    BService.Instance.MessageCollection.AddError(
                        $"Test of bit \"{_subParaBitCheckBox.IdBit}\" failed!.",
                        TestPath, TestIntroduction);
                }
                catch { }
                return TestResult.AbortTest;
            }
            return testResult;
        }

        public override bool ReInitInnerTest()
        {
            return true;
        }

        public override string TestIntroduction
        {
            get { return $"Bit-edit-control setting test({this.GetType().FullName})"; }
        }

        /// <summary>
        /// The path is built from the edit control by Test_Helper and is attached to every warning
        /// and error of this test.
        /// </summary>
        public override string TestPath => Test_Helper.GetTestPath(_subParaBitCheckBox);

        public override int TestStepCount
        {
            get { return _testStepNames.Count; }
        }

        public override string[] TestStepNames
        {
            get { return _testStepNames.ToArray(); }
        }

        public override void SetTestRecommededOnlineStatus()
        {
        }
    }
}
