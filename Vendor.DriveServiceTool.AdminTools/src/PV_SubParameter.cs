/*
 * Edits one sub-parameter row, the one held in a tree node's Tag. SetSource copies the row into
 * text boxes, check boxes and combo boxes, and TakeData writes the edited values back to the row
 * and refreshes the node's text and tooltip. Between those two calls, event handlers tie each text
 * box's enabled or read-only state to its check box. The display-type combo box shows or hides the
 * value-substitution and bit-name panels, with oldShowType recording the previous type. The two
 * buttons climb the parent chain to a ParameterViewEditor and ask it to open a list editor.
 * TakeData and the display handler read subPara, so SetSource has to run first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.AdminTools
{
    internal partial class PV_SubParameter : UserControl, IParaViewObject
    {
        /// <summary>
        /// Tree node being edited; TakeData updates its Text and ToolTipText, and its parent's when
        /// the parameter has a single sub-parameter.
        /// </summary>
        TreeNode SubParameter;
        /// <summary>
        /// Row edited by this control, taken from SubParameter.Tag; TakeData writes every change
        /// into it.
        /// </summary>
        TB_ParameterView.TB_SubParameterRow subPara;
        ValueSubstRegistry valSubstRegistry;
        BitTextRegistry bitTextRegistry;
        /// <summary>
        /// Display type in effect before the latest combo change; the display handler compares
        /// against it to detect leaving VALUE_SUBST.
        /// </summary>
        ShowTypes oldShowType;

        public PV_SubParameter()
        {
            // Creates the controls and wires the event handlers, which SetSource depends on before
            // it fills any control.
            InitializeComponent();
        }

        public PV_SubParameter(TreeNode SubParameter, string[] ValueSubstKeys, ValueSubstRegistry valSubstRegistry, string[] BitTextKeys, BitTextRegistry bitTextRegistry)
            : this()
        {
            SetSource(SubParameter, ValueSubstKeys, valSubstRegistry, BitTextKeys, bitTextRegistry);
        }

        /// <summary>
        /// Item lists are appended with AddRange, and the selections set here raise the combo
        /// boxes' SelectedIndexChanged handlers while loading.
        /// </summary>
        public void SetSource(TreeNode SubParameter, string[] ValueSubstKeys, ValueSubstRegistry valSubstRegistry, string[] BitTextKeys, BitTextRegistry bitTextRegistry)
        {
            this.bitTextRegistry = bitTextRegistry;
            this.valSubstRegistry = valSubstRegistry;
            this.SubParameter = SubParameter;
            // Tag has to be a TB_SubParameterRow; the cast uses as, so any other Tag gives null
            // and the reads below then throw.
            subPara = SubParameter.Tag as TB_ParameterView.TB_SubParameterRow;

            // Each of name, introduction and unit is editable only while its check box is set,
            // matching the handlers further down.
            Name_textBox.Text = subPara.Name;
            Name_checkBox.Checked = subPara.IsName;
            Name_textBox.ReadOnly = !Name_checkBox.Checked;
            Introduction_textBox.Text = subPara.Introduction;
            Introduction_checkBox.Checked = subPara.IsIntroduction;
            Introduction_textBox.ReadOnly = !Introduction_checkBox.Checked;
            Unit_textBox.Text = subPara.Unit;
            Unit_checkBox.Checked = subPara.IsUnit;
            Unit_textBox.ReadOnly = !Unit_checkBox.Checked;

            // Numerical rows show the min/max group and a numeric default formatted with ToString;
            // other rows show the string-length group and the string default.
            if (subPara.IsNumerical)
            {
                StringRange_groupBox.Visible = false;
                NumericRange_groupBox.Visible = true;
                // Chained assignment: the check box takes IsMax, and the text box's enabled state
                // follows that same value.
                max_textBox.Enabled = Max_checkBox.Checked = subPara.IsMax;
                max_textBox.Text = subPara.Max.ToString();
                min_textBox.Enabled = Min_checkBox.Checked = subPara.IsMin;
                min_textBox.Text = subPara.Min.ToString();
                Default_textBox.Text = subPara.Default.ToString();

            }
            else
            {
                StringRange_groupBox.Visible = true;
                NumericRange_groupBox.Visible = false;
                StringLength_textBox.Enabled = StringLength_checkBox.Checked = subPara.IsMaxStringLen;
                StringLength_textBox.Text = subPara.MaxStringLen.ToString();
                Default_textBox.Text = subPara.DefaultString;
            }

            Default_textBox.Enabled = Default_checkBox.Checked = subPara.IsDefault;
            Display_comboBox.Items.AddRange(Enum.GetNames(typeof(ShowTypes)));
            // Enum.Parse throws ArgumentException if the stored ShowType is not one of the enum's
            // names.
            oldShowType = (ShowTypes)(Enum.Parse(typeof(ShowTypes), subPara.ShowType));
            // Setting the index raises Display_comboBox_SelectedIndexChanged; oldShowType already
            // equals the new type, so that handler does not clear the min/max check boxes here.
            Display_comboBox.SelectedIndex = (int)oldShowType;
            SubstKey_panel.Visible = oldShowType == ShowTypes.VALUE_SUBST;

            ValueSubst_comboBox.SelectedIndex = -1;
            ValueSubst_comboBox.Items.AddRange(ValueSubstKeys);

            BitNames_panel.Visible = oldShowType == ShowTypes.BITVECTOR || oldShowType == ShowTypes.TRIGGER_BITS;
            BitNames_comboBox.SelectedIndex = -1;
            BitNames_comboBox.Items.AddRange(BitTextKeys);

            // Linear search for the stored key; if it is absent, nothing is selected.
            if (oldShowType == ShowTypes.VALUE_SUBST)
            {
                int index = -1;
                for (int i = 0; i < ValueSubstKeys.Length; i++)
                {
                    if (ValueSubstKeys[i].Equals(subPara.ValueSubstitutionKey))
                    {
                        index = i;
                        break;
                    }

                }
                if (index >= 0)
                {
                    // Selecting a key raises ValueSubst_comboBox_SelectedIndexChanged, which
                    // overwrites the min/max loaded above with the registry's limits for that list
                    // and checks both boxes.
                    ValueSubst_comboBox.SelectedIndex = index;
                }
            }
            if (oldShowType == ShowTypes.BITVECTOR || oldShowType == ShowTypes.TRIGGER_BITS)
            {
                // In a typed DataSet row, reading a column that holds DBNull throws, so the lookup
                // runs only when a bit-text key is stored.
                if (!subPara.IsBitTextKeyNull())
                {
                    int index = -1;
                    for (int i = 0; i < BitTextKeys.Length; i++)
                    {
                        if (BitTextKeys[i].Equals(subPara.BitTextKey))
                        {
                            index = i;
                            break;
                        }

                    }
                    if (index >= 0)
                    {
                        BitNames_comboBox.SelectedIndex = index;
                    }
                }
            }

        }

        /// <summary>
        /// Parses with Double.Parse and int.Parse, each only when its check box is set; non-numeric
        /// text throws FormatException to the caller, since this method catches nothing.
        /// </summary>
        public void TakeData()
        {
            SubParameter.Text = subPara.Name = Name_textBox.Text;
            subPara.Introduction = Introduction_textBox.Text;
            subPara.IsIntroduction = Introduction_checkBox.Checked;
            subPara.IsName = Name_checkBox.Checked;

            // if only one subpara exists, write name and description to the parameter too
            if (subPara.TB_ParameterRow.GetTB_SubParameterRows().Length == 1)
            {
                // The parent node stands for the parameter row, so its label and tooltip follow
                // the single sub-parameter.
                SubParameter.Parent.Text = subPara.TB_ParameterRow.Name = subPara.Name;
                SubParameter.Parent.ToolTipText = subPara.TB_ParameterRow.Introduction = subPara.Introduction;
                subPara.TB_ParameterRow.IsIntroduction = subPara.IsIntroduction;
                subPara.TB_ParameterRow.IsName = subPara.IsName;
            }

            // id [index] - name+description
            int index = 0;
            // Position of this row among its parameter's sub-parameters; for the third row with
            // parameter Id 100 the tooltip reads "100[2] - " plus the introduction text.
            foreach (TB_ParameterView.TB_SubParameterRow o in subPara.TB_ParameterRow.GetTB_SubParameterRows())
            {
                if (o == subPara)
                    break;
                index++;
            }
            SubParameter.ToolTipText = string.Format("{0}[{1}] - {2}", subPara.TB_ParameterRow.Id, index, Introduction_textBox.Text);

            // Stores the enum name shown in the combo, which is the form Enum.Parse reads back in
            // SetSource and below.
            subPara.ShowType = Display_comboBox.Text;
            subPara.Unit = Unit_textBox.Text;
            subPara.IsUnit = Unit_checkBox.Checked;

            // Assigns the flag, then tests it; when unchecked, the previous Min value stays in the
            // row.
            if (subPara.IsMin = Min_checkBox.Checked)
            {
                subPara.Min = Double.Parse(min_textBox.Text);
            }
            if (subPara.IsMax = Max_checkBox.Checked)
            {
                subPara.Max = Double.Parse(max_textBox.Text);
            }
            if (subPara.IsDefault = Default_checkBox.Checked)
            {
                if (subPara.IsNumerical)
                {
                    subPara.Default = Double.Parse(Default_textBox.Text);
                }
                else
                {
                    subPara.DefaultString = Default_textBox.Text;
                }
            }
            if (subPara.IsMaxStringLen = StringLength_checkBox.Checked)
            {
                subPara.MaxStringLen = int.Parse(StringLength_textBox.Text);
            }

            // A key that does not apply to the chosen display type is reset to an empty string, so
            // no earlier key remains.
            if ((ShowTypes)(Enum.Parse(typeof(ShowTypes), subPara.ShowType)) == ShowTypes.VALUE_SUBST)
            {
                subPara.ValueSubstitutionKey = ValueSubst_comboBox.Text;
            }
            else
            {
                subPara.ValueSubstitutionKey = "";
            }

            if (((ShowTypes)(Enum.Parse(typeof(ShowTypes), subPara.ShowType)) == ShowTypes.BITVECTOR)
                ||
                ((ShowTypes)(Enum.Parse(typeof(ShowTypes), subPara.ShowType)) == ShowTypes.TRIGGER_BITS))
            {
                subPara.BitTextKey = BitNames_comboBox.Text;
            }
            else
            {
                subPara.BitTextKey = "";
            }


        }

        /// <summary>
        /// Each of these four handlers keeps a value box enabled exactly while its check box is
        /// set.
        /// </summary>
        private void Max_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            max_textBox.Enabled = Max_checkBox.Checked;
        }

        private void Min_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            min_textBox.Enabled = Min_checkBox.Checked;
        }

        private void StringLength_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            StringLength_textBox.Enabled = StringLength_checkBox.Checked;
        }

        private void Default_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            Default_textBox.Enabled = Default_checkBox.Checked;
        }

        private void Display_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Relies on the same link between combo position and enum value as SetSource; an
                // index of -1 does not match any branch's type.
                ShowTypes st = (ShowTypes)(Enum.ToObject(typeof(ShowTypes), Display_comboBox.SelectedIndex));
                // Unit is visible and checkbox is shown if type is not value substitution and is numerical
                Unit_checkBox.Visible = Unit_textBox.Visible = (st != ShowTypes.VALUE_SUBST) && subPara.IsNumerical;
                if (st == ShowTypes.VALUE_SUBST)
                {
                    SubstKey_panel.Visible = true;
                }
                else
                {
                    // Min/max limits are filled in from the registry while value substitution is
                    // selected, so leaving that type unchecks both.
                    if (oldShowType == ShowTypes.VALUE_SUBST)
                    {
                        Max_checkBox.Checked = Min_checkBox.Checked = false;
                    }
                    SubstKey_panel.Visible = false;
                    // Clearing the selection raises the value-substitution handler, which ignores
                    // index -1.
                    ValueSubst_comboBox.SelectedIndex = -1;
                }

                if (st == ShowTypes.BITVECTOR || st == ShowTypes.TRIGGER_BITS)
                {
                    BitNames_panel.Visible = true;
                    // Bit display types hide the unit even for numerical rows, overriding the
                    // assignment above.
                    Unit_checkBox.Visible = Unit_textBox.Visible = false;
                }
                else
                {
                    BitNames_panel.Visible = false;
                    BitNames_comboBox.SelectedIndex = -1;
                }
                oldShowType = st;

            }
            catch (Exception ex)
            {
                // Exceptions are shown through BService instead of leaving the event handler.
                Abstracts.BService.Instance.ShowException(ex, this);
            }
        }

        private void ValueSubst_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (ValueSubst_comboBox.SelectedIndex >= 0)
                {
                    // Example: a list whose registry limits are 0 and 5 puts "0" and "5" in the
                    // boxes, and checking both boxes enables them through their handlers.
                    min_textBox.Text = valSubstRegistry.GetMinimumValue(ValueSubst_comboBox.Text).ToString();
                    max_textBox.Text = valSubstRegistry.GetMaximumValue(ValueSubst_comboBox.Text).ToString();
                    Max_checkBox.Checked = true;
                    Min_checkBox.Checked = true;
                }
            }
            catch (Exception ex)
            {
                Abstracts.BService.Instance.ShowException(ex, this);
            }
        }

        private void Unit_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                Unit_textBox.ReadOnly = !Unit_checkBox.Checked;
            }
            catch (Exception ex)
            {
                Abstracts.BService.Instance.ShowException(ex, this);
            }
        }

        private void Name_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                Name_textBox.ReadOnly = !Name_checkBox.Checked;
            }
            catch (Exception ex)
            {
                Abstracts.BService.Instance.ShowException(ex, this);
            }
        }

        private void Introduction_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                Introduction_textBox.ReadOnly = !Introduction_checkBox.Checked;
            }
            catch (Exception ex)
            {
                Abstracts.BService.Instance.ShowException(ex, this);
            }
        }

        /// <summary>
        /// Does nothing when no ParameterViewEditor is found among the ancestors.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // find parent which is a ParameterViewEditor (PVE)
            try
            {
                Control c = this.Parent;
                while (c != null)
                {
                    if (c is ParameterViewEditor)
                        break;
                    c = c.Parent;
                }
                if (c == null)
                    return;
                // With no list chosen, proposes the row name plus "_TEXT" with "Axis 1:" removed,
                // so "Axis 1:Speed" becomes "Speed_TEXT"; Cancel returns before the editor is
                // called.
                if (ValueSubst_comboBox.Text == "")
                {
                    // new list
                    string name = subPara.Name + "_TEXT";       // name standard for system text list
                    if (name.Contains("Axis 1:"))
                    {
                        name = name.Replace("Axis 1:", "");
                    }
                    DialogResult ok = MessageBox.Show(this.FindForm(), String.Format("Do you want to take {0} as new text list name?", name), "Edit new text list", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    if (ok == DialogResult.Cancel)
                        return; // quit sub, do nothing
                    ValueSubst_comboBox.Text = name;            // begin editing with this name
                }
                (c as ParameterViewEditor).CallValueSubstEditor(ValueSubst_comboBox.Text);
            }
            catch (Exception ex)
            {
                Abstracts.BService.Instance.ShowException(ex, this);
            }
        }

        /// <summary>
        /// Same flow as the value-substitution button: with no list chosen, "Axis 1:Torque" is
        /// proposed as "Torque_BIT_TEXT" before CallBitNamesEditor runs.
        /// </summary>
        private void BitNames_button_Click(object sender, EventArgs e)
        {
            // find parent which is a ParameterViewEditor (PVE)
            try
            {
                Control c = this.Parent;
                while (c != null)
                {
                    if (c is ParameterViewEditor)
                        break;
                    c = c.Parent;
                }
                if (c == null)
                    return;
                if (BitNames_comboBox.Text == "")
                {
                    // new list
                    String nameParameter = subPara.Name;
                    if (nameParameter.Contains("Axis 1:"))
                    {
                        nameParameter = nameParameter.Replace("Axis 1:", "");
                    }
                    string name = nameParameter + "_BIT_TEXT";       // name standard for bit text
                    DialogResult ok = MessageBox.Show(this.FindForm(), String.Format("Do you want to take {0} as new bit text list name?", name), "Edit new bit text list", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    if (ok == DialogResult.Cancel)
                        return; // quit sub, do nothing
                    BitNames_comboBox.Text = name;            // begin editing with this name
                }
                (c as ParameterViewEditor).CallBitNamesEditor(BitNames_comboBox.Text);
            }
            catch (Exception ex)
            {
                Abstracts.BService.Instance.ShowException(ex, this);
            }
        }


    }
}
