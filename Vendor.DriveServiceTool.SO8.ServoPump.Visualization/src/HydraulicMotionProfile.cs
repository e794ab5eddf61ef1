/*
 * A parameter mask for a servo pump drive: the designer binds each text box and combo box to a
 * drive parameter through its IdPara and IdSubPara strings. The preferred constructor first
 * locates the device and its parameter set, then runs Init. Init connects the bit edit and bit
 * status controls to the HYD_Ctrl and HYD_State parameters and starts a one-second timer. Each
 * tick re-reads HYD_Cfg subparameter 11 and shows or hides the hysteresis panel. When the view
 * shuts down, the timer is stopped and released.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaApplications;



using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Abstracts;




namespace Vendor.DriveServiceTool.SO8.ServoPump.Visualization
{
    /// <summary>
    /// Application(Mask), Masken - Klasse, erbt von <see cref="Vendor.DriveServiceTool.AFrame.AApplication"/> und <see cref="System.Windows.Forms.Form"/>
    /// </summary>        
    /// <para name="DesignedFor">ServoOne Servo Pump</para>        
    public class HydraulicMotionProfile : Vendor.DriveServiceTool.ParaApplications.SignedAppli
	{

		#region Parameter 

		/// <summary>
		/// Parameterliste.
		/// </summary>
		public enum ParameterList
		{
			/// <remarks/>
			HYD_Cfg = 2840,
			/// <remarks/>
			HYD_Ctrl = 2841,
			/// <remarks/>
			HYD_State = 2842
		}
		/// <summary>
		/// Set by GetActualDevice, which searches backward from LinkObject. GetParaSet dereferences
		/// it, so it must be assigned before GetParaSet runs.
		/// </summary>
		private IParaDevice device;
		private IParaSet paraSet;
		/// <summary>
		/// Wraps timer_ActivateAllowedChecker. It is null before Init and after shutdown, and the
		/// tick handler relies on that null to stop working.
		/// </summary>
		private ITimerController ActivateAllowedTimer;
		private ISubPara localControlParameter;
		/// <summary>
		/// Localiote control parameter.
		/// </summary>
		public ISubPara LocalControlParameter
		{
			get { return localControlParameter; }
			set { localControlParameter = value; }
		}
		#endregion Parameter

		#region Konstruktoren 

		/// <summary>
		/// Konstruktor wird nur durch die FrameMethodik verwendet.
		/// z.B.: für das Anzeigen der Maske,
		/// im Design von DTS
		/// </summary>    
		public HydraulicMotionProfile()
		{
			 // Diese Dialog-Konstante wird zur Instanziierung und als Kennung verwendet 
			 this.Guid = new System.Guid("9a0b934f-2ec9-4712-8a02-6f2b810afda6");

			 // DescriptionProperty
			 this.Description = "Hydraulic motion profile mask.";

			 // DesignedByProperty
			 this.DesignedBy = "Alex Sample";

			 // DesignedForProperty
			 this.DesignedFor = "ServoOne Servo Pump";

			 // Initialisieren der Komponenten
			 this.InitializeComponent();
		}

		/// <summary>
		/// Konstruktor, mit Angabe der Instanz auf dem die Verarbeitung erfolgen soll. Bevorzugter Konstruktor.
		/// </summary>
		/// <param name="group">Instanz(IDmObject)</param>
		public HydraulicMotionProfile(IDmObject group)
			: base(group)
		{
			// The order matters: GetParaSet searches beneath the device found here, and
			// CheckHysteresis inside Init reads the paraSet field, so both lookups must finish
			// before Init.
			this.GetActualDevice();
			this.GetParaSet();

			this.Init();
		}

		/// <summary>
		/// Konstruktor, wird von der Applikation BNode_Settings verwendet.
		/// </summary>
		/// <param name="args">Argumente</param>
		public HydraulicMotionProfile(string[] args)
			: this(BService.Instance.Project.ChildAt(args[0]))
		{
		}

		/// <summary>
		/// Initialisierung der Klasse, der abgeleiteten Instanz.
		/// </summary>
		private void Init()
		{
			// The designer controls are created here and not in the constructor chain; the
			// parameterless constructor calls InitializeComponent on its own.
			this.InitializeComponent();

			this.ParaView = this.paraView1;
			this.paraView1.ParentControl = this;
			this.paraView1.AfterShutDown += paraView1_AfterShutDown;
			// Sets the initial panel visibility right away, so the user does not wait for the
			// first one-second tick.
			CheckHysteresis();

			// If the text box was not created, binding stops here and the timer is never started.
			if (this.subParaFullTextBox2 == null)
			{
				return;
			}
			// Takes the parameter set from subParaFullTextBox2, not from the paraSet field. Index
			// 0 selects the first subparameter of HYD_Ctrl (2841) and of HYD_State (2842).
			var paraset = this.subParaFullTextBox2.ParaSet;
			var sub_para_1 = paraset.Parameter((uint)ParameterList.HYD_Ctrl)[0]; //Control para HYD_CTRL
			var sub_para_2 = paraset.Parameter((uint)ParameterList.HYD_State)[0]; //para HYD_State

			// The designer leaves both SubPara properties null; these two lines are where they get
			// their parameters.
			this.paraBitEditApplication1.SubPara = sub_para_1;
			this.paraBitStatusApplication1.SubPara = sub_para_2;

			// Wraps the WinForms timer, whose designer Interval is 1000 ms, so CheckHysteresis
			// runs about once a second.
			this.ActivateAllowedTimer = BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
			this.ActivateAllowedTimer.Start();
		}
        /// <summary>
        /// Setting the field to null also makes any later tick return at once and keeps the tick's
        /// finally block from restarting the timer.
        /// </summary>
        private void paraView1_AfterShutDown(IParaView view)
        {
            if (this.ActivateAllowedTimer != null)
            {
                this.ActivateAllowedTimer.Stop();
                this.ActivateAllowedTimer = null;
            }
        }

        private void GetActualDevice()
        {
            // The as cast gives null if the object found is not an IParaDevice.
            this.device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        private void GetParaSet()
        {
            this.paraSet = this.device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }
        #endregion Konstruktoren

        #region Methods
		/// <summary>
		/// Reads subparameter 11 of HYD_Cfg (2840), the same value subParaComboBox2 edits. Value 1
		/// matches index 1 of HYD_AltPressConLimit_values, PressConLimiter_Q1_Q4_separated. For
		/// example, choosing that entry shows the panel with the three 2852 fields (subparameters 4
		/// to 6); values 0 or 2 hide it.
		/// </summary>
		private void CheckHysteresis()
		{
			// Returns early if the designer controls were never created.
			if (this.hysteresis_panel == null)
			{
				return;
			}
			var HYD_Cfg = this.paraSet.Parameter((uint)ParameterList.HYD_Cfg)[11];
			if (HYD_Cfg.DirectAsInt == 1) // check for "PressConLimiter_Q1_Q4_separated", then show hysteresis panel
			{
				this.hysteresis_panel.Visible = true;
			}
			else
			{
				this.hysteresis_panel.Visible = false;
			}

		}
        #endregion Methods

        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            if (this.ActivateAllowedTimer == null)
            {
                return;
            }
            // The timer is stopped during the check so that ticks cannot overlap. If Stop reports
            // false, this tick does nothing.
            if (!this.ActivateAllowedTimer.Stop())
            {
                return;
            }

            try
            {
				CheckHysteresis();
            }
            catch (Exception exc)
            {
                // Exceptions are shown to the user instead of escaping the timer event. The
                // finally block still restarts the timer afterwards.
                BService.Instance.ShowException(exc, this);
            }
            finally
            {
                // Re-checked because a shutdown during the check may have cleared the field.
                if (this.ActivateAllowedTimer != null)
                {
                    this.ActivateAllowedTimer.Start();
                }
            }
        }

        #region Designer

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Label label2;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox2;
        private System.Windows.Forms.Label label1;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox1;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label9;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox5;
        private System.Windows.Forms.Label label7;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox4;
        private System.Windows.Forms.Label label6;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox3;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button1;
        private System.Windows.Forms.Label label11;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox6;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel hysteresis_panel;
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private Vendor.DriveServiceTool.ParaApplications.ParaBitEditApplication paraBitEditApplication1;
        private Vendor.DriveServiceTool.ParaApplications.ParaBitStatusApplication paraBitStatusApplication1;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen.</param>
        protected override void Dispose(bool disposing)
        {
            // Standard disposal: components owns the WinForms timer, so disposing it also releases
            // the timer.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: builds the controls and assigns their parameter bindings as strings.
        /// Layout comes from resources. It also wires the one-second Tick handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HydraulicMotionProfile));
            this.panel1 = new System.Windows.Forms.Panel();
            this.hysteresis_panel = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.subParaFullTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.subParaFullTextBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.subParaFullTextBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.subParaFullTextBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.callParaAppli_Button1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.label9 = new System.Windows.Forms.Label();
            this.subParaFullTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.subParaComboBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label41 = new System.Windows.Forms.Label();
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.paraBitEditApplication1 = new Vendor.DriveServiceTool.ParaApplications.ParaBitEditApplication();
            this.paraBitStatusApplication1 = new Vendor.DriveServiceTool.ParaApplications.ParaBitStatusApplication();
            this.panel1.SuspendLayout();
            this.hysteresis_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.paraBitStatusApplication1);
            this.panel1.Controls.Add(this.paraBitEditApplication1);
            this.panel1.Controls.Add(this.hysteresis_panel);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.subParaFullTextBox6);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.callParaAppli_Button1);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.subParaFullTextBox2);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.subParaFullTextBox1);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.subParaComboBox2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.subParaComboBox1);
            this.panel1.Controls.Add(this.label41);
            this.panel1.Name = "panel1";
            // 
            // hysteresis_panel
            // 
            this.hysteresis_panel.Controls.Add(this.label2);
            this.hysteresis_panel.Controls.Add(this.subParaFullTextBox3);
            this.hysteresis_panel.Controls.Add(this.label6);
            this.hysteresis_panel.Controls.Add(this.subParaFullTextBox4);
            this.hysteresis_panel.Controls.Add(this.label7);
            this.hysteresis_panel.Controls.Add(this.subParaFullTextBox5);
            this.hysteresis_panel.Controls.Add(this.label3);
            resources.ApplyResources(this.hysteresis_panel, "hysteresis_panel");
            this.hysteresis_panel.Name = "hysteresis_panel";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // subParaFullTextBox3
            // 
            this.subParaFullTextBox3.AutoArrange = false;
            this.subParaFullTextBox3.F1Enable = true;
            this.subParaFullTextBox3.IdPara = "2852";
            this.subParaFullTextBox3.IdSubPara = "4";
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
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // subParaFullTextBox4
            // 
            this.subParaFullTextBox4.AutoArrange = false;
            this.subParaFullTextBox4.F1Enable = true;
            this.subParaFullTextBox4.IdPara = "2852";
            this.subParaFullTextBox4.IdSubPara = "5";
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
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // subParaFullTextBox5
            // 
            this.subParaFullTextBox5.AutoArrange = false;
            this.subParaFullTextBox5.F1Enable = true;
            this.subParaFullTextBox5.IdPara = "2852";
            this.subParaFullTextBox5.IdSubPara = "6";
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
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // subParaFullTextBox6
            // 
            this.subParaFullTextBox6.AutoArrange = false;
            this.subParaFullTextBox6.F1Enable = true;
            this.subParaFullTextBox6.IdPara = "2851";
            this.subParaFullTextBox6.IdSubPara = "13";
            resources.ApplyResources(this.subParaFullTextBox6, "subParaFullTextBox6");
            this.subParaFullTextBox6.Name = "subParaFullTextBox6";
            this.subParaFullTextBox6.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox6.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox6.TextBox.Dock")));
            this.subParaFullTextBox6.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox6.TextBox.Location")));
            this.subParaFullTextBox6.TextBox.Name = "textBox1";
            this.subParaFullTextBox6.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox6.TextBox.Size")));
            this.subParaFullTextBox6.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox6.TextBox.TabIndex")));
            this.subParaFullTextBox6.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox6.TextBox.TextAlign")));
            this.subParaFullTextBox6.Timer_Enabled = false;
            this.subParaFullTextBox6.ToolTipEnable = true;
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // callParaAppli_Button1
            // 
            this.callParaAppli_Button1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
            this.callParaAppli_Button1.Guid = "fee7f8dc-53a5-43f0-80f9-509c7c9de37b";
            this.callParaAppli_Button1.Name = "callParaAppli_Button1";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // subParaFullTextBox2
            // 
            this.subParaFullTextBox2.AutoArrange = false;
            this.subParaFullTextBox2.F1Enable = true;
            this.subParaFullTextBox2.IdPara = "2842";
            this.subParaFullTextBox2.IdSubPara = "0";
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
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // subParaFullTextBox1
            // 
            this.subParaFullTextBox1.AutoArrange = false;
            this.subParaFullTextBox1.F1Enable = true;
            this.subParaFullTextBox1.IdPara = "2841";
            this.subParaFullTextBox1.IdSubPara = "0";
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
            // subParaComboBox2
            // 
            resources.ApplyResources(this.subParaComboBox2, "subParaComboBox2");
            this.subParaComboBox2.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox2.ComboBox.Dock")));
            this.subParaComboBox2.ComboBox.FormattingEnabled = true;
            this.subParaComboBox2.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox2.ComboBox.Location")));
            this.subParaComboBox2.ComboBox.Name = "comboBox1";
            this.subParaComboBox2.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox2.ComboBox.Size")));
            this.subParaComboBox2.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox2.ComboBox.TabIndex")));
            this.subParaComboBox2.F1Enable = true;
            this.subParaComboBox2.IdPara = "2840";
            this.subParaComboBox2.IdSubPara = "11";
            this.subParaComboBox2.Name = "subParaComboBox2";
            this.subParaComboBox2.ToolTipEnable = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // subParaComboBox1
            // 
            resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
            this.subParaComboBox1.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox1.ComboBox.Dock")));
            this.subParaComboBox1.ComboBox.FormattingEnabled = true;
            this.subParaComboBox1.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox1.ComboBox.Location")));
            this.subParaComboBox1.ComboBox.Name = "comboBox1";
            this.subParaComboBox1.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox1.ComboBox.Size")));
            this.subParaComboBox1.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox1.ComboBox.TabIndex")));
            this.subParaComboBox1.F1Enable = true;
            this.subParaComboBox1.IdPara = "2862";
            this.subParaComboBox1.IdSubPara = "0";
            this.subParaComboBox1.Name = "subParaComboBox1";
            this.subParaComboBox1.ToolTipEnable = true;
            // 
            // label41
            // 
            resources.ApplyResources(this.label41, "label41");
            this.label41.Name = "label41";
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
            // paraBitEditApplication1
            // 
            this.paraBitEditApplication1.BackColor = System.Drawing.SystemColors.Control;
            this.paraBitEditApplication1.Guid = new System.Guid("08bed842-8806-4704-99fe-f791bcb546d5");
            resources.ApplyResources(this.paraBitEditApplication1, "paraBitEditApplication1");
            this.paraBitEditApplication1.Name = "paraBitEditApplication1";
            this.paraBitEditApplication1.ScopeBannerVisible = false;
            this.paraBitEditApplication1.SubPara = null;
            // 
            // paraBitStatusApplication1
            // 
            this.paraBitStatusApplication1.BackColor = System.Drawing.SystemColors.Control;
            this.paraBitStatusApplication1.Guid = new System.Guid("0d0c3c3c-7fb9-4f1f-981f-ef1a49d834a6");
            resources.ApplyResources(this.paraBitStatusApplication1, "paraBitStatusApplication1");
            this.paraBitStatusApplication1.Name = "paraBitStatusApplication1";
            this.paraBitStatusApplication1.ScopeBannerVisible = false;
            this.paraBitStatusApplication1.SubPara = null;
            // 
            // HydraulicMotionProfile
            // 
            this.Controls.Add(this.paraView1);
            this.Controls.Add(this.panel1);
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "ServoOne Servo Pump";
            this.Guid = new System.Guid("9a0b934f-2ec9-4712-8a02-6f2b810afda6");
            this.Name = "HydraulicMotionProfile";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.hysteresis_panel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Designer
    }
}
