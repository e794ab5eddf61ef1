using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.xloaderApplication
{
    /// <summary>
    /// Userformular zur Berabeitung des Verzeichnispfades
    /// </summary>
    public class Option_SingleDirectory : UserControl
    {
        public event DirtyDirectory IsDirty;

        private SingleDirectory dir;
        private IContainer components;
        private TextBox textBox_Directory;
        private Button button_Search;
        private CheckBox checkBox_UseDefault;
        private FolderBrowserDialog folderBrowserDialog1;

        /// <summary>
        /// Initialisierung des Formulares
        /// </summary>
        public Option_SingleDirectory()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Gesetztes Verzeichnis
        /// </summary>
        public SingleDirectory Directory
        {
            // Copies the control state into the held object before returning it. Special is taken
            // from the text box only while the default is not used.
            get
            {
                this.dir.UseDefault = this.checkBox_UseDefault.Checked;
                if (!this.checkBox_UseDefault.Checked)
                {
                    this.dir.Special = this.textBox_Directory.Text;
                }
                return this.dir;
            }

            set
            {
                this.dir = value;
                // This may raise the check box handler, which sets the text as well; the text is
                // therefore set after it.
                this.checkBox_UseDefault.Checked = this.dir.UseDefault;
                if (this.dir.UseDefault)
                {
                    this.textBox_Directory.Text = this.dir.Default;
                }
                else
                {
                    this.textBox_Directory.Text = this.dir.Special;
                }
            }
        }

        /// <summary>
        /// Initialisierung des Formulares
        /// </summary>
        public Option_SingleDirectory(SingleDirectory Dir)
            : this()
        {
            this.Directory = Dir;
        }

        /// <summary>
        /// Standardverzeichnis verwenden
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBox_UseDefault_CheckedChanged(object sender, EventArgs e)
        {
            // Runs only after construction, since the designer sets Checked before attaching it;
            // dir must be set by then. The text shows the default when checked and the special path when unchecked.
            this.textBox_Directory.ReadOnly = this.checkBox_UseDefault.Checked;
            this.button_Search.Enabled = !this.checkBox_UseDefault.Checked;
            this.textBox_Directory.Text = this.checkBox_UseDefault.Checked ? this.dir.Default : this.dir.Special;
            if (this.IsDirty != null)
            {
                this.IsDirty(this);
            }
        }

        /// <summary>
        /// Such Button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Search_Click(object sender, EventArgs e)
        {
            this.folderBrowserDialog1.ShowNewFolderButton = true;
            this.folderBrowserDialog1.SelectedPath = this.dir.Special;
            // Cancel keeps the text and dir unchanged.
            if (this.folderBrowserDialog1.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            // Stores the path in dir at once; the text change raises IsDirty.
            this.textBox_Directory.Text = this.dir.Special = this.folderBrowserDialog1.SelectedPath;
        }

        /// <summary>
        /// Verzeichnis ändert sich
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_Directory_TextChanged(object sender, EventArgs e)
        {
            // Also fires for text set by code, e.g. when Directory is assigned.
            if (this.IsDirty != null)
            {
                this.IsDirty(this);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Option_SingleDirectory));
            this.textBox_Directory = new TextBox();
            this.button_Search = new Button();
            this.checkBox_UseDefault = new CheckBox();
            this.folderBrowserDialog1 = new FolderBrowserDialog();
            this.SuspendLayout();
            resources.ApplyResources(this.textBox_Directory, "textBox_Directory");
            this.textBox_Directory.Name = "textBox_Directory";
            this.textBox_Directory.ReadOnly = true;
            this.textBox_Directory.TextChanged += new EventHandler(this.textBox_Directory_TextChanged);
            resources.ApplyResources(this.button_Search, "button_Search");
            this.button_Search.Name = "button_Search";
            this.button_Search.UseVisualStyleBackColor = true;
            this.button_Search.Click += new EventHandler(this.button_Search_Click);
            resources.ApplyResources(this.checkBox_UseDefault, "checkBox_UseDefault");
            this.checkBox_UseDefault.Checked = true;
            this.checkBox_UseDefault.CheckState = CheckState.Checked;
            this.checkBox_UseDefault.Name = "checkBox_UseDefault";
            this.checkBox_UseDefault.UseVisualStyleBackColor = true;
            this.checkBox_UseDefault.CheckedChanged += new EventHandler(this.checkBox_UseDefault_CheckedChanged);
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.checkBox_UseDefault);
            this.Controls.Add(this.textBox_Directory);
            this.Controls.Add(this.button_Search);
            this.Name = "Option_SingleDirectory";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
