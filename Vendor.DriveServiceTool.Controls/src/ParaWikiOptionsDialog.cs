/*
 * Lets the user edit search and display options held in a Settings object, loading them into
 * checkboxes, spinners, trackbars and a device combo box and writing them back when OK is pressed.
 * The constructor runs InitializeComponent, creates the settings and then calls ShowOptions; the
 * reset button calls ShowOptions again after restoring defaults; OK calls OvertakeOptions and then
 * Save. Each group checkbox (_Para, _Sub, _Signal, _Topic, _Help) shows or hides a panel of detail
 * checkboxes, and an unchecked group clears all of its detail settings on save. In the device
 * combo, a stored index of -1 means the project's active device.
 */
namespace Vendor.DriveServiceTool.Controls
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Configuration;
	using System.Windows.Forms;
	using Vendor.DriveServiceTool.Interfaces;
	using Vendor.DriveServiceTool.Abstracts;
	using Vendor.DriveServiceTool.Controls.Properties;

	/// <summary>
	/// Summary description for ParaWikiOptionsDialog.
	/// </summary>
	public class ParaWikiOptionsDialog : CultureForm
	{
		/// <summary>
		/// Shared by ShowOptions, OvertakeOptions and the reset handler; values changed here
		/// persist only when button_Ok_Click calls Save.
		/// </summary>
		Vendor.DriveServiceTool.Controls.Properties.Settings settings;
		# region DeviceSelector Class
		/// <summary>
		/// Combo box item that wraps one project device, so the list shows text from ToString while
		/// the device stays reachable through the Device field.
		/// </summary>
		private class DeviceSelector
		{
			public IParaDevice Device;
			public DeviceSelector(IParaDevice dv)
			{
				this.Device = dv;
			}
			public string Name
			{
				get
				{
					// Uses the alias when it is not empty, otherwise the device's own text.
					if (this.Device.AliasName != "") return this.Device.AliasName;
					return this.Device.ToString();
				}
			}

			public override string ToString()
			{
				try
				{
					// A null device shows placeholder text instead of throwing.
					if (this.Device == null) return "????";
					// Gives "Name (path)", where the path is taken relative to the current
					// project; if building it throws, the text falls back to the object's default
					// text.
					return string.Format("{0} ({1})", this.Name, this.Device.PartialRootPath(BService.Instance.Project));
				}
				catch
				{
					return base.ToString();
				}
			}
		}
		# endregion DeviceSelector Class

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.CheckBox _Para;
		private System.Windows.Forms.CheckBox _ParaName;
		private System.Windows.Forms.CheckBox _ParaIntro;
		private System.Windows.Forms.CheckBox _Sub;
		private System.Windows.Forms.CheckBox _Signal;
		private System.Windows.Forms.CheckBox _Topic;
		private System.Windows.Forms.CheckBox _SubName;
		private System.Windows.Forms.CheckBox _SubIntro;
		private System.Windows.Forms.CheckBox _SignalName;
		private System.Windows.Forms.CheckBox _SignalIntro;
		private System.Windows.Forms.CheckBox _TopicName;
		private System.Windows.Forms.CheckBox _TopicIntro;
		private System.Windows.Forms.CheckBox _ParaID;
		private System.Windows.Forms.CheckBox _SubValue;
		private System.Windows.Forms.CheckBox _SubRange;
		private System.Windows.Forms.CheckBox _SignalID;
		private System.Windows.Forms.CheckBox _SubValueUpdate;
		private System.Windows.Forms.NumericUpDown _SubValueUpdateInterval;
		private System.Windows.Forms.Label labelx;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.NumericUpDown _AutoStartTime;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.ComboBox _Device;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.NumericUpDown _HitCountMax;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Button button_Ok;
		private System.Windows.Forms.Button button_Cancel;
		private System.Windows.Forms.Button button_Help;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.ImageList imageList_What;
		private System.Windows.Forms.Panel _Sub_Panel;
		private System.Windows.Forms.Panel _SubValue_Panel;
		private System.Windows.Forms.Panel _SubValueUpdate_Panel;
		private System.Windows.Forms.Panel _Para_Panel;
		private System.Windows.Forms.Panel _Signal_Panel;
		private System.Windows.Forms.Panel _Topic_Panel;
		private System.Windows.Forms.TrackBar _SearchTolerance;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.CheckBox _SearchInAllAxis;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.NumericUpDown _MatchThreshold;
		private System.Windows.Forms.CheckBox _NoRedundants;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.TrackBar _Grouping;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.CheckBox _Help;
		private System.Windows.Forms.Panel _Help_Panel;
		private System.Windows.Forms.CheckBox _HelpTopics;
		private System.Windows.Forms.CheckBox _HelpIndex;

		public ParaWikiOptionsDialog()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			settings = new Vendor.DriveServiceTool.Controls.Properties.Settings();
			// Must come after InitializeComponent and the settings creation, because it reads both
			// the controls and the settings.
			ShowOptions();
		}
		private void InitOptions()
		{
		}

		/// <summary>
		/// Copies settings into controls. Each group checkbox and its panel become checked and
		/// visible only if at least one detail is set; for example, WO_ParaName true with
		/// WO_ParaIntro and WO_ParaID false still checks _Para and shows its panel.
		/// </summary>
		private void ShowOptions()
		{
			this._ParaName.Checked = this.settings.WO_ParaName;
			this._ParaIntro.Checked = this.settings.WO_ParaIntro;
			this._ParaID.Checked = this.settings.WO_ParaID;
			// The chained assignment gives the panel's visibility and the group checkbox the same
			// boolean.
			this._Para.Checked = this._Para_Panel.Visible = this._ParaName.Checked || this._ParaIntro.Checked || this._ParaID.Checked;

			this._SubName.Checked = this.settings.WO_SubParaName;
			this._SubIntro.Checked = this.settings.WO_SubParaIntro;
			this._SubRange.Checked = this.settings.WO_SubParaRange;
			this._SubValue.Checked = this.settings.WO_SubParaValue;
			this._Sub.Checked = this._Sub_Panel.Visible = this._SubValue.Checked || this._SubRange.Checked || this._SubIntro.Checked || this._SubName.Checked;

			this._SubValueUpdate.Checked = this.settings.WO_SubParaUpdate;
			// The value sub-panel is shown only when both the value option and its group are on.
			this._SubValue_Panel.Visible = this._SubValue.Checked && this._Sub.Checked;
			// The spinner's minimum is 10, so a stored value below that makes the Value setter
			// throw.
			this._SubValueUpdateInterval.Value = Convert.ToDecimal(this.settings.WO_NewUpdateAfterSec);
			this._SubValueUpdate_Panel.Visible = this._SubValue.Checked && this._Sub.Checked && this._SubValueUpdate.Checked;

			this._SignalName.Checked = this.settings.WO_SignalName;
			this._SignalIntro.Checked = this.settings.WO_SignalIntro;
			this._SignalID.Checked = this.settings.WO_SignalID;
			this._Signal.Checked = this._Signal_Panel.Visible = this._SignalName.Checked || this._SignalIntro.Checked || this._SignalID.Checked;
			
			this._TopicName.Checked = this.settings.WO_TopicName;
			this._TopicIntro.Checked = this.settings.WO_TopicIntro;
			this._Topic.Checked = this._Topic_Panel.Visible = this._TopicName.Checked  || this._TopicIntro.Checked;

			this._HelpTopics.Checked = this.settings.WO_HelpTopic;
			this._HelpIndex.Checked = this.settings.WO_HelpIndex;
			this._Help.Checked = this._Help_Panel.Visible = this._HelpTopics.Checked  || this._HelpIndex.Checked;
			
			this._SearchInAllAxis.Checked = this.settings.WO_SearchInAllAxis;

			this._NoRedundants.Checked = this.settings.WO_NoRedundants;

			this._MatchThreshold.Value = this.settings.WO_WordMatchThreshold;
			this._Grouping.Value = this.settings.WO_Grouping;

			// Clearing first lets a second call from the reset button rebuild the list without
			// duplicate entries.
			this._Device.Items.Clear();
			if(BService.Instance.Project != null)
			{
				foreach(IParaDevice dev in BService.Instance.Project.Devices)
				{
					this._Device.Items.Add(new DeviceSelector(dev));
				}
			}
			// A negative index means follow the active device, matched by reference. With no
			// project the list is empty, so the loop body never runs.
			if(this.settings.WO_SearchDeviceIndex < 0)
			{
				// Use active device
				foreach(DeviceSelector sel in this._Device.Items)
				{
					if(sel.Device == BService.Instance.Project.ActualDevice)
					{
						this._Device.SelectedItem = sel;
					}
				}
			}
			else if(BService.Instance.Project != null)
			{
				// Items were added in Devices order, so a list index equals a device index. An
				// index past the end falls back to the first device, and with no devices nothing
				// is selected.
				if(this.settings.WO_SearchDeviceIndex < BService.Instance.Project.Devices.Length)
				{
					// select device with index in devcies corresponding to setted option WO_SearchDeviceIndex 
					this._Device.SelectedIndex = this.settings.WO_SearchDeviceIndex;
				}
				else if(BService.Instance.Project.Devices.Length > 0)
				{
					// selected device does not exist anymore, select first one
					this._Device.SelectedIndex = 0;
				}
			}
			// The setting is stored in milliseconds and shown in seconds; 6000 becomes 6, within
			// the spinner's range of 1 to 10.
			this._AutoStartTime.Value = this.settings.WO_AutoSearchTimerInterall / 1000;
			this._HitCountMax.Value = this.settings.WO_StopAt;
			// The trackbar runs from 0 to 100.
			this._SearchTolerance.Value = this.settings.WO_SearchAccuracyTolerance;
		}

		/// <summary>
		/// Reverse of ShowOptions: controls to settings. An unchecked group writes false to every
		/// detail in it, whatever the detail boxes show.
		/// </summary>
		private void OvertakeOptions()
		{
			if(!this._Para.Checked)
			{
				this.settings.WO_ParaName = this.settings.WO_ParaIntro = this.settings.WO_ParaID = false;
			}
			else
			{
				this.settings.WO_ParaName = this._ParaName.Checked;
				this.settings.WO_ParaIntro = this._ParaIntro.Checked;
				this.settings.WO_ParaID = this._ParaID.Checked;
			}

			if(!this._Sub.Checked)
			{
				this.settings.WO_SubParaName = this.settings.WO_SubParaIntro = this.settings.WO_SubParaRange = this.settings.WO_SubParaValue = false;
			}
			else
			{
				this.settings.WO_SubParaName = this._SubName.Checked;
				this.settings.WO_SubParaIntro = this._SubIntro.Checked;
				this.settings.WO_SubParaRange = this._SubRange.Checked;
				this.settings.WO_SubParaValue = this._SubValue.Checked;
			}
			// The update flag and interval are written whatever the state of the _Sub group.
			this.settings.WO_SubParaUpdate = this._SubValueUpdate.Checked;
			this.settings.WO_NewUpdateAfterSec = Convert.ToInt32(this._SubValueUpdateInterval.Value);

			if(!this._Signal.Checked)
			{
				this.settings.WO_SignalName = this.settings.WO_SignalIntro = this.settings.WO_SignalID = false;
			}
			else
			{
				this.settings.WO_SignalName = this._SignalName.Checked;
				this.settings.WO_SignalIntro = this._SignalIntro.Checked;
				this.settings.WO_SignalID = this._SignalID.Checked;
			}

			if(!this._Topic.Checked)
			{
				this.settings.WO_TopicName = this.settings.WO_TopicIntro = false;
			}
			else
			{
				this.settings.WO_TopicName = this._TopicName.Checked;
				this.settings.WO_TopicIntro = this._TopicIntro.Checked;
			}

			if(!this._Help.Checked)
			{
				this.settings.WO_HelpTopic = this.settings.WO_HelpIndex = false;
			}
			else
			{
				this.settings.WO_HelpIndex = this._HelpIndex.Checked;
				this.settings.WO_HelpTopic = this._HelpTopics.Checked;
			}

			// Stores an index only when a device other than the active one is chosen. With devices
			// A, B, C and B active, choosing C stores 2, while choosing B stores -1, so the dialog
			// later follows whichever device is active.
			if(this._Device.SelectedItem != null && (this._Device.SelectedItem as DeviceSelector).Device != null && (this._Device.SelectedItem as DeviceSelector).Device != BService.Instance.Project.ActualDevice)
			{
				this.settings.WO_SearchDeviceIndex = this._Device.SelectedIndex;
			}
			else
			{
				this.settings.WO_SearchDeviceIndex = -1;
			}
			// Seconds back to milliseconds: 6 becomes 6000.
			this.settings.WO_AutoSearchTimerInterall = Convert.ToInt32(this._AutoStartTime.Value) * 1000;
			this.settings.WO_StopAt = Convert.ToUInt32(this._HitCountMax.Value);
			this.settings.WO_SearchAccuracyTolerance = this._SearchTolerance.Value;
			this.settings.WO_SearchInAllAxis = this._SearchInAllAxis.Checked;

			this.settings.WO_NoRedundants = this._NoRedundants.Checked;

			this.settings.WO_WordMatchThreshold = Convert.ToInt32(this._MatchThreshold.Value);
			this.settings.WO_Grouping = this._Grouping.Value;
		}

		/// <summary>
		/// If copying or saving throws, the error is shown and the dialog stays open; settings
		/// already copied stay changed in memory.
		/// </summary>
		private void button_Ok_Click(object sender, System.EventArgs e)
		{
			try
			{
				OvertakeOptions();
				settings.Save();
			}
			catch(Exception ee)
			{
				BService.Instance.ShowException(ee, this);
				return;
			}
			Close();
			this.DialogResult = DialogResult.OK;
		}

		private void button_Cancel_Click(object sender, System.EventArgs e)
		{
			Close();
			this.DialogResult = DialogResult.Cancel;
		}

		private void _Para_CheckedChanged(object sender, System.EventArgs e)
		{
			// This handler and those below keep each panel's visibility tied to its checkbox as
			// the user clicks.
			this._Para_Panel.Visible = this._Para.Checked;
		}

		private void _Sub_CheckedChanged(object sender, System.EventArgs e)
		{
			this._Sub_Panel.Visible = this._Sub.Checked;
		}

		private void _Signal_CheckedChanged(object sender, System.EventArgs e)
		{
			this._Signal_Panel.Visible = this._Signal.Checked;
		}

		private void _Topic_CheckedChanged(object sender, System.EventArgs e)
		{
			this._Topic_Panel.Visible = this._Topic.Checked;
		}

		private void _SubValue_CheckedChanged(object sender, System.EventArgs e)
		{
			// _SubValue_Panel is a child of _Sub_Panel, so hiding the sub panel also hides it even
			// though _Sub_CheckedChanged leaves it alone.
			this._SubValue_Panel.Visible = this._Sub_Panel.Visible && this._SubValue.Checked;
		}

		private void _SubValueUpdate_CheckedChanged(object sender, System.EventArgs e)
		{
			this._SubValueUpdate_Panel.Visible = this._SubValue_Panel.Visible && this._SubValueUpdate.Checked;
		}

		/// <summary>
		/// Resets only user-scoped settings, each to the default that a new SettingsPropertyValue
		/// produces from the property, then redraws the controls. Nothing is saved until OK.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			foreach(SettingsProperty p in this.settings.Properties)
			{
				if(p.Attributes[typeof(UserScopedSettingAttribute)] != null)
				{
					this.settings[p.Name] = new SettingsPropertyValue(p).PropertyValue;
				}
			}
			this.ShowOptions();
		}

		private void _Help_CheckedChanged(object sender, System.EventArgs e)
		{
			this._Help_Panel.Visible = this._Help.Checked;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer container, which holds imageList_What.
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ParaWikiOptionsDialog));
			this._Para = new System.Windows.Forms.CheckBox();
			this.imageList_What = new System.Windows.Forms.ImageList(this.components);
			this._ParaName = new System.Windows.Forms.CheckBox();
			this._ParaIntro = new System.Windows.Forms.CheckBox();
			this._Sub = new System.Windows.Forms.CheckBox();
			this._Signal = new System.Windows.Forms.CheckBox();
			this._Topic = new System.Windows.Forms.CheckBox();
			this._SubName = new System.Windows.Forms.CheckBox();
			this._SubIntro = new System.Windows.Forms.CheckBox();
			this._SignalName = new System.Windows.Forms.CheckBox();
			this._SignalIntro = new System.Windows.Forms.CheckBox();
			this._TopicName = new System.Windows.Forms.CheckBox();
			this._TopicIntro = new System.Windows.Forms.CheckBox();
			this._ParaID = new System.Windows.Forms.CheckBox();
			this._SubValue = new System.Windows.Forms.CheckBox();
			this._SubRange = new System.Windows.Forms.CheckBox();
			this._SignalID = new System.Windows.Forms.CheckBox();
			this._SubValueUpdate = new System.Windows.Forms.CheckBox();
			this._SubValueUpdateInterval = new System.Windows.Forms.NumericUpDown();
			this.labelx = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this._AutoStartTime = new System.Windows.Forms.NumericUpDown();
			this.label6 = new System.Windows.Forms.Label();
			this._Device = new System.Windows.Forms.ComboBox();
			this.label7 = new System.Windows.Forms.Label();
			this._HitCountMax = new System.Windows.Forms.NumericUpDown();
			this.label9 = new System.Windows.Forms.Label();
			this.button_Ok = new System.Windows.Forms.Button();
			this.button_Cancel = new System.Windows.Forms.Button();
			this.button_Help = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this._Sub_Panel = new System.Windows.Forms.Panel();
			this._SubValue_Panel = new System.Windows.Forms.Panel();
			this._SubValueUpdate_Panel = new System.Windows.Forms.Panel();
			this._Para_Panel = new System.Windows.Forms.Panel();
			this._Signal_Panel = new System.Windows.Forms.Panel();
			this._Topic_Panel = new System.Windows.Forms.Panel();
			this._SearchTolerance = new System.Windows.Forms.TrackBar();
			this.label1 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this._SearchInAllAxis = new System.Windows.Forms.CheckBox();
			this.button1 = new System.Windows.Forms.Button();
			this.label11 = new System.Windows.Forms.Label();
			this._MatchThreshold = new System.Windows.Forms.NumericUpDown();
			this._NoRedundants = new System.Windows.Forms.CheckBox();
			this.label12 = new System.Windows.Forms.Label();
			this._Grouping = new System.Windows.Forms.TrackBar();
			this.label13 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this._Help = new System.Windows.Forms.CheckBox();
			this._Help_Panel = new System.Windows.Forms.Panel();
			this._HelpTopics = new System.Windows.Forms.CheckBox();
			this._HelpIndex = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this._SubValueUpdateInterval)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._AutoStartTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._HitCountMax)).BeginInit();
			this._Sub_Panel.SuspendLayout();
			this._SubValue_Panel.SuspendLayout();
			this._SubValueUpdate_Panel.SuspendLayout();
			this._Para_Panel.SuspendLayout();
			this._Signal_Panel.SuspendLayout();
			this._Topic_Panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._SearchTolerance)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._MatchThreshold)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._Grouping)).BeginInit();
			this._Help_Panel.SuspendLayout();
			this.SuspendLayout();
			// 
			// _Para
			// 
			resources.ApplyResources(this._Para, "_Para");
			this._Para.ImageList = this.imageList_What;
			this._Para.Name = "_Para";
			this._Para.UseVisualStyleBackColor = true;
			this._Para.CheckedChanged += new System.EventHandler(this._Para_CheckedChanged);
			// 
			// imageList_What
			// 
			this.imageList_What.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_What.ImageStream")));
			this.imageList_What.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList_What.Images.SetKeyName(0, "Signal");
			this.imageList_What.Images.SetKeyName(1, "Parameter");
			this.imageList_What.Images.SetKeyName(2, "Folder");
			this.imageList_What.Images.SetKeyName(3, "Unknown");
			this.imageList_What.Images.SetKeyName(4, "Help");
			// 
			// _ParaName
			// 
			resources.ApplyResources(this._ParaName, "_ParaName");
			this._ParaName.Name = "_ParaName";
			this._ParaName.UseVisualStyleBackColor = true;
			// 
			// _ParaIntro
			// 
			resources.ApplyResources(this._ParaIntro, "_ParaIntro");
			this._ParaIntro.Name = "_ParaIntro";
			this._ParaIntro.UseVisualStyleBackColor = true;
			// 
			// _Sub
			// 
			resources.ApplyResources(this._Sub, "_Sub");
			this._Sub.ImageList = this.imageList_What;
			this._Sub.Name = "_Sub";
			this._Sub.UseVisualStyleBackColor = true;
			this._Sub.CheckedChanged += new System.EventHandler(this._Sub_CheckedChanged);
			// 
			// _Signal
			// 
			resources.ApplyResources(this._Signal, "_Signal");
			this._Signal.ImageList = this.imageList_What;
			this._Signal.Name = "_Signal";
			this._Signal.UseVisualStyleBackColor = true;
			this._Signal.CheckedChanged += new System.EventHandler(this._Signal_CheckedChanged);
			// 
			// _Topic
			// 
			resources.ApplyResources(this._Topic, "_Topic");
			this._Topic.ImageList = this.imageList_What;
			this._Topic.Name = "_Topic";
			this._Topic.UseVisualStyleBackColor = true;
			this._Topic.CheckedChanged += new System.EventHandler(this._Topic_CheckedChanged);
			// 
			// _SubName
			// 
			resources.ApplyResources(this._SubName, "_SubName");
			this._SubName.Name = "_SubName";
			this._SubName.UseVisualStyleBackColor = true;
			// 
			// _SubIntro
			// 
			resources.ApplyResources(this._SubIntro, "_SubIntro");
			this._SubIntro.Name = "_SubIntro";
			this._SubIntro.UseVisualStyleBackColor = true;
			// 
			// _SignalName
			// 
			resources.ApplyResources(this._SignalName, "_SignalName");
			this._SignalName.Name = "_SignalName";
			this._SignalName.UseVisualStyleBackColor = true;
			// 
			// _SignalIntro
			// 
			resources.ApplyResources(this._SignalIntro, "_SignalIntro");
			this._SignalIntro.Name = "_SignalIntro";
			this._SignalIntro.UseVisualStyleBackColor = true;
			// 
			// _TopicName
			// 
			resources.ApplyResources(this._TopicName, "_TopicName");
			this._TopicName.Name = "_TopicName";
			this._TopicName.UseVisualStyleBackColor = true;
			// 
			// _TopicIntro
			// 
			resources.ApplyResources(this._TopicIntro, "_TopicIntro");
			this._TopicIntro.Name = "_TopicIntro";
			this._TopicIntro.UseVisualStyleBackColor = true;
			// 
			// _ParaID
			// 
			resources.ApplyResources(this._ParaID, "_ParaID");
			this._ParaID.Name = "_ParaID";
			this._ParaID.UseVisualStyleBackColor = true;
			// 
			// _SubValue
			// 
			resources.ApplyResources(this._SubValue, "_SubValue");
			this._SubValue.Name = "_SubValue";
			this._SubValue.UseVisualStyleBackColor = true;
			this._SubValue.CheckedChanged += new System.EventHandler(this._SubValue_CheckedChanged);
			// 
			// _SubRange
			// 
			resources.ApplyResources(this._SubRange, "_SubRange");
			this._SubRange.Name = "_SubRange";
			this._SubRange.UseVisualStyleBackColor = true;
			// 
			// _SignalID
			// 
			resources.ApplyResources(this._SignalID, "_SignalID");
			this._SignalID.Name = "_SignalID";
			this._SignalID.UseVisualStyleBackColor = true;
			// 
			// _SubValueUpdate
			// 
			resources.ApplyResources(this._SubValueUpdate, "_SubValueUpdate");
			this._SubValueUpdate.Name = "_SubValueUpdate";
			this._SubValueUpdate.UseVisualStyleBackColor = true;
			this._SubValueUpdate.CheckedChanged += new System.EventHandler(this._SubValueUpdate_CheckedChanged);
			// 
			// _SubValueUpdateInterval
			// 
			resources.ApplyResources(this._SubValueUpdateInterval, "_SubValueUpdateInterval");
			this._SubValueUpdateInterval.Increment = new decimal(new int[] {
			10,
			0,
			0,
			0});
			this._SubValueUpdateInterval.Minimum = new decimal(new int[] {
			10,
			0,
			0,
			0});
			this._SubValueUpdateInterval.Name = "_SubValueUpdateInterval";
			this._SubValueUpdateInterval.Value = new decimal(new int[] {
			10,
			0,
			0,
			0});
			// 
			// labelx
			// 
			resources.ApplyResources(this.labelx, "labelx");
			this.labelx.AutoEllipsis = true;
			this.labelx.Name = "labelx";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// _AutoStartTime
			// 
			resources.ApplyResources(this._AutoStartTime, "_AutoStartTime");
			this._AutoStartTime.Maximum = new decimal(new int[] {
			10,
			0,
			0,
			0});
			this._AutoStartTime.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this._AutoStartTime.Name = "_AutoStartTime";
			this._AutoStartTime.Value = new decimal(new int[] {
			6,
			0,
			0,
			0});
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			// 
			// _Device
			// 
			resources.ApplyResources(this._Device, "_Device");
			this._Device.FormattingEnabled = true;
			this._Device.Name = "_Device";
			// 
			// label7
			// 
			resources.ApplyResources(this.label7, "label7");
			this.label7.Name = "label7";
			// 
			// _HitCountMax
			// 
			resources.ApplyResources(this._HitCountMax, "_HitCountMax");
			this._HitCountMax.Increment = new decimal(new int[] {
			5,
			0,
			0,
			0});
			this._HitCountMax.Maximum = new decimal(new int[] {
			200,
			0,
			0,
			0});
			this._HitCountMax.Minimum = new decimal(new int[] {
			10,
			0,
			0,
			0});
			this._HitCountMax.Name = "_HitCountMax";
			this._HitCountMax.Value = new decimal(new int[] {
			50,
			0,
			0,
			0});
			// 
			// label9
			// 
			resources.ApplyResources(this.label9, "label9");
			this.label9.Name = "label9";
			// 
			// button_Ok
			// 
			resources.ApplyResources(this.button_Ok, "button_Ok");
			this.button_Ok.Name = "button_Ok";
			this.button_Ok.UseVisualStyleBackColor = true;
			this.button_Ok.Click += new System.EventHandler(this.button_Ok_Click);
			// 
			// button_Cancel
			// 
			resources.ApplyResources(this.button_Cancel, "button_Cancel");
			this.button_Cancel.Name = "button_Cancel";
			this.button_Cancel.UseVisualStyleBackColor = true;
			this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
			// 
			// button_Help
			// 
			resources.ApplyResources(this.button_Help, "button_Help");
			this.button_Help.Name = "button_Help";
			this.button_Help.UseVisualStyleBackColor = true;
			// 
			// panel1
			// 
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel1.Name = "panel1";
			// 
			// _Sub_Panel
			// 
			resources.ApplyResources(this._Sub_Panel, "_Sub_Panel");
			this._Sub_Panel.Controls.Add(this._SubValue_Panel);
			this._Sub_Panel.Controls.Add(this._SubName);
			this._Sub_Panel.Controls.Add(this._SubIntro);
			this._Sub_Panel.Controls.Add(this._SubValue);
			this._Sub_Panel.Controls.Add(this._SubRange);
			this._Sub_Panel.Name = "_Sub_Panel";
			// 
			// _SubValue_Panel
			// 
			resources.ApplyResources(this._SubValue_Panel, "_SubValue_Panel");
			this._SubValue_Panel.Controls.Add(this._SubValueUpdate_Panel);
			this._SubValue_Panel.Controls.Add(this._SubValueUpdate);
			this._SubValue_Panel.Name = "_SubValue_Panel";
			// 
			// _SubValueUpdate_Panel
			// 
			resources.ApplyResources(this._SubValueUpdate_Panel, "_SubValueUpdate_Panel");
			this._SubValueUpdate_Panel.Controls.Add(this.labelx);
			this._SubValueUpdate_Panel.Controls.Add(this.label2);
			this._SubValueUpdate_Panel.Controls.Add(this._SubValueUpdateInterval);
			this._SubValueUpdate_Panel.Name = "_SubValueUpdate_Panel";
			// 
			// _Para_Panel
			// 
			resources.ApplyResources(this._Para_Panel, "_Para_Panel");
			this._Para_Panel.Controls.Add(this._ParaID);
			this._Para_Panel.Controls.Add(this._ParaName);
			this._Para_Panel.Controls.Add(this._ParaIntro);
			this._Para_Panel.Name = "_Para_Panel";
			// 
			// _Signal_Panel
			// 
			resources.ApplyResources(this._Signal_Panel, "_Signal_Panel");
			this._Signal_Panel.Controls.Add(this._SignalID);
			this._Signal_Panel.Controls.Add(this._SignalName);
			this._Signal_Panel.Controls.Add(this._SignalIntro);
			this._Signal_Panel.Name = "_Signal_Panel";
			// 
			// _Topic_Panel
			// 
			resources.ApplyResources(this._Topic_Panel, "_Topic_Panel");
			this._Topic_Panel.Controls.Add(this._TopicIntro);
			this._Topic_Panel.Controls.Add(this._TopicName);
			this._Topic_Panel.Name = "_Topic_Panel";
			// 
			// _SearchTolerance
			// 
			resources.ApplyResources(this._SearchTolerance, "_SearchTolerance");
			this._SearchTolerance.LargeChange = 20;
			this._SearchTolerance.Maximum = 100;
			this._SearchTolerance.Name = "_SearchTolerance";
			this._SearchTolerance.SmallChange = 10;
			this._SearchTolerance.TickFrequency = 10;
			this._SearchTolerance.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.AutoEllipsis = true;
			this.label1.Name = "label1";
			// 
			// label8
			// 
			resources.ApplyResources(this.label8, "label8");
			this.label8.Name = "label8";
			// 
			// label10
			// 
			resources.ApplyResources(this.label10, "label10");
			this.label10.Name = "label10";
			// 
			// _SearchInAllAxis
			// 
			resources.ApplyResources(this._SearchInAllAxis, "_SearchInAllAxis");
			this._SearchInAllAxis.Name = "_SearchInAllAxis";
			this._SearchInAllAxis.UseVisualStyleBackColor = true;
			// 
			// button1
			// 
			resources.ApplyResources(this.button1, "button1");
			this.button1.Name = "button1";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// label11
			// 
			resources.ApplyResources(this.label11, "label11");
			this.label11.Name = "label11";
			// 
			// _MatchThreshold
			// 
			resources.ApplyResources(this._MatchThreshold, "_MatchThreshold");
			this._MatchThreshold.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this._MatchThreshold.Name = "_MatchThreshold";
			this._MatchThreshold.Value = new decimal(new int[] {
			1,
			0,
			0,
			0});
			// 
			// _NoRedundants
			// 
			resources.ApplyResources(this._NoRedundants, "_NoRedundants");
			this._NoRedundants.Name = "_NoRedundants";
			this._NoRedundants.UseVisualStyleBackColor = true;
			// 
			// label12
			// 
			resources.ApplyResources(this.label12, "label12");
			this.label12.Name = "label12";
			// 
			// _Grouping
			// 
			resources.ApplyResources(this._Grouping, "_Grouping");
			this._Grouping.LargeChange = 20;
			this._Grouping.Maximum = 100;
			this._Grouping.Name = "_Grouping";
			this._Grouping.SmallChange = 10;
			this._Grouping.TickFrequency = 10;
			this._Grouping.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			// 
			// label13
			// 
			resources.ApplyResources(this.label13, "label13");
			this.label13.AutoEllipsis = true;
			this.label13.Name = "label13";
			// 
			// label14
			// 
			resources.ApplyResources(this.label14, "label14");
			this.label14.Name = "label14";
			// 
			// label15
			// 
			resources.ApplyResources(this.label15, "label15");
			this.label15.Name = "label15";
			// 
			// _Help
			// 
			resources.ApplyResources(this._Help, "_Help");
			this._Help.ImageList = this.imageList_What;
			this._Help.Name = "_Help";
			this._Help.UseVisualStyleBackColor = true;
			this._Help.CheckedChanged += new System.EventHandler(this._Help_CheckedChanged);
			// 
			// _Help_Panel
			// 
			resources.ApplyResources(this._Help_Panel, "_Help_Panel");
			this._Help_Panel.Controls.Add(this._HelpTopics);
			this._Help_Panel.Controls.Add(this._HelpIndex);
			this._Help_Panel.Name = "_Help_Panel";
			// 
			// _HelpTopics
			// 
			resources.ApplyResources(this._HelpTopics, "_HelpTopics");
			this._HelpTopics.Name = "_HelpTopics";
			this._HelpTopics.UseVisualStyleBackColor = true;
			// 
			// _HelpIndex
			// 
			resources.ApplyResources(this._HelpIndex, "_HelpIndex");
			this._HelpIndex.Name = "_HelpIndex";
			this._HelpIndex.UseVisualStyleBackColor = true;
			// 
			// ParaWikiOptionsDialog
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ControlBox = false;
			this.Controls.Add(this._NoRedundants);
			this.Controls.Add(this._MatchThreshold);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.button1);
			this.Controls.Add(this._SearchInAllAxis);
			this.Controls.Add(this.label15);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.label14);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.label1);
			this.Controls.Add(this._Grouping);
			this.Controls.Add(this._SearchTolerance);
			this.Controls.Add(this._Help_Panel);
			this.Controls.Add(this._Topic_Panel);
			this.Controls.Add(this._Signal_Panel);
			this.Controls.Add(this._Para_Panel);
			this.Controls.Add(this._Sub_Panel);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.button_Help);
			this.Controls.Add(this.button_Cancel);
			this.Controls.Add(this.button_Ok);
			this.Controls.Add(this._Device);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label6);
			this.Controls.Add(this._HitCountMax);
			this.Controls.Add(this._AutoStartTime);
			this.Controls.Add(this._Help);
			this.Controls.Add(this._Topic);
			this.Controls.Add(this._Signal);
			this.Controls.Add(this._Sub);
			this.Controls.Add(this._Para);
			this.Name = "ParaWikiOptionsDialog";
			((System.ComponentModel.ISupportInitialize)(this._SubValueUpdateInterval)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._AutoStartTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._HitCountMax)).EndInit();
			this._Sub_Panel.ResumeLayout(false);
			this._Sub_Panel.PerformLayout();
			this._SubValue_Panel.ResumeLayout(false);
			this._SubValue_Panel.PerformLayout();
			this._SubValueUpdate_Panel.ResumeLayout(false);
			this._SubValueUpdate_Panel.PerformLayout();
			this._Para_Panel.ResumeLayout(false);
			this._Para_Panel.PerformLayout();
			this._Signal_Panel.ResumeLayout(false);
			this._Signal_Panel.PerformLayout();
			this._Topic_Panel.ResumeLayout(false);
			this._Topic_Panel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this._SearchTolerance)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._MatchThreshold)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._Grouping)).EndInit();
			this._Help_Panel.ResumeLayout(false);
			this._Help_Panel.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
