/*
 * Shows a DC holding entry mask: a ParaView and a panel with two text boxes bound to parameters
 * 608 and 609, sub-parameter 0. Construction with a group runs init, which builds the controls,
 * registers the view and wires its shutdown event. It then finds the device upward from
 * LinkObject, takes that device's first parameter set, and starts a timer controller around the
 * 1-second designer timer. Each tick stops the controller and starts it again. When the view shuts
 * down, the controller is stopped and the field is cleared, so later ticks do nothing.
 */
using System;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaApplications;

namespace Vendor.DriveServiceTool.clineDevice
{
	/// <summary>
	/// DC holding entry mask.
	/// </summary>
	public class CDx_Control_DCHolding : SignedAppli
	{
		/// <summary>
		/// Device.
		/// </summary>
		IParaDevice device;

		/// <summary>
		/// Parameters.
		/// </summary>
		IParaSet paraSet;

		/// <summary>
		/// Provides a timer for the method <see cref="timer_ActivateAllowedChecker_Tick" />.
		/// </summary>
		ITimerController ActivateAllowedTimer;

		/// <summary>
		/// Becomes this application's ParaView in init, and its AfterShutDown event is what stops
		/// the periodic timer.
		/// </summary>
		private ParaView paraView1;
		private Panel panel1;
		/// <summary>
		/// Set to 1000 ms in the designer and driven only through ActivateAllowedTimer, never
		/// started directly.
		/// </summary>
		private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
		private System.ComponentModel.IContainer components;
		private Label label5;
		private Label label2;
		/// <summary>
		/// Bound to parameter 608, sub-parameter 0; subParaFullTextBox5 is bound to 609.
		/// </summary>
		private SubParaFullTextBox subParaFullTextBox1;
		private Label label6;
		private SubParaFullTextBox subParaFullTextBox5;

		#region
		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		public CDx_Control_DCHolding()
		{
			// Must be set
			Guid = new System.Guid("468872d4-3ef3-4eb9-b1d8-8e97c0bd2125");
			Description = "DC holding entry mask.";
			// set AssInf
			this.DesignedBy = "Alex Miller";
			this.DesignedFor = "CDx";
			InitializeComponent();
		}

		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		/// <param name="group"> group <see cref="Vendor.DriveServiceTool.Interfaces.IDmObject">IDmObject </see> The group to assign this application to.
		/// <para><i>Example:</i>
		/// <code>
		///		AssignGroup(IDmObject group)
		///		{
		///			if (group != null)
		///			{
		///				IDmObject obj = group.ChildAt(ResourceFinder);
		///				if (obj is IParaGroup)
		///				{
		///					IParaGroup grp = (IParaGroup)obj;
		///					OnAssignGroup(grp);
		///				}
		///			}
		///		}
		/// </code>
		///		</para>
		///	</param>
		/// <see cref="Vendor.DriveServiceTool.AFrame.AApplication">Application description</see>
		/// <see cref="Vendor.DriveServiceTool.Interfaces.IDmObject">IDmObject </see>
		public CDx_Control_DCHolding( IDmObject group )
			: base ( group )
		{
			// Only this constructor, and the string[] one that chains to it, gets a device, a
			// parameter set and a running timer; the parameterless one only builds the controls.
			init();
		}

		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		/// <param name="args"> arguments
		/// <para><i>Example:</i>
		/// <code>
		///		string[] args = {"ResourceFinder"};
		/// </code>
		///		</para>
		///	</param>
		/// <see cref="Vendor.DriveServiceTool.AFrame.AApplication">Application description</see>
		/// <see cref="Vendor.DriveServiceTool.Interfaces.IDmObject">IDmObject </see>
		public CDx_Control_DCHolding( string[] args ) : this( (IDmObject)BService.Instance.Project.ChildAt ( args[0] ) )
		{
		}

		private void init()
		{
			InitializeComponent();
			ParaView = paraView1;
			paraView1.ParentControl = this;
			paraView1.AfterShutDown += new Vendor.DriveServiceTool.IFrame.IParaViewHandler(paraView1_AfterShutDown);

			// Must run before GetParaSet, which calls a method on device; if no IParaDevice is
			// found, device stays null and GetParaSet throws.
			GetActualDevice();
			GetParaSet();

			// Wraps the designer timer with this control as owner; all starting and stopping goes
			// through the returned controller.
			ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
			ActivateAllowedTimer.Start();
		}
		#endregion

		void paraView1_AfterShutDown(IParaView view)
		{
			if (ActivateAllowedTimer != null)
			{
				ActivateAllowedTimer.Stop();
				// Clearing the field makes the null checks in the tick handler skip all later
				// ticks.
				ActivateAllowedTimer = null;
			}
		}

		void GetActualDevice()
		{
			device = LinkObject.SearchBackward(typeof (IParaDevice)) as IParaDevice;
		}

		void GetParaSet()
		{
			paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
		}

		/// <summary>
		/// Timer tick; stops the timer controller and restarts it.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
		{
			// Stop() returns a bool, and the body runs only when it returns true; the controller
			// is then restarted in finally, whatever happens inside.
			if (ActivateAllowedTimer != null && ActivateAllowedTimer.Stop())
			{
				try
				{
				}
				finally
				{
					// The field is read again because AfterShutDown may have cleared it in the
					// meantime, and a cleared controller must not be restarted.
					if (ActivateAllowedTimer != null)
						ActivateAllowedTimer.Start();
				}
			}
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// components owns the designer timer, so disposing it also disposes that timer.
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CDx_Control_DCHolding));
			this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label5 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.subParaFullTextBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// paraView1
			// 
			this.paraView1.BackColor = System.Drawing.Color.Red;
			this.paraView1.LinkObject = null;
			resources.ApplyResources(this.paraView1, "paraView1");
			this.paraView1.Name = "paraView1";
			// 
			// panel1
			// 
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Controls.Add(this.label5);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.subParaFullTextBox1);
			this.panel1.Controls.Add(this.label6);
			this.panel1.Controls.Add(this.subParaFullTextBox5);
			this.panel1.Name = "panel1";
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// subParaFullTextBox1
			// 
			this.subParaFullTextBox1.AutoArrange = false;
			this.subParaFullTextBox1.F1Enable = true;
			this.subParaFullTextBox1.IdPara = "608";
			this.subParaFullTextBox1.IdSubPara = "0";
			resources.ApplyResources(this.subParaFullTextBox1, "subParaFullTextBox1");
			this.subParaFullTextBox1.Name = "subParaFullTextBox1";
			this.subParaFullTextBox1.ParameterChangesDetectionEnabled = true;
			// 
			// subParaFullTextBox1.TextBox
			// 
			this.subParaFullTextBox1.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox1.TextBox.Dock")));
			this.subParaFullTextBox1.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox1.TextBox.Location")));
			this.subParaFullTextBox1.TextBox.Name = "textBox1";
			this.subParaFullTextBox1.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox1.TextBox.Size")));
			this.subParaFullTextBox1.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox1.TextBox.TabIndex")));
			this.subParaFullTextBox1.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox1.TextBox.TextAlign")));
			this.subParaFullTextBox1.Timer_Enabled = false;
			this.subParaFullTextBox1.ToolTipEnable = true;
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			// 
			// subParaFullTextBox5
			// 
			this.subParaFullTextBox5.AutoArrange = false;
			this.subParaFullTextBox5.F1Enable = true;
			this.subParaFullTextBox5.IdPara = "609";
			this.subParaFullTextBox5.IdSubPara = "0";
			resources.ApplyResources(this.subParaFullTextBox5, "subParaFullTextBox5");
			this.subParaFullTextBox5.Name = "subParaFullTextBox5";
			this.subParaFullTextBox5.ParameterChangesDetectionEnabled = true;
			// 
			// subParaFullTextBox5.TextBox
			// 
			this.subParaFullTextBox5.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox5.TextBox.Dock")));
			this.subParaFullTextBox5.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox5.TextBox.Location")));
			this.subParaFullTextBox5.TextBox.Name = "textBox1";
			this.subParaFullTextBox5.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox5.TextBox.Size")));
			this.subParaFullTextBox5.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox5.TextBox.TabIndex")));
			this.subParaFullTextBox5.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox5.TextBox.TextAlign")));
			this.subParaFullTextBox5.Timer_Enabled = false;
			this.subParaFullTextBox5.ToolTipEnable = true;
			// 
			// timer_ActivateAllowedChecker
			// 
			this.timer_ActivateAllowedChecker.Interval = 1000;
			this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
			// 
			// CDx_Control_DCHolding
			// 
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.paraView1);
			this.Description = "DC holding entry mask.";
			this.DesignedBy = "Alex Miller";
			this.DesignedFor = "CDx";
			this.Guid = new System.Guid("468872d4-3ef3-4eb9-b1d8-8e97c0bd2125");
			this.Name = "CDx_Control_DCHolding";
			resources.ApplyResources(this, "$this");
			this.Controls.SetChildIndex(this.paraView1, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion
	}
}
