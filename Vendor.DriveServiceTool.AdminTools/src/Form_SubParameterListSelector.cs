/*
 * Shows a dialog for picking one sub-parameter row from a list. The caller builds it, optionally
 * with an editor, and calls Add for each row. It can preset SelectedRow, then shows the dialog and
 * reads SelectedRow after OK. Each row is wrapped in subManager, whose Path supplies the list
 * text. Changing the list selection keeps the selectedRow field in step. OK and double-click
 * accept only when a row is selected, while Cancel always closes.
 */
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.AdminTools
{
    public class Form_SubParameterListSelector : CultureForm
    {
        /// <summary>
        /// Written only by listBox1_SelectedValueChanged; the SelectedRow getter, OK and
        /// double-click all read it.
        /// </summary>
        private TB_ParameterView.TB_SubParameterRow selectedRow;
        private System.ComponentModel.IContainer components;
        private ListBox listBox1;
        private Button Ok_button;
        private Button Cancel_button;

        /// <summary>
        /// Wraps a sub-parameter row so the list box can show its tree position through Path and
        /// return the row through SubRow.
        /// </summary>
        private class subManager
        {
            private TB_ParameterView.TB_SubParameterRow subRow;
            private ParameterViewEditor viewEditor;

            public subManager(TB_ParameterView.TB_SubParameterRow subRow, ParameterViewEditor editor)
            {
                this.subRow = subRow;
                viewEditor = editor;
            }

            public TB_ParameterView.TB_SubParameterRow SubRow { get { return subRow; } }
            public string Path
            {
                get
                {
                    // i is the row's position among its parameter's sub-parameters, so the third
                    // row shows [2]. A row not found there gets the count.
                    int i = 0;
                    foreach (TB_ParameterView.TB_SubParameterRow row in subRow.TB_ParameterRow.GetTB_SubParameterRows())
                        if (row == subRow) break;
                        else i++;
                    // Without an editor there is no tree to search, so the text falls back to
                    // "Id-Name[i]".
                    if (viewEditor == null) return string.Format("{0}-{1}[{2}]", subRow.TB_ParameterRow.Id, subRow.TB_ParameterRow.Name, i);
                    // The editor's tree node gives a richer label than the fallback above.
                    TreeNode node = viewEditor.SearchSubParameterNode(SubRow);
                    string nodepath ="";
                    nodepath = node.Name;
                    int c = 0;
                    // At most three ancestors are prefixed, e.g. "A-->B-->C-->Node".
                    for (
                        TreeNode pereNode = node.Parent;
                        c < 3 && pereNode != null; c++, pereNode = pereNode.Parent)
                        nodepath = pereNode.Name + "-->" + nodepath;
                    // For a row with Id 7 at index 2 under nodes A and B, this gives "7[2] in
                    // A-->B-->Node".
                    return string.Format("{0}[{1}] in {2}", subRow.TB_ParameterRow.Id, i, nodepath);

                }
            }

        }
        public Form_SubParameterListSelector()
        {
            InitializeComponent();
            // These strings must match subManager's property names.
            listBox1.DisplayMember = "Path";
            listBox1.ValueMember = "SubRow";

        }
        /// <summary>
        /// Stays null after the parameterless constructor, so every Path then uses the "Id-Name[i]"
        /// fallback.
        /// </summary>
        private  ParameterViewEditor viewEditor;
        public Form_SubParameterListSelector(ParameterViewEditor editor) : this() { viewEditor = editor;}

        public void Add(TB_ParameterView.TB_SubParameterRow subRow)
        {
            // The editor is captured here, so it must be set before rows are added.
            listBox1.Items.Add(new subManager(subRow, viewEditor));
        }

        /// <summary>
        /// The getter returns the field; the setter only moves the list selection, which raises
        /// SelectedValueChanged and so updates the field.
        /// </summary>
        public TB_ParameterView.TB_SubParameterRow SelectedRow
        {
            get
            {
                return this.selectedRow;
            }
            set
            {
                // A value not in the list matches nothing, so the previous selection stays
                // unchanged.
                foreach (subManager item in listBox1.Items)
                    if (item.SubRow == value) { listBox1.SelectedItem = item; break; }
            }
        }

        private void Ok_button_Click(object sender, System.EventArgs e)
        {
            // OK closes the dialog only once a row is chosen.
            if (selectedRow != null)
                DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void Cancel_button_Click(object sender, System.EventArgs e)
        {
            // Cancel needs no selection and closes the dialog in every case.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// A double-click on an item accepts it like OK does; with no selection it does nothing.
        /// </summary>
        private void listBox1_DoubleClick(object sender, System.EventArgs e)
        {
            if (selectedRow != null)
                DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void listBox1_SelectedValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                // With nothing selected the cast yields null and SubRow throws, so the catch turns
                // that into a null selection.
                selectedRow =((subManager)listBox1.SelectedItem ).SubRow;
            }
            catch
            {
                selectedRow = null;
            }


        }

        /// <summary>
        /// Releases the designer container, if any, before the base form's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sizes, positions and texts come from the form's resources under each control's name. The
        /// form has no title-bar control box, no icon and no taskbar entry, and it stays on top of
        /// other windows.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_SubParameterListSelector));
            this.listBox1 = new ListBox();
            this.Ok_button = new Button();
            this.Cancel_button = new Button();
            this.SuspendLayout();
            // 
            // listBox1
            // 
            resources.ApplyResources(this.listBox1, "listBox1");
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Name = "listBox1";
            this.listBox1.DoubleClick += new System.EventHandler(this.listBox1_DoubleClick);
            this.listBox1.SelectedValueChanged += new System.EventHandler(this.listBox1_SelectedValueChanged);
            // 
            // Ok_button
            // 
            resources.ApplyResources(this.Ok_button, "Ok_button");
            this.Ok_button.Name = "Ok_button";
            this.Ok_button.UseVisualStyleBackColor = true;
            this.Ok_button.Click += new System.EventHandler(this.Ok_button_Click);
            // 
            // Cancel_button
            // 
            resources.ApplyResources(this.Cancel_button, "Cancel_button");
            this.Cancel_button.Name = "Cancel_button";
            this.Cancel_button.UseVisualStyleBackColor = true;
            this.Cancel_button.Click += new System.EventHandler(this.Cancel_button_Click);
            // 
            // Form_SubParameterListSelector
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.Cancel_button);
            this.Controls.Add(this.Ok_button);
            this.Controls.Add(this.listBox1);
            this.Name = "Form_SubParameterListSelector";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
