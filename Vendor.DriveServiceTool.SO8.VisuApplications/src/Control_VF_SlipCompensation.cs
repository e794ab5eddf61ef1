/*
 * Shows a Windows Forms entry mask whose text boxes and combo box are bound to drive parameters,
 * and enables or disables the value fields depending on the combo box value. Building the mask
 * from a parameter group runs init, which creates the controls, connects the parameter view and
 * starts a timer controller around a 500 ms Forms timer. On each tick the controller is stopped,
 * ControlSelection re-reads the combo box, and the controller is restarted, so the field states
 * follow the selection. When the parameter view shuts down, the controller is stopped and cleared,
 * which ends the polling.
 */
#region Using directives

using System;
using System.Text;
using System.ComponentModel;
using System.Windows.Forms;

using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.ParaControlLibrary;

#endregion

namespace Vendor.DriveServiceTool.SO8.VisuApplications
{
	/// <summary>
	/// summary description for Control_VF_SlipCompensation.
	/// </summary>
	public class Control_VF_SlipCompensation : SignedAppli
	{
		#region Variables

		/// <exclude/>
		private System.ComponentModel.IContainer components;
		/// <exclude/>
		private Panel panel1;
		/// <exclude/>
		private ParaView paraView1;
		/// <exclude/>
		private ITimerController ActivateAllowedTimer;
		/// <exclude/>
		private Timer timer_ActivateAllowedChecker;
		/// <exclude/>
		private Label label4;
		/// <exclude/>
		private SubParaFullTextBox subParaFullTextBox1;
		/// <exclude/>
		private Label label5;
		/// <exclude/>
		private SubParaFullTextBox subParaFullTextBox6;
		/// <exclude/>
		private SubParaComboBox subParaComboBox1;
		/// <exclude/>
		private Label label3;
		/// <exclude/>
		private Label label16;
		/// <exclude/>
		private SubParaFullTextBox subParaFullTextBox3;
		/// <exclude/>
		private Label label1;
		/// <exclude/>
		private Label label13;
		/// <exclude/>
		private Label label19;
		/// <exclude/>
		private SubParaFullTextBox subParaFullTextBox10;
		/// <exclude/>
		private Label label15;
		/// <exclude/>
		private SubParaFullTextBox subParaFullTextBox2;

		#endregion

		#region Constructor

		/// <summary>
		/// Constructor for starting dialog from design mode
		/// </summary>
		public Control_VF_SlipCompensation()
		{
			// WARNING:
			// This constructor is for starting the Dialog in design mode!
			// Never use this constructor for parameterization

			this.Guid = new Guid("77e4c07f-2986-4b38-ae70-caa6717f7320");
			this.Description = "Slip compensation entry mask.";

			DesignedBy  = "Alex Sample";
			DesignedFor = "ServoOne";

			// This path only builds the controls; no view is connected and no timer is started, so
			// the field enabling never runs in design mode.
			this.InitializeComponent();
		}

		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="group">parameter object</param>
		public Control_VF_SlipCompensation(IDmObject group) : base(group)
		{
			this.init();
		}

		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="args">arguments</param>
		public Control_VF_SlipCompensation(string[] args)
			: this(BService.Instance.Project.ChildAt(args[0]))
		{
		}

		/// <summary>
		/// Init of variables
		/// </summary>
		private void init()
		{
			// This must come first, because paraView1 and the Forms timer are null until the
			// controls are created.
			this.InitializeComponent();

			this.ParaView = paraView1;
			this.paraView1.ParentControl = this;
			// The Tick handler depends on this controller: a tick does work only while the field
			// is set and Stop returns true.
			this.ActivateAllowedTimer = BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
			this.ActivateAllowedTimer.Start();
			// Sets the field states at once, instead of leaving them as designed until the first
			// tick half a second later.
			this.ControlSelection();
		}

		#endregion

		#region Eventhandlers Control

		#region paraView1_AfterShutDown

		private void paraView1_AfterShutDown(IParaView view)
		{
			// The null check makes a repeated shutdown harmless, and clearing the field makes any
			// later tick skip its work and never restart the timer.
			if (this.ActivateAllowedTimer != null)
			{
				this.ActivateAllowedTimer.Stop();
				this.ActivateAllowedTimer = null;
			}
		}

		#endregion

		#endregion


		#region ControlSelection

		private void ControlSelection()
		{
			// With no bound sub-parameter, the controls keep whatever enabled state they already
			// have.
			if (this.subParaComboBox1.SubPara == null)
			{
				return;
			}
			long value = this.subParaComboBox1.SubPara.AsInt;

			// Only the value 1 enables the fields; 0, 2 or any other value disables all twelve
			// labels and text boxes, while label1 and the combo box are left unchanged.
			if (value == 1)
			{
				//enable all			
				label19.Enabled = true;
				this.subParaFullTextBox10.Enabled = true;
				label3.Enabled = true;
				this.subParaFullTextBox6.Enabled = true;
				label16.Enabled = true;
				this.subParaFullTextBox3.Enabled = true;
				label13.Enabled = true;
				label15.Enabled = true;
				this.subParaFullTextBox2.Enabled = true;
				label5.Enabled = true;
				label4.Enabled = true;
				this.subParaFullTextBox1.Enabled = true;
				
			}
			else
			{
				//disable all
				label19.Enabled = false;
				this.subParaFullTextBox10.Enabled = false;
				label3.Enabled = false;
				this.subParaFullTextBox6.Enabled = false;
				label16.Enabled = false;
				this.subParaFullTextBox3.Enabled = false;
				label13.Enabled = false;
				label15.Enabled = false;
				this.subParaFullTextBox2.Enabled = false;
				label5.Enabled = false;
				label4.Enabled = false;
				this.subParaFullTextBox1.Enabled = false;
				
			}
		}
		#endregion
		#region ActivateAllowedChecker-Tick

		private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
		{
			// The short-circuit skips Stop once shutdown has cleared the controller; otherwise the
			// timer stays stopped while the selection is re-evaluated.
			if ((this.ActivateAllowedTimer != null) && this.ActivateAllowedTimer.Stop())
			{
				try
				{
					this.ControlSelection();
				}
				catch (Exception exc)
				{
					// The error is shown rather than rethrown, and the finally block still
					// restarts polling.
					BService.Instance.ShowException(exc, this);
				}
				finally
				{
					// The field is checked again because AfterShutDown may have cleared it
					// meanwhile.
					if (this.ActivateAllowedTimer != null)
					{
						this.ActivateAllowedTimer.Start();
					}
				}
			}
		}

		#endregion
		#region Dispose

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					// This container also owns the Forms timer, which was created with it, so
					// disposing it disposes the timer.
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Windows Form Designer generated code
		/// <exclude />
		private void InitializeComponent()
		{
			this.components	=	new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Control_VF_SlipCompensation));
			this.panel1	=	new System.Windows.Forms.Panel();
			this.label4	=	new System.Windows.Forms.Label();
			this.subParaFullTextBox1	=	new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label5	=	new System.Windows.Forms.Label();
			this.label3	=	new System.Windows.Forms.Label();
			this.subParaFullTextBox6	=	new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label13	=	new System.Windows.Forms.Label();
			this.label19	=	new System.Windows.Forms.Label();
			this.subParaFullTextBox10	=	new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label15	=	new System.Windows.Forms.Label();
			this.subParaFullTextBox2	=	new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label16	=	new System.Windows.Forms.Label();
			this.subParaFullTextBox3	=	new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.subParaComboBox1	=	new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.label1	=	new System.Windows.Forms.Label();
			this.paraView1	=	new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
			this.timer_ActivateAllowedChecker	=	new System.Windows.Forms.Timer(this.components);
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			resources.ApplyResources(this.panel1,"panel1");
			this.panel1.Controls.Add(this.label4);
			this.panel1.Controls.Add(this.subParaFullTextBox1);
			this.panel1.Controls.Add(this.label5);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.subParaFullTextBox6);
			this.panel1.Controls.Add(this.label13);
			this.panel1.Controls.Add(this.label19);
			this.panel1.Controls.Add(this.subParaFullTextBox10);
			this.panel1.Controls.Add(this.label15);
			this.panel1.Controls.Add(this.subParaFullTextBox2);
			this.panel1.Controls.Add(this.label16);
			this.panel1.Controls.Add(this.subParaFullTextBox3);
			this.panel1.Controls.Add(this.subParaComboBox1);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Name	=	"panel1";
			// 
			// label4
			// 
			resources.ApplyResources(this.label4,"label4");
			this.label4.Name	=	"label4";
			// 
			// subParaFullTextBox1
			// 
			resources.ApplyResources(this.subParaFullTextBox1,"subParaFullTextBox1");
			this.subParaFullTextBox1.AutoArrange	=	false;
			this.subParaFullTextBox1.F1Enable	=	true;
			this.subParaFullTextBox1.IdPara	=	"5023";
			this.subParaFullTextBox1.IdSubPara	=	"0";
			this.subParaFullTextBox1.Name	=	"subParaFullTextBox1";
			this.subParaFullTextBox1.ParameterChangesDetectionEnabled	=	true;
			// 
			// subParaFullTextBox1.TextBox
			// 
			this.subParaFullTextBox1.TextBox.AccessibleDescription	=	resources.GetString("subParaFullTextBox1.TextBox.AccessibleDescription");
			this.subParaFullTextBox1.TextBox.AccessibleName	=	resources.GetString("subParaFullTextBox1.TextBox.AccessibleName");
			this.subParaFullTextBox1.TextBox.Anchor	=	((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox1.TextBox.Anchor")));
			this.subParaFullTextBox1.TextBox.BackgroundImage	=	((System.Drawing.Image)(resources.GetObject("subParaFullTextBox1.TextBox.BackgroundImage")));
			this.subParaFullTextBox1.TextBox.BackgroundImageLayout	=	((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox1.TextBox.BackgroundImageLayout")));
			this.subParaFullTextBox1.TextBox.Dock	=	((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox1.TextBox.Dock")));
			this.subParaFullTextBox1.TextBox.Font	=	((System.Drawing.Font)(resources.GetObject("subParaFullTextBox1.TextBox.Font")));
			this.subParaFullTextBox1.TextBox.ImeMode	=	((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox1.TextBox.ImeMode")));
			this.subParaFullTextBox1.TextBox.Location	=	((System.Drawing.Point)(resources.GetObject("subParaFullTextBox1.TextBox.Location")));
			this.subParaFullTextBox1.TextBox.MaximumSize	=	((System.Drawing.Size)(resources.GetObject("subParaFullTextBox1.TextBox.MaximumSize")));
			this.subParaFullTextBox1.TextBox.MaxLength	=	((int)(resources.GetObject("subParaFullTextBox1.TextBox.MaxLength")));
			this.subParaFullTextBox1.TextBox.Multiline	=	((bool)(resources.GetObject("subParaFullTextBox1.TextBox.Multiline")));
			this.subParaFullTextBox1.TextBox.Name	=	"textBox1";
			this.subParaFullTextBox1.TextBox.PasswordChar	=	((char)(resources.GetObject("subParaFullTextBox1.TextBox.PasswordChar")));
			this.subParaFullTextBox1.TextBox.RightToLeft	=	((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox1.TextBox.RightToLeft")));
			this.subParaFullTextBox1.TextBox.ScrollBars	=	((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox1.TextBox.ScrollBars")));
			this.subParaFullTextBox1.TextBox.Size	=	((System.Drawing.Size)(resources.GetObject("subParaFullTextBox1.TextBox.Size")));
			this.subParaFullTextBox1.TextBox.TabIndex	=	((int)(resources.GetObject("subParaFullTextBox1.TextBox.TabIndex")));
			this.subParaFullTextBox1.TextBox.TextAlign	=	((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox1.TextBox.TextAlign")));
			this.subParaFullTextBox1.TextBox.WordWrap	=	((bool)(resources.GetObject("subParaFullTextBox1.TextBox.WordWrap")));
			this.subParaFullTextBox1.Timer_Enabled	=	false;
			this.subParaFullTextBox1.ToolTipEnable	=	true;
			// 
			// label5
			// 
			resources.ApplyResources(this.label5,"label5");
			this.label5.Name	=	"label5";
			// 
			// label3
			// 
			resources.ApplyResources(this.label3,"label3");
			this.label3.Name	=	"label3";
			// 
			// subParaFullTextBox6
			// 
			resources.ApplyResources(this.subParaFullTextBox6,"subParaFullTextBox6");
			this.subParaFullTextBox6.AutoArrange	=	false;
			this.subParaFullTextBox6.F1Enable	=	true;
			this.subParaFullTextBox6.IdPara	=	"5036";
			this.subParaFullTextBox6.IdSubPara	=	"1";
			this.subParaFullTextBox6.Name	=	"subParaFullTextBox6";
			this.subParaFullTextBox6.ParameterChangesDetectionEnabled	=	true;
			// 
			// subParaFullTextBox6.TextBox
			// 
			this.subParaFullTextBox6.TextBox.AccessibleDescription	=	resources.GetString("subParaFullTextBox6.TextBox.AccessibleDescription");
			this.subParaFullTextBox6.TextBox.AccessibleName	=	resources.GetString("subParaFullTextBox6.TextBox.AccessibleName");
			this.subParaFullTextBox6.TextBox.Anchor	=	((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox6.TextBox.Anchor")));
			this.subParaFullTextBox6.TextBox.BackgroundImage	=	((System.Drawing.Image)(resources.GetObject("subParaFullTextBox6.TextBox.BackgroundImage")));
			this.subParaFullTextBox6.TextBox.BackgroundImageLayout	=	((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox6.TextBox.BackgroundImageLayout")));
			this.subParaFullTextBox6.TextBox.Dock	=	((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox6.TextBox.Dock")));
			this.subParaFullTextBox6.TextBox.Font	=	((System.Drawing.Font)(resources.GetObject("subParaFullTextBox6.TextBox.Font")));
			this.subParaFullTextBox6.TextBox.ImeMode	=	((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox6.TextBox.ImeMode")));
			this.subParaFullTextBox6.TextBox.Location	=	((System.Drawing.Point)(resources.GetObject("subParaFullTextBox6.TextBox.Location")));
			this.subParaFullTextBox6.TextBox.MaximumSize	=	((System.Drawing.Size)(resources.GetObject("subParaFullTextBox6.TextBox.MaximumSize")));
			this.subParaFullTextBox6.TextBox.MaxLength	=	((int)(resources.GetObject("subParaFullTextBox6.TextBox.MaxLength")));
			this.subParaFullTextBox6.TextBox.Multiline	=	((bool)(resources.GetObject("subParaFullTextBox6.TextBox.Multiline")));
			this.subParaFullTextBox6.TextBox.Name	=	"textBox1";
			this.subParaFullTextBox6.TextBox.PasswordChar	=	((char)(resources.GetObject("subParaFullTextBox6.TextBox.PasswordChar")));
			this.subParaFullTextBox6.TextBox.RightToLeft	=	((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox6.TextBox.RightToLeft")));
			this.subParaFullTextBox6.TextBox.ScrollBars	=	((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox6.TextBox.ScrollBars")));
			this.subParaFullTextBox6.TextBox.Size	=	((System.Drawing.Size)(resources.GetObject("subParaFullTextBox6.TextBox.Size")));
			this.subParaFullTextBox6.TextBox.TabIndex	=	((int)(resources.GetObject("subParaFullTextBox6.TextBox.TabIndex")));
			this.subParaFullTextBox6.TextBox.TextAlign	=	((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox6.TextBox.TextAlign")));
			this.subParaFullTextBox6.TextBox.WordWrap	=	((bool)(resources.GetObject("subParaFullTextBox6.TextBox.WordWrap")));
			this.subParaFullTextBox6.Timer_Enabled	=	false;
			this.subParaFullTextBox6.ToolTipEnable	=	true;
			// 
			// label13
			// 
			resources.ApplyResources(this.label13,"label13");
			this.label13.Name	=	"label13";
			// 
			// label19
			// 
			resources.ApplyResources(this.label19,"label19");
			this.label19.Name	=	"label19";
			// 
			// subParaFullTextBox10
			// 
			resources.ApplyResources(this.subParaFullTextBox10,"subParaFullTextBox10");
			this.subParaFullTextBox10.AutoArrange	=	false;
			this.subParaFullTextBox10.F1Enable	=	true;
			this.subParaFullTextBox10.IdPara	=	"5036";
			this.subParaFullTextBox10.IdSubPara	=	"0";
			this.subParaFullTextBox10.Name	=	"subParaFullTextBox10";
			this.subParaFullTextBox10.ParameterChangesDetectionEnabled	=	true;
			// 
			// subParaFullTextBox10.TextBox
			// 
			this.subParaFullTextBox10.TextBox.AccessibleDescription	=	resources.GetString("subParaFullTextBox10.TextBox.AccessibleDescription");
			this.subParaFullTextBox10.TextBox.AccessibleName	=	resources.GetString("subParaFullTextBox10.TextBox.AccessibleName");
			this.subParaFullTextBox10.TextBox.Anchor	=	((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox10.TextBox.Anchor")));
			this.subParaFullTextBox10.TextBox.BackgroundImage	=	((System.Drawing.Image)(resources.GetObject("subParaFullTextBox10.TextBox.BackgroundImage")));
			this.subParaFullTextBox10.TextBox.BackgroundImageLayout	=	((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox10.TextBox.BackgroundImageLayout")));
			this.subParaFullTextBox10.TextBox.Dock	=	((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox10.TextBox.Dock")));
			this.subParaFullTextBox10.TextBox.Font	=	((System.Drawing.Font)(resources.GetObject("subParaFullTextBox10.TextBox.Font")));
			this.subParaFullTextBox10.TextBox.ImeMode	=	((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox10.TextBox.ImeMode")));
			this.subParaFullTextBox10.TextBox.Location	=	((System.Drawing.Point)(resources.GetObject("subParaFullTextBox10.TextBox.Location")));
			this.subParaFullTextBox10.TextBox.MaximumSize	=	((System.Drawing.Size)(resources.GetObject("subParaFullTextBox10.TextBox.MaximumSize")));
			this.subParaFullTextBox10.TextBox.MaxLength	=	((int)(resources.GetObject("subParaFullTextBox10.TextBox.MaxLength")));
			this.subParaFullTextBox10.TextBox.Multiline	=	((bool)(resources.GetObject("subParaFullTextBox10.TextBox.Multiline")));
			this.subParaFullTextBox10.TextBox.Name	=	"textBox1";
			this.subParaFullTextBox10.TextBox.PasswordChar	=	((char)(resources.GetObject("subParaFullTextBox10.TextBox.PasswordChar")));
			this.subParaFullTextBox10.TextBox.RightToLeft	=	((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox10.TextBox.RightToLeft")));
			this.subParaFullTextBox10.TextBox.ScrollBars	=	((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox10.TextBox.ScrollBars")));
			this.subParaFullTextBox10.TextBox.Size	=	((System.Drawing.Size)(resources.GetObject("subParaFullTextBox10.TextBox.Size")));
			this.subParaFullTextBox10.TextBox.TabIndex	=	((int)(resources.GetObject("subParaFullTextBox10.TextBox.TabIndex")));
			this.subParaFullTextBox10.TextBox.TextAlign	=	((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox10.TextBox.TextAlign")));
			this.subParaFullTextBox10.TextBox.WordWrap	=	((bool)(resources.GetObject("subParaFullTextBox10.TextBox.WordWrap")));
			this.subParaFullTextBox10.Timer_Enabled	=	false;
			this.subParaFullTextBox10.ToolTipEnable	=	true;
			// 
			// label15
			// 
			resources.ApplyResources(this.label15,"label15");
			this.label15.Name	=	"label15";
			// 
			// subParaFullTextBox2
			// 
			resources.ApplyResources(this.subParaFullTextBox2,"subParaFullTextBox2");
			this.subParaFullTextBox2.AutoArrange	=	false;
			this.subParaFullTextBox2.F1Enable	=	true;
			this.subParaFullTextBox2.IdPara	=	"5038";
			this.subParaFullTextBox2.IdSubPara	=	"1";
			this.subParaFullTextBox2.Name	=	"subParaFullTextBox2";
			this.subParaFullTextBox2.ParameterChangesDetectionEnabled	=	true;
			// 
			// subParaFullTextBox2.TextBox
			// 
			this.subParaFullTextBox2.TextBox.AccessibleDescription	=	resources.GetString("subParaFullTextBox2.TextBox.AccessibleDescription");
			this.subParaFullTextBox2.TextBox.AccessibleName	=	resources.GetString("subParaFullTextBox2.TextBox.AccessibleName");
			this.subParaFullTextBox2.TextBox.Anchor	=	((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox2.TextBox.Anchor")));
			this.subParaFullTextBox2.TextBox.BackgroundImage	=	((System.Drawing.Image)(resources.GetObject("subParaFullTextBox2.TextBox.BackgroundImage")));
			this.subParaFullTextBox2.TextBox.BackgroundImageLayout	=	((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox2.TextBox.BackgroundImageLayout")));
			this.subParaFullTextBox2.TextBox.Dock	=	((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox2.TextBox.Dock")));
			this.subParaFullTextBox2.TextBox.Font	=	((System.Drawing.Font)(resources.GetObject("subParaFullTextBox2.TextBox.Font")));
			this.subParaFullTextBox2.TextBox.ImeMode	=	((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox2.TextBox.ImeMode")));
			this.subParaFullTextBox2.TextBox.Location	=	((System.Drawing.Point)(resources.GetObject("subParaFullTextBox2.TextBox.Location")));
			this.subParaFullTextBox2.TextBox.MaximumSize	=	((System.Drawing.Size)(resources.GetObject("subParaFullTextBox2.TextBox.MaximumSize")));
			this.subParaFullTextBox2.TextBox.MaxLength	=	((int)(resources.GetObject("subParaFullTextBox2.TextBox.MaxLength")));
			this.subParaFullTextBox2.TextBox.Multiline	=	((bool)(resources.GetObject("subParaFullTextBox2.TextBox.Multiline")));
			this.subParaFullTextBox2.TextBox.Name	=	"textBox1";
			this.subParaFullTextBox2.TextBox.PasswordChar	=	((char)(resources.GetObject("subParaFullTextBox2.TextBox.PasswordChar")));
			this.subParaFullTextBox2.TextBox.RightToLeft	=	((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox2.TextBox.RightToLeft")));
			this.subParaFullTextBox2.TextBox.ScrollBars	=	((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox2.TextBox.ScrollBars")));
			this.subParaFullTextBox2.TextBox.Size	=	((System.Drawing.Size)(resources.GetObject("subParaFullTextBox2.TextBox.Size")));
			this.subParaFullTextBox2.TextBox.TabIndex	=	((int)(resources.GetObject("subParaFullTextBox2.TextBox.TabIndex")));
			this.subParaFullTextBox2.TextBox.TextAlign	=	((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox2.TextBox.TextAlign")));
			this.subParaFullTextBox2.TextBox.WordWrap	=	((bool)(resources.GetObject("subParaFullTextBox2.TextBox.WordWrap")));
			this.subParaFullTextBox2.Timer_Enabled	=	false;
			this.subParaFullTextBox2.ToolTipEnable	=	true;
			// 
			// label16
			// 
			resources.ApplyResources(this.label16,"label16");
			this.label16.Name	=	"label16";
			// 
			// subParaFullTextBox3
			// 
			resources.ApplyResources(this.subParaFullTextBox3,"subParaFullTextBox3");
			this.subParaFullTextBox3.AutoArrange	=	false;
			this.subParaFullTextBox3.F1Enable	=	true;
			this.subParaFullTextBox3.IdPara	=	"5038";
			this.subParaFullTextBox3.IdSubPara	=	"0";
			this.subParaFullTextBox3.Name	=	"subParaFullTextBox3";
			this.subParaFullTextBox3.ParameterChangesDetectionEnabled	=	true;
			// 
			// subParaFullTextBox3.TextBox
			// 
			this.subParaFullTextBox3.TextBox.AccessibleDescription	=	resources.GetString("subParaFullTextBox3.TextBox.AccessibleDescription");
			this.subParaFullTextBox3.TextBox.AccessibleName	=	resources.GetString("subParaFullTextBox3.TextBox.AccessibleName");
			this.subParaFullTextBox3.TextBox.Anchor	=	((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox3.TextBox.Anchor")));
			this.subParaFullTextBox3.TextBox.BackgroundImage	=	((System.Drawing.Image)(resources.GetObject("subParaFullTextBox3.TextBox.BackgroundImage")));
			this.subParaFullTextBox3.TextBox.BackgroundImageLayout	=	((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox3.TextBox.BackgroundImageLayout")));
			this.subParaFullTextBox3.TextBox.Dock	=	((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox3.TextBox.Dock")));
			this.subParaFullTextBox3.TextBox.Font	=	((System.Drawing.Font)(resources.GetObject("subParaFullTextBox3.TextBox.Font")));
			this.subParaFullTextBox3.TextBox.ImeMode	=	((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox3.TextBox.ImeMode")));
			this.subParaFullTextBox3.TextBox.Location	=	((System.Drawing.Point)(resources.GetObject("subParaFullTextBox3.TextBox.Location")));
			this.subParaFullTextBox3.TextBox.MaximumSize	=	((System.Drawing.Size)(resources.GetObject("subParaFullTextBox3.TextBox.MaximumSize")));
			this.subParaFullTextBox3.TextBox.MaxLength	=	((int)(resources.GetObject("subParaFullTextBox3.TextBox.MaxLength")));
			this.subParaFullTextBox3.TextBox.Multiline	=	((bool)(resources.GetObject("subParaFullTextBox3.TextBox.Multiline")));
			this.subParaFullTextBox3.TextBox.Name	=	"textBox1";
			this.subParaFullTextBox3.TextBox.PasswordChar	=	((char)(resources.GetObject("subParaFullTextBox3.TextBox.PasswordChar")));
			this.subParaFullTextBox3.TextBox.RightToLeft	=	((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox3.TextBox.RightToLeft")));
			this.subParaFullTextBox3.TextBox.ScrollBars	=	((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox3.TextBox.ScrollBars")));
			this.subParaFullTextBox3.TextBox.Size	=	((System.Drawing.Size)(resources.GetObject("subParaFullTextBox3.TextBox.Size")));
			this.subParaFullTextBox3.TextBox.TabIndex	=	((int)(resources.GetObject("subParaFullTextBox3.TextBox.TabIndex")));
			this.subParaFullTextBox3.TextBox.TextAlign	=	((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox3.TextBox.TextAlign")));
			this.subParaFullTextBox3.TextBox.WordWrap	=	((bool)(resources.GetObject("subParaFullTextBox3.TextBox.WordWrap")));
			this.subParaFullTextBox3.Timer_Enabled	=	false;
			this.subParaFullTextBox3.ToolTipEnable	=	true;
			// 
			// subParaComboBox1
			// 
			resources.ApplyResources(this.subParaComboBox1,"subParaComboBox1");
			// 
			// subParaComboBox1.ComboBox
			// 
			this.subParaComboBox1.ComboBox.AccessibleDescription	=	resources.GetString("subParaComboBox1.ComboBox.AccessibleDescription");
			this.subParaComboBox1.ComboBox.AccessibleName	=	resources.GetString("subParaComboBox1.ComboBox.AccessibleName");
			this.subParaComboBox1.ComboBox.Anchor	=	((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox1.ComboBox.Anchor")));
			this.subParaComboBox1.ComboBox.BackgroundImage	=	((System.Drawing.Image)(resources.GetObject("subParaComboBox1.ComboBox.BackgroundImage")));
			this.subParaComboBox1.ComboBox.BackgroundImageLayout	=	((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox1.ComboBox.BackgroundImageLayout")));
			this.subParaComboBox1.ComboBox.Dock	=	((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox1.ComboBox.Dock")));
			this.subParaComboBox1.ComboBox.FlatStyle	=	((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox1.ComboBox.FlatStyle")));
			this.subParaComboBox1.ComboBox.Font	=	((System.Drawing.Font)(resources.GetObject("subParaComboBox1.ComboBox.Font")));
			this.subParaComboBox1.ComboBox.FormattingEnabled	=	true;
			this.subParaComboBox1.ComboBox.ImeMode	=	((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox1.ComboBox.ImeMode")));
			this.subParaComboBox1.ComboBox.IntegralHeight	=	((bool)(resources.GetObject("subParaComboBox1.ComboBox.IntegralHeight")));
			this.subParaComboBox1.ComboBox.Location	=	((System.Drawing.Point)(resources.GetObject("subParaComboBox1.ComboBox.Location")));
			this.subParaComboBox1.ComboBox.MaxDropDownItems	=	((int)(resources.GetObject("subParaComboBox1.ComboBox.MaxDropDownItems")));
			this.subParaComboBox1.ComboBox.MaximumSize	=	((System.Drawing.Size)(resources.GetObject("subParaComboBox1.ComboBox.MaximumSize")));
			this.subParaComboBox1.ComboBox.MaxLength	=	((int)(resources.GetObject("subParaComboBox1.ComboBox.MaxLength")));
			this.subParaComboBox1.ComboBox.Name	=	"comboBox1";
			this.subParaComboBox1.ComboBox.RightToLeft	=	((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox1.ComboBox.RightToLeft")));
			this.subParaComboBox1.ComboBox.Size	=	((System.Drawing.Size)(resources.GetObject("subParaComboBox1.ComboBox.Size")));
			this.subParaComboBox1.ComboBox.TabIndex	=	((int)(resources.GetObject("subParaComboBox1.ComboBox.TabIndex")));
			this.subParaComboBox1.F1Enable	=	true;
			this.subParaComboBox1.IdPara	=	"5035";
			this.subParaComboBox1.IdSubPara	=	"0";
			this.subParaComboBox1.Name	=	"subParaComboBox1";
			this.subParaComboBox1.ToolTipEnable	=	true;
			// 
			// label1
			// 
			resources.ApplyResources(this.label1,"label1");
			this.label1.Name	=	"label1";
			// 
			// paraView1
			// 
			resources.ApplyResources(this.paraView1,"paraView1");
			this.paraView1.BackColor	=	System.Drawing.Color.Red;
			this.paraView1.LinkObject	=	null;
			this.paraView1.Name	=	"paraView1";
			this.paraView1.TabStop	=	false;
			this.paraView1.AfterShutDown	+=	this.paraView1_AfterShutDown;
			// 
			// timer_ActivateAllowedChecker
			// 
			this.timer_ActivateAllowedChecker.Interval	=	500;
			this.timer_ActivateAllowedChecker.Tick	+=	new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
			// 
			// Control_VF_SlipCompensation
			// 
			resources.ApplyResources(this,"$this");
			this.Controls.Add(this.paraView1);
			this.Controls.Add(this.panel1);
			this.Description	=	"Slip compensation entry mask.";
			this.DesignedBy = "Alex Sample";
			this.DesignedFor = "ServoOne";
			this.Guid = new System.Guid("77e4c07f-2986-4b38-ae70-caa6717f7320");
			this.Name	=	"Control_VF_SlipCompensation";
			this.Controls.SetChildIndex(this.panel1, 0);
			this.Controls.SetChildIndex(this.paraView1, 0);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

	}
}
