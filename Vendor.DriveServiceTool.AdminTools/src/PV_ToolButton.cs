/*
 * Edits one toolbar button, held as a TreeNode whose Tag must be a TB_ToolButtonRow. SetSource
 * copies the node text and the row's fields into the controls. The user then changes them: a
 * linked group through a list dialog or by dropping a group tree node, an icon from a file or from
 * the built-in image list, and the GUID through a dialog. TakeData writes the controls back to
 * both the node and the row. A group link resolves either to a group of the first device or to the
 * view header itself.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.GeneralRessources;
using Tools = Vendor.DriveServiceTool.Abstracts.Tools;

namespace Vendor.DriveServiceTool.AdminTools
{
    /// <summary>
    /// Zusatzseite für Schaltflächendefinition (Win ToolBar)
    /// </summary>
    public partial class PV_ToolButton : UserControl , IParaViewObject
    {
        /// <summary>
        /// The node being edited; its Tag is cast to TB_ToolButtonRow in SetSource, TakeData and
        /// both icon choosers.
        /// </summary>
        TreeNode ToolButton;
        TB_ParameterView view;
        string _parentViewFolder;
        /// <summary>
        /// A single file dialog is kept for the control's whole lifetime and reused on every
        /// icon-file click.
        /// </summary>
        OpenFileDialog FileDialog = new OpenFileDialog();

        public PV_ToolButton()
        {
            InitializeComponent();
        }

        public PV_ToolButton(TB_ParameterView View, TreeNode ToolButton, string parentViewFolder)
            : this()
        {
            SetSource(View, ToolButton, parentViewFolder);
        }

        /// <summary>
        /// Searches only the groups of the first device row (TB_Device[0]) for an exact match on
        /// Guid. It returns null when none matches, and throws if the view has no device rows.
        /// </summary>
        private TB_ParameterView.TB_GroupRow GetGroup(string Guid, TB_ParameterView View)
        {
            foreach (TB_ParameterView.TB_GroupRow group in View.TB_Device[0].GetTB_GroupRows())
            {
                if (group.Guid == Guid)
                    return group;
            }
            return null;
        }

        /// <summary>
        /// Zuweisung der physikalen Datenquellen
        /// </summary>
        /// <param name="View"></param>
        /// <param name="ToolButton"></param>
        /// <param name="parentViewFolder"></param>
        public void SetSource(TB_ParameterView View, TreeNode ToolButton, string parentViewFolder)
        {
            this._parentViewFolder = parentViewFolder;
            this.view = View;
            this.ToolButton = ToolButton;
            // Text and tooltip come from the node, while the other values come from the row in its
            // Tag.
            this.ButtonText_textBox.Text = ToolButton.Text;
            this.ToolTipText_textBox.Text = ToolButton.ToolTipText;
            TB_ParameterView.TB_ToolButtonRow Row = (TB_ParameterView.TB_ToolButtonRow)ToolButton.Tag;
            ButtonText_checkBox.Checked = Row.TextVisible;
            GUID_textBox.Text = Row.Guid;
            textBox_GroupLinkGuid.Text = Row.GroupGuid;
            TB_ParameterView.TB_GroupRow group = GetGroup(Row.GroupGuid, View);
            if (group != null)
            {
                textBox_GroupLinkGuid.Text = group.Guid;
                textBox_GroupText.Text = group.Name + ": " + Environment.NewLine + group.Introduction;
            }
            else if (Row.GroupGuid == View.TB_Header[0].Guid)
            {
                textBox_GroupLinkGuid.Text = View.TB_Header[0].Guid;
                textBox_GroupText.Text = View.TB_Header[0].ViewName + ": " + Environment.NewLine + View.TB_Header[0].Introduction;
            }
            else
                textBox_GroupLinkGuid.Text = "";
            try
            {
                // An empty Icon string leaves the label's image unchanged. A failed conversion is
                // only logged as a warning.
                if (Row.Icon != "")
                {
                    this.ButtonIcon_label.Image = Tools.ConvertHexStringToImage(Row.Icon);
                }
            }
            catch (Exception e)
            {
                BService.Instance.MessageCollection.AddWarning(e);
            }
            try
            {
                this.numericUpDown1.Value = Convert.ToDecimal(Row.Position);
            }
            catch (Exception)
            {
                // Any failure reading or assigning the position falls back to -1.
                numericUpDown1.Value = -1;
            }
            try
            {
                this.Hide_checkBox.Checked = Row.Hide;
            }
            catch
            {
                // If reading Hide throws, the button is shown as not hidden.
                Hide_checkBox.Checked = false;
            }
        }

        /// <summary>
        /// Übernimmt die Benutzerdaten mit dem Materialbaum
        /// </summary>
        public void TakeData()
        {
            // The node's text is updated as well as the row's, so the tree shows the new caption
            // at once.
            ToolButton.Text = ButtonText_textBox.Text;
            ToolButton.ToolTipText = ToolTipText_textBox.Text;
            TB_ParameterView.TB_ToolButtonRow Row = (TB_ParameterView.TB_ToolButtonRow)ToolButton.Tag;
            Row.Text = ButtonText_textBox.Text;
            Row.ToolTip = ToolTipText_textBox.Text;
            Row.Guid = GUID_textBox.Text;
            Row.GroupGuid = textBox_GroupLinkGuid.Text;
            Row.TextVisible = ButtonText_checkBox.Checked;
            try
            {
                // The icon is always re-encoded from the label image. If this fails, Row.Icon
                // keeps its old value, which may be the empty string the icon choosers set.
                Row.Icon = Tools.ConvertImageToHexString(ButtonIcon_label.Image);
            }
            catch (Exception e)
            {
                BService.Instance.MessageCollection.AddWarning(e);
            }
            Row.Position = Convert.ToInt32(numericUpDown1.Value);
            Row.Hide = Hide_checkBox.Checked;
        }

        private void button_SelectGroup_Click(object sender, EventArgs e)
        {
            // If building the dialog fails, the error is shown and the method returns. If only the
            // GUID parse fails, for example because the link box is empty and new Guid("") throws
            // a FormatException, the exception is swallowed and the dialog still opens with no
            // preselection.
            Form_ParaGroupList frmGroupList = null;
            Cursor = Cursors.WaitCursor;
            try
            {
                frmGroupList = new Form_ParaGroupList(view, _parentViewFolder);
                frmGroupList.SelectedGroupGuid = new Guid(textBox_GroupLinkGuid.Text);
            }
            catch (Exception err)
            {
                if (frmGroupList == null)
                {
                    Cursor = Cursors.Default;
                    BService.Instance.ShowException(err, this);
                    return;
                }
            }
            Cursor = Cursors.Default;
            try
            {
                // Choosing OK with no group selected removes the link.
                if (frmGroupList.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    if (frmGroupList.SelectedGroup == null)
                    {
                        this.textBox_GroupLinkGuid.Text = "";
                        this.textBox_GroupText.Text = "";
                    }
                    else
                    {
                        // Cancel aborts with no change. No links the group only. Yes also copies
                        // the group's name, introduction and icon into the button.
                        DialogResult Result = MessageBox.Show(this.FindForm(), "Do want to overtake icon and text of button from selected parameter group?",
                                                            GeneralRessources.Text.Caption_Question, MessageBoxButtons.YesNoCancel,
                                                            MessageBoxIcon.Question);
                        if (Result == DialogResult.Cancel)
                        {
                            return;
                        }
                        textBox_GroupLinkGuid.Text = frmGroupList.SelectedGroupGuid.ToString();
                        string parentDesc;
                        if (frmGroupList.SelectedGroup.ParentGroup != "")
                        {
                            parentDesc = frmGroupList.SelectedGroup.ParentGroup + "->" + frmGroupList.SelectedGroup.Name;
                        }
                        else
                        {
                            parentDesc = frmGroupList.SelectedGroup.Name;
                        }
                        // Example: ParentGroup "Motor", Name "Limits" and Introduction "Max
                        // values" give "Motor->Limits:", a newline, then "Max values".
                        textBox_GroupText.Text = String.Format("{0}:{2}{1}", parentDesc, frmGroupList.SelectedGroup.Introduction, Environment.NewLine);
                        if (Result == DialogResult.Yes)
                        {
                            ToolTipText_textBox.Text = frmGroupList.SelectedGroup.Introduction;
                            this.ButtonText_textBox.Text = frmGroupList.SelectedGroup.Name;
                            // Groups without icon data keep the button's current icon.
                            if (frmGroupList.SelectedGroup.IconData.Length > 0)
                            {
                                this.ButtonIcon_label.Image = Tools.ConvertHexStringToImage(frmGroupList.SelectedGroup.IconData);
                            }
                        }
                    }
                }
            }
            catch (Exception err)
            {
                BService.Instance.ShowException(err, this);
            }
            finally
            {
                // This also runs after the early return on Cancel, so the dialog is always
                // disposed once created.
                frmGroupList.Dispose();
            }
        }

        private void NewGUID_button_Click(object sender, EventArgs e)
        {
            NewGuid dlg = new NewGuid();
            dlg.GuidString = this.GUID_textBox.Text;
            // The GUID box changes only on OK; the dialog starts with the current value.
            if (dlg.ShowDialog(this.FindForm()) == System.Windows.Forms.DialogResult.OK)
                this.GUID_textBox.Text = dlg.GuidString;
        }

        private void button_ChooseIconFile_Click(object sender, EventArgs e)
        {
            try
            {
                if (FileDialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                    return;
                Image oldImage = this.ButtonIcon_label.Image;
                // Reading the bytes into a MemoryStream first means the image does not keep the
                // file open. The old image is disposed only after the new one is in place.
                this.ButtonIcon_label.Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(FileDialog.FileName)));
                if (oldImage != null)
                    oldImage.Dispose();
                (ToolButton.Tag as TB_ParameterView.TB_ToolButtonRow).Icon = "";
            }
            catch (Exception err)
            {
                BService.Instance.ShowException(err, this);
            }
        }

        private void treeView1_DragEnter(object sender, DragEventArgs e)
        {
            try
            {
                // Only a dragged TreeNode tagged with a TB_GroupRow gets the Copy effect. Any
                // other payload leaves the effect unset, so the drop below does nothing.
                if (e.Data.GetDataPresent("System.Windows.Forms.TreeNode", false) &&
                    (e.Data.GetData("System.Windows.Forms.TreeNode") as TreeNode).Tag is TB_ParameterView.TB_GroupRow)
                {
                    e.Effect = DragDropEffects.Copy;
                }
            }
            catch (Exception err)
            {
                BService.Instance.ShowException(err, this);
            }
        }

        private void treeView1_DragDrop(object sender, DragEventArgs e)
        {

            if (e.Data.GetDataPresent("System.Windows.Forms.TreeNode", false))
            {
                TreeNode node = (TreeNode)e.Data.GetData("System.Windows.Forms.TreeNode");
                // The Copy check repeats the DragEnter test, so only accepted drags are applied.
                if (node.Tag is TB_ParameterView.TB_GroupRow && e.Effect == DragDropEffects.Copy)
                {
                    textBox_GroupLinkGuid.Text = (node.Tag as TB_ParameterView.TB_GroupRow).Guid.ToString();
                    string parentDesc;
                    if ((node.Tag as TB_ParameterView.TB_GroupRow).ParentGroup != "")
                    {
                        parentDesc = (node.Tag as TB_ParameterView.TB_GroupRow).ParentGroup + "->" + (node.Tag as TB_ParameterView.TB_GroupRow).Name;
                    }
                    else
                    {
                        parentDesc = (node.Tag as TB_ParameterView.TB_GroupRow).Name;
                    }

                    // Same text format as in the group dialog: the parent path, a colon, a
                    // newline, then the introduction.
                    textBox_GroupText.Text = String.Format("{0}:{2}{1}", parentDesc,
                        (node.Tag as TB_ParameterView.TB_GroupRow).Introduction, Environment.NewLine);                                         
                    // A drop always replaces the tooltip, text and icon, with no question asked.
                    ToolTipText_textBox.Text = (node.Tag as TB_ParameterView.TB_GroupRow).Introduction;
                    this.ButtonText_textBox.Text = (node.Tag as TB_ParameterView.TB_GroupRow).Name;

                    // The icon comes from IconOpened here, while the dialog path uses IconData.
                    this.ButtonIcon_label.Image = Tools.ConvertHexStringToImage((node.Tag as TB_ParameterView.TB_GroupRow).IconOpened);
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // Picks one of the images from imageList1. Cancel returns before anything changes.
                using (IconSelector iconSelector = new IconSelector(imageList1))
                {
                    if (iconSelector.ShowDialog(this) == DialogResult.Cancel)
                        return;
                    this.ButtonIcon_label.Image = iconSelector.SelectedImage;
                }
                (ToolButton.Tag as TB_ParameterView.TB_ToolButtonRow).Icon = "";
            }
            catch (Exception err)
            {
                BService.Instance.ShowException(err, this);
            }
        }
    }
}
