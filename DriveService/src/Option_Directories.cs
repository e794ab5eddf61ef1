/*
 * Lets the user choose between a project workspace directory and a documents directory, using a
 * checkbox that shows one directory control and hides the other. LoadOptions sets the checkbox and
 * fills both controls from the Directories object, falling back to stored settings or an error
 * text when a lookup throws. It then opens the initReady gate, after which checkbox and directory
 * edits set the dirty flag and raise IsDirty. SaveOptions writes back only the directory that
 * matches the checkbox.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Version5.Properties;
namespace Vendor.DriveServiceTool.Version5
{
    /// <summary>
    /// Project Assistant Option page for 
    /// the base directories
    /// </summary>
    internal class Option_Directories
        : CultureUserControl, IOption
    {
        /// <summary>
        /// Source of default and current paths; its properties may throw, and LoadOptions catches
        /// that.
        /// </summary>
        Directories directories;
        #region Constructor & IDispose

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="directories">Object that configures the base directories</param>
        public Option_Directories(Directories Directories)
        {
            InitializeComponent();
            this.directories = Directories;
        }

        #endregion

        #region IOption Members

        /// <summary>
        /// public control of the page
        /// </summary>
        public Control Control
        {
            get
            {
                return this;
            }
        }

        /// <summary>
        /// key of the page
        /// </summary>
        public string Key
        {
            get { return "Directories"; }
        }

        /// <summary>
        /// true, if the data has to be stored
        /// </summary>
        public bool Dirty
        {
            get { return dirty; }
            set { dirty = value; }
        }

        /// <summary>
        /// saves the location of the current page
        /// into settings
        /// </summary>
        /// <param name="settings">place, to save the
        /// location of the directories</param>
        public void SaveOptions(Properties.Settings settings)
        {
            // The checkbox decides which of the two directories is stored; the other keeps its
            // previous settings.
            settings.Dir_ProjectWorkSpace_Use = this.checkBox_UseWorkSpace.Checked;
            if (!settings.Dir_ProjectWorkSpace_Use)
            {
                SingleDirectory directory = this.option_SingleDirectory2.Directory;
                settings.Dir_Documents_UseDefault = directory.UseDefault;
                settings.Dir_Documents_Directory = directory.Special;
            }
            else
            {
                SingleDirectory directory = this.option_SingleDirectory1.Directory;
                settings.Dir_ProjectWorkSpace_Directory = directory.Special;
                settings.Dir_ProjectWorkSpace_UsedDefaultDirectory = directory.UseDefault;
                // With a workspace in use, the documents directory is forced back to its default,
                // and its stored path is left unchanged.
                settings.Dir_Documents_UseDefault = true;
            }
            this.dirty = false;
        }

        /// <summary>
        /// loads the location of the current page from settings
        /// </summary>
        /// <param name="settings">place, to save the
        /// location of the directories</param>
        public void LoadOptions(Properties.Settings settings)
        {
            SingleDirectory directory;

            // Setting Checked may raise CheckedChanged; on the first call initReady is still
            // false, so that handler only adjusts visibility and does not mark the page dirty.
            this.checkBox_UseWorkSpace.Checked = settings.Dir_ProjectWorkSpace_Use;
            this.option_SingleDirectory1.Visible = settings.Dir_ProjectWorkSpace_Use;
            this.label2 .Visible = settings.Dir_ProjectWorkSpace_Use;

            // The same value-type local fills both controls; assigning it to a control copies it,
            // and all three fields set here are overwritten before its second use.
            directory.UseDefault = settings.Dir_ProjectWorkSpace_UsedDefaultDirectory;
            try
            {
                // Workspace path comes from Directories, else from the stored setting; the default
                // comes from Directories, else from the DirectoryError text.
                directory.Special = this.directories.DirProjects;
            }
            catch
            {
                directory.Special = settings.Dir_ProjectWorkSpace_Directory;
            }
            try
            {
                directory.Default = this.directories.DefaultDirProject;
            }
            catch
            {
                directory.Default = Options_text.DirectoryError;
            }
            this.option_SingleDirectory1.Directory = directory;
            // Both controls share one handler, subscribed after their Directory is set.
            this.option_SingleDirectory1.IsDirty += new DirtyDirectory(option_SingleDirectory1_IsDirty);

            directory.UseDefault = settings.Dir_Documents_UseDefault;
            try
            {
                directory.Default = this.directories.DefaultDirDocuments;
            }
            catch
            {
                directory.Default = Options_text.DirectoryError;
            }
            try
            {
                directory.Special = this.directories.DirDocuments;
            }
            catch
            {
                directory.Special = settings.Dir_Documents_Directory;
            }
            this.option_SingleDirectory2.Directory = directory;
            this.option_SingleDirectory2.IsDirty += new DirtyDirectory(option_SingleDirectory1_IsDirty);
            // Set last, so filling the controls does not report the page as dirty.
            this.initReady = true;
        }

        /// <summary>
        /// the user has changed the directory
        /// </summary>
        /// <param name="dir">The object of the event</param>
        private void option_SingleDirectory1_IsDirty(Option_SingleDirectory dir)
        {
            // Reports a change only after LoadOptions has finished; the page, not the sending
            // control, is passed to listeners.
            if (initReady)
            {
                this.dirty = true;
                if (this.IsDirty != null)
                    this.IsDirty(this);
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds a read-only borderless text box, the labels, the checkbox and two directory
        /// controls, applies their localized properties by name, and wires CheckedChanged to the
        /// toggle handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Option_Directories));
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.checkBox_UseWorkSpace = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.option_SingleDirectory2 = new Vendor.DriveServiceTool.Version5.Option_SingleDirectory();
            this.option_SingleDirectory1 = new Vendor.DriveServiceTool.Version5.Option_SingleDirectory();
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
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // option_SingleDirectory2
            // 
            resources.ApplyResources(this.option_SingleDirectory2, "option_SingleDirectory2");
            this.option_SingleDirectory2.Name = "option_SingleDirectory2";
            // 
            // option_SingleDirectory1
            // 
            resources.ApplyResources(this.option_SingleDirectory1, "option_SingleDirectory1");
            this.option_SingleDirectory1.Name = "option_SingleDirectory1";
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

        #endregion
        #endregion

        /// <summary>
        /// Gate for both change handlers; false until LoadOptions completes.
        /// </summary>
        public bool initReady;
        public bool dirty;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components ;
        private TextBox textBox1;
        private Label label2;
        private CheckBox checkBox_UseWorkSpace;
        private Option_SingleDirectory option_SingleDirectory1;
        private Option_SingleDirectory option_SingleDirectory2;
        private Label label1;

        /// <summary>
        /// the object of the event
        /// </summary>
        public event DirtyOptionHandler IsDirty;

        /// <summary>
        /// Shows one pair at a time: checked shows the workspace control with label2, unchecked
        /// shows the documents control with label1. The visibility switch runs on every change, but
        /// marking dirty and raising IsDirty wait until loading has finished.
        /// </summary>
        private void checkBox_UseWorkSpace_CheckedChanged(object sender, EventArgs e)
        {
            this.label2.Visible = this.option_SingleDirectory1.Visible
                = this.checkBox_UseWorkSpace.Checked;
            this.label1.Visible = this.option_SingleDirectory2.Visible
                = !this.checkBox_UseWorkSpace.Checked;

            if (this.initReady)
            {
                this.dirty = true;
                if (this.IsDirty != null)
                    this.IsDirty(this);
            }
        }
    }
}
