/*
 * Provides an options page for editing the display names of five user levels (device internal,
 * fitter, global admin, local admin and observer). Its labels take their captions from the base
 * service's current level names when the page is built. LoadOptions copies the stored names into
 * the text boxes and only then turns on change tracking, so later edits mark the page dirty and
 * raise IsDirty. SaveOptions writes each box back into the settings and into the service
 * environment, then has the main form redisplay the level names. The fitter and observer boxes are
 * also data-bound to the default settings, so edits to them update those settings as they are
 * typed.
 */
using System;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ServiceEnvironment;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Version5.Properties;
using RegisterService = Vendor.DriveServiceTool.IFrame.IRegisterService;


namespace Vendor.DriveServiceTool.Version5
{
	public class Option_Administration_Names : CultureUserControl, IOption
	{
		/// <summary>
		/// Stays false until LoadOptions finishes, so text set by the designer or by loading does
		/// not count as a user edit.
		/// </summary>
		public bool initReady = false;
		public bool dirty = false;

		#region Class
		// required for Option Binding
		public Control Control
		{
			get { return this; }
		}
		// required for Option Binding
		public string Key
		{
			get { return "AdministrationLevelNames"; }
		}
		// required for Option Binding
		public bool Dirty
		{
			set { dirty = value; }
			get { return dirty; }
		}
		#endregion Class

		#region Squent
		/// <summary>
		/// Raised with this control as the argument on each edit made after loading.
		/// </summary>
		public event DirtyOptionHandler IsDirty;
#pragma warning disable IDE1006 // Naming Styles
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.Label label_observer;
		private System.Windows.Forms.Label label_fitter;
		private System.Windows.Forms.Label label_LocalAdmin;
		private System.Windows.Forms.Label label_GlobalAdmin;
		private System.Windows.Forms.Label label_DeviceInternal;
		private System.Windows.Forms.TextBox _Observer;
		private System.Windows.Forms.TextBox _Fitter;
		private System.Windows.Forms.TextBox _LocalAdmin;
		private System.Windows.Forms.TextBox _GlobalAdmin;
		private System.Windows.Forms.TextBox _DeviceInternal;
		private System.Windows.Forms.Label label6;

		public Option_Administration_Names()
		{
			InitializeComponent();
      // Captions are read once here, so they show the level names current when the page is
      // created.
      label_DeviceInternal.Text = ((IBaseService)BService.Instance).UserLevelName(UserLevels.DeviceInternal);
			label_fitter.Text = ((IBaseService)BService.Instance).UserLevelName(UserLevels.Fitter);
			label_GlobalAdmin.Text = ((IBaseService)BService.Instance).UserLevelName(UserLevels.GlobalAdmin);
			label_LocalAdmin.Text = ((IBaseService)BService.Instance).UserLevelName(UserLevels.LocalAdmin);
			label_observer.Text = ((IBaseService)BService.Instance).UserLevelName(UserLevels.Observer);
		}
#pragma warning restore IDE1006 // Naming Styles

		/// <summary>
		/// Each nested assignment stores the box text in the settings and passes that same value to
		/// the service environment. BService.Instance must be a ServiceEnv and its MainForm a Form1
		/// for these calls to succeed.
		/// </summary>
		public void SaveOptions(Settings setting)
    {
      (BService.Instance as ServiceEnv).NewUserLevelName(UserLevels.DeviceInternal, setting.Level_Name_DeviceInternal = _DeviceInternal.Text);
      (BService.Instance as ServiceEnv).NewUserLevelName(UserLevels.Fitter, setting.Level_Name_Fitter = _Fitter.Text);
			(BService.Instance as ServiceEnv).NewUserLevelName(UserLevels.GlobalAdmin, setting.Level_Name_GlobalAdministrator = _GlobalAdmin.Text);
			(BService.Instance as ServiceEnv).NewUserLevelName(UserLevels.LocalAdmin, setting.Level_Name_LocalAdministrator = _LocalAdmin.Text);
			(BService.Instance as ServiceEnv).NewUserLevelName(UserLevels.Observer, setting.Level_Name_Observer = _Observer.Text);
			((Form1)((RegisterService)BService.Instance).MainForm).ShowLevelNames();
			// Reached only if every call above succeeds; an exception earlier leaves the page
			// marked dirty.
			dirty = false;
		}

		public void LoadOptions(Settings setting)
		{
      _DeviceInternal.Text = setting.Level_Name_DeviceInternal;
      _Fitter.Text = setting.Level_Name_Fitter;
			_GlobalAdmin.Text = setting.Level_Name_GlobalAdministrator;
			_LocalAdmin.Text = setting.Level_Name_LocalAdministrator;
			_Observer.Text = setting.Level_Name_Observer;
			// Set last, so the five assignments above do not mark the page dirty.
			initReady = true;
		}

		/// <summary>
		/// All five text boxes share this handler through their TextChanged events.
		/// </summary>
		private void _DeviceInternal_TextChanged(object sender, EventArgs e)
		{
			if (initReady)
			{
				dirty = true;
				IsDirty?.Invoke(this);
			}
		}
    #region Component Designer generated code

		/// <summary>
		/// clean up any resources being used
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

    /// <summary>
    /// required method for Designer support - do not modify 
    /// the contents of this method with the code editor
    /// </summary>
    private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Option_Administration_Names));
			this.label_observer = new System.Windows.Forms.Label();
			this.label_fitter = new System.Windows.Forms.Label();
			this.label_LocalAdmin = new System.Windows.Forms.Label();
			this.label_GlobalAdmin = new System.Windows.Forms.Label();
			this.label_DeviceInternal = new System.Windows.Forms.Label();
			this._LocalAdmin = new System.Windows.Forms.TextBox();
			this._GlobalAdmin = new System.Windows.Forms.TextBox();
			this._DeviceInternal = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this._Fitter = new System.Windows.Forms.TextBox();
			this._Observer = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// label_observer
			// 
			this.label_observer.AccessibleDescription = null;
			this.label_observer.AccessibleName = null;
			resources.ApplyResources(this.label_observer, "label_observer");
			this.label_observer.AutoEllipsis = true;
			this.label_observer.Font = null;
			this.label_observer.Name = "label_observer";
			// 
			// label_fitter
			// 
			this.label_fitter.AccessibleDescription = null;
			this.label_fitter.AccessibleName = null;
			resources.ApplyResources(this.label_fitter, "label_fitter");
			this.label_fitter.AutoEllipsis = true;
			this.label_fitter.Font = null;
			this.label_fitter.Name = "label_fitter";
			// 
			// label_LocalAdmin
			// 
			this.label_LocalAdmin.AccessibleDescription = null;
			this.label_LocalAdmin.AccessibleName = null;
			resources.ApplyResources(this.label_LocalAdmin, "label_LocalAdmin");
			this.label_LocalAdmin.AutoEllipsis = true;
			this.label_LocalAdmin.Font = null;
			this.label_LocalAdmin.Name = "label_LocalAdmin";
			// 
			// label_GlobalAdmin
			// 
			this.label_GlobalAdmin.AccessibleDescription = null;
			this.label_GlobalAdmin.AccessibleName = null;
			resources.ApplyResources(this.label_GlobalAdmin, "label_GlobalAdmin");
			this.label_GlobalAdmin.AutoEllipsis = true;
			this.label_GlobalAdmin.Font = null;
			this.label_GlobalAdmin.Name = "label_GlobalAdmin";
			// 
			// label_DeviceInternal
			// 
			this.label_DeviceInternal.AccessibleDescription = null;
			this.label_DeviceInternal.AccessibleName = null;
			resources.ApplyResources(this.label_DeviceInternal, "label_DeviceInternal");
			this.label_DeviceInternal.AutoEllipsis = true;
			this.label_DeviceInternal.Font = null;
			this.label_DeviceInternal.Name = "label_DeviceInternal";
			// 
			// _LocalAdmin
			// 
			this._LocalAdmin.AccessibleDescription = null;
			this._LocalAdmin.AccessibleName = null;
			resources.ApplyResources(this._LocalAdmin, "_LocalAdmin");
			this._LocalAdmin.BackgroundImage = null;
			this._LocalAdmin.Font = null;
			this._LocalAdmin.Name = "_LocalAdmin";
			this._LocalAdmin.TextChanged += new System.EventHandler(this._DeviceInternal_TextChanged);
			// 
			// _GlobalAdmin
			// 
			this._GlobalAdmin.AccessibleDescription = null;
			this._GlobalAdmin.AccessibleName = null;
			resources.ApplyResources(this._GlobalAdmin, "_GlobalAdmin");
			this._GlobalAdmin.BackgroundImage = null;
			this._GlobalAdmin.Font = null;
			this._GlobalAdmin.Name = "_GlobalAdmin";
			this._GlobalAdmin.TextChanged += new System.EventHandler(this._DeviceInternal_TextChanged);
			// 
			// _DeviceInternal
			// 
			this._DeviceInternal.AccessibleDescription = null;
			this._DeviceInternal.AccessibleName = null;
			resources.ApplyResources(this._DeviceInternal, "_DeviceInternal");
			this._DeviceInternal.BackgroundImage = null;
			this._DeviceInternal.Font = null;
			this._DeviceInternal.Name = "_DeviceInternal";
			this._DeviceInternal.TextChanged += new System.EventHandler(this._DeviceInternal_TextChanged);
			// 
			// label6
			// 
			this.label6.AccessibleDescription = null;
			this.label6.AccessibleName = null;
			resources.ApplyResources(this.label6, "label6");
			this.label6.AutoEllipsis = true;
			this.label6.Name = "label6";
			// 
			// _Fitter
			// 
			this._Fitter.AccessibleDescription = null;
			this._Fitter.AccessibleName = null;
			resources.ApplyResources(this._Fitter, "_Fitter");
			this._Fitter.BackgroundImage = null;
			this._Fitter.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Vendor.DriveServiceTool.Version5.Properties.Settings.Default, "Level_Name_Fitter", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this._Fitter.Font = null;
			this._Fitter.Name = "_Fitter";
			this._Fitter.Text = global::Vendor.DriveServiceTool.Version5.Properties.Settings.Default.Level_Name_Fitter;
			this._Fitter.TextChanged += new System.EventHandler(this._DeviceInternal_TextChanged);
			// 
			// _Observer
			// 
			this._Observer.AccessibleDescription = null;
			this._Observer.AccessibleName = null;
			resources.ApplyResources(this._Observer, "_Observer");
			this._Observer.BackgroundImage = null;
			this._Observer.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Vendor.DriveServiceTool.Version5.Properties.Settings.Default, "Level_Name_Observer", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this._Observer.Font = null;
			this._Observer.Name = "_Observer";
			this._Observer.Text = global::Vendor.DriveServiceTool.Version5.Properties.Settings.Default.Level_Name_Observer;
			this._Observer.TextChanged += new System.EventHandler(this._DeviceInternal_TextChanged);
			// 
			// Option_Administration_Names
			// 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = null;
			this.Controls.Add(this.label6);
			this.Controls.Add(this._DeviceInternal);
			this.Controls.Add(this.label_observer);
			this.Controls.Add(this._GlobalAdmin);
			this.Controls.Add(this.label_fitter);
			this.Controls.Add(this._LocalAdmin);
			this.Controls.Add(this.label_LocalAdmin);
			this.Controls.Add(this._Fitter);
			this.Controls.Add(this.label_GlobalAdmin);
			this.Controls.Add(this._Observer);
			this.Controls.Add(this.label_DeviceInternal);
			this.Font = null;
			this.Name = "Option_Administration_Names";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
    #endregion
    #endregion Squent
  }
}
