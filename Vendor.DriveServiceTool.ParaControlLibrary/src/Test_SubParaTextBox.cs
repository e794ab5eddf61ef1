/*
 * Checks that typing values into a text box writes them to the linked sub parameter. OpenInnerTest
 * saves the text and builds a list of test strings. Numeric parameters get their limits and
 * default in several formats plus evenly spaced values; other parameters get random strings of
 * increasing length. PerformInnerTestStep writes one string per step, flushes the control and
 * reads the direct value back, and CloseInnerTest writes the saved text back. The fields are
 * protected so a derived test can set the control, text box and sub parameter through the
 * parameterless constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.ParaControlBasics;

namespace Vendor.DriveServiceTool.ParaControlLibrary
{
    public class Test_SubParaTextBox : ATestObject
    {
        /// <summary>
        /// Control used for ShowValue, FlushValue and the test path; _textBox is its underlying
        /// text box.
        /// </summary>
        protected IParaEditControl _paraControl = null;
		protected ISubPara _subPara = null;
        protected TextBox _textBox = null;
        private List<string> _test_TextList = new List<string>();
        /// <summary>
        /// Null until OpenInnerTest runs, so CloseInnerTest leaves the box alone when no open has
        /// happened.
        /// </summary>
        private string _originalText = null;

        /// <summary>
        /// Leaves the fields for a derived class to assign. The random-character fields rely on
        /// their initializers.
        /// </summary>
        protected Test_SubParaTextBox()
        {
        }

        public Test_SubParaTextBox(SubParaTextBox textBox)
        {
            rand = new System.Random();
            _test_TextList = new List<string>();
            lastChar = new List<char>();
            maxLastChar = 20;
            _paraControl = textBox;
            _textBox = textBox.BasicControl as TextBox;
            _subPara = textBox.SubPara;
        }
        protected override void CloseInnerTest()
        {
            if (_originalText != null)
            {
                _textBox.Text = _originalText;
                _paraControl.FlushValue();
            }

        }

        public override TestType GetTestType()
        {
            return TestType.AutomaticTest;
        }

        protected override bool OpenInnerTest(TestEffort effort)
        {
            _originalText = _textBox.Text;
            if (_subPara == null)
            {
                BService.Instance.MessageCollection.AddWarning("Attempt to open test without linked sub parameter!", TestPath, TestIntroduction);
                return false;
            }
            // Number of extra evenly spaced or random entries: 0 for Basic, 10 for Sample, 100 for
            // Thorough.
            int iSetup = 0;
            switch (effort)
            {
                case TestEffort.Sample:
                    {
                        iSetup = 10;
                        break;
                    }
                case TestEffort.Thorough:
                    {
                        iSetup = 100;
                        break;
                    }
                case TestEffort.Basic:
                    {
                        break;
                    }
            }
            if (_subPara.IsNumerical)
            {
                // The formatted limits and default come first and are not checked for duplicates.
                _test_TextList.Add(_subPara.AsFormattedString(_subPara.Min));
                _test_TextList.Add(_subPara.AsFormattedString(_subPara.Max));
                _test_TextList.Add(_subPara.AsFormattedString(_subPara.Default));
                // Doubles also get invariant-culture text, which PerformInnerTestStep parses with
                // the same culture. Integer types instead get their signed or unsigned limits in
                // formatted form.
                if (_subPara.NativeDataType == typeof(double))
                {
                    _test_TextList.Add(_subPara.Min.ToString(CultureInfo.InvariantCulture));
                    _test_TextList.Add(_subPara.Max.ToString(CultureInfo.InvariantCulture));
                    _test_TextList.Add(_subPara.Default.ToString(CultureInfo.InvariantCulture));
                }
                else if (_subPara.IsSignedNumerical)
                {
                    _test_TextList.Add(_subPara.AsFormattedString(_subPara.IMin));
                    _test_TextList.Add(_subPara.AsFormattedString(_subPara.IMax));
                    _test_TextList.Add(_subPara.AsFormattedString(_subPara.IDefault));
                }
                else
                {
                    _test_TextList.Add(_subPara.AsFormattedString(_subPara.UMin));
                    _test_TextList.Add(_subPara.AsFormattedString(_subPara.UMax));
                    _test_TextList.Add(_subPara.AsFormattedString(_subPara.UDefault));

                }
                var min = _subPara.Min;
                // The spacing divides the range into iSetup + 1 parts, so the loop values start at
                // Min and stay below Max. For Min 0, Max 110 and iSetup 10, the step is 10 and the
                // values run from 0 to 90.
                var minDelta = (_subPara.Max - _subPara.Min) / ((double)(iSetup + 1));
                var dummy = _subPara.ParaId;
                for (int i = 0; i < iSetup; i++)
                {
                    var testValue = min + (double)i * minDelta;
                    // Each value is rounded by the sub parameter and formatted, and strings
                    // already in the list are skipped.
                    var s = _subPara.AsFormattedString(_subPara.Round(testValue));
                    if (!_test_TextList.Contains(s))
                    {
                        _test_TextList.Add(s);
                    }
                }

            }
            else // not numerical
            {
                // Three strings are added beyond the effort count. Lengths start at 0 and rise by
                // MaxStringLength / iSetup (at least 1), staying below MaxStringLength. For
                // MaxStringLength 12 and Basic effort, the lengths are 0, 4 and 8.
                iSetup += 3;
                int idxStart = 0;
                int idxEnd = _subPara.MaxStringLength;
                int idxDelta = (idxEnd - idxStart) / (iSetup);
                if (idxDelta == 0) idxDelta = 1;
                for (int idx = idxStart, i = 0; (i < iSetup) && (idx < idxEnd); i++, idx += idxDelta)
                {
                    // The first string is empty. Random characters make later strings unlikely to
                    // repeat.
                    string t = "";
                    for (int j = 0; j < idx; j++)
                    {
                        t += GetRandChar();
                    }
                    if (!_test_TextList.Contains(t))
                    {
                        _test_TextList.Add(t);
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Recent characters that GetRandChar avoids. At most 21 are kept, because trimming happens
        /// before each add.
        /// </summary>
        private List<char> lastChar = new List<char>();
        private int maxLastChar = 20;
        private static System.Random rand = new Random();

        private char GetRandChar()
        {
            if (lastChar.Count > maxLastChar)
            {
                lastChar.RemoveAt(0);
            }
            char newChar;
            do
            {
                // Next's upper bound is exclusive, so characters come from printable ASCII 33 to
                // 126. With 94 choices and at most 21 excluded, a free character always exists.
                newChar = Convert.ToChar(rand.Next(33, 127));
            } while (lastChar.Contains(newChar));
            lastChar.Add(newChar);
            return newChar;
        }
        protected override TestResult PerformInnerTestStep(out bool continueTest)
        {
            TestResult testResult = TestResult.TestCaseSuccess;
            continueTest = false;
            string strValue = _test_TextList[CurrentTestStep];
            var dummy = _subPara.ParaId;
            try
            {
                // ShowValue(true) runs before the write. FlushValue after it writes the text to
                // the sub parameter before the DirectAs* value is read back.
                _paraControl.ShowValue(true);
                _textBox.Text = strValue;
                _paraControl.FlushValue();

                if (_subPara.NativeDataType == typeof(double))
                {
                    // For doubles, the test compares the ToString text of LogRound applied to both
                    // the parsed input and the stored value. Other types need the direct string to
                    // equal the input exactly.
                    var userValue = MathTools.LogRound(double.Parse(strValue, CultureInfo.InvariantCulture));
                    var fromController = MathTools.LogRound(_subPara.DirectAsDouble);
                    if (userValue.ToString() != fromController.ToString())
                    {
						testResult = TestResult.TestCaseFailed;
                    }
                }
                else
                {
					if (_subPara.DirectAsString != strValue)
                    {
						testResult = TestResult.TestCaseFailed;
                    }
                }

				// One warning per failed step names both the input and the parameter's AsString
				// value.
				if (testResult == TestResult.TestCaseFailed)
					BService.Instance.MessageCollection.AddWarning(
						$"Text \"{strValue}\" written to text box but final parameter value is \"{_subPara.AsString}\"",
						TestPath, TestIntroduction);
            }
            catch (Exception exc)
            {
                BService.Instance.MessageCollection.AddError(exc);
                try
                {
                    BService.Instance.MessageCollection.AddError(
                        $"Test of value \"{strValue}\" failed!.",
                        TestPath, TestIntroduction);
                }
                catch { }
                // An exception aborts the whole test instead of failing one step.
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
            get { return $"Text-control setting test({this.GetType().FullName})"; }
        }

        public override string TestPath => Test_Helper.GetTestPath(_paraControl);
        

        public override int TestStepCount
        {
            get { return _test_TextList.Count; }
        }

        /// <summary>
        /// Step names are the test strings themselves, so the empty string of a text test shows as
        /// an empty name.
        /// </summary>
        public override string[] TestStepNames
        {
            get { return _test_TextList.ToArray(); }
        }

        public override void SetTestRecommededOnlineStatus()
        {
        }


    }
}
