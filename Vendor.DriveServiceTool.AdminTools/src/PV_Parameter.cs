/*
 * Loads one parameter row, taken from a tree node's Tag, into name and introduction text boxes,
 * read and write level combo boxes, a checked list of save groups, a position box and a hide box,
 * then writes the edits back to the row and the node. SetSource must run before TakeData, because
 * it stores the node, the row and the save-group names that TakeData reads. Each Is... check box
 * sets whether its paired field can be edited, both on load and through CheckedChanged handlers.
 * The i-th save-group name pairs with the i-th flag row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.AdminTools
{
    /// <summary>
    /// パラメータの表示と編集を行なうユーザーコントロール。
    /// </summary>
    internal partial class PV_Parameter : UserControl ,IParaViewObject
    {
        #region プライベートフィールド
        /// <summary>編集対象であるパラメータグループ。</summary>
        private TreeNode Parameter;
        /// <summary>編集対象であるパラメータ行。</summary>
        private TB_ParameterView.TB_ParameterRow para;
        /// <summary>全保存グループ。</summary>
        private String[] SaveGroups;
        #endregion

        #region コンストラクタ
        public PV_Parameter()
        {
            InitializeComponent();
        }

        public PV_Parameter(TreeNode Parameter, String[] SaveGroups) : this()
        {
            SetSource(Parameter,SaveGroups);
        }
        #endregion
        #region パブリックメソッド

        public void SetSource(TreeNode Parameter, String[] SaveGroups)
        {
            this.Parameter = Parameter;
            // The as cast yields null when Tag holds another type, and the next line then throws
            // NullReferenceException.
            para = Parameter.Tag as TB_ParameterView.TB_ParameterRow;
            this.SaveGroups = SaveGroups;


            Introduction_textBox.Text = para.Introduction;
            Introduction_checkBox.Checked = para.IsIntroduction;
            // Set directly because assigning Checked raises CheckedChanged only when the value
            // actually changes.
            Introduction_textBox.ReadOnly = !Introduction_checkBox.Checked;
            Name_textBox.Text = para.Name;
            Name_checkBox.Checked = para.IsName;
            Name_textBox.ReadOnly = !Name_checkBox.Checked;
            //
            //コンボボックス画設定
            //
            ReadLevel_comboBox.Items.AddRange(Enum.GetNames(typeof(Interfaces.UserLevels)));
            // The stored level is used directly as an index into the enum names, so level 2
            // selects the third name; an index past the list throws ArgumentOutOfRangeException.
            ReadLevel_comboBox.SelectedIndex = Convert.ToInt32(para.ReadLevel);
            WriteLevel_comboBox.Items.AddRange(Enum.GetNames(typeof(Interfaces.UserLevels)));
            WriteLevel_comboBox.SelectedIndex = Convert.ToInt32(para.WriteLevel);
            ReadLevel_checkBox.Checked = para.IsReadLevel;
            ReadLevel_comboBox.Enabled = ReadLevel_checkBox.Checked;
            WriteLevel_checkBox.Checked = para.IsWriteLevel;
            WriteLevel_comboBox.Enabled = WriteLevel_checkBox.Checked;
            //
            // 保存グループを設定する。
            //
            for (int i = 0; i < SaveGroups.Length; i++)
            {
                // Groups beyond the row's flag rows are listed unchecked; with 5 groups and 3 flag
                // rows, items 3 and 4 start unchecked.
                if (i >= para.GetTB_SaveGroupFlagRows().Length)
                {
                    SaveGroups_checkedListBox.Items.Add(SaveGroups[i],false);
                    continue;
                }
                SaveGroups_checkedListBox.Items.Add(SaveGroups[i], para.GetTB_SaveGroupFlagRows()[i].IsMember);
            }

            position_textBox.Text = para.Position.ToString();

            // If reading Hide throws, the box falls back to unchecked.
            try {
                Hide_checkBox.Checked = para.Hide;
            } catch {
                Hide_checkBox.Checked = false;
            }
        }

        public void TakeData()
        {
            // Non-numeric text throws FormatException here, before any field is written.
            int position = Int32.Parse(position_textBox.Text);
            // The chained assignment gives the row and the tree node the same name text.
            Parameter.Text = para.Name = Name_textBox.Text;
            Parameter.ToolTipText = para.Introduction = Introduction_textBox.Text;
            para.IsIntroduction = Introduction_checkBox.Checked;
            para.IsName = Name_checkBox.Checked;
            // A row with exactly one sub-parameter has its sub-row and first child node kept in
            // step with it; for Id 12 and introduction "Speed" the child tooltip becomes "12[0] -
            // Speed".
            if (para.GetTB_SubParameterRows().Length == 1)
            {
                Parameter.Nodes[0].Text = Parameter.Text;
                para.GetTB_SubParameterRows()[0].Name = para.Name;
                para.GetTB_SubParameterRows()[0].Introduction = para.Introduction;
                para.GetTB_SubParameterRows()[0].IsName = para.IsName;
                para.GetTB_SubParameterRows()[0].IsIntroduction = para.IsIntroduction;
                Parameter.Nodes[0].ToolTipText = String.Format("{0}[{1}] - {2}", para.Id, 0, para.Introduction);
            }
            // The inverse of the load mapping: the selected index becomes the level, and an index
            // of -1 with nothing selected makes ToUInt32 throw OverflowException.
            para.ReadLevel = Convert.ToUInt32(ReadLevel_comboBox.SelectedIndex);
            para.WriteLevel = Convert.ToUInt32(WriteLevel_comboBox.SelectedIndex);
            para.IsReadLevel = ReadLevel_checkBox.Checked;
            para.IsWriteLevel = WriteLevel_checkBox.Checked;
            //全ての行を一旦、保存グループから外す
            int flagCount = para.GetTB_SaveGroupFlagRows().Length;
            // Every flag is cleared first so that unchecked items end up as non-members; checked
            // indices without a flag row are skipped below.
            for (int i = 0; i < SaveGroups.Length && i < flagCount; i++)
            {
                para.GetTB_SaveGroupFlagRows()[i].IsMember = false;
            }
            foreach (int IndeX in SaveGroups_checkedListBox.CheckedIndices)
            {
                if (IndeX >= flagCount)
                {
                    continue;
                }
                para.GetTB_SaveGroupFlagRows()[IndeX].IsMember = true;
            }

            // The position was parsed at the start, before any field was written.
            para.Position = position;

            para.Hide = Hide_checkBox.Checked;
        }

        #endregion

        private void ReadLevel_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            ReadLevel_comboBox.Enabled = ReadLevel_checkBox.Checked;
        }

        private void WriteLevel_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            WriteLevel_comboBox.Enabled = WriteLevel_checkBox.Checked;
        }

        /// <summary>
        /// Wired to Name_checkBox in the designer despite its name.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            Name_textBox.ReadOnly = !Name_checkBox.Checked;
        }

        private void Introduction_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            Introduction_textBox.ReadOnly = !Introduction_checkBox.Checked;
        }

    }
}
