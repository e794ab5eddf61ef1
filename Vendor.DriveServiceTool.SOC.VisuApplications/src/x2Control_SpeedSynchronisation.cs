/*
 * Shows bit 0 of an axis's VFC control word as a checkbox and writes it back when clicked, and
 * displays a frequency derived from the actual maximum speed and the motor pole pairs. The
 * constructor that takes a project object finds the parameter device and parameter set by
 * searching backward through the object tree. It then calls init, which builds the controls,
 * copies the current bit into the checkbox, computes the frequency once and starts a timer that
 * fires every 1000 ms. Each tick recomputes the frequency while the timer is paused. Shutdown of
 * the embedded parameter view stops and drops the timer.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaApplications;
#endregion

namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
	public class x2Control_SpeedSynchronisation : SignedAppli
	{

		/// <summary>
		/// Base parameter numbers; every read or write first maps them through AxisParaID to the
		/// IDs of the axis found above this object.
		/// </summary>
		public enum ParameterList : int
		{
			ActMax_Speed = 2958,
			MOT_PolePairs = 2964,
			CON_VFC_Controlword = 2998,
		}


		private IParaDevice device = null;

		/// <summary>
		/// Wrapper around timer_ActivateAllowedChecker; it stays null until init starts it and is
		/// cleared again on view shutdown, and the tick handler checks it before doing anything.
		/// </summary>
		private ITimerController ActivateAllowedTimer = null;

		private System.ComponentModel.IContainer components;
		private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.CheckBox checkBox1;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox2;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox5;
		private System.Windows.Forms.Label label4;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox4;
		private System.Windows.Forms.Label label3;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox1;
		private System.Windows.Forms.Label label2;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel1;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label searchFrequency_label;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel subParaUnitLabel1;
		private System.Windows.Forms.Label label6;

		/// <summary>
		/// Constructor for ser interface 
		/// </summary>
		public x2Control_SpeedSynchronisation()
		{
			Guid				= new Guid("d9fd53c2-76c0-4864-b2ad-9abf0d96bbb1");
			this.Description	= "Speed synchronisation maks for open loop state machine.";
			DesignedBy			= "Sam Example";
			DesignedFor			= "ServoOne CM";
			
		
			// This constructor only builds the controls; no device, parameter set or timer is set
			// up, because init is not called.
			this.InitializeComponent();
		}

		/// <summary>
		/// Constructor with IDmObject for project building phase
		/// </summary>
		public x2Control_SpeedSynchronisation( IDmObject group ) : base( group )
		{
			//Build up the usable object structure
			this.device				= (group.SearchBackward(typeof(IParaDevice)) as IParaDevice);

			//Initialization
			init();

		}

		/// <summary>
		/// Constructor for project manager phase
		/// </summary>
		public x2Control_SpeedSynchronisation( String[] args ) : this( BService.Instance.Project.ChildAt( args[0] ) ) {}

		
		private void init()
		{
			//Initialisation of all visu controls
			this.InitializeComponent();


			// Reference of the ParaView
			this.paraView1.ParentControl = this;					// Assigns paraView1 to this visualizer
			// ParaView must be assigned here before GetParaSet runs, since GetParaSet and every
			// later parameter access go through ParaView.ParaSet.
			ParaView					= this.paraView1;			// Sing up the view in SignedAppli

			// Clear unused references to the other views
			paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

			GetParaSet();
			
			// If the controls are missing, the checkbox sync, the frequency calculation and the
			// timer start are all skipped.
			if ( this.checkBox1 == null )
				return;
			
			this.CheckSynchronisation();

			this.CalculateMaximumSearchFrequency();


			//Establish the activate? Checker
			this.ActivateAllowedTimer = BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
			this.ActivateAllowedTimer.Start();
		}


		private void paraView1_AfterShutDown(IParaView view)
		{
			//Stop the timer control
			if ( ActivateAllowedTimer != null )
			{
				this.ActivateAllowedTimer.Stop();
				// Clearing the reference makes any later tick return at its first check and stops
				// its finally block from restarting the timer.
				this.ActivateAllowedTimer = null;
			}
	
		}

		private void GetActualDevice()
		{
			this.device = (this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice);
		}


		private void GetParaSet()
		{
			ParaView.ParaSet = this.LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;

		}


		private void checkBox1_Click(object sender, EventArgs e)
		{
			try
			{
				this.SwitchOnOffSynchronisation();
			}

			catch ( Exception ex )
			{
				// Any exception from writing the control word is added as a warning instead of
				// escaping the click handler.
				BService.Instance.MessageCollection.AddWarning( ex );
			}
		}


		private void SwitchOnOffSynchronisation()
		{
			IParaAxis Interface = this.LinkObject.SearchBackward( typeof( IParaAxis )) as IParaAxis;

			// Without an axis above this object, a click writes nothing.
			if ( Interface != null )
			{

				uint VFC_Controlword_ID					= Interface.AxisParaID((uint)ParameterList.CON_VFC_Controlword);
				
				// The read-modify-write changes only bit 0 and keeps the other bits; for example,
				// 6 becomes 7 when checked, and 7 becomes 6 when unchecked.
				long VFC_Controlword					= ParaView.ParaSet.Parameter( VFC_Controlword_ID )[0].DirectAsInt;

				
				if ( this.checkBox1.Checked == true )
				{
					// Set Bit 
					VFC_Controlword |= 1;
				}
				else
				{
					// Reset ( Clear ) Bit
					VFC_Controlword &= ~1L;
					
				}

				ParaView.ParaSet.Parameter( VFC_Controlword_ID )[0].DirectAsInt = VFC_Controlword;
				
				
			}

		}


		private void CheckSynchronisation()
		{
			IParaAxis Interface = LinkObject.SearchBackward( typeof( IParaAxis )) as IParaAxis;

			if ( Interface != null )
			{

				uint VFC_Controlword_ID					= Interface.AxisParaID((uint)ParameterList.CON_VFC_Controlword);
				
				long VFC_Controlword					= ParaView.ParaSet.Parameter( VFC_Controlword_ID )[0].DirectAsInt;

				
				// Only bit 0 decides the checkbox; the other bits are ignored.
				if ( ( VFC_Controlword & 1 ) != 0 )
				{
					
					this.checkBox1.Checked = true;


				}
				else
				{
					
					this.checkBox1.Checked = false;

				}
				
				
			}

		}


		private void CalculateMaximumSearchFrequency()
		{


			//Calculate SearchFrequency
			IParaAxis Interface = LinkObject.SearchBackward( typeof( IParaAxis )) as IParaAxis;

			if ( Interface != null )
			{


				uint ActMax_Speed_ID					= Interface.AxisParaID((uint)ParameterList.ActMax_Speed);
				uint MOT_PolePairs_ID					= Interface.AxisParaID((uint)ParameterList.MOT_PolePairs);

				long ActMax_Speed						= ParaView.ParaSet.Parameter( ActMax_Speed_ID )[0].DirectAsInt;
				// The pole pairs value is read from subindex 1, while the speed is read from
				// subindex 0.
				long MOT_PolePairs						= ParaView.ParaSet.Parameter( MOT_PolePairs_ID )[1].DirectAsInt;


				// Speed times pole pairs is computed as a long, then scaled by 1.25 and divided by
				// 60; for example, 3000 and 4 give 15000 × 1.25 / 60 = 250, shown as "250.000".
				double ActMax_Frequency					= ( ActMax_Speed * MOT_PolePairs * 1.25 ) / 60.0;

				searchFrequency_label.Text				= ActMax_Frequency.ToString( "F03" );


			}

		}


		private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
		{

			// The tick does nothing, and leaves the timer stopped, when the timer has been
			// released or when Stop reports false.
			if ( ! ( ActivateAllowedTimer != null && ActivateAllowedTimer.Stop() ) )
				return;

			try
			{
				this.CalculateMaximumSearchFrequency();
				// The return still runs the finally block, so a successful recalculation restarts
				// the timer.
				return;
			}
			catch ( Exception ex )
			{
				// A failing calculation is shown to the user, and the finally block still restarts
				// the timer, so the error can come back on the next tick.
				BService.Instance.ShowException( ex, this );
			}
			finally
			{
				if ( ActivateAllowedTimer != null )
					ActivateAllowedTimer.Start();
			}

		}

		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				if (components != null)
				{
					// Disposing the container also disposes timer_ActivateAllowedChecker, because
					// InitializeComponent created that timer with this container.
					components.Dispose();
				}
			}
			base.Dispose (disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(x2Control_SpeedSynchronisation));
			this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
			this.panel1 = new System.Windows.Forms.Panel();
			this.subParaUnitLabel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
			this.subParaValueLabel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
			this.label5 = new System.Windows.Forms.Label();
			this.searchFrequency_label = new System.Windows.Forms.Label();
			this.subParaFullTextBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.subParaFullTextBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.subParaFullTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
			this.label6 = new System.Windows.Forms.Label();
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
			this.panel1.Controls.Add(this.label6);
			this.panel1.Controls.Add(this.subParaUnitLabel1);
			this.panel1.Controls.Add(this.subParaValueLabel1);
			this.panel1.Controls.Add(this.label5);
			this.panel1.Controls.Add(this.searchFrequency_label);
			this.panel1.Controls.Add(this.subParaFullTextBox5);
			this.panel1.Controls.Add(this.label4);
			this.panel1.Controls.Add(this.subParaFullTextBox4);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.subParaFullTextBox1);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.checkBox1);
			this.panel1.Controls.Add(this.subParaFullTextBox2);
			this.panel1.Controls.Add(this.label9);
			this.panel1.Controls.Add(this.label8);
			this.panel1.Name = "panel1";
			// 
			// subParaUnitLabel1
			// 
			this.subParaUnitLabel1.AutoEllipsis = true;
			this.subParaUnitLabel1.F1Enable = true;
			this.subParaUnitLabel1.IdPara = "2958";
			this.subParaUnitLabel1.IdSubPara = "0";
			this.subParaUnitLabel1.Label.AutoEllipsis = true;
			this.subParaUnitLabel1.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaUnitLabel1.Label.Dock")));
			this.subParaUnitLabel1.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaUnitLabel1.Label.ImeMode")));
			this.subParaUnitLabel1.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaUnitLabel1.Label.Location")));
			this.subParaUnitLabel1.Label.Name = "label1";
			this.subParaUnitLabel1.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel1.Label.Size")));
			this.subParaUnitLabel1.Label.TabIndex = ((int)(resources.GetObject("subParaUnitLabel1.Label.TabIndex")));
			this.subParaUnitLabel1.Label.Text = resources.GetString("subParaUnitLabel1.Label.Text");
			resources.ApplyResources(this.subParaUnitLabel1, "subParaUnitLabel1");
			this.subParaUnitLabel1.Name = "subParaUnitLabel1";
			this.subParaUnitLabel1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaUnitLabel1.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaUnitLabel1,
        this.subParaUnitLabel1.Label};
			this.subParaUnitLabel1.ToolTipEnable = true;
			// 
			// subParaValueLabel1
			// 
			this.subParaValueLabel1.AutoEllipsis = true;
			this.subParaValueLabel1.F1Enable = true;
			this.subParaValueLabel1.IdPara = "2958";
			this.subParaValueLabel1.IdSubPara = "0";
			this.subParaValueLabel1.Label.AutoEllipsis = true;
			this.subParaValueLabel1.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel1.Label.Dock")));
			this.subParaValueLabel1.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel1.Label.ImeMode")));
			this.subParaValueLabel1.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel1.Label.Location")));
			this.subParaValueLabel1.Label.Name = "label1";
			this.subParaValueLabel1.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel1.Label.Size")));
			this.subParaValueLabel1.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel1.Label.TabIndex")));
			this.subParaValueLabel1.Label.Text = resources.GetString("subParaValueLabel1.Label.Text");
			this.subParaValueLabel1.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel1.Label.TextAlign")));
			resources.ApplyResources(this.subParaValueLabel1, "subParaValueLabel1");
			this.subParaValueLabel1.Mask = "FFFFFFFFFFFFFFFFh";
			this.subParaValueLabel1.Name = "subParaValueLabel1";
			this.subParaValueLabel1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.subParaValueLabel1.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaValueLabel1,
        this.subParaValueLabel1.Label};
			this.subParaValueLabel1.ToolTipEnable = true;
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// searchFrequency_label
			// 
			resources.ApplyResources(this.searchFrequency_label, "searchFrequency_label");
			this.searchFrequency_label.Name = "searchFrequency_label";
			// 
			// subParaFullTextBox5
			// 
			this.subParaFullTextBox5.AutoArrange = false;
			this.subParaFullTextBox5.F1Enable = true;
			this.subParaFullTextBox5.IdPara = "2996";
			this.subParaFullTextBox5.IdSubPara = "2";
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
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// subParaFullTextBox4
			// 
			this.subParaFullTextBox4.AutoArrange = false;
			this.subParaFullTextBox4.F1Enable = true;
			this.subParaFullTextBox4.IdPara = "2996";
			this.subParaFullTextBox4.IdSubPara = "14";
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
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// subParaFullTextBox1
			// 
			this.subParaFullTextBox1.AutoArrange = false;
			this.subParaFullTextBox1.F1Enable = true;
			this.subParaFullTextBox1.IdPara = "2996";
			this.subParaFullTextBox1.IdSubPara = "13";
			resources.ApplyResources(this.subParaFullTextBox1, "subParaFullTextBox1");
			this.subParaFullTextBox1.Name = "subParaFullTextBox1";
			this.subParaFullTextBox1.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox1.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox1.TextBox.Dock")));
			this.subParaFullTextBox1.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox1.TextBox.Location")));
			this.subParaFullTextBox1.TextBox.Name = "textBox1";
			this.subParaFullTextBox1.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox1.TextBox.Size")));
			this.subParaFullTextBox1.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox1.TextBox.TabIndex")));
			this.subParaFullTextBox1.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox1.TextBox.TextAlign")));
			this.subParaFullTextBox1.Timer_Enabled = false;
			this.subParaFullTextBox1.ToolTipEnable = true;
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// checkBox1
			// 
			resources.ApplyResources(this.checkBox1, "checkBox1");
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.UseVisualStyleBackColor = true;
			this.checkBox1.Click += new System.EventHandler(this.checkBox1_Click);
			// 
			// subParaFullTextBox2
			// 
			this.subParaFullTextBox2.AutoArrange = false;
			this.subParaFullTextBox2.F1Enable = true;
			this.subParaFullTextBox2.IdPara = "2996";
			this.subParaFullTextBox2.IdSubPara = "12";
			resources.ApplyResources(this.subParaFullTextBox2, "subParaFullTextBox2");
			this.subParaFullTextBox2.Name = "subParaFullTextBox2";
			this.subParaFullTextBox2.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox2.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox2.TextBox.Dock")));
			this.subParaFullTextBox2.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox2.TextBox.Location")));
			this.subParaFullTextBox2.TextBox.Name = "textBox1";
			this.subParaFullTextBox2.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox2.TextBox.Size")));
			this.subParaFullTextBox2.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox2.TextBox.TabIndex")));
			this.subParaFullTextBox2.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox2.TextBox.TextAlign")));
			this.subParaFullTextBox2.Timer_Enabled = false;
			this.subParaFullTextBox2.ToolTipEnable = true;
			// 
			// label9
			// 
			resources.ApplyResources(this.label9, "label9");
			this.label9.Name = "label9";
			// 
			// label8
			// 
			resources.ApplyResources(this.label8, "label8");
			this.label8.Name = "label8";
			// 
			// timer_ActivateAllowedChecker
			// 
			this.timer_ActivateAllowedChecker.Interval = 1000;
			this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			// 
			// x2Control_SpeedSynchronisation
			// 
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.paraView1);
			this.Description = "Speed synchronisation maks for open loop state machine.";
			DesignedBy = "Sam Example";
			DesignedFor = "ServoOne CM";
			Guid = new System.Guid("d9fd53c2-76c0-4864-b2ad-9abf0d96bbb1");
			this.Name = "x2Control_SpeedSynchronisation";
			resources.ApplyResources(this, "$this");
			this.Controls.SetChildIndex(this.paraView1, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion


	}
}
