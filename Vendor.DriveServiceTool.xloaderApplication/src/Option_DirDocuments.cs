/*
 * Shows six directory pickers for document-related folders (device settings, logs, temporary
 * files, local parameter views, projects and scope) and maps each one to a pair of Settings
 * entries. LoadOptions fills every picker from the Directories object and the Settings flags.
 * SaveOptions later copies each picker's chosen path and default flag back into Settings. Any
 * change in any picker is forwarded as one IsDirty event from this page. InitializeComponent must
 * run before LoadOptions because LoadOptions writes to the picker controls it creates.
 */
using System.Windows.Forms;
using Vendor.DriveServiceTool.xloaderApplication.Properties;
using System.ComponentModel;

namespace Vendor.DriveServiceTool.xloaderApplication
{
    internal class Option_DirDocuments : UserControl, IOption
    {
        /// <summary>
        /// Source of the default and current paths shown by LoadOptions; set once by the
        /// constructor and only read afterwards.
        /// </summary>
        Directories directories;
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

        /// <summary>
        /// Raised with this page as the argument whenever any of the six pickers reports a change.
        /// </summary>
        public event DirtyOptionHandler IsDirty;

        public Option_DirDocuments(Directories Directories)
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
            get { return "DirDocuments"; }
        }

        /// <summary>
        /// Writes only Special and UseDefault for each picker; Default is never saved. The picker
        /// names and setting names differ: ParaViews goes to Dir_LocalViews and Logger goes to
        /// Dir_DocumentsLog.
        /// </summary>
        public void SaveOptions(Settings setting)
        {
            SingleDirectory directory;

            directory = option_SingleDirectory_DeviceSettings.Directory;
            setting.Dir_DocumentsDeviceSettings_Directory = directory.Special;
            setting.Dir_DocumentsDeviceSettings_UseDefault = directory.UseDefault;

            directory = option_SingleDirectory_Logger.Directory;
            setting.Dir_DocumentsLog_Directory = directory.Special;
            setting.Dir_DocumentsLog_UseDefault = directory.UseDefault;

            directory = option_SingleDirectory_Tmp.Directory;
            setting.Dir_Tmp_Directory = directory.Special;
            setting.Dir_Tmp_UseDefault = directory.UseDefault;

            directory = option_SingleDirectory_ParaViews.Directory;
            setting.Dir_LocalViews_Directory = directory.Special;
            setting.Dir_LocalViews_UseDefault = directory.UseDefault;

            directory = option_SingleDirectory_Projects.Directory;
            setting.Dir_DocumentsProject_Directory = directory.Special;
            setting.Dir_DocumentsProject_UseDefault = directory.UseDefault;

            directory = option_SingleDirectory_Scope.Directory;
            setting.Dir_DocumentsScope_Directory = directory.Special;
            setting.Dir_DocumentsScope_UseDefault = directory.UseDefault;

        }
        /// <summary>
        /// Despite its name, this handler is attached to all six pickers, so a change in any of
        /// them raises the same page-level IsDirty event.
        /// </summary>
        private void option_SingleDirectory_DeviceSettings_IsDirty(Option_SingleDirectory dir)
        {
            if (IsDirty != null)
                IsDirty(this);
        }

        /// <summary>
        /// Each picker gets its default path and current path from the Directories object and its
        /// UseDefault flag from Settings. Default, Special and UseDefault are all set before each
        /// assignment, so no value carries over from the previous picker.
        /// </summary>
        public void LoadOptions(Settings setting)
        {
            SingleDirectory directory;

            // SingleDirectory is a struct. Its fields are assigned on an uninitialised local, so
            // every Directory assignment below passes a separate copy, and one local can be reused
            // for all six pickers.
            directory.Default = directories.DefaultDirDocuments_DeviceSettings;
            directory.Special = directories.DirDocuments_DeviceSettings;
            directory.UseDefault = setting.Dir_DocumentsDeviceSettings_UseDefault;
            option_SingleDirectory_DeviceSettings.Directory = directory;
            // The event is subscribed after Directory is set, so filling the picker here cannot
            // reach this page's IsDirty through this subscription.
            option_SingleDirectory_DeviceSettings.IsDirty += new DirtyDirectory(option_SingleDirectory_DeviceSettings_IsDirty);

            directory.Default = directories.DefaultDirDocuments_Logs;
            directory.Special = directories.DirDocuments_Logs;
            directory.UseDefault = setting.Dir_DocumentsLog_UseDefault;
            option_SingleDirectory_Logger.Directory = directory;
            option_SingleDirectory_Logger.IsDirty += new DirtyDirectory(option_SingleDirectory_DeviceSettings_IsDirty);

            directory.Default = directories.DefaultDirTmp;
            directory.Special = directories.DirTmp;
            directory.UseDefault = setting.Dir_Tmp_UseDefault;
            option_SingleDirectory_Tmp.Directory = directory;
            option_SingleDirectory_Tmp.IsDirty += new DirtyDirectory(option_SingleDirectory_DeviceSettings_IsDirty);

            directory.Default = directories.DefaultDirLocalParameterViews;
            directory.Special = directories.DirLocalParameterViews;
            directory.UseDefault = setting.Dir_LocalViews_UseDefault;
            option_SingleDirectory_ParaViews.Directory = directory;
            option_SingleDirectory_ParaViews.IsDirty += new DirtyDirectory(option_SingleDirectory_DeviceSettings_IsDirty);

            directory.Default = directories.DefaultDirDocuments_Project;
            directory.Special = directories.DirDocuments_Project;
            directory.UseDefault = setting.Dir_DocumentsProject_UseDefault;
            option_SingleDirectory_Projects.Directory = directory;
            option_SingleDirectory_Projects.IsDirty += new DirtyDirectory(option_SingleDirectory_DeviceSettings_IsDirty);

            directory.Default = directories.DefaultDirDocuments_Scope;
            directory.Special = directories.DirDocuments_Scope;
            directory.UseDefault = setting.Dir_DocumentsScope_UseDefault;
            option_SingleDirectory_Scope.Directory = directory;
            option_SingleDirectory_Scope.IsDirty += new DirtyDirectory(option_SingleDirectory_DeviceSettings_IsDirty);
        }

        #endregion
        /// <summary>
        /// Standard designer dispose pattern; the components container is released only on an
        /// explicit dispose, not during finalisation.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Text, position and size for each label and picker come from the resource file through
        /// ApplyResources. Layout is suspended until every control has been added, and the order of
        /// Controls.Add sets their stacking order.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Option_DirDocuments));
            this.label1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.option_SingleDirectory_Projects = new Vendor.DriveServiceTool.xloaderApplication.Option_SingleDirectory();
            this.option_SingleDirectory_DeviceSettings = new Vendor.DriveServiceTool.xloaderApplication.Option_SingleDirectory();
            this.option_SingleDirectory_Scope = new Vendor.DriveServiceTool.xloaderApplication.Option_SingleDirectory();
            this.option_SingleDirectory_Logger = new Vendor.DriveServiceTool.xloaderApplication.Option_SingleDirectory();
            this.option_SingleDirectory_ParaViews = new Vendor.DriveServiceTool.xloaderApplication.Option_SingleDirectory();
            this.option_SingleDirectory_Tmp = new Vendor.DriveServiceTool.xloaderApplication.Option_SingleDirectory();
            this.label2 = new System.Windows.Forms.Label();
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
            // Option_DirDocuments
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.option_SingleDirectory_Projects);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.option_SingleDirectory_DeviceSettings);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.option_SingleDirectory_Scope);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.option_SingleDirectory_Logger);
            this.Controls.Add(this.option_SingleDirectory_Tmp);
            this.Controls.Add(this.option_SingleDirectory_ParaViews);
            this.Name = "Option_DirDocuments";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
