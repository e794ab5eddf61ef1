// Written for the gaps of 045: the combo box of a parameter view. It lists the sub-parameter's range,
// selects its value and writes the entry the user picks to the device at once (FlushValue).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlBasics;

namespace Vendor.DriveServiceTool.ParaControlLibrary
{
    public class SubParaComboBox : SubParaEditControl
    {
        /// <summary>Longest numeric range listed when the sub-parameter has no value texts.</summary>
        private const int MaxListedValues = 256;

        protected ComboBox comboBox1;
        private bool showing;

        public SubParaComboBox() { Init(); }

        public SubParaComboBox(ISubPara sub) : base(sub) { Init(); }

        private void Init()
        {
            comboBox1 = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList, Name = "comboBox1" };
            Controls.Add(comboBox1);
            Size = new Size(150, 21);
            ToolTipControls = new Control[] { this, comboBox1 };
            comboBox1.SelectedIndexChanged += (s, e) => { if (!showing) { SetDirty(); FlushEdit(); } };
            comboBox1.KeyDown += (s, e) => SubParaControl_KeyDown(s, e);
            if (SubPara != null) SubParaChanged();
        }

        public override Control BasicControl => comboBox1;

        /// <summary>The inner combo box, whose look the designers set.</summary>
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ComboBox ComboBox => comboBox1;

        public override bool IsValueScrollable => true;

        /// <summary>The sub-parameter's value texts, else its numeric range (short ranges only).</summary>
        protected virtual string[] RangeEntries()
        {
            string[] list = SubPara.RangeAsList;
            if (list != null) return list;
            var entries = new List<string>();
            if (SubPara.IsNumerical && SubPara.Max - SubPara.Min < MaxListedValues)
            {
                for (double v = SubPara.Min; v <= SubPara.Max; v++)
                    entries.Add(SubPara.AsFormattedString(SubPara.IsSignedNumerical ? (object)(long)v : (ulong)v));
            }
            return entries.ToArray();
        }

        protected override void SubParaChanged()
        {
            base.SubParaChanged();
            if (comboBox1 == null) return;            // bound by the constructor before Init
            showing = true;
            try
            {
                comboBox1.Items.Clear();
                if (SubPara != null) comboBox1.Items.AddRange(RangeEntries());
            }
            finally { showing = false; }
        }

        /// <summary>Selects the entry of the device value unless the user's choice is pending.</summary>
        public override void ShowValue(bool forceUpdate)
        {
            base.ShowValue(forceUpdate);
            if (SubPara == null || (isDirty && !forceUpdate)) return;
            showing = true;
            try { comboBox1.SelectedIndex = comboBox1.Items.IndexOf(SubPara.AsString); }
            finally { showing = false; }
        }

        /// <summary>Writes the selected entry to the device.</summary>
        public override void FlushValue()
        {
            if (SubPara == null || !isDirty || comboBox1.SelectedIndex < 0) return;
            StartFlushValue();
            try
            {
                SubPara.DirectAsString = comboBox1.SelectedItem.ToString();
                isDirty = false;
            }
            finally
            {
                FinishFlushValue();
            }
        }
    }
}
