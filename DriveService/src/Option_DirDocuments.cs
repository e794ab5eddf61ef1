/*
 * Lets the user view and change seven document-related directories, each shown in its own
 * Option_SingleDirectory control. LoadOptions fills every control with a default path and a
 * current path from the Directories object. If a lookup throws, it falls back to an error text or
 * to the stored setting. It then subscribes one shared change handler to all seven controls. After
 * loading, any change in a control sets the dirty flag and raises IsDirty. SaveOptions writes each
 * control's chosen path and use-default flag back into the settings and clears the flag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Vendor.DriveServiceTool.Version5.Properties;
namespace Vendor.DriveServiceTool.Version5
{
    /// <summary>
    /// Project Assistant Option page for 
    /// the Documents directory structure.
    /// </summary>
    internal class Option_DirDocuments
        : Abstracts.CultureUserControl, IOption
    {
        /// <summary>
        /// Supplies the default and current path of each directory; its properties may throw, and
        /// LoadOptions catches that per directory so one failing lookup does not stop the others
        /// from loading.
        /// </summary>
        Directories directories;

        #region Constructor, IDisposable Members

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="directories">Object, that configures the
        /// base directories.</param>
        public Option_DirDocuments(Directories Directories)
        {
            InitializeComponent();
            // Only stored here; the paths are read from it in LoadOptions.
            this.directories = Directories;
        }

        #endregion

        #region IOption Members

        /// <summary>
        /// public control of the page
        /// </summary>
        public Control Control
        {
            // The page is its own display control, so the host can place it directly.
            get { return this; }
        }

        /// <summary>
        /// key 
        /// </summary>
        public string Key
        {
            // Fixed identifier that tells this page apart from other option pages, such as the
            // base-directory page keyed "Directories".
            get { return "DirDocuments"; }
        }

        /// <summary>
        /// true, if the data has to be stored
        /// </summary>
        public bool Dirty
        {
            // Same field that the shared change handler sets and SaveOptions clears; a host may
            // also reset it through this setter.
            get { return dirty; }
            set { dirty = value; }
        }

        /// <summary>
        /// Copies each control's chosen path (Special) and use-default flag into the matching
        /// settings. Default is not saved, because LoadOptions takes it from the Directories object
        /// each time. The ParaViews control maps to the LocalViews settings, and the dictionaries
        /// flag is named UsedDefault. Nothing here persists the settings object itself.
        /// </summary>
        public void SaveOptions(Properties.Settings setting)
        {
            // One value-type local serves all seven controls; each read of Directory copies that
            // control's value into it.
            SingleDirectory directory;
            directory = this.option_SingleDirectory_DeviceSettings.Directory;
            setting.Dir_DocumentsDeviceSettings_Directory = directory.Special;
            setting.Dir_DocumentsDeviceSettings_UseDefault = directory.UseDefault;

            directory = this.option_SingleDirectory_Logger.Directory;
            setting.Dir_DocumentsLog_Directory = directory.Special;
            setting.Dir_DocumentsLog_UseDefault = directory.UseDefault;

            directory = this.option_SingleDirectory_Tmp.Directory;
            setting.Dir_Tmp_Directory = directory.Special;
            setting.Dir_Tmp_UseDefault = directory.UseDefault;

            directory = this.option_SingleDirectory_ParaViews.Directory;
            setting.Dir_LocalViews_Directory = directory.Special;
            setting.Dir_LocalViews_UseDefault = directory.UseDefault;

            directory = this.option_SingleDirectory_Projects.Directory;
            setting.Dir_DocumentsProject_Directory = directory.Special;
            setting.Dir_DocumentsProject_UseDefault = directory.UseDefault;

            directory = this.option_SingleDirectory_Scope.Directory;
            setting.Dir_DocumentsScope_Directory = directory.Special;
            setting.Dir_DocumentsScope_UseDefault = directory.UseDefault;

            directory = this.option_SingleDirectory_DialogDictioniaries.Directory;
            setting.Dir_DialogDictionaries_Directory = directory.Special;
            setting.Dir_DialogDictionaries_UsedDefault = directory.UseDefault;

            this.dirty = false;
        }

        /// <summary>
        /// Shared change handler for all seven directory controls, despite its name; the dir
        /// argument is ignored and the page itself is passed to IsDirty listeners.
        /// </summary>
        private void option_SingleDirectory_DeviceSettings_IsDirty(Option_SingleDirectory dir)
        {
            // initReady becomes true only at the end of LoadOptions, so changes before then
            // neither mark the page dirty nor notify listeners.
            if (initReady)
            {
                this.dirty = true;
                // Skips raising when nobody has subscribed, since invoking a null event throws
                // NullReferenceException.
                if (this.IsDirty != null)
                    this.IsDirty(this);
            }
        }

        /// <summary>
        /// Fills the seven controls in one pattern. The default path comes from Directories, or the
        /// DirectoryError text if that throws. The current path comes from Directories, or the
        /// value stored in settings if that throws. The use-default flag comes from settings. On
        /// the first call, handlers are subscribed after each assignment and initReady is set last,
        /// so filling the controls does not report the page as dirty.
        /// </summary>
        public void LoadOptions(Properties.Settings setting)
        {
            // Reused value-type local; the three fields set here are overwritten in every section,
            // and assigning it to a control copies it, so sections do not share state.
            SingleDirectory directory;

            #region documents-settings

            try
            {
                directory.Default = directories.DefaultDirDocuments_DeviceSettings;
            }
            catch
            {
                directory.Default = Options_text.DirectoryError;
            }
            // A failing current-path lookup falls back to the path last saved in settings, so the
            // stored choice is still shown.
            try
            {
                directory.Special = directories.DirDocuments_DeviceSettings;
            }
            catch
            {
                directory.Special = setting.Dir_DocumentsDeviceSettings_Directory;
            }
            directory.UseDefault = setting.Dir_DocumentsDeviceSettings_UseDefault;
            this.option_SingleDirectory_DeviceSettings.Directory = directory;
            // Subscribed after the Directory assignment, so the assignment itself does not reach
            // the handler.
            this.option_SingleDirectory_DeviceSettings.IsDirty += new DirtyDirectory(option_SingleDirectory_DeviceSettings_IsDirty);


            #endregion

            #region plug/cline-Logs

            try
            {
                directory.Default = directories.DefaultDirDocuments_Logs;
            }
            catch
            {
                directory.Default = Options_text.DirectoryError;
            }
            try
            {
                directory.Special = directories.DirDocuments_Logs;
            }
            catch
            {
                directory.Special = setting.Dir_DocumentsLog_Directory;
            }
            directory.UseDefault = setting.Dir_DocumentsLog_UseDefault;
            this.option_SingleDirectory_Logger.Directory = directory;
            this.option_SingleDirectory_Logger.IsDirty +=new DirtyDirectory(option_SingleDirectory_DeviceSettings_IsDirty);

            #endregion

            #region tmp

            try
            {
                directory.Default = directories.DefaultDirTmp;
            }
            catch
            {
                directory.Default = Options_text.DirectoryError;
            }
            try
            {
                directory.Special = directories.DirTmp;
            }
            catch
            {
                directory.Special = setting.Dir_Tmp_Directory;
            }
            directory.UseDefault = setting.Dir_Tmp_UseDefault;
            this.option_SingleDirectory_Tmp.Directory = directory;
            this.option_SingleDirectory_Tmp.IsDirty += new DirtyDirectory(option_SingleDirectory_DeviceSettings_IsDirty);

            #endregion

            #region plug/cline-LocalParameterViews

            try
            {
                directory.Default = directories.DefaultDirLocalParameterViews;
            }
            catch
            {
                directory.Default = Options_text.DirectoryError;
            }
            try
            {
                directory.Special = directories.DirLocalParameterViews;
            }
            catch
            {
                directory.Special = setting.Dir_LocalViews_Directory;
            }
            directory.UseDefault = setting.Dir_LocalViews_UseDefault;
            this.option_SingleDirectory_ParaViews.Directory = directory;
            this.option_SingleDirectory_ParaViews.IsDirty += new DirtyDirectory(option_SingleDirectory_DeviceSettings_IsDirty);

            #endregion

            #region documents-project

            try
            {
                directory.Default = directories.DefaultDirDocuments_Project;
            }
            catch
            {
                directory.Default = Options_text.DirectoryError;
            }
            try
            {
                directory.Special = directories.DirDocuments_Project;
            }
            catch
            {
                directory.Special = setting.Dir_DocumentsProject_Directory;
            }
            directory.UseDefault = setting.Dir_DocumentsProject_UseDefault;
            this.option_SingleDirectory_Projects.Directory = directory;
            this.option_SingleDirectory_Projects.IsDirty += new DirtyDirectory(option_SingleDirectory_DeviceSettings_IsDirty);

            #endregion

            #region documents-save

            try
            {
                directory.Default = directories.DefaultDirDocuments_Scope;
            }
            catch
            {
                directory.Default = Options_text.DirectoryError;
            }
            try
            {
                directory.Special = directories.DirDocuments_Scope;
            }
            catch
            {
                directory.Special = setting.Dir_DocumentsScope_Directory;
            }
            directory.UseDefault = setting.Dir_DocumentsScope_UseDefault;
            this.option_SingleDirectory_Scope.Directory = directory;
            this.option_SingleDirectory_Scope.IsDirty += new DirtyDirectory(option_SingleDirectory_DeviceSettings_IsDirty);

            #endregion

            #region plug/cline-Dictionaries

            try
            {
                directory.Default = directories.DefaultDirPlugDictionaries;
            }
            catch
            {
                directory.Default = Options_text.DirectoryError;
            }
            try
            {
                directory.Special = directories.DirPlugDictionaries;
            }
            catch
            {
                directory.Special = setting.Dir_DialogDictionaries_Directory;
            }
            directory.UseDefault = setting.Dir_DialogDictionaries_UsedDefault;
            this.option_SingleDirectory_DialogDictioniaries.Directory = directory;
            this.option_SingleDirectory_DialogDictioniaries.IsDirty += new DirtyDirectory(option_SingleDirectory_DeviceSettings_IsDirty);

            #endregion

            // Set last to open the gate in the change handler; from here on, edits in any control
            // mark the page dirty.
            initReady = true;
        }

        /// <summary>
        /// really dispose the component
        /// </summary>
        /// <param name="disposing">must be true to dispose</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit dispose and when one exists,
            // then lets the base class release the control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Creates the labels and seven directory controls and applies their localized property
        /// values from this type's resources, keyed by control name. SuspendLayout and ResumeLayout
        /// batch the layout so it runs once, after all controls are added.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Option_DirDocuments));
            this.label1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.option_SingleDirectory_Projects = new Vendor.DriveServiceTool.Version5.Option_SingleDirectory();
            this.option_SingleDirectory_DeviceSettings = new Vendor.DriveServiceTool.Version5.Option_SingleDirectory();
            this.option_SingleDirectory_Scope = new Vendor.DriveServiceTool.Version5.Option_SingleDirectory();
            this.option_SingleDirectory_Logger = new Vendor.DriveServiceTool.Version5.Option_SingleDirectory();
            this.option_SingleDirectory_ParaViews = new Vendor.DriveServiceTool.Version5.Option_SingleDirectory();
            this.option_SingleDirectory_Tmp = new Vendor.DriveServiceTool.Version5.Option_SingleDirectory();
            this.label2 = new System.Windows.Forms.Label();
            this.option_SingleDirectory_DialogDictioniaries = new Vendor.DriveServiceTool.Version5.Option_SingleDirectory();
            this.label11 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // option_SingleDirectory_Projects
            // 
            resources.ApplyResources(this.option_SingleDirectory_Projects, "option_SingleDirectory_Projects");
            this.option_SingleDirectory_Projects.Name = "option_SingleDirectory_Projects";
            // 
            // option_SingleDirectory_DeviceSettings
            // 
            resources.ApplyResources(this.option_SingleDirectory_DeviceSettings, "option_SingleDirectory_DeviceSettings");
            this.option_SingleDirectory_DeviceSettings.Name = "option_SingleDirectory_DeviceSettings";
            // 
            // option_SingleDirectory_Scope
            // 
            resources.ApplyResources(this.option_SingleDirectory_Scope, "option_SingleDirectory_Scope");
            this.option_SingleDirectory_Scope.Name = "option_SingleDirectory_Scope";
            // 
            // option_SingleDirectory_Logger
            // 
            resources.ApplyResources(this.option_SingleDirectory_Logger, "option_SingleDirectory_Logger");
            this.option_SingleDirectory_Logger.Name = "option_SingleDirectory_Logger";
            // 
            // option_SingleDirectory_ParaViews
            // 
            resources.ApplyResources(this.option_SingleDirectory_ParaViews, "option_SingleDirectory_ParaViews");
            this.option_SingleDirectory_ParaViews.Name = "option_SingleDirectory_ParaViews";
            // 
            // option_SingleDirectory_Tmp
            // 
            resources.ApplyResources(this.option_SingleDirectory_Tmp, "option_SingleDirectory_Tmp");
            this.option_SingleDirectory_Tmp.Name = "option_SingleDirectory_Tmp";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // option_SingleDirectory_DialogDictioniaries
            // 
            resources.ApplyResources(this.option_SingleDirectory_DialogDictioniaries, "option_SingleDirectory_DialogDictioniaries");
            this.option_SingleDirectory_DialogDictioniaries.Name = "option_SingleDirectory_DialogDictioniaries";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // Option_DirDocuments
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.option_SingleDirectory_Projects);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.option_SingleDirectory_DeviceSettings);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.option_SingleDirectory_Scope);
            this.Controls.Add(this.option_SingleDirectory_DialogDictioniaries);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.option_SingleDirectory_Logger);
            this.Controls.Add(this.option_SingleDirectory_Tmp);
            this.Controls.Add(this.option_SingleDirectory_ParaViews);
            this.Name = "Option_DirDocuments";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #endregion

        /// <summary>
        /// Gate for the change handler; false until LoadOptions completes.
        /// </summary>
        public bool initReady;
        /// <summary>
        /// Unsaved-change flag behind Dirty.
        /// </summary>
        public bool dirty;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;
        private Label label3;
        private Option_SingleDirectory option_SingleDirectory_Projects;
        private Label label4;
        private Option_SingleDirectory option_SingleDirectory_DeviceSettings;
        private Label label5;
        private Option_SingleDirectory option_SingleDirectory_Scope;
        private Label label6;
        private Option_SingleDirectory option_SingleDirectory_Logger;
        private Label label1;
        private Option_SingleDirectory option_SingleDirectory_ParaViews;
        private Option_SingleDirectory option_SingleDirectory_Tmp;
        private Label label2;
        private Option_SingleDirectory option_SingleDirectory_DialogDictioniaries;
        private Label label11;

        /// <summary>
        /// the object of the event
        /// </summary>
        public event DirtyOptionHandler IsDirty;
    }
}
