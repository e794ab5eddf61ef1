// Written for a gap of this part: the option page control for one directory that the directory option
// pages (Option_Directories, Option_DirDocuments) hold (no file declared it in this namespace; 110 has
// the same control for its own pages). A check box chooses the default path, else the text box (or the
// folder browser) gives a special one; every change raises IsDirty.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.Version5
{
    /// <summary>
    /// Holds one SingleDirectory in dir and mirrors it in three controls: the check box for
    /// UseDefault, the text box for the path shown, and the button that opens the folder browser.
    /// </summary>
    public class Option_SingleDirectory : UserControl
    {
        /// <summary>
        /// Raised with this control as argument on every check box toggle and every text change,
        /// including the changes the Directory setter makes while it fills the controls.
        /// </summary>
        public event DirtyDirectory IsDirty;

        private SingleDirectory dir;
        private TextBox textBox_Directory;
        private Button button_Search;
        private CheckBox checkBox_UseDefault;
        private FolderBrowserDialog folderBrowserDialog1;

        public Option_SingleDirectory()
        {
            this.InitializeComponent();
        }

        public Option_SingleDirectory(SingleDirectory Dir) : this()
        {
            this.Directory = Dir;
        }

        /// <summary>The directory as entered: the default flag and the special path.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SingleDirectory Directory
        {
            get
            {
                // Reading writes the controls back into dir first; the text is copied into Special
                // only while the box is unchecked, so the default path shown read-only never
                // overwrites Special.
                this.dir.UseDefault = this.checkBox_UseDefault.Checked;
                if (!this.checkBox_UseDefault.Checked)
                    this.dir.Special = this.textBox_Directory.Text;
                return this.dir;
            }
            set
            {
                // dir is assigned before the check box changes because setting Checked can raise
                // CheckedChanged, whose handler reads dir.Default and dir.Special.
                this.dir = value;
                this.checkBox_UseDefault.Checked = this.dir.UseDefault;
                this.textBox_Directory.ReadOnly = this.dir.UseDefault;
                this.button_Search.Enabled = !this.dir.UseDefault;
                this.textBox_Directory.Text = this.dir.UseDefault ? this.dir.Default : this.dir.Special;
            }
        }

        private void checkBox_UseDefault_CheckedChanged(object sender, EventArgs e)
        {
            this.textBox_Directory.ReadOnly = this.checkBox_UseDefault.Checked;
            this.button_Search.Enabled = !this.checkBox_UseDefault.Checked;
            // Special holds only what the getter or the folder browser stored, so text typed since
            // then is replaced when the box is toggled.
            this.textBox_Directory.Text = this.checkBox_UseDefault.Checked ? this.dir.Default : this.dir.Special;
            this.IsDirty?.Invoke(this);
        }

        private void button_Search_Click(object sender, EventArgs e)
        {
            this.folderBrowserDialog1.ShowNewFolderButton = true;
            this.folderBrowserDialog1.SelectedPath = this.dir.Special;
            // Only Cancel leaves everything unchanged; any other result takes the chosen folder.
            if (this.folderBrowserDialog1.ShowDialog() == DialogResult.Cancel)
                return;
            // Stores the folder in Special and shows it; the text change then raises IsDirty
            // through TextChanged.
            this.textBox_Directory.Text = this.dir.Special = this.folderBrowserDialog1.SelectedPath;
        }

        private void textBox_Directory_TextChanged(object sender, EventArgs e)
        {
            this.IsDirty?.Invoke(this);
        }

        /// <summary>
        /// The initial state (checked, read-only text, disabled button) matches UseDefault true
        /// until the Directory setter applies the real values; the handlers are attached only after
        /// all controls exist.
        /// </summary>
        private void InitializeComponent()
        {
            this.checkBox_UseDefault = new CheckBox { Name = "checkBox_UseDefault", Text = "Use default", Checked = true, AutoSize = true, Location = new Point(3, 3) };
            this.textBox_Directory = new TextBox { Name = "textBox_Directory", ReadOnly = true, Location = new Point(3, 26), Width = 300, Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right };
            this.button_Search = new Button { Name = "button_Search", Text = "...", Enabled = false, Location = new Point(309, 24), Width = 30, Anchor = AnchorStyles.Top | AnchorStyles.Right };
            this.folderBrowserDialog1 = new FolderBrowserDialog();
            this.SuspendLayout();
            this.checkBox_UseDefault.CheckedChanged += new EventHandler(this.checkBox_UseDefault_CheckedChanged);
            this.textBox_Directory.TextChanged += new EventHandler(this.textBox_Directory_TextChanged);
            this.button_Search.Click += new EventHandler(this.button_Search_Click);
            this.Controls.Add(this.checkBox_UseDefault);
            this.Controls.Add(this.textBox_Directory);
            this.Controls.Add(this.button_Search);
            this.Name = "Option_SingleDirectory";
            this.Size = new Size(342, 52);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
