/*
 * Project-option page that moves project-related settings between a Settings object and a group of
 * check boxes, radio buttons and a numeric field. LoadOptions copies stored values into the
 * controls and shows each "query" check box only while its parent option is checked. SaveOptions
 * writes the controls back and clears the dirty flag. Every control change handler calls SetDirty,
 * which sets the flag and raises IsDirty only after LoadOptions has set initReady, so LoadOptions
 * must run before user edits count.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Security;
using Vendor.DriveServiceTool.Version5.Properties;

namespace Vendor.DriveServiceTool.Version5
{
	// =======================================================================================
	// =    O P T I O N     G E N E R A L
	// =======================================================================================
	internal class Option_General : Vendor.DriveServiceTool.Abstracts.CultureUserControl, IOption
	{
		/// <summary>
		/// Stays false until the end of the first LoadOptions call and is never reset, so control
		/// changes made by any later LoadOptions call do raise IsDirty.
		/// </summary>
		public bool initReady = false;

		public Option_General()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Set by SetDirty and cleared by SaveOptions. The Dirty property reads and writes this
		/// same field.
		/// </summary>
		public bool dirty = false;

		/// <summary>
		/// Raised by SetDirty with this control as the argument, once per handled control change
		/// after initialization.
		/// </summary>
		public event DirtyOptionHandler IsDirty;

		// --------------------------------------------------------------------------------
		// I O p t i o n
		// --------------------------------------------------------------------------------
#region IOption

		/// <summary>
		/// UserControl
		/// </summary>
		public Control Control
		{
			get { return this; }
		}

		public string Key
		{	
			// Fixed identifier for this option page, whatever the culture or settings.
			get { return "Project"; }
		}

		public bool Dirty
		{
			get
			{
				return dirty;
			}
			set
			{
				dirty = value;
			}
		}

		/// <summary>
		/// Each check box maps one-to-one onto a Settings flag, so adding a control means adding a
		/// line here and in LoadOptions.
		/// </summary>
		public void SaveOptions(Settings setting)
		{
			setting.UpdateBeforeSaveProject = UpdateBeforSavingProject_checkBox.Checked;
			setting.QueryForUpdateBeforeSaveProject = this.QueryUpdateBeforSavingProject_checkBox.Checked;
			setting.AfterProjectOpen_GoOnline = this.GoOnlineWithOpenedProject_checkBox.Checked;
			setting.AfterProjectOpen_QueryGoOnline = this.QueryForGoingOlineWithOpenedProject_checkBox.Checked;

			setting.ActualDevice_TakeLayout = this.ActualDeviceTakeLayout_checkBox.Checked;
			setting.ActualDevice_QueryTakeLayout = this.ActualDevice_QueryTakeLayout_checkBox1.Checked;

			setting.ActualAxis_TakeLayout = this.ActualAxisTakeLayout_checkBox.Checked;
			setting.ActualAxis_QueryTakeLayout = this.ActualAxis_QueryTakeLayout_checkBox1.Checked;
			
			// ----------------------------------------------------------------------
			// AfterOpenProjectLoad
			Form1.AfterOpenProjectLoad e = Form1.AfterOpenProjectLoad.AllDevices;
			// The checks run in sequence and the last checked button wins. If none is checked,
			// AllDevices stays. LoadOptions has no button for AllDevices, so a stored AllDevices
			// loads with no button checked and is saved back unchanged.
			if (this.AfterOpen_LoadEntireProject_radioButton.Checked)
			{
				e = Form1.AfterOpenProjectLoad.EntireProject;
			}
			if (this.AfterOpen_LoadActiveDeviceOnly_radioButton.Checked)
			{
				e = Form1.AfterOpenProjectLoad.ActiveDeviceOnly;
			}
			if (this.AfterOpen_LoadNothing_radioButton.Checked)
			{
				e = Form1.AfterOpenProjectLoad.Nothing;
			}
			if (this.AfterOpen_LoadEntireProjectIfLessThen_radioButton.Checked)
			{
				e = Form1.AfterOpenProjectLoad.EntireProject_IfLessThen;
			}
			// Stored as the enum member's name, the form LoadOptions turns back into the enum with
			// Enum.Parse.
			setting.AfterOpenProjectLoad = e.ToString();

			// Casting the decimal to UInt32 drops any fraction, e.g. 5.7 is stored as 5.
			setting.AfterOpenProjectLoadAllIfLessThen = (UInt32)this.AfterOpen_LoadEntireProjectDependOn_numericUpDown.Value;

			// Cleared after every write so the page counts as unchanged until the next edit.
			this.dirty = false;
		}


		/// <summary>
		/// Setting Checked raises CheckedChanged only when the value actually changes, so the
		/// Visible lines below keep each query box in step even when the stored value equals the
		/// current one.
		/// </summary>
		public void LoadOptions(Settings setting)
		{
			this.UpdateBeforSavingProject_checkBox.Checked = setting.UpdateBeforeSaveProject;
			this.QueryUpdateBeforSavingProject_checkBox.Checked = setting.QueryForUpdateBeforeSaveProject;
			this.QueryUpdateBeforSavingProject_checkBox.Visible = this.UpdateBeforSavingProject_checkBox.Checked;
			this.GoOnlineWithOpenedProject_checkBox.Checked = setting.AfterProjectOpen_GoOnline;
			this.QueryForGoingOlineWithOpenedProject_checkBox.Checked = setting.AfterProjectOpen_QueryGoOnline;
			this.QueryForGoingOlineWithOpenedProject_checkBox.Visible = this.GoOnlineWithOpenedProject_checkBox.Checked;

			this.ActualDeviceTakeLayout_checkBox.Checked = setting.ActualDevice_TakeLayout;
			this.ActualDevice_QueryTakeLayout_checkBox1.Checked = setting.ActualDevice_QueryTakeLayout;
			this.ActualDevice_QueryTakeLayout_checkBox1.Visible = this.ActualDeviceTakeLayout_checkBox.Checked;

			this.ActualAxisTakeLayout_checkBox.Checked = setting.ActualAxis_TakeLayout;
			this.ActualAxis_QueryTakeLayout_checkBox1.Checked = setting.ActualAxis_QueryTakeLayout;
			this.ActualAxis_QueryTakeLayout_checkBox1.Visible = this.ActualAxisTakeLayout_checkBox.Checked;
			
			// ------------------------------------------------------------------------------
			// AfterOpenProjectLoad
			Form1.AfterOpenProjectLoad e = Form1.AfterOpenProjectLoad.EntireProject;
			// A null, empty or unknown stored name makes Enum.Parse throw. The value then falls
			// back to EntireProject, the load that Form1 takes for such a name.
			try
			{
				e = (Form1.AfterOpenProjectLoad)Enum.Parse(typeof(Form1.AfterOpenProjectLoad), setting.AfterOpenProjectLoad);
			}
			catch { }

			this.AfterOpen_LoadEntireProject_radioButton.Checked = (e == Form1.AfterOpenProjectLoad.EntireProject);
			this.AfterOpen_LoadActiveDeviceOnly_radioButton.Checked = (e == Form1.AfterOpenProjectLoad.ActiveDeviceOnly);
			this.AfterOpen_LoadNothing_radioButton.Checked = (e == Form1.AfterOpenProjectLoad.Nothing);
			this.AfterOpen_LoadEntireProjectIfLessThen_radioButton.Checked = (e == Form1.AfterOpenProjectLoad.EntireProject_IfLessThen);

			// NumericUpDown throws ArgumentOutOfRangeException if the stored value lies outside
			// the control's Minimum and Maximum.
			this.AfterOpen_LoadEntireProjectDependOn_numericUpDown.Value = setting.AfterOpenProjectLoadAllIfLessThen;
			
			// Set last so that every handler fired by the assignments above skips SetDirty.
			this.initReady = true;
		} 

		/// <summary>
		/// Before initReady is set this does nothing. Afterwards it sets the flag and notifies
		/// listeners each time it is called.
		/// </summary>
		private void SetDirty()
		{
			if (this.initReady)
			{
				this.dirty = true;
				// No subscribers means the event field is null.
				if (this.IsDirty != null)
				{
					this.IsDirty(this);
				}
			}
		}



#endregion IOption

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components is only non-null when the designer added components that need disposing.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}


		#region Designer generated code

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.CheckBox UpdateBeforSavingProject_checkBox;
		private System.Windows.Forms.CheckBox GoOnlineWithOpenedProject_checkBox;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.CheckBox QueryForGoingOlineWithOpenedProject_checkBox;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.CheckBox ActualDevice_QueryTakeLayout_checkBox1;
		private System.Windows.Forms.CheckBox ActualDeviceTakeLayout_checkBox;
		private System.Windows.Forms.CheckBox QueryUpdateBeforSavingProject_checkBox;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.CheckBox ActualAxis_QueryTakeLayout_checkBox1;
		private System.Windows.Forms.CheckBox ActualAxisTakeLayout_checkBox;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.RadioButton AfterOpen_LoadNothing_radioButton;
		private System.Windows.Forms.RadioButton AfterOpen_LoadActiveDeviceOnly_radioButton;
		private System.Windows.Forms.RadioButton AfterOpen_LoadEntireProject_radioButton;
		private System.Windows.Forms.NumericUpDown AfterOpen_LoadEntireProjectDependOn_numericUpDown;
		private System.Windows.Forms.RadioButton AfterOpen_LoadEntireProjectIfLessThen_radioButton;
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Option_General));
			this.UpdateBeforSavingProject_checkBox = new System.Windows.Forms.CheckBox();
			this.GoOnlineWithOpenedProject_checkBox = new System.Windows.Forms.CheckBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.AfterOpen_LoadEntireProjectDependOn_numericUpDown = new System.Windows.Forms.NumericUpDown();
			this.label1 = new System.Windows.Forms.Label();
			this.AfterOpen_LoadEntireProjectIfLessThen_radioButton = new System.Windows.Forms.RadioButton();
			this.AfterOpen_LoadNothing_radioButton = new System.Windows.Forms.RadioButton();
			this.AfterOpen_LoadEntireProject_radioButton = new System.Windows.Forms.RadioButton();
			this.AfterOpen_LoadActiveDeviceOnly_radioButton = new System.Windows.Forms.RadioButton();
			this.QueryForGoingOlineWithOpenedProject_checkBox = new System.Windows.Forms.CheckBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.QueryUpdateBeforSavingProject_checkBox = new System.Windows.Forms.CheckBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.ActualDevice_QueryTakeLayout_checkBox1 = new System.Windows.Forms.CheckBox();
			this.ActualDeviceTakeLayout_checkBox = new System.Windows.Forms.CheckBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.ActualAxis_QueryTakeLayout_checkBox1 = new System.Windows.Forms.CheckBox();
			this.ActualAxisTakeLayout_checkBox = new System.Windows.Forms.CheckBox();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.AfterOpen_LoadEntireProjectDependOn_numericUpDown)).BeginInit();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.SuspendLayout();
			// 
			// UpdateBeforSavingProject_checkBox
			// 
			resources.ApplyResources(this.UpdateBeforSavingProject_checkBox, "UpdateBeforSavingProject_checkBox");
			this.UpdateBeforSavingProject_checkBox.Name = "UpdateBeforSavingProject_checkBox";
			this.UpdateBeforSavingProject_checkBox.UseVisualStyleBackColor = true;
			this.UpdateBeforSavingProject_checkBox.CheckedChanged += new System.EventHandler(this.UpdateBeforSavingProject_checkBox_CheckedChanged);
			// 
			// GoOnlineWithOpenedProject_checkBox
			// 
			resources.ApplyResources(this.GoOnlineWithOpenedProject_checkBox, "GoOnlineWithOpenedProject_checkBox");
			this.GoOnlineWithOpenedProject_checkBox.Name = "GoOnlineWithOpenedProject_checkBox";
			this.GoOnlineWithOpenedProject_checkBox.UseVisualStyleBackColor = true;
			this.GoOnlineWithOpenedProject_checkBox.CheckedChanged += new System.EventHandler(this.GoOnlineWithOpenedProject_checkBox_CheckedChanged);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.AfterOpen_LoadEntireProjectDependOn_numericUpDown);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.AfterOpen_LoadEntireProjectIfLessThen_radioButton);
			this.groupBox1.Controls.Add(this.AfterOpen_LoadNothing_radioButton);
			this.groupBox1.Controls.Add(this.AfterOpen_LoadEntireProject_radioButton);
			this.groupBox1.Controls.Add(this.AfterOpen_LoadActiveDeviceOnly_radioButton);
			this.groupBox1.Controls.Add(this.QueryForGoingOlineWithOpenedProject_checkBox);
			this.groupBox1.Controls.Add(this.GoOnlineWithOpenedProject_checkBox);
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			// 
			// AfterOpen_LoadEntireProjectDependOn_numericUpDown
			// 
			resources.ApplyResources(this.AfterOpen_LoadEntireProjectDependOn_numericUpDown, "AfterOpen_LoadEntireProjectDependOn_numericUpDown");
			this.AfterOpen_LoadEntireProjectDependOn_numericUpDown.Name = "AfterOpen_LoadEntireProjectDependOn_numericUpDown";
			this.AfterOpen_LoadEntireProjectDependOn_numericUpDown.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.AfterOpen_LoadEntireProjectDependOn_numericUpDown.ValueChanged += new System.EventHandler(this.AfterOpen_LoadEntireProjectDependOn_numericUpDown_ValueChanged);
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// AfterOpen_LoadEntireProjectIfLessThen_radioButton
			// 
			resources.ApplyResources(this.AfterOpen_LoadEntireProjectIfLessThen_radioButton, "AfterOpen_LoadEntireProjectIfLessThen_radioButton");
			this.AfterOpen_LoadEntireProjectIfLessThen_radioButton.Name = "AfterOpen_LoadEntireProjectIfLessThen_radioButton";
			this.AfterOpen_LoadEntireProjectIfLessThen_radioButton.TabStop = true;
			this.AfterOpen_LoadEntireProjectIfLessThen_radioButton.UseVisualStyleBackColor = true;
			this.AfterOpen_LoadEntireProjectIfLessThen_radioButton.CheckedChanged += new System.EventHandler(this.AfterOpen_Loadxxxx_radioButton_CheckedChanged);
			// 
			// AfterOpen_LoadNothing_radioButton
			// 
			resources.ApplyResources(this.AfterOpen_LoadNothing_radioButton, "AfterOpen_LoadNothing_radioButton");
			this.AfterOpen_LoadNothing_radioButton.Name = "AfterOpen_LoadNothing_radioButton";
			this.AfterOpen_LoadNothing_radioButton.TabStop = true;
			this.AfterOpen_LoadNothing_radioButton.UseVisualStyleBackColor = true;
			this.AfterOpen_LoadNothing_radioButton.CheckedChanged += new System.EventHandler(this.AfterOpen_Loadxxxx_radioButton_CheckedChanged);
			// 
			// AfterOpen_LoadEntireProject_radioButton
			// 
			resources.ApplyResources(this.AfterOpen_LoadEntireProject_radioButton, "AfterOpen_LoadEntireProject_radioButton");
			this.AfterOpen_LoadEntireProject_radioButton.Name = "AfterOpen_LoadEntireProject_radioButton";
			this.AfterOpen_LoadEntireProject_radioButton.TabStop = true;
			this.AfterOpen_LoadEntireProject_radioButton.UseVisualStyleBackColor = true;
			this.AfterOpen_LoadEntireProject_radioButton.CheckedChanged += new System.EventHandler(this.AfterOpen_Loadxxxx_radioButton_CheckedChanged);
			// 
			// AfterOpen_LoadActiveDeviceOnly_radioButton
			// 
			resources.ApplyResources(this.AfterOpen_LoadActiveDeviceOnly_radioButton, "AfterOpen_LoadActiveDeviceOnly_radioButton");
			this.AfterOpen_LoadActiveDeviceOnly_radioButton.Name = "AfterOpen_LoadActiveDeviceOnly_radioButton";
			this.AfterOpen_LoadActiveDeviceOnly_radioButton.TabStop = true;
			this.AfterOpen_LoadActiveDeviceOnly_radioButton.UseVisualStyleBackColor = true;
			this.AfterOpen_LoadActiveDeviceOnly_radioButton.CheckedChanged += new System.EventHandler(this.AfterOpen_Loadxxxx_radioButton_CheckedChanged);
			// 
			// QueryForGoingOlineWithOpenedProject_checkBox
			// 
			resources.ApplyResources(this.QueryForGoingOlineWithOpenedProject_checkBox, "QueryForGoingOlineWithOpenedProject_checkBox");
			this.QueryForGoingOlineWithOpenedProject_checkBox.Name = "QueryForGoingOlineWithOpenedProject_checkBox";
			this.QueryForGoingOlineWithOpenedProject_checkBox.UseVisualStyleBackColor = true;
			this.QueryForGoingOlineWithOpenedProject_checkBox.CheckedChanged += new System.EventHandler(this.QueryForGoingOlineWithOpenedProject_checkBox_CheckedChanged);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.QueryUpdateBeforSavingProject_checkBox);
			this.groupBox2.Controls.Add(this.UpdateBeforSavingProject_checkBox);
			resources.ApplyResources(this.groupBox2, "groupBox2");
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.TabStop = false;
			// 
			// QueryUpdateBeforSavingProject_checkBox
			// 
			resources.ApplyResources(this.QueryUpdateBeforSavingProject_checkBox, "QueryUpdateBeforSavingProject_checkBox");
			this.QueryUpdateBeforSavingProject_checkBox.Name = "QueryUpdateBeforSavingProject_checkBox";
			this.QueryUpdateBeforSavingProject_checkBox.UseVisualStyleBackColor = true;
			this.QueryUpdateBeforSavingProject_checkBox.CheckedChanged += new System.EventHandler(this.QueryUpdateBeforSavingProject_checkBox_CheckedChanged);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.ActualDevice_QueryTakeLayout_checkBox1);
			this.groupBox3.Controls.Add(this.ActualDeviceTakeLayout_checkBox);
			resources.ApplyResources(this.groupBox3, "groupBox3");
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.TabStop = false;
			// 
			// ActualDevice_QueryTakeLayout_checkBox1
			// 
			resources.ApplyResources(this.ActualDevice_QueryTakeLayout_checkBox1, "ActualDevice_QueryTakeLayout_checkBox1");
			this.ActualDevice_QueryTakeLayout_checkBox1.Name = "ActualDevice_QueryTakeLayout_checkBox1";
			this.ActualDevice_QueryTakeLayout_checkBox1.UseVisualStyleBackColor = true;
			this.ActualDevice_QueryTakeLayout_checkBox1.CheckedChanged += new System.EventHandler(this.ActualDevice_QueryTakeLayout_checkBox1_CheckedChanged);
			// 
			// ActualDeviceTakeLayout_checkBox
			// 
			resources.ApplyResources(this.ActualDeviceTakeLayout_checkBox, "ActualDeviceTakeLayout_checkBox");
			this.ActualDeviceTakeLayout_checkBox.Name = "ActualDeviceTakeLayout_checkBox";
			this.ActualDeviceTakeLayout_checkBox.UseVisualStyleBackColor = true;
			this.ActualDeviceTakeLayout_checkBox.CheckedChanged += new System.EventHandler(this.ActualDeviceTakeLayout_checkBox_CheckedChanged);
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.ActualAxis_QueryTakeLayout_checkBox1);
			this.groupBox4.Controls.Add(this.ActualAxisTakeLayout_checkBox);
			resources.ApplyResources(this.groupBox4, "groupBox4");
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.TabStop = false;
			// 
			// ActualAxis_QueryTakeLayout_checkBox1
			// 
			resources.ApplyResources(this.ActualAxis_QueryTakeLayout_checkBox1, "ActualAxis_QueryTakeLayout_checkBox1");
			this.ActualAxis_QueryTakeLayout_checkBox1.Name = "ActualAxis_QueryTakeLayout_checkBox1";
			this.ActualAxis_QueryTakeLayout_checkBox1.UseVisualStyleBackColor = true;
			this.ActualAxis_QueryTakeLayout_checkBox1.CheckedChanged += new System.EventHandler(this.ActualAxis_QueryTakeLayout_checkBox1_CheckedChanged);
			// 
			// ActualAxisTakeLayout_checkBox
			// 
			resources.ApplyResources(this.ActualAxisTakeLayout_checkBox, "ActualAxisTakeLayout_checkBox");
			this.ActualAxisTakeLayout_checkBox.Name = "ActualAxisTakeLayout_checkBox";
			this.ActualAxisTakeLayout_checkBox.UseVisualStyleBackColor = true;
			this.ActualAxisTakeLayout_checkBox.CheckedChanged += new System.EventHandler(this.ActualAxisTakeLayout_checkBox_CheckedChanged);
			// 
			// Option_General
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Name = "Option_General";
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.AfterOpen_LoadEntireProjectDependOn_numericUpDown)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Hides the follow-up query option while its parent is unchecked, the same rule
		/// LoadOptions applies.
		/// </summary>
		private void GoOnlineWithOpenedProject_checkBox_CheckedChanged(object sender, EventArgs e)
		{
			this.QueryForGoingOlineWithOpenedProject_checkBox.Visible = this.GoOnlineWithOpenedProject_checkBox.Checked;
			SetDirty();
		}

		/// <summary>
		/// Same visibility rule for the update-before-save pair.
		/// </summary>
		private void UpdateBeforSavingProject_checkBox_CheckedChanged(object sender, EventArgs e)
		{
			this.QueryUpdateBeforSavingProject_checkBox.Visible = this.UpdateBeforSavingProject_checkBox.Checked;
			SetDirty(); 
		}

		private void QueryUpdateBeforSavingProject_checkBox_CheckedChanged(object sender, EventArgs e)
		{
			SetDirty();
		}

		private void QueryForGoingOlineWithOpenedProject_checkBox_CheckedChanged(object sender, EventArgs e)
		{
			SetDirty();
		}

		/// <summary>
		/// Same visibility rule for the device layout pair.
		/// </summary>
		private void ActualDeviceTakeLayout_checkBox_CheckedChanged(object sender, EventArgs e)
		{
			this.ActualDevice_QueryTakeLayout_checkBox1.Visible = this.ActualDeviceTakeLayout_checkBox.Checked;
			SetDirty(); 
		}

		/// <summary>
		/// Same visibility rule for the axis layout pair.
		/// </summary>
		private void ActualAxisTakeLayout_checkBox_CheckedChanged(object sender, EventArgs e)
		{
			this.ActualAxis_QueryTakeLayout_checkBox1.Visible = this.ActualAxisTakeLayout_checkBox.Checked;
			SetDirty(); 
		}

		private void ActualDevice_QueryTakeLayout_checkBox1_CheckedChanged(object sender, EventArgs e)
		{
			SetDirty();
		}

		private void ActualAxis_QueryTakeLayout_checkBox1_CheckedChanged(object sender, EventArgs e)
		{
			SetDirty();
		}

		#endregion

		/// <summary>
		/// Shared by all four load radio buttons. Switching the choice fires CheckedChanged on both
		/// the button losing and the one gaining the check, so IsDirty is raised twice.
		/// </summary>
		private void AfterOpen_Loadxxxx_radioButton_CheckedChanged(object sender, EventArgs e)
		{
			SetDirty();
		}

		/// <summary>
		/// Any change of the threshold marks the page dirty, even while its radio button is not
		/// selected.
		/// </summary>
		private void AfterOpen_LoadEntireProjectDependOn_numericUpDown_ValueChanged(object sender, EventArgs e)
		{
			SetDirty();
		}
	}
}
