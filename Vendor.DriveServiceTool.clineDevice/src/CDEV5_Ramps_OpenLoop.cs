/*
 * Builds a ramp parameter mask for open-loop control and enables one of its inputs only while a
 * selector parameter allows it. init finds the device above the linked object and its first
 * parameter set, then reads parameter 597, the same one the combo box edits. A reading of 0
 * disables label1 and the text box bound to parameter 596; any other reading enables them. A
 * one-second timer repeats this check, and the ParaView's AfterShutDown event stops the timer and
 * clears it so later ticks do nothing. Controls change only when the reading differs from the last
 * one applied.
 */
using System;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.OEM_Resources;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.KernelTools;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.DigitalScope;

using Vendor.DriveServiceTool.ClineDevice.OtherTools.Diagnostic;

namespace Vendor.DriveServiceTool.clineDevice
{
	/// <summary>
	/// Parameter-Mask to check or set the ramps for
	/// the motor control type open-loop.
	/// </summary>
	public class CDEV5_Ramps_OpenLoop : Vendor.DriveServiceTool.ParaApplications.SignedAppli
	{
		/// <summary>
		/// Parameter numbers cast to uint for IParaSet.Parameter; MPTYP matches the IdPara of
		/// subParaComboBox2.
		/// </summary>
		public enum ParameterList
		{
			MPTYP = 597,
			APSEL = 610
        }


        /// <summary>
        /// Compared against the MPTYP reading; OFF (0) is the value that disables the dependent
        /// input.
        /// </summary>
        public enum APSEL_option
        {
            OFF = 0,
            ON = 1
        }

        #region Constructors
        /// <summary>
        /// Sets identity and builds the controls only, without finding a device or starting the
        /// timer.
        /// </summary>
        public CDEV5_Ramps_OpenLoop()
			:base()
		{
			Guid = new Guid("a59997c5-479b-4908-b848-768cfc30ddca");
			Description = "Ramps open loop entry mask.";
			DesignedBy = "Jan Muster";
			DesignedFor = "ZENROVEX";
			InitializeComponent();
        }


        public CDEV5_Ramps_OpenLoop(IDmObject group)
			:base(group)
        {
            init();
        }


        public CDEV5_Ramps_OpenLoop(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }
        #endregion



        /// <summary>
        /// Set once in init; GetParaSet depends on it already being set.
        /// </summary>
        private IParaDevice device;
        private IParaSet paraSet;

        private IFrame.ITimerController ActivateAllowedTimer;
        /// <summary>
        /// Last MPTYP value applied to the controls.
        /// </summary>
        private int oldProfileTypeSelector;

        private void init()
		{
            InitializeComponent();
            ParaView = paraView1;
            paraView1.ParentControl = this;

			// The tick handler's null check relies on this handler clearing ActivateAllowedTimer.
			paraView1.AfterShutDown += new IFrame.IParaViewHandler( paraView1_AfterShutDown );

			// Order matters: GetParaSet reads device and CheckProfileType reads paraSet; if no
			// device is found, GetParaSet throws here, outside any catch.
			GetActualDevice();
			GetParaSet();

			// Starting at -1 makes the first call apply the enabled state for any reading other
			// than -1.
			oldProfileTypeSelector = -1;
			CheckProfileType();

			// Wraps the designer timer (Interval 1000 ms, created inside components) in a
			// controller for this control; each tick runs timer_ActivateAllowedChecker_Tick.
			ActivateAllowedTimer = BService.Instance.GetTimerController( timer_ActivateAllowedChecker, this );
			ActivateAllowedTimer.Start();
		}

		private void paraView1_AfterShutDown( IFrame.IParaView view )
		{
			if( ActivateAllowedTimer != null )
			{
				ActivateAllowedTimer.Stop();
				ActivateAllowedTimer = null;
			}
		}

		private void GetActualDevice()
		{
            // The as cast leaves device null if the backward search from LinkObject returns no
            // IParaDevice.
            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
		}

		private void GetParaSet()
		{
			paraSet = device.SearchFirst( typeof( IParaSet ) ) as IParaSet;
		}

		private void CheckProfileType()
		{
			try
			{
				// Uses element 0 of parameter 597. Example: a reading of 0 disables label1 and
				// subParaFullTextBox3, a later reading of 2 enables them, and a repeated 2 changes
				// nothing.
				int profileType = Convert.ToInt32( paraSet.Parameter( (uint)ParameterList.MPTYP )[0].DirectAsInt );

				if( profileType != oldProfileTypeSelector )
				{
					if( profileType == (int)APSEL_option.OFF )
					{
						label1.Enabled = false;
						subParaFullTextBox3.Enabled = false;
					}
					else
					{
						label1.Enabled = true;
						subParaFullTextBox3.Enabled = true;
					}

					oldProfileTypeSelector = profileType;
				}


			}
			catch( Exception fault )
			{
				// A failed read is logged as a warning and leaves oldProfileTypeSelector
				// unchanged, so the next tick tries the update again.
				BService.Instance.MessageCollection.AddWarning( fault );
			}
		}

		private void timer_ActivateAllowedChecker_Tick( object sender, System.EventArgs e )
		{
			// The timer is stopped before the check, and the check goes ahead only if the
			// controller still exists and Stop returns true.
			if( ActivateAllowedTimer == null
				|| ActivateAllowedTimer.Stop() == false ) return;

			try
			{
				CheckProfileType();
			}
			catch( Exception fault )
			{
				BService.Instance.ShowException( fault, this );
			}
			finally
			{
				// Restarts even after an exception, unless shutdown cleared the field in the
				// meantime.
				if( ActivateAllowedTimer != null ) ActivateAllowedTimer.Start();
			}
		}

		#region Component Designer generated code

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
		private System.Windows.Forms.Panel panel1;
		/// <summary>
		/// Not started directly here; it is driven only through ActivateAllowedTimer.
		/// </summary>
		private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
		private System.Windows.Forms.Label label1;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox3;
		/// <summary>
		/// Edits parameter 597, the value that CheckProfileType reads.
		/// </summary>
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox2;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox4;
		private System.Windows.Forms.Label label14;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// components holds the Windows Forms timer, so disposing the container also
				// disposes timer_ActivateAllowedChecker.
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Vom Komponenten-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CDEV5_Ramps_OpenLoop));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.subParaFullTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaComboBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.subParaFullTextBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label14 = new System.Windows.Forms.Label();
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
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.subParaFullTextBox3);
            this.panel1.Controls.Add(this.subParaComboBox2);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.subParaFullTextBox4);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Name = "panel1";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // subParaFullTextBox3
            // 
            this.subParaFullTextBox3.AutoArrange = false;
            this.subParaFullTextBox3.F1Enable = true;
            this.subParaFullTextBox3.IdPara = "596";
            this.subParaFullTextBox3.IdSubPara = "0";
            resources.ApplyResources(this.subParaFullTextBox3, "subParaFullTextBox3");
            this.subParaFullTextBox3.Name = "subParaFullTextBox3";
            this.subParaFullTextBox3.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox3.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox3.TextBox.Dock")));
            this.subParaFullTextBox3.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox3.TextBox.Location")));
            this.subParaFullTextBox3.TextBox.Name = "textBox1";
            this.subParaFullTextBox3.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox3.TextBox.Size")));
            this.subParaFullTextBox3.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox3.TextBox.TabIndex")));
            this.subParaFullTextBox3.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox3.TextBox.TextAlign")));
            this.subParaFullTextBox3.Timer_Enabled = false;
            this.subParaFullTextBox3.ToolTipEnable = true;
            // 
            // subParaComboBox2
            // 
            this.subParaComboBox2.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox2.ComboBox.Dock")));
            this.subParaComboBox2.ComboBox.FormattingEnabled = true;
            this.subParaComboBox2.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox2.ComboBox.Location")));
            this.subParaComboBox2.ComboBox.Name = "comboBox1";
            this.subParaComboBox2.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox2.ComboBox.Size")));
            this.subParaComboBox2.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox2.ComboBox.TabIndex")));
            this.subParaComboBox2.F1Enable = true;
            this.subParaComboBox2.IdPara = "597";
            this.subParaComboBox2.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox2, "subParaComboBox2");
            this.subParaComboBox2.Name = "subParaComboBox2";
            this.subParaComboBox2.ToolTipEnable = true;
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
            // subParaFullTextBox4
            // 
            this.subParaFullTextBox4.AutoArrange = false;
            this.subParaFullTextBox4.F1Enable = true;
            this.subParaFullTextBox4.IdPara = "230";
            this.subParaFullTextBox4.IdSubPara = "0";
            resources.ApplyResources(this.subParaFullTextBox4, "subParaFullTextBox4");
            this.subParaFullTextBox4.Name = "subParaFullTextBox4";
            this.subParaFullTextBox4.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox4.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox4.TextBox.Dock")));
            this.subParaFullTextBox4.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox4.TextBox.Location")));
            this.subParaFullTextBox4.TextBox.Name = "textBox1";
            this.subParaFullTextBox4.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox4.TextBox.Size")));
            this.subParaFullTextBox4.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox4.TextBox.TabIndex")));
            this.subParaFullTextBox4.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox4.TextBox.TextAlign")));
            this.subParaFullTextBox4.Timer_Enabled = false;
            this.subParaFullTextBox4.ToolTipEnable = true;
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // CDEV5_Ramps_OpenLoop
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Ramps open loop entry mask.";
            this.DesignedBy = "Jan Muster";
            this.DesignedFor = "ZENROVEX";
            this.Guid = new System.Guid("a59997c5-479b-4908-b848-768cfc30ddca");
            this.Name = "CDEV5_Ramps_OpenLoop";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
		#endregion
	}
}
