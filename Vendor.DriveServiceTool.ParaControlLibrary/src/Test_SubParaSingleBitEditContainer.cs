/*
 * Checks a group of radio buttons that together edit one bit of a sub parameter, where each
 * button's Tag holds an integer. OpenInnerTest records the tag of the checked button and chooses
 * which buttons to test. PerformInnerTestStep checks one of them, flushes the container and
 * compares bit Bit of the sub parameter's unsigned value with that button's tag. CloseInnerTest
 * checks the button with the recorded tag again and flushes. All three walk _panel.Controls as
 * radio buttons, so the panel is expected to hold only radio buttons with numeric tags.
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
    public class Test_SubParaSingleBitEditContainer : ATestObject
    {

        private Panel _panel = null;
        private SubParaSingleBitEditContainer _subParaBitContainer = null;
        /// <summary>
        /// Buttons to test, in step order. TestStepCount and TestStepNames both read this list.
        /// </summary>
        private List<RadioButton> _test_tags = new List<RadioButton>();
        /// <summary>
        /// Tag of the button checked at open. If none is checked it keeps its earlier value, which
        /// is 0 for a new object.
        /// </summary>
        private int originalTag;

        public Test_SubParaSingleBitEditContainer(SubParaSingleBitEditContainer bitContainer)
        {
            _subParaBitContainer = bitContainer;
            _panel = bitContainer.BasicControl as Panel;
        }
        protected override void CloseInnerTest()
        {
            foreach (RadioButton radioButton in _panel.Controls)
            {
                // Every button is set explicitly, not just the original one, so no button stays
                // checked from the last step.
                if (int.Parse(radioButton.Tag.ToString())== originalTag)
                {
                    radioButton.Checked = true;
                }
                else
                {
                    radioButton.Checked = false;
                }
            }
            _subParaBitContainer.FlushValue();
        }

        public override TestType GetTestType()
        {
            return TestType.AutomaticTest;
        }

        protected override bool OpenInnerTest(TestEffort effort)
        {
            if (_subParaBitContainer.SubPara == null)
            {
                BService.Instance.MessageCollection.AddWarning("Attempt to open test without linked sub parameter!", TestPath, TestIntroduction);
                return false;
            }

            _test_tags.Clear();
            foreach(RadioButton radioButton in _panel.Controls)
            {
                if (radioButton.Checked)
                {
                    originalTag = int.Parse(radioButton.Tag.ToString());
                }
            }

            // Basic tests up to 3 buttons, Sample up to 10, and Thorough up to eight per byte of
            // the sub parameter. All are then capped at the number of buttons.
            int setupCount = 3;
            switch (effort)
            {
                case TestEffort.Sample:
                    {
                        setupCount = 10;
                        break;
                    }
                case TestEffort.Thorough:
                    {
                        setupCount = _subParaBitContainer.SubPara.ByteSize*8;
                        break;
                    }
                case TestEffort.Basic:
                    {
                        break;
                    }
            }
            if (setupCount > _panel.Controls.Count)
            {
                setupCount = _panel.Controls.Count;
            }

            // Buttons are picked first, middle and last, then filled in panel order without
            // repeats. With 5 buttons and setupCount 4, the picks are indices 0, 2 and 4, then 1.
            switch (setupCount)
            {
                case 0:
                    {
                        break;
                    }
                case 1:
                    {
                        _test_tags.Add(_panel.Controls[0] as RadioButton);
                        break;
                    }
                case 2:
                    {
                        _test_tags.Add(_panel.Controls[0] as RadioButton);
                        _test_tags.Add(_panel.Controls[_panel.Controls.Count-1] as RadioButton);
                        break;
                    }
                case 3:
                    {
                        _test_tags.Add(_panel.Controls[0] as RadioButton);
                        _test_tags.Add(_panel.Controls[_panel.Controls.Count/2] as RadioButton);
                        _test_tags.Add(_panel.Controls[_panel.Controls.Count-1] as RadioButton);
                        break;
                    }
                // This branch is reached only with at least four buttons, so the first, middle and
                // last picks are distinct. The loop then adds unused buttons until setupCount is
                // met.
                default:
                    {
                        _test_tags.Add(_panel.Controls[0] as RadioButton);
                        _test_tags.Add(_panel.Controls[_panel.Controls.Count / 2] as RadioButton);
                        _test_tags.Add(_panel.Controls[_panel.Controls.Count - 1] as RadioButton);
                        for (int i = 0; i < _panel.Controls.Count; i++)
                        {
                            if (_test_tags.Count >= setupCount) break;
                            if (!_test_tags.Contains(_panel.Controls[i] as RadioButton))
                            {
                                _test_tags.Add(_panel.Controls[i] as RadioButton);
                            }
                        }
                        break;
                    }
            }

            return true;
        }

        protected override TestResult PerformInnerTestStep(out bool continueTest)
        {
            TestResult testResult = TestResult.TestCaseSuccess;
            continueTest = false;
            RadioButton tag = _test_tags[CurrentTestStep];
            try
            {
                tag.Checked = true;
                _subParaBitContainer.FlushValue();
                // Mask for the container's bit; for example, Bit 5 gives 1 << 5 = 32.
                var mask = 1ul << _subParaBitContainer.Bit;
                var directValue = _subParaBitContainer.SubPara.DirectAsUnsigned;
                // A tag of 1 means the bit must be set; any other tag means it must be clear.
                if(int.Parse(tag.Tag.ToString())==1)
                {
                    if ((directValue & mask) == 0)
                    {
                        BService.Instance.MessageCollection.AddWarning("Checkstatus set to 'checked=true' but bit is not set", TestPath, TestIntroduction);
                        return TestResult.TestCaseFailed;
                    }
                }
                else
                {
                    if ((directValue & mask) > 0)
                    {
                        BService.Instance.MessageCollection.AddWarning("Checkstatus set to 'checked=false' but bit is set", TestPath, TestIntroduction);
                        return TestResult.TestCaseFailed;
                    }
                }
                return testResult;
            }
            catch (Exception exc)
            {
                // After logging, control falls through to the AbortTest return below, which is
                // reached only from this catch because the try returns on every path.
                BService.Instance.MessageCollection.AddError(exc);
                try
                {
                    BService.Instance.MessageCollection.AddError(
                        $"Test of bit \"{tag.Tag}\" failed!.",
                        TestPath, TestIntroduction);
                }
                catch { }
            }

            return TestResult.AbortTest;
        }

        public override bool ReInitInnerTest()
        {
            return true;
        }

        public override string TestIntroduction
        {
            get { return $"Bit-edit-control setting test({this.GetType().FullName})"; }
        }

        public override string TestPath => Test_Helper.GetTestPath(_subParaBitContainer);
        

        public override int TestStepCount
        {
            get { return _test_tags.Count; }
        }

        public override string[] TestStepNames
        {
            get
            {
                var t = new List<string>();
                foreach (var tag in _test_tags)
                {
                    // Each name combines the button's name, text and tag, e.g. "rbOn [On] (Bit
                    // 1)".
                    t.Add($"{tag.Name} [{tag.Text}] (Bit {tag.Tag})");
                }
                return t.ToArray();
            }
        }

        public override void SetTestRecommededOnlineStatus()
        {
        }
    }
}
