/*
 * Checks that choosing entries in a combo box writes the matching text into the linked sub
 * parameter. OpenInnerTest saves the current selection and builds a list of item indices whose
 * length depends on the test effort. PerformInnerTestStep selects the index for CurrentTestStep,
 * flushes the control and compares the item's leading text with the parameter's direct string.
 * CloseInnerTest restores the saved selection. TestStepCount and TestStepNames are both derived
 * from the same index list, so that list must be built before any step runs.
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
    public class Test_SubParaComboBox : ATestObject
    {
        private ComboBox _comboBox = null;
        private SubParaComboBox _subParaComboBox = null;
        private List<int> _test_IndexList = new List<int>();
        /// <summary>
        /// -1 means no selection, which is also what SelectedIndex reports for an empty or
        /// unselected combo box.
        /// </summary>
        private int _originalIndex = -1;

        public Test_SubParaComboBox(SubParaComboBox combo)
        {
            _subParaComboBox = combo;
            _comboBox = combo.BasicControl as ComboBox;
        }
        protected override void CloseInnerTest()
        {
            _comboBox.SelectedIndex = _originalIndex;
        }

        public override TestType GetTestType()
        {
            return TestType.AutomaticTest;
        }

        protected override bool OpenInnerTest(TestEffort effort)
        {
            // The selection is saved before the sub parameter check, so it is set even when the
            // open is refused.
            _originalIndex = _comboBox.SelectedIndex;
            _test_IndexList = new List<int>();
            if (_subParaComboBox.SubPara == null)
            {
                BService.Instance.MessageCollection.AddWarning("Attempt to open test without linked sub parameter!", TestPath, TestIntroduction);
                return false;
            }

            // Edge items go first: index 0 when there are at least two items, and the last index
            // when there are at least three. A two-item box therefore gets only index 0 here.
            if (_comboBox.Items.Count >= 2)
            {
                int idx = 0;
                _test_IndexList.Add(idx);
            }

            if (_comboBox.Items.Count >= 3)
            {
                int idx = _comboBox.Items.Count - 1;
                _test_IndexList.Add(idx);
            }

            // Inner indices run from 1 up to Count-3. With 8 items, Sample adds 1 and 4, Thorough
            // adds 1 to 5, and Basic adds none.
            switch (effort)
            {
                case TestEffort.Sample:
                    {
                        for (int idx = 1; idx < _comboBox.Items.Count - 2; idx += 3)
                        {
                            _test_IndexList.Add(idx);
                        }
                        break;
                    }
                case TestEffort.Thorough:
                    {
                        for (int idx = 1; idx < _comboBox.Items.Count - 2; idx++)
                        {
                            _test_IndexList.Add(idx);
                        }
                        break;
                    }
                case TestEffort.Basic:
                    {
                        break;
                    }
            }
            // The selection found at open is tested last, so the parameter ends on its starting
            // value. This index can repeat one already in the list.
            if (_comboBox.SelectedIndex >= 0)
                _test_IndexList.Add(_comboBox.SelectedIndex);

            return true;
        }

        protected override TestResult PerformInnerTestStep(out bool cont)
        {
            TestResult testResult = TestResult.TestCaseSuccess;
            cont = false;
            var idx = _test_IndexList[CurrentTestStep];
            try
            {
                // FlushValue follows the selection so the parameter is written before it is read
                // back.
                _comboBox.SelectedIndex = _test_IndexList[CurrentTestStep];
                _subParaComboBox.FlushValue();
                var t = _comboBox.SelectedItem.ToString();
                // Item texts are read as value(description). When '(' splits the text into exactly
                // two parts, e.g. "Fast(2)" into "Fast" and "2)", the part before it must equal
                // the direct string. Texts with any other number of parts are not compared.
                if (!t.StartsWith("("))
                {
                    var splits = t.Split(new[] { '(' }, StringSplitOptions.RemoveEmptyEntries);
                    if (splits.Length == 2)
                    {
                        if(_subParaComboBox.SubPara.DirectAsString!=splits[0])
                        {
                            BService.Instance.MessageCollection.AddWarning($"Text \"{splits[0]}\" written to text box but final parameter value is \"{_subParaComboBox.SubPara.AsString}\"", TestPath, TestIntroduction);
                            testResult = TestResult.TestCaseFailed;
                        }
                    }
                }
                else
                {
                    // A text starting with '(' is cut after the '-' of the first "-(". For
                    // "(a)-(b)" the index is 3 and the compared string is "(a)-".
                    var idxStart = t.IndexOf("-(");
                    var testString = t.Substring(0, idxStart + 1);
                    if (_subParaComboBox.SubPara.DirectAsString != testString)
                    {
                        BService.Instance.MessageCollection.AddWarning($"Text \"{testString}\" written to text box but final parameter value is \"{_subParaComboBox.SubPara.AsString}\"", TestPath, TestIntroduction);
                        testResult = TestResult.TestCaseFailed;
                    }

                }
            }
            catch (Exception exc)
            {
                BService.Instance.MessageCollection.AddError(exc);
                try
                {
                    // idx was read before the try, so the message names the step's item even if
                    // selecting it threw.
                    BService.Instance.MessageCollection.AddError(
                        $"Test of value \"{_comboBox.Items[idx]}\" failed!.",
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
            get { return $"Combobox-control setting test({this.GetType().FullName})"; }
        }

        public override string TestPath => Test_Helper.GetTestPath(_subParaComboBox);
        

        public override int TestStepCount
        {
            get { return _test_IndexList.Count; }
        }

        /// <summary>
        /// Names are the item texts at the listed indices, read from the combo box each time the
        /// property is used.
        /// </summary>
        public override string[] TestStepNames
        {
            get
            {
                var t = new List<string>();
                foreach (var idx in _test_IndexList)
                {
                    t.Add(_comboBox.Items[idx].ToString());
                }
                return t.ToArray();
            }
        }

        public override void SetTestRecommededOnlineStatus()
        {
        }



    }
}
