/*
 * A parameter entry panel: a combo box bound to parameter 5030 subindex 0 decides whether the
 * labels and text boxes for parameters 5031 to 5034 are enabled. They are enabled only while the
 * combo box value converts to 1. init binds the ParaView, wraps the WinForms timer in a timer
 * controller, starts it and applies the enable state once. Each 500 ms tick re-applies it so the
 * panel follows parameter changes. When the ParaView shuts down, the controller is stopped and
 * cleared, which ends polling.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.SO8.HF.Visualization
{
	/// <summary>
	/// Entry mask for the HF IxR load compensation parameters.
	/// </summary>
	public class HF_IxRLoadCompensation : SignedAppli
	{
		/// <summary>
		/// Null means no polling. It is set in init and cleared in paraView1_AfterShutDown, and the
		/// tick handler checks it both before and after ControlSelection.
		/// </summary>
		private ITimerController ActivateAllowedTimer = null;

		private System.ComponentModel.IContainer components;
		private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label3;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox6;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label19;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox10;
		private System.Windows.Forms.Label label15;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox2;
		private System.Windows.Forms.Label label16;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label11;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox5;
		private System.Windows.Forms.Label label10;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox4;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label7;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox1;
		private System.Windows.Forms.Timer timer_ActivateAllowedChecker;

		/// <summary>
		/// Only InitializeComponent runs here, so ParaView stays unbound and ActivateAllowedTimer
		/// stays null; polling never starts.
		/// </summary>
		public HF_IxRLoadCompensation() //constructor for simulation
		{
            Guid = new Guid("3f3fe3ad-c0c1-4bfe-8dc8-926ad318bb1d");
			Description = "HF IxR load compensation entry mask";
			DesignedBy = "Jan Example";
			DesignedFor = "ServoOne HF";

			InitializeComponent();
		}

		public HF_IxRLoadCompensation(IDmObject group) //constructor for real application
				: base(group) 
		{   
			init();
		}

		/// <summary>
		/// args[0] is looked up as a child of the current project; an empty array throws
		/// IndexOutOfRangeException before init runs.
		/// </summary>
		public HF_IxRLoadCompensation(string[] args)
				: this(BService.Instance.Project.ChildAt(args[0]))
		{
		}

		private void init()
		{
			InitializeComponent();

			//set mandatory stuff for ParaView, ParaView must be informed of containing control...
			ParaView = this.paraView1;
			this.paraView1.ParentControl = this;

			ActivateAllowedTimer = BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
			ActivateAllowedTimer.Start();

			// Applies the enable state at once rather than waiting for the first tick.
			this.ControlSelection();
		}

		/// <summary>
		/// Stops the activation check timer after the view has shut down.
		/// </summary>
		private void paraView1_AfterShutDown(IParaView view)
		{
			if (ActivateAllowedTimer != null)
			{
				ActivateAllowedTimer.Stop();
				ActivateAllowedTimer = null;
			}
		}

		private void ControlSelection()
		{
			// SubPara is null until the combo box is bound to its parameter; returning early
			// leaves every control in its current enabled state.
			if (this.subParaComboBox1.SubPara == null)
			{
				return;
			}
			// Convert.ToInt32 rounds half to even, so 0.6 gives 1 and enables the fields, while
			// 0.5 gives 0 and 1.5 gives 2, which disable them. Values beyond the int range throw
			// OverflowException.
			int IxREnable = System.Convert.ToInt32(this.subParaComboBox1.SubPara.DirectAsDouble);
			if(IxREnable == 1)
			{
				this.label19.Enabled = true;
				this.subParaFullTextBox10.Enabled = true;
				this.label3.Enabled = true;
				this.subParaFullTextBox6.Enabled = true;
				this.label10.Enabled = true;
				this.subParaFullTextBox4.Enabled = true;
				this.label4.Enabled = true;
				this.label11.Enabled = true;
				this.subParaFullTextBox5.Enabled = true;
				this.label2.Enabled = true;
				this.label16.Enabled = true;
				this.subParaFullTextBox3.Enabled = true;
				this.label13.Enabled = true;
				this.label15.Enabled = true;
				this.subParaFullTextBox2.Enabled = true;
				this.label5.Enabled = true;
				this.label7.Enabled = true;
				this.subParaFullTextBox1.Enabled = true;
			}
			else
			{
				this.label19.Enabled = false;
				this.subParaFullTextBox10.Enabled = false;
				this.label3.Enabled = false;
				this.subParaFullTextBox6.Enabled = false;
				this.label10.Enabled = false;
				this.subParaFullTextBox4.Enabled = false;
				this.label4.Enabled = false;
				this.label11.Enabled = false;
				this.subParaFullTextBox5.Enabled = false;
				this.label2.Enabled = false;
				this.label16.Enabled = false;
				this.subParaFullTextBox3.Enabled = false;
				this.label13.Enabled = false;
				this.label15.Enabled = false;
				this.subParaFullTextBox2.Enabled = false;
				this.label5.Enabled = false;
				this.label7.Enabled = false;
				this.subParaFullTextBox1.Enabled = false;
			}
		}

		private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
		{
			// Work proceeds only when Stop returns true, and the timer stays stopped while
			// ControlSelection or an exception dialog runs.
			if ((ActivateAllowedTimer != null) && ActivateAllowedTimer.Stop())
			{
				try
				{
					ControlSelection();
				}
				catch (Exception exc)
				{
					// Exceptions, for example OverflowException from the conversion, are shown to
					// the user instead of escaping the tick handler.
					BService.Instance.ShowException(exc, this);
				}
				finally
				{
					// Re-checked because paraView1_AfterShutDown may have cleared the field
					// meanwhile; restarting only when it is still set keeps a shut-down view from
					// polling again.
					if (ActivateAllowedTimer != null)
					{
						ActivateAllowedTimer.Start();
					}
				}
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components owns timer_ActivateAllowedChecker, so disposing it also releases the
			// timer; this happens only on explicit disposal.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HF_IxRLoadCompensation));
			this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label7 = new System.Windows.Forms.Label();
			this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.subParaFullTextBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.subParaFullTextBox10 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.subParaFullTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.subParaFullTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.subParaFullTextBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.subParaFullTextBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// paraView1
			// 
			this.paraView1.AccessibleDescription = null;
			this.paraView1.AccessibleName = null;
			resources.ApplyResources(this.paraView1, "paraView1");
			this.paraView1.BackColor = System.Drawing.Color.Red;
			this.paraView1.BackgroundImage = null;
			this.paraView1.Font = null;
			this.paraView1.AfterShutDown += new IParaViewHandler(this.paraView1_AfterShutDown); 
			this.paraView1.Name = "paraView1";

			// 
			// panel1
			// 
			this.panel1.AccessibleDescription = null;
			this.panel1.AccessibleName = null;
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.BackgroundImage = null;
			this.panel1.Controls.Add(this.label7);
			this.panel1.Controls.Add(this.subParaFullTextBox1);
			this.panel1.Controls.Add(this.label5);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.subParaFullTextBox6);
			this.panel1.Controls.Add(this.label13);
			this.panel1.Controls.Add(this.label19);
			this.panel1.Controls.Add(this.subParaFullTextBox10);
			this.panel1.Controls.Add(this.label15);
			this.panel1.Controls.Add(this.subParaFullTextBox2);
			this.panel1.Controls.Add(this.label16);
			this.panel1.Controls.Add(this.subParaFullTextBox3);
			this.panel1.Controls.Add(this.label4);
			this.panel1.Controls.Add(this.label11);
			this.panel1.Controls.Add(this.subParaFullTextBox5);
			this.panel1.Controls.Add(this.label10);
			this.panel1.Controls.Add(this.subParaFullTextBox4);
			this.panel1.Controls.Add(this.subParaComboBox1);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Font = null;
			this.panel1.Name = "panel1";
			// 
			// label7
			// 
			this.label7.AccessibleDescription = null;
			this.label7.AccessibleName = null;
			resources.ApplyResources(this.label7, "label7");
			this.label7.Font = null;
			this.label7.Name = "label7";
			// 
			// subParaFullTextBox1
			// 
			this.subParaFullTextBox1.AccessibleDescription = null;
			this.subParaFullTextBox1.AccessibleName = null;
			resources.ApplyResources(this.subParaFullTextBox1, "subParaFullTextBox1");
			this.subParaFullTextBox1.AutoArrange = false;
			this.subParaFullTextBox1.BackgroundImage = null;
			this.subParaFullTextBox1.F1Enable = true;
			this.subParaFullTextBox1.Font = null;
			this.subParaFullTextBox1.IdPara = "5034";
			this.subParaFullTextBox1.IdSubPara = "0";
			this.subParaFullTextBox1.Name = "subParaFullTextBox1";
			this.subParaFullTextBox1.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox1.TextBox.AccessibleDescription = null;
			this.subParaFullTextBox1.TextBox.AccessibleName = null;
			this.subParaFullTextBox1.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox1.TextBox.Anchor")));
			this.subParaFullTextBox1.TextBox.BackgroundImage = null;
			this.subParaFullTextBox1.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox1.TextBox.BackgroundImageLayout")));
			this.subParaFullTextBox1.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox1.TextBox.Dock")));
			this.subParaFullTextBox1.TextBox.Font = null;
			this.subParaFullTextBox1.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox1.TextBox.ImeMode")));
			this.subParaFullTextBox1.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox1.TextBox.Location")));
			this.subParaFullTextBox1.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox1.TextBox.MaxLength")));
			this.subParaFullTextBox1.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox1.TextBox.Multiline")));
			this.subParaFullTextBox1.TextBox.Name = "textBox1";
			this.subParaFullTextBox1.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox1.TextBox.PasswordChar")));
			this.subParaFullTextBox1.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox1.TextBox.RightToLeft")));
			this.subParaFullTextBox1.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox1.TextBox.ScrollBars")));
			this.subParaFullTextBox1.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox1.TextBox.Size")));
			this.subParaFullTextBox1.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox1.TextBox.TabIndex")));
			this.subParaFullTextBox1.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox1.TextBox.TextAlign")));
			this.subParaFullTextBox1.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox1.TextBox.WordWrap")));
			this.subParaFullTextBox1.Timer_Enabled = false;
			this.subParaFullTextBox1.ToolTipEnable = true;
			// 
			// label5
			// 
			this.label5.AccessibleDescription = null;
			this.label5.AccessibleName = null;
			resources.ApplyResources(this.label5, "label5");
			this.label5.Font = null;
			this.label5.Name = "label5";
			// 
			// label2
			// 
			this.label2.AccessibleDescription = null;
			this.label2.AccessibleName = null;
			resources.ApplyResources(this.label2, "label2");
			this.label2.Font = null;
			this.label2.Name = "label2";
			// 
			// label3
			// 
			this.label3.AccessibleDescription = null;
			this.label3.AccessibleName = null;
			resources.ApplyResources(this.label3, "label3");
			this.label3.Font = null;
			this.label3.Name = "label3";
			// 
			// subParaFullTextBox6
			// 
			this.subParaFullTextBox6.AccessibleDescription = null;
			this.subParaFullTextBox6.AccessibleName = null;
			resources.ApplyResources(this.subParaFullTextBox6, "subParaFullTextBox6");
			this.subParaFullTextBox6.AutoArrange = false;
			this.subParaFullTextBox6.BackgroundImage = null;
			this.subParaFullTextBox6.F1Enable = true;
			this.subParaFullTextBox6.Font = null;
			this.subParaFullTextBox6.IdPara = "5031";
			this.subParaFullTextBox6.IdSubPara = "1";
			this.subParaFullTextBox6.Name = "subParaFullTextBox6";
			this.subParaFullTextBox6.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox6.TextBox.AccessibleDescription = null;
			this.subParaFullTextBox6.TextBox.AccessibleName = null;
			this.subParaFullTextBox6.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox6.TextBox.Anchor")));
			this.subParaFullTextBox6.TextBox.BackgroundImage = null;
			this.subParaFullTextBox6.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox6.TextBox.BackgroundImageLayout")));
			this.subParaFullTextBox6.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox6.TextBox.Dock")));
			this.subParaFullTextBox6.TextBox.Font = null;
			this.subParaFullTextBox6.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox6.TextBox.ImeMode")));
			this.subParaFullTextBox6.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox6.TextBox.Location")));
			this.subParaFullTextBox6.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox6.TextBox.MaxLength")));
			this.subParaFullTextBox6.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox6.TextBox.Multiline")));
			this.subParaFullTextBox6.TextBox.Name = "textBox1";
			this.subParaFullTextBox6.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox6.TextBox.PasswordChar")));
			this.subParaFullTextBox6.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox6.TextBox.RightToLeft")));
			this.subParaFullTextBox6.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox6.TextBox.ScrollBars")));
			this.subParaFullTextBox6.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox6.TextBox.Size")));
			this.subParaFullTextBox6.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox6.TextBox.TabIndex")));
			this.subParaFullTextBox6.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox6.TextBox.TextAlign")));
			this.subParaFullTextBox6.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox6.TextBox.WordWrap")));
			this.subParaFullTextBox6.Timer_Enabled = false;
			this.subParaFullTextBox6.ToolTipEnable = true;
			// 
			// label13
			// 
			this.label13.AccessibleDescription = null;
			this.label13.AccessibleName = null;
			resources.ApplyResources(this.label13, "label13");
			this.label13.Font = null;
			this.label13.Name = "label13";
			// 
			// label19
			// 
			this.label19.AccessibleDescription = null;
			this.label19.AccessibleName = null;
			resources.ApplyResources(this.label19, "label19");
			this.label19.Font = null;
			this.label19.Name = "label19";
			// 
			// subParaFullTextBox10
			// 
			this.subParaFullTextBox10.AccessibleDescription = null;
			this.subParaFullTextBox10.AccessibleName = null;
			resources.ApplyResources(this.subParaFullTextBox10, "subParaFullTextBox10");
			this.subParaFullTextBox10.AutoArrange = false;
			this.subParaFullTextBox10.BackgroundImage = null;
			this.subParaFullTextBox10.F1Enable = true;
			this.subParaFullTextBox10.Font = null;
			this.subParaFullTextBox10.IdPara = "5031";
			this.subParaFullTextBox10.IdSubPara = "0";
			this.subParaFullTextBox10.Name = "subParaFullTextBox10";
			this.subParaFullTextBox10.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox10.TextBox.AccessibleDescription = null;
			this.subParaFullTextBox10.TextBox.AccessibleName = null;
			this.subParaFullTextBox10.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox10.TextBox.Anchor")));
			this.subParaFullTextBox10.TextBox.BackgroundImage = null;
			this.subParaFullTextBox10.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox10.TextBox.BackgroundImageLayout")));
			this.subParaFullTextBox10.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox10.TextBox.Dock")));
			this.subParaFullTextBox10.TextBox.Font = null;
			this.subParaFullTextBox10.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox10.TextBox.ImeMode")));
			this.subParaFullTextBox10.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox10.TextBox.Location")));
			this.subParaFullTextBox10.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox10.TextBox.MaxLength")));
			this.subParaFullTextBox10.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox10.TextBox.Multiline")));
			this.subParaFullTextBox10.TextBox.Name = "textBox1";
			this.subParaFullTextBox10.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox10.TextBox.PasswordChar")));
			this.subParaFullTextBox10.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox10.TextBox.RightToLeft")));
			this.subParaFullTextBox10.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox10.TextBox.ScrollBars")));
			this.subParaFullTextBox10.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox10.TextBox.Size")));
			this.subParaFullTextBox10.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox10.TextBox.TabIndex")));
			this.subParaFullTextBox10.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox10.TextBox.TextAlign")));
			this.subParaFullTextBox10.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox10.TextBox.WordWrap")));
			this.subParaFullTextBox10.Timer_Enabled = false;
			this.subParaFullTextBox10.ToolTipEnable = true;
			// 
			// label15
			// 
			this.label15.AccessibleDescription = null;
			this.label15.AccessibleName = null;
			resources.ApplyResources(this.label15, "label15");
			this.label15.Font = null;
			this.label15.Name = "label15";
			// 
			// subParaFullTextBox2
			// 
			this.subParaFullTextBox2.AccessibleDescription = null;
			this.subParaFullTextBox2.AccessibleName = null;
			resources.ApplyResources(this.subParaFullTextBox2, "subParaFullTextBox2");
			this.subParaFullTextBox2.AutoArrange = false;
			this.subParaFullTextBox2.BackgroundImage = null;
			this.subParaFullTextBox2.F1Enable = true;
			this.subParaFullTextBox2.Font = null;
			this.subParaFullTextBox2.IdPara = "5033";
			this.subParaFullTextBox2.IdSubPara = "1";
			this.subParaFullTextBox2.Name = "subParaFullTextBox2";
			this.subParaFullTextBox2.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox2.TextBox.AccessibleDescription = null;
			this.subParaFullTextBox2.TextBox.AccessibleName = null;
			this.subParaFullTextBox2.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox2.TextBox.Anchor")));
			this.subParaFullTextBox2.TextBox.BackgroundImage = null;
			this.subParaFullTextBox2.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox2.TextBox.BackgroundImageLayout")));
			this.subParaFullTextBox2.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox2.TextBox.Dock")));
			this.subParaFullTextBox2.TextBox.Font = null;
			this.subParaFullTextBox2.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox2.TextBox.ImeMode")));
			this.subParaFullTextBox2.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox2.TextBox.Location")));
			this.subParaFullTextBox2.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox2.TextBox.MaxLength")));
			this.subParaFullTextBox2.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox2.TextBox.Multiline")));
			this.subParaFullTextBox2.TextBox.Name = "textBox1";
			this.subParaFullTextBox2.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox2.TextBox.PasswordChar")));
			this.subParaFullTextBox2.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox2.TextBox.RightToLeft")));
			this.subParaFullTextBox2.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox2.TextBox.ScrollBars")));
			this.subParaFullTextBox2.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox2.TextBox.Size")));
			this.subParaFullTextBox2.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox2.TextBox.TabIndex")));
			this.subParaFullTextBox2.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox2.TextBox.TextAlign")));
			this.subParaFullTextBox2.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox2.TextBox.WordWrap")));
			this.subParaFullTextBox2.Timer_Enabled = false;
			this.subParaFullTextBox2.ToolTipEnable = true;
			// 
			// label16
			// 
			this.label16.AccessibleDescription = null;
			this.label16.AccessibleName = null;
			resources.ApplyResources(this.label16, "label16");
			this.label16.Font = null;
			this.label16.Name = "label16";
			// 
			// subParaFullTextBox3
			// 
			this.subParaFullTextBox3.AccessibleDescription = null;
			this.subParaFullTextBox3.AccessibleName = null;
			resources.ApplyResources(this.subParaFullTextBox3, "subParaFullTextBox3");
			this.subParaFullTextBox3.AutoArrange = false;
			this.subParaFullTextBox3.BackgroundImage = null;
			this.subParaFullTextBox3.F1Enable = true;
			this.subParaFullTextBox3.Font = null;
			this.subParaFullTextBox3.IdPara = "5033";
			this.subParaFullTextBox3.IdSubPara = "0";
			this.subParaFullTextBox3.Name = "subParaFullTextBox3";
			this.subParaFullTextBox3.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox3.TextBox.AccessibleDescription = null;
			this.subParaFullTextBox3.TextBox.AccessibleName = null;
			this.subParaFullTextBox3.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox3.TextBox.Anchor")));
			this.subParaFullTextBox3.TextBox.BackgroundImage = null;
			this.subParaFullTextBox3.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox3.TextBox.BackgroundImageLayout")));
			this.subParaFullTextBox3.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox3.TextBox.Dock")));
			this.subParaFullTextBox3.TextBox.Font = null;
			this.subParaFullTextBox3.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox3.TextBox.ImeMode")));
			this.subParaFullTextBox3.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox3.TextBox.Location")));
			this.subParaFullTextBox3.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox3.TextBox.MaxLength")));
			this.subParaFullTextBox3.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox3.TextBox.Multiline")));
			this.subParaFullTextBox3.TextBox.Name = "textBox1";
			this.subParaFullTextBox3.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox3.TextBox.PasswordChar")));
			this.subParaFullTextBox3.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox3.TextBox.RightToLeft")));
			this.subParaFullTextBox3.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox3.TextBox.ScrollBars")));
			this.subParaFullTextBox3.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox3.TextBox.Size")));
			this.subParaFullTextBox3.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox3.TextBox.TabIndex")));
			this.subParaFullTextBox3.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox3.TextBox.TextAlign")));
			this.subParaFullTextBox3.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox3.TextBox.WordWrap")));
			this.subParaFullTextBox3.Timer_Enabled = false;
			this.subParaFullTextBox3.ToolTipEnable = true;
			// 
			// label4
			// 
			this.label4.AccessibleDescription = null;
			this.label4.AccessibleName = null;
			resources.ApplyResources(this.label4, "label4");
			this.label4.Font = null;
			this.label4.Name = "label4";
			// 
			// label11
			// 
			this.label11.AccessibleDescription = null;
			this.label11.AccessibleName = null;
			resources.ApplyResources(this.label11, "label11");
			this.label11.Font = null;
			this.label11.Name = "label11";
			// 
			// subParaFullTextBox5
			// 
			this.subParaFullTextBox5.AccessibleDescription = null;
			this.subParaFullTextBox5.AccessibleName = null;
			resources.ApplyResources(this.subParaFullTextBox5, "subParaFullTextBox5");
			this.subParaFullTextBox5.AutoArrange = false;
			this.subParaFullTextBox5.BackgroundImage = null;
			this.subParaFullTextBox5.F1Enable = true;
			this.subParaFullTextBox5.Font = null;
			this.subParaFullTextBox5.IdPara = "5032";
			this.subParaFullTextBox5.IdSubPara = "1";
			this.subParaFullTextBox5.Name = "subParaFullTextBox5";
			this.subParaFullTextBox5.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox5.TextBox.AccessibleDescription = null;
			this.subParaFullTextBox5.TextBox.AccessibleName = null;
			this.subParaFullTextBox5.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox5.TextBox.Anchor")));
			this.subParaFullTextBox5.TextBox.BackgroundImage = null;
			this.subParaFullTextBox5.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox5.TextBox.BackgroundImageLayout")));
			this.subParaFullTextBox5.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox5.TextBox.Dock")));
			this.subParaFullTextBox5.TextBox.Font = null;
			this.subParaFullTextBox5.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox5.TextBox.ImeMode")));
			this.subParaFullTextBox5.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox5.TextBox.Location")));
			this.subParaFullTextBox5.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox5.TextBox.MaxLength")));
			this.subParaFullTextBox5.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox5.TextBox.Multiline")));
			this.subParaFullTextBox5.TextBox.Name = "textBox1";
			this.subParaFullTextBox5.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox5.TextBox.PasswordChar")));
			this.subParaFullTextBox5.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox5.TextBox.RightToLeft")));
			this.subParaFullTextBox5.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox5.TextBox.ScrollBars")));
			this.subParaFullTextBox5.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox5.TextBox.Size")));
			this.subParaFullTextBox5.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox5.TextBox.TabIndex")));
			this.subParaFullTextBox5.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox5.TextBox.TextAlign")));
			this.subParaFullTextBox5.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox5.TextBox.WordWrap")));
			this.subParaFullTextBox5.Timer_Enabled = false;
			this.subParaFullTextBox5.ToolTipEnable = true;
			// 
			// label10
			// 
			this.label10.AccessibleDescription = null;
			this.label10.AccessibleName = null;
			resources.ApplyResources(this.label10, "label10");
			this.label10.Font = null;
			this.label10.Name = "label10";
			// 
			// subParaFullTextBox4
			// 
			this.subParaFullTextBox4.AccessibleDescription = null;
			this.subParaFullTextBox4.AccessibleName = null;
			resources.ApplyResources(this.subParaFullTextBox4, "subParaFullTextBox4");
			this.subParaFullTextBox4.AutoArrange = false;
			this.subParaFullTextBox4.BackgroundImage = null;
			this.subParaFullTextBox4.F1Enable = true;
			this.subParaFullTextBox4.Font = null;
			this.subParaFullTextBox4.IdPara = "5032";
			this.subParaFullTextBox4.IdSubPara = "0";
			this.subParaFullTextBox4.Name = "subParaFullTextBox4";
			this.subParaFullTextBox4.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox4.TextBox.AccessibleDescription = null;
			this.subParaFullTextBox4.TextBox.AccessibleName = null;
			this.subParaFullTextBox4.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox4.TextBox.Anchor")));
			this.subParaFullTextBox4.TextBox.BackgroundImage = null;
			this.subParaFullTextBox4.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox4.TextBox.BackgroundImageLayout")));
			this.subParaFullTextBox4.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox4.TextBox.Dock")));
			this.subParaFullTextBox4.TextBox.Font = null;
			this.subParaFullTextBox4.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox4.TextBox.ImeMode")));
			this.subParaFullTextBox4.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox4.TextBox.Location")));
			this.subParaFullTextBox4.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox4.TextBox.MaxLength")));
			this.subParaFullTextBox4.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox4.TextBox.Multiline")));
			this.subParaFullTextBox4.TextBox.Name = "textBox1";
			this.subParaFullTextBox4.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox4.TextBox.PasswordChar")));
			this.subParaFullTextBox4.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox4.TextBox.RightToLeft")));
			this.subParaFullTextBox4.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox4.TextBox.ScrollBars")));
			this.subParaFullTextBox4.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox4.TextBox.Size")));
			this.subParaFullTextBox4.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox4.TextBox.TabIndex")));
			this.subParaFullTextBox4.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox4.TextBox.TextAlign")));
			this.subParaFullTextBox4.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox4.TextBox.WordWrap")));
			this.subParaFullTextBox4.Timer_Enabled = false;
			this.subParaFullTextBox4.ToolTipEnable = true;
			// 
			// subParaComboBox1
			// 
			this.subParaComboBox1.AccessibleDescription = null;
			this.subParaComboBox1.AccessibleName = null;
			resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
			this.subParaComboBox1.BackgroundImage = null;
			this.subParaComboBox1.ComboBox.AccessibleDescription = null;
			this.subParaComboBox1.ComboBox.AccessibleName = null;
			this.subParaComboBox1.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox1.ComboBox.Anchor")));
			this.subParaComboBox1.ComboBox.BackgroundImage = null;
			this.subParaComboBox1.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox1.ComboBox.BackgroundImageLayout")));
			this.subParaComboBox1.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox1.ComboBox.Dock")));
			this.subParaComboBox1.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox1.ComboBox.FlatStyle")));
			this.subParaComboBox1.ComboBox.Font = null;
			this.subParaComboBox1.ComboBox.FormattingEnabled = true;
			this.subParaComboBox1.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox1.ComboBox.ImeMode")));
			this.subParaComboBox1.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox1.ComboBox.IntegralHeight")));
			this.subParaComboBox1.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox1.ComboBox.Location")));
			this.subParaComboBox1.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox1.ComboBox.MaxDropDownItems")));
			this.subParaComboBox1.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox1.ComboBox.MaxLength")));
			this.subParaComboBox1.ComboBox.Name = "comboBox1";
			this.subParaComboBox1.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox1.ComboBox.RightToLeft")));
			this.subParaComboBox1.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox1.ComboBox.Size")));
			this.subParaComboBox1.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox1.ComboBox.TabIndex")));
			this.subParaComboBox1.F1Enable = true;
			this.subParaComboBox1.Font = null;
			this.subParaComboBox1.IdPara = "5030";
			this.subParaComboBox1.IdSubPara = "0";
			this.subParaComboBox1.Name = "subParaComboBox1";
			this.subParaComboBox1.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaComboBox1,
        this.subParaComboBox1.ComboBox};
			this.subParaComboBox1.ToolTipEnable = true;
			// 
			// label1
			// 
			this.label1.AccessibleDescription = null;
			this.label1.AccessibleName = null;
			resources.ApplyResources(this.label1, "label1");
			this.label1.Font = null;
			this.label1.Name = "label1";
			// 
			// timer_ActivateAllowedChecker
			// 
			this.timer_ActivateAllowedChecker.Interval = 500;
			this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
			// 
			// HF_IxRLoadCompensation
			// 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.BackgroundImage = null;
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.paraView1);
			this.Description = "HF IxR load compensation entry mask";
			this.DesignedBy = "Jan Example";
			this.DesignedFor = "ServoOne HF";
			this.Font = null;
			this.Guid = new System.Guid("3f3fe3ad-c0c1-4bfe-8dc8-926ad318bb1d");
			this.Name = "HF_IxRLoadCompensation";
			this.Controls.SetChildIndex(this.paraView1, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
