/*
 * A parameter test mask for the cline device, hosted as a signed application, showing one
 * sub-parameter text box on a panel above a para view. The group constructor builds the controls,
 * wires the view to this mask, finds the nearest preceding device and its first parameter set,
 * then starts a timer controller. Each tick stops that controller and restarts it, and the view's
 * shutdown stops and drops it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Vendor.DriveServiceTool;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.Interfaces;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaInstrumentsLibrary;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.IFrame;

using Vendor.DriveServiceTool.Controls;
using C1.Win.C1FlexGrid;

namespace Vendor.DriveServiceTool.clineDevice
{
	public class TestMask : SignedAppli
	{


		#region Initialization

		/// <summary>
		/// Builds the controls and sets the identity metadata, but unlike the group constructor it
		/// links no device, parameter set or timer.
		/// </summary>
		public TestMask()
		{ 

			this.Guid   = new System.Guid ("536981d4-56c1-4799-b6ae-7d95afb389a6");
			this.Description = "Test mask.";
			DesignedBy  = "Jane Doe";
			DesignedFor = "cline";
			InitializeComponent();
		}

		public TestMask (IDmObject group):
			base (group)
		{
			init ();
		}

		/// <summary>
		/// args[0] names a child of the current project, which is resolved and handed to the group
		/// constructor.
		/// </summary>
		public TestMask (string [] args):
			this (BService.Instance.Project.ChildAt (args [0]))
		{
		}

		private void init ()
		{
			InitializeComponent ();

			this.ParaView = paraView1;
			paraView1.ParentControl    = this;
			paraView1.AfterShutDown   += new IParaViewHandler (paraView1_AfterShutDown);

			// GetParaSet reads the device found here, so these two calls must keep this order.
			GetActualDevice ();
			GetParaSet ();

			ActivateAllowedTimer = BService.Instance.GetTimerController (timer_ActivateAllowedChecker, this);
			ActivateAllowedTimer.Start ();
		}

		/// <summary>
		/// Clearing the field makes any later tick return at once and keeps its finally block from
		/// restarting the controller.
		/// </summary>
		private void paraView1_AfterShutDown (IParaView view)
		{
			if (ActivateAllowedTimer != null)
			{
				ActivateAllowedTimer.Stop ();
				ActivateAllowedTimer = null;
			}
		}
		#endregion


		private void GetActualDevice ()
		{
			// The cast yields null when no IParaDevice is found, and GetParaSet then leaves
			// paraSet null.
			device = LinkObject.SearchBackward (typeof (IParaDevice)) as IParaDevice;
		}

		private void GetParaSet ()
		{
			paraSet = device != null ? device .SearchFirst (typeof (IParaSet)) as IParaSet : null;	
		}


		public enum ParameterList:int
		{
			MOCLC = 10,
		}
		
		IParaDevice device;
		IParaSet paraSet;
		ITimerController ActivateAllowedTimer;
		
		private void timer_ActivateAllowedChecker_Tick(object sender, System.EventArgs e)
		{
			// Work goes on only when the controller exists and its Stop call reports success. The
			// finally block then restarts it unless shutdown cleared the field meanwhile.
			if (ActivateAllowedTimer == null || !ActivateAllowedTimer .Stop ())
				return;
			
			try
			{
			}
			finally
			{
				if (ActivateAllowedTimer != null)
					ActivateAllowedTimer .Start ();
			}
		}
		
		#region Fields

		#region Designer
		private System.Windows.Forms.Panel panel1;
		private ParaControlLibrary.ParaView paraView1;
		private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
		private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox5;
		private System.Windows.Forms.Label label7;
		private IContainer components;
		#endregion
		
		#endregion


		#region Protected Methods

		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion


		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TestMask));
            this.panel1 = new System.Windows.Forms.Panel();
            this.subParaFullTextBox5 = new DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.paraView1 = new DriveServiceTool.ParaControlLibrary.ParaView();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.subParaFullTextBox5);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Name = "panel1";
            // 
            // subParaFullTextBox5
            // 
            this.subParaFullTextBox5.F1Enable = true;
            this.subParaFullTextBox5.IdPara = "154";
            this.subParaFullTextBox5.IdSubPara = "0";
            this.subParaFullTextBox5.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox5, "subParaFullTextBox5");
            this.subParaFullTextBox5.Name = "subParaFullTextBox5";
            this.subParaFullTextBox5.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox5.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox5.TextBox.Dock")));
            this.subParaFullTextBox5.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox5.TextBox.Location")));
            this.subParaFullTextBox5.TextBox.Name = "textBox1";
            this.subParaFullTextBox5.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox5.TextBox.Size")));
            this.subParaFullTextBox5.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox5.TextBox.TabIndex")));
            this.subParaFullTextBox5.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox5.TextBox.TextAlign")));
            this.subParaFullTextBox5.Timer_Enabled = false;
            this.subParaFullTextBox5.ToolTipEnable = true;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // paraView1
            // 
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // TestMask
            // 
            this.Controls.Add(this.paraView1);
            this.Controls.Add(this.panel1);
            this.Description = "Test mask.";
            this.DesignedBy = "Jane Doe";
            this.DesignedFor = "cline";
            this.Guid = new System.Guid("536981d4-56c1-4799-b6ae-7d95afb389a6");
            this.Name = "TestMask";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
