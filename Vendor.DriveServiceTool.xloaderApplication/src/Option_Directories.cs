/*
 * Switches document storage between a project workspace and a separate documents folder, driven by
 * one checkbox. When the box is checked, the workspace picker is shown; when it is cleared, the
 * documents picker is shown. LoadOptions sets the checkbox and both pickers from Settings and
 * Directories. SaveOptions writes back only the branch that matches the checkbox. Checkbox toggles
 * and picker changes both raise IsDirty for the host.
 */
using System;
using System.Windows.Forms;
using Vendor.DriveServiceTool.xloaderApplication.Properties;
using System.ComponentModel;

namespace Vendor.DriveServiceTool.xloaderApplication
{
    internal class Option_Directories : UserControl, IOption
    {
        Directories directories;
        private IContainer components;
        private TextBox textBox1;
        private Label label2;
        private CheckBox checkBox_UseWorkSpace;
        private Option_SingleDirectory option_SingleDirectory1;
        private Option_SingleDirectory option_SingleDirectory2;
        private Label label1;

        public event DirtyOptionHandler IsDirty;

        public Option_Directories(Directories Directories)
        {
            InitializeComponent();

            directories = Directories;
        }

        #region IOption メンバ

        public Control Control
        {
            get { return this; }
        }

        public string Key
        {
            get { return "Directories"; }
        }

        /// <summary>
        /// Example: with the box checked, the workspace path and its default flag are saved, and
        /// Dir_Documents_UseDefault is forced to true while Dir_Documents_Directory is left
        /// unchanged. With the box cleared, only the two documents entries are written and the
        /// workspace path entries keep their old values.
        /// </summary>
        public void SaveOptions(Settings settings)
        {
            settings.Dir_ProjectWorkSpace_Use = checkBox_UseWorkSpace.Checked;
            if (settings.Dir_ProjectWorkSpace_Use)
            {
                SingleDirectory directory;
                directory = option_SingleDirectory1.Directory;
                settings.Dir_ProjectWorkSpace_Directory = directory.Special;
                settings.Dir_ProjectWorkSpace_UsedDefaultDirectory = directory.UseDefault;
                settings.Dir_Documents_UseDefault = true;
            }
            else
            {
                SingleDirectory directory;
                directory = option_SingleDirectory2.Directory;
                settings.Dir_Documents_UseDefault = directory.UseDefault;
                settings.Dir_Documents_Directory = directory.Special;
            }
        }

        /// <summary>
        /// Both pickers show current paths from Directories, not from Settings; Settings supplies
        /// only the UseDefault flags and the workspace switch.
        /// </summary>
        public void LoadOptions(Settings settings)
        {
            // Setting Checked raises CheckedChanged only when the value actually changes. When
            // that happens, the handler also toggles label1 and option_SingleDirectory2 and raises
            // IsDirty. When the value is unchanged, those two keep their designer visibility.
            checkBox_UseWorkSpace.Checked = settings.Dir_ProjectWorkSpace_Use;
            option_SingleDirectory1.Visible = settings.Dir_ProjectWorkSpace_Use;
            label2.Visible = settings.Dir_ProjectWorkSpace_Use;
            SingleDirectory directory;
            directory.UseDefault = settings.Dir_ProjectWorkSpace_UsedDefaultDirectory;

            directory.Special = directories.DirProjects;
            directory.Default = directories.DefaultDirProject;
            option_SingleDirectory1.Directory = directory;
            option_SingleDirectory1.IsDirty += new DirtyDirectory(option_SingleDirectory1_IsDirty);

            //Documents
            directory.UseDefault = settings.Dir_Documents_UseDefault;
            // UseDefault was set just above, and Default and Special are reassigned here, so none
            // of the workspace values leak into the documents copy.
            directory.Default = directories.DefaultDirDocuments;
            directory.Special = directories.DirDocuments;
            option_SingleDirectory2.Directory = directory;
            option_SingleDirectory2.IsDirty += new DirtyDirectory(option_SingleDirectory1_IsDirty);
        }

        /// <summary>
        /// Shared by both pickers; it turns a picker-level change into a page-level IsDirty event.
        /// </summary>
        private void option_SingleDirectory1_IsDirty(Option_SingleDirectory dir)
        {
            if (IsDirty != null)
                IsDirty(this);
        }

        #endregion

        /// <summary>
        /// Keeps the two label and picker pairs mutually exclusive, so exactly one pair is visible
        /// for either checkbox state.
        /// </summary>
        private void checkBox_UseWorkSpace_CheckedChanged(object sender, EventArgs e)
        {
            label2.Visible = option_SingleDirectory1.Visible = checkBox_UseWorkSpace.Checked;
            label1.Visible = option_SingleDirectory2.Visible = !checkBox_UseWorkSpace.Checked;
            if (IsDirty != null)
                IsDirty(this);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The read-only, borderless textBox1 takes its text from resources, like the other
        /// controls, and is only used as display text. The checkbox's CheckedChanged wiring is made
        /// here, before LoadOptions can set Checked.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Option_Directories));
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.checkBox_UseWorkSpace = new System.Windows.Forms.CheckBox();
            this.option_SingleDirectory1 = new Vendor.DriveServiceTool.xloaderApplication.Option_SingleDirectory();
            this.option_SingleDirectory2 = new Vendor.DriveServiceTool.xloaderApplication.Option_SingleDirectory();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // checkBox_UseWorkSpace
            // 
            resources.ApplyResources(this.checkBox_UseWorkSpace, "checkBox_UseWorkSpace");
            this.checkBox_UseWorkSpace.Name = "checkBox_UseWorkSpace";
            this.checkBox_UseWorkSpace.UseVisualStyleBackColor = true;
            this.checkBox_UseWorkSpace.CheckedChanged += new System.EventHandler(this.checkBox_UseWorkSpace_CheckedChanged);
            // 
            // option_SingleDirectory1
            // 
            resources.ApplyResources(this.option_SingleDirectory1, "option_SingleDirectory1");
            this.option_SingleDirectory1.Name = "option_SingleDirectory1";
            // 
            // option_SingleDirectory2
            // 
            resources.ApplyResources(this.option_SingleDirectory2, "option_SingleDirectory2");
            this.option_SingleDirectory2.Name = "option_SingleDirectory2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // Option_Directories
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.option_SingleDirectory2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.checkBox_UseWorkSpace);
            this.Controls.Add(this.option_SingleDirectory1);
            this.Name = "Option_Directories";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
