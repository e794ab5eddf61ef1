/*
 * Tests the basic parameter controls bound by id to the offline test device's set: a text box, a
 * combo box, bit check boxes alone and inside a provider panel, and a generic container of bit
 * boxes. Each test first writes a value into a sub-parameter and binds the control by setting
 * ParaSet. It then calls ShowValue to pull the value into the control, changes the control and
 * checks what reaches the sub-parameter. The text box and the bit container keep an edit pending
 * until FlushValue, while the combo box and the bit check box write on the change itself.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Abstracts.Tests;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Xunit;

namespace ParaControls.Tests
{
    /// <summary>
    /// The parameter controls of a view, bound to the offline test device's set
    /// (P100 "Speed" 0..1000, default 10/20; P200 "Mode" 0..3).
    /// </summary>
    public class ParaControlTests
    {
        /// <summary>
        /// A new device each time, so every test starts from the set's default values.
        /// </summary>
        private static IParaSet NewSet()
        {
            var device = new TestDevice();
            return (IParaSet)device.Search<IParaSet>()[0];
        }

        /// <summary>
        /// Looks up the sub-parameter by parameter id, then sub id.
        /// </summary>
        private static ISubPara Sub(IParaSet set, uint id, uint sub)
        {
            return set.GetParaIdDictionary()[id][sub];
        }

        [Fact]
        public void TextBox_ShowsTheDeviceValue_AndWritesTheEditedTextBack()
        {
            IParaSet set = NewSet();
            Sub(set, 100, 1).AsUnsigned = 20;
            var box = new SubParaTextBox { IdPara = "100", IdSubPara = "1" };
            box.ParaSet = set;
            int dirty = 0;
            object oldValue = null, newValue = null;
            // BecomeDirty is counted, and the old and new values of the last written change are
            // kept for the checks below.
            box.BecomeDirty += c => dirty++;
            box.AfterSubParaValueChanged += (c, o, n) => { oldValue = o; newValue = n; };

            box.ShowValue(true);
            // Binding resolves SubPara to the very sub-parameter object held in the set.
            Assert.Same(Sub(set, 100, 1), box.SubPara);
            Assert.Equal("20", box.BasicControl.Text);

            box.BasicControl.Text = "5";
            // Two successive edits; only the last text is written by the flush.
            box.BasicControl.Text = "55";
            Assert.True(box.IsValueDirty);
            Assert.Equal(0, dirty);                   // BecomeDirty comes as the edit is committed (Enter, leaving the box)
            box.ShowValue(false);                     // a pending edit is not overwritten
            Assert.Equal("55", box.BasicControl.Text);

            // The flush writes the pending text: the sub-parameter becomes 55 and the change event
            // carries the old and new values as strings, "20" and "55".
            box.FlushValue();
            Assert.False(box.IsValueDirty);
            Assert.Equal(55UL, Sub(set, 100, 1).AsUnsigned);
            Assert.Equal("20", oldValue);
            Assert.Equal("55", newValue);
        }

        [Fact]
        public void ComboBox_ListsTheRange_SelectsTheValue_AndWritesTheChoiceBack()
        {
            IParaSet set = NewSet();
            Sub(set, 200, 0).AsUnsigned = 2;
            // The combo box takes uint ids through ParaId and ParaSubId rather than string ids.
            var combo = new SubParaComboBox { ParaId = 200u, ParaSubId = 0u, ParaSet = set };
            var list = (System.Windows.Forms.ComboBox)combo.BasicControl;

            combo.ShowValue(true);
            // One string item per value of P200's range, 0 to 3.
            Assert.Equal(new object[] { "0", "1", "2", "3" }, new System.Collections.ArrayList(list.Items).ToArray());
            // Value 2 selects index 2, since the items start at 0.
            Assert.Equal(2, list.SelectedIndex);

            list.SelectedIndex = 3;                   // the pick is written at once
            Assert.Equal(3UL, Sub(set, 200, 0).AsUnsigned);
            Assert.False(combo.IsValueDirty);
        }

        [Fact]
        public void BitCheckBoxes_FollowOneBitOfAParameter_AndWriteIt()
        {
            IParaSet set = NewSet();
            ISubPara speed = Sub(set, 100, 0);
            speed.AsUnsigned = 8;                     // bit 3 set
            // IdBit 3 weights the bit by 8.
            var bit3 = new SubParaBitCheckBox { IdPara = "100", IdSubPara = "0", IdBit = 3, ParaSet = set };
            bit3.ShowValue(true);
            Assert.True(bit3.Checked);

            bit3.Checked = false;                     // a click writes the bit at once
            // Clearing bit 3 of 8 leaves 0, and setting it again gives 8.
            Assert.Equal(0UL, speed.AsUnsigned);
            bit3.Checked = true;
            Assert.Equal(8UL, speed.AsUnsigned);

            // The provided check box follows the sub-parameter of the provider panel it sits in.
            var provider = new SubParaProviderPanel { IdPara = "100", IdSubPara = "0" };
            // This box has only a bit number and no parameter ids of its own.
            var bit1 = new Provided_BitCheckBox { Bit = 1 };
            provider.Controls.Add(bit1);
            provider.ParaSet = set;
            // 8 is 1000b, so bit 1 is clear.
            provider.ShowValue();
            Assert.False(bit1.Checked);
            speed.AsUnsigned = 10;                    // bit 1 set
            // 10 is 1010b, so bit 1 now reads as set.
            provider.ShowValue();
            Assert.True(bit1.Checked);
        }

        [Fact]
        public void GenericBitContainer_BuildsItsBoxesOnBinding_AndWritesTheTickedBits()
        {
            IParaSet set = NewSet();
            ISubPara speed = Sub(set, 100, 0);
            speed.AsUnsigned = 1;
            // One box per listed bit position, here bits 0, 1 and 2; setting ParaSet in the
            // initializer is the binding that builds them.
            var container = new SubParaGenericCheckedBitContainer { IdPara = "100", IdSubPara = "0", BitPositions = new[] { 0, 1, 2 }, ParaSet = set };
            // The boxes sit inside the container's first child control.
            var boxes = container.Controls[0].Controls;
            container.ShowValue(true);
            // Value 1 has only bit 0 set.
            Assert.Equal(new[] { true, false, false }, new[] { 0, 1, 2 }.Select(i => ((CheckBox)boxes[i]).Checked).ToArray());

            ((CheckBox)boxes[2]).Checked = true;      // the tick is written by the flush
            container.FlushValue();
            // Bits 0 and 2 ticked give 1 + 4 = 5.
            Assert.Equal(5UL, speed.AsUnsigned);

            container.IdSubPara = "1";                // bound again: the same three boxes
            // The count stays at three after the rebinding.
            Assert.Equal(3, boxes.Count);
        }
    }
}
