/*
 * A WinForms parameter mask, derived from SignedAppli, that shows electrical motor parameters in a
 * panel of controls bound to parameter and subparameter ids. The ApplicationServer constructor
 * searches backward from its link object for the device and the parameter set. It then hands that
 * set to the embedded ParaView, so every bound control reads from the same set. The enums name the
 * ids and state values for the motor identification. The info button turns one of those ids into
 * an axis-specific number and shows it in a message box.
 */
#region Using directives

using System;
using System.Drawing;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.Controls;

#endregion

namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
	/// <summary>
	/// x2ASMotorElectrical: Mask for electrical parameters for AS motors
	/// Designed for: ServoOne CM
	/// </summary>
	public class x2ASMotorElectrical: SignedAppli
	{
        /// <summary>
        /// Holds the nearest IParaDevice ancestor of the link object; it stays null when the search
        /// finds none, because the cast uses "as".
        /// </summary>
        private IParaDevice device;

        /// <summary>
        /// Status and settings of the motor identification
        /// </summary>
        public enum ParameterList
        {
            /// <summary>
            /// Rotor leakage inductance, result of motor identification
            /// </summary>
            MOT_LshTab = 2989,
            /// <summary>
            /// Parameter Set: Motor Identification
            /// </summary>
            SCD_MotorIdent = 3068,
            /// <summary>
            /// Status of the current identification. 
            /// </summary>
            SCD_State = 3070
        }

        #region MotorIdent values
        /// <summary>
        /// Possible values of ParameterList.SCD_MotorIdent
        /// </summary>
        public enum SCD_MotorIdent_value
        {
            /// <summary>
            /// Stop motor identification
            /// </summary>
            STOP = -1,
            /// <summary>
            /// Start motor identification
            /// </summary>
            IDLE = 0,
            /// <summary>
            /// Start commutation angle detection (induction motor: a calibration run, AC: fixed encoder offset run)
            /// </summary>
            CC_AT = 1,
            /// <summary>
            /// Start commutation angle detection (induction motor: a bode run, AC: no function)
            /// </summary>
            CC_BODE = 2,
            /// <summary>
            /// Start induction motor rotor leakage inductance and resistance identification
            /// </summary>
            MEAS_LSD_RS = 3,
            /// <summary>
            /// Start induction motor rotor quadrature leakage inductance identification
            /// </summary>
            MEAS_LSQ = 4,
            /// <summary>
            /// Start induction motor calculation of
            /// rotor flux at zero speed and rotor time constant
            /// </summary>
            CALC_KE_AND_KM = 5,
            /// <summary>
            /// Start magnetizing curve measurement
            /// (induction motor: This runs has to run before the current control characteristics )
            /// </summary>
            MEAS_SAT = 6,
            /// <summary>
            /// Start induction motor measurement of total current control curves
            /// </summary>
            CC_CALC = 7,
            /// <summary>
            /// Start complete motor identification
            /// </summary>
            COMPLETE_IDENT = 8,
            /// <summary>
            /// Calculate standard speed control parameters after motor identification
            /// </summary>
            CALC_CONTROL_STD = 9,
            /// <summary>
            /// Calculate inertia of the drive train
            /// </summary>
            JSum = 10,
            /// <summary>
            /// Calculate current control parameters after motor identification
            /// </summary>
            CALC_CCON = 11,
            /// <summary>
            /// Calculate speed control parameters after motor identification
            /// </summary>
            CALC_SCON = 12,
            /// <summary>
            /// Search electrical zero of the encoder and calculate encoder offset
            /// </summary>
            ENC_OFFSET = 13,
            /// <summary>
            /// Calculate rated speed with the help of the back-EMF
            /// </summary>
            U_NOM = 14,
            /// <summary>
            /// Start asynchron motor parameter generation and control parameter calculation
            /// </summary>
            PARA_ASM = 15
        }
        #endregion

        #region SCD_State Values
        /// <summary>
        /// Possible values of ParameterList.SCD_State
        /// </summary>
        public enum SCD_State_value
        {
            /// <summary>
            /// The identification caused an error
            /// </summary>
            ERROR = -1,
            /// <summary>
            /// The identification is ready
            /// </summary>
            READY = 0,
            /// <summary>
            /// The identification is running
            /// </summary>
            RUNNING = 1
        }
        #endregion

        /// <summary>
		/// Standard constructor
        /// </summary>
        public x2ASMotorElectrical()
        {
            //
            // parameter for ApplicationServer
            //
            this.Guid = new System.Guid("3e9e8655-00ce-4469-aecf-086284fbc38b");
            // These metadata values match the ones InitializeComponent assigns again, so a change
            // here must also be made there.
            Description = "Mask for electrical parameters for AS motors.";
            DesignedBy = "Alex Example";
            DesignedFor = "ServoOne CM";

            // This constructor only builds the widgets; unlike init, it attaches no parameter set
            // to the ParaView.
            InitializeComponent();
        }

        /// <summary>
        /// Constructor called from ApplicationServer
        /// </summary>
        /// <param name="group">Actual link object</param>
        public x2ASMotorElectrical(IDmObject group)
            : base(group)
        {
            // The device lookup runs before init, so the field is already set when the controls
            // are created.
            device = group.SearchBackward(typeof(IParaDevice)) as IParaDevice;
            init();
        }

        /// <summary>
        /// Constructor called from shell
        /// </summary>
        /// <param name="args">Arguments for the constructor</param>
        public x2ASMotorElectrical(string[] args): this(BService.Instance.Project.ChildAt(args[0]))
        {
        }

        /// <summary>
        /// The order of these steps matters: paraView1 exists only after InitializeComponent, and
        /// GetParaSet writes into ParaView, so it must run after that assignment.
        /// </summary>
        private void init()
        {
            InitializeComponent();
            // Gives the ParaView a reference back to this mask as its parent control.
            paraView1.ParentControl = this;
            ParaView = paraView1;
            GetParaSet();
        }

        /// <summary>
		/// Get the actual device
		/// </summary>
		private void GetActualDevice()
		{
			// Repeats the constructor's device search, starting from the current LinkObject.
			device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
		}

		/// <summary>
		/// Get the actual parameter set
		/// </summary>
		private void GetParaSet()
		{
			// The parameter set is whatever IParaSet ancestor LinkObject has; if there is none,
			// ParaSet is set to null.
			ParaView.ParaSet = LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;
		}

        /// <summary>
        /// Shows an information text that names the axis-specific id of the rotor leakage
        /// inductance table.
        /// </summary>
        private void info_button_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Re-reads the parameter set first, so the view follows the current link object
                // before the message appears.
                GetParaSet();
                IParaAxis paraAxis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                // With no IParaAxis ancestor the handler does nothing, and no message is shown.
                if (paraAxis != null)
                {
                    // The base id is 2989 (MOT_LshTab); AxisParaID turns it into the id this axis
                    // uses, and that value fills the format string's placeholder.
                    uint parameterId = paraAxis.AxisParaID((uint)ParameterList.MOT_LshTab);
                    string text = String.Format(Resource1.ASMotorParameterElectricalInfoTextCM, parameterId);
                    MessageBox.Show(FindForm(), text, Resource1.ASMotorParameterElectricalCaption,
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a bad format string or a failed lookup, is reported
                // through the shared service with this control as owner rather than passed up to
                // the caller.
                BService.Instance.ShowException(ex, this);
            }
        }


		#region Component Designer generated code

        /// <summary>
        /// The designer components are released only on an explicit Dispose(true); the base class
        /// is disposed in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// widget init
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(x2ASMotorElectrical));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.info_button = new System.Windows.Forms.Button();
            this.subParaFullTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.subParaFullTextBox14 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.graphicArrow1 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label14 = new System.Windows.Forms.Label();
            this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.subParaUnitLabel4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
            this.subParaValueLabel3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.label13 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.subParaFullTextBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.subParaFullTextBox10 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.subParaFullTextBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.subParaTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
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
            this.panel1.Controls.Add(this.info_button);
            this.panel1.Controls.Add(this.subParaFullTextBox2);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.subParaFullTextBox14);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.graphicArrow1);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.subParaFullTextBox1);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.subParaUnitLabel4);
            this.panel1.Controls.Add(this.subParaValueLabel3);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.subParaFullTextBox6);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.subParaFullTextBox10);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.subParaFullTextBox5);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.subParaTextBox1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Name = "panel1";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // info_button
            // 
            this.info_button.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.info_button, "info_button");
            this.info_button.Name = "info_button";
            this.info_button.UseVisualStyleBackColor = false;
            this.info_button.Click += new System.EventHandler(this.info_button_Click);
            // 
            // subParaFullTextBox2
            // 
            this.subParaFullTextBox2.AutoArrange = false;
            this.subParaFullTextBox2.F1Enable = true;
            this.subParaFullTextBox2.IdPara = "2988";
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
            // label3
            // 
            this.label3.AutoEllipsis = true;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label5
            // 
            this.label5.AutoEllipsis = true;
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label19
            // 
            this.label19.AutoEllipsis = true;
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // subParaFullTextBox14
            // 
            this.subParaFullTextBox14.AutoArrange = false;
            this.subParaFullTextBox14.F1Enable = true;
            this.subParaFullTextBox14.IdPara = "3013";
            this.subParaFullTextBox14.IdSubPara = "0";
            resources.ApplyResources(this.subParaFullTextBox14, "subParaFullTextBox14");
            this.subParaFullTextBox14.Name = "subParaFullTextBox14";
            this.subParaFullTextBox14.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox14.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox14.TextBox.Dock")));
            this.subParaFullTextBox14.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox14.TextBox.Location")));
            this.subParaFullTextBox14.TextBox.Name = "textBox1";
            this.subParaFullTextBox14.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox14.TextBox.Size")));
            this.subParaFullTextBox14.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox14.TextBox.TabIndex")));
            this.subParaFullTextBox14.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox14.TextBox.TextAlign")));
            this.subParaFullTextBox14.Timer_Enabled = false;
            this.subParaFullTextBox14.ToolTipEnable = true;
            // 
            // label20
            // 
            this.label20.AutoEllipsis = true;
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // label17
            // 
            this.label17.AutoEllipsis = true;
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // label16
            // 
            this.label16.AutoEllipsis = true;
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // graphicArrow1
            // 
            this.graphicArrow1.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow1.ArrowHeadLength = 20;
            this.graphicArrow1.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Simple;
            this.graphicArrow1.ArrowHeadWidth = 10;
            this.graphicArrow1.ArrowLabel = null;
            this.graphicArrow1.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow1.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow1.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow1, "graphicArrow1");
            this.graphicArrow1.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow1.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow1.Image")));
            this.graphicArrow1.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomLeft;
            this.graphicArrow1.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomLeft;
            this.graphicArrow1.Name = "graphicArrow1";
            this.graphicArrow1.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            // 
            // label14
            // 
            this.label14.AutoEllipsis = true;
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // subParaFullTextBox1
            // 
            this.subParaFullTextBox1.AutoArrange = false;
            this.subParaFullTextBox1.F1Enable = true;
            this.subParaFullTextBox1.IdPara = "2964";
            this.subParaFullTextBox1.IdSubPara = "8";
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
            // label4
            // 
            this.label4.AutoEllipsis = true;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // subParaUnitLabel4
            // 
            this.subParaUnitLabel4.AutoEllipsis = true;
            this.subParaUnitLabel4.F1Enable = true;
            this.subParaUnitLabel4.IdPara = "2988";
            this.subParaUnitLabel4.IdSubPara = "1";
            this.subParaUnitLabel4.Label.AutoEllipsis = true;
            this.subParaUnitLabel4.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaUnitLabel4.Label.Dock")));
            this.subParaUnitLabel4.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaUnitLabel4.Label.ImeMode")));
            this.subParaUnitLabel4.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaUnitLabel4.Label.Location")));
            this.subParaUnitLabel4.Label.Name = "label1";
            this.subParaUnitLabel4.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel4.Label.Size")));
            this.subParaUnitLabel4.Label.TabIndex = ((int)(resources.GetObject("subParaUnitLabel4.Label.TabIndex")));
            this.subParaUnitLabel4.Label.Text = resources.GetString("subParaUnitLabel4.Label.Text");
            resources.ApplyResources(this.subParaUnitLabel4, "subParaUnitLabel4");
            this.subParaUnitLabel4.Name = "subParaUnitLabel4";
            this.subParaUnitLabel4.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaUnitLabel4.ToolTipEnable = true;
            // 
            // subParaValueLabel3
            // 
            this.subParaValueLabel3.AutoEllipsis = true;
            this.subParaValueLabel3.F1Enable = true;
            this.subParaValueLabel3.IdPara = "2988";
            this.subParaValueLabel3.IdSubPara = "1";
            this.subParaValueLabel3.Label.AutoEllipsis = true;
            this.subParaValueLabel3.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel3.Label.Dock")));
            this.subParaValueLabel3.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel3.Label.ImeMode")));
            this.subParaValueLabel3.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel3.Label.Location")));
            this.subParaValueLabel3.Label.Name = "label1";
            this.subParaValueLabel3.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel3.Label.Size")));
            this.subParaValueLabel3.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel3.Label.TabIndex")));
            this.subParaValueLabel3.Label.Text = resources.GetString("subParaValueLabel3.Label.Text");
            resources.ApplyResources(this.subParaValueLabel3, "subParaValueLabel3");
            this.subParaValueLabel3.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel3.Name = "subParaValueLabel3";
            this.subParaValueLabel3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel3.ToolTipEnable = true;
            // 
            // label13
            // 
            this.label13.AutoEllipsis = true;
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Name = "panel2";
            // 
            // subParaFullTextBox6
            // 
            this.subParaFullTextBox6.AutoArrange = false;
            this.subParaFullTextBox6.F1Enable = true;
            this.subParaFullTextBox6.IdPara = "2964";
            this.subParaFullTextBox6.IdSubPara = "9";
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
            // label11
            // 
            this.label11.AutoEllipsis = true;
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // subParaFullTextBox10
            // 
            this.subParaFullTextBox10.AutoArrange = false;
            this.subParaFullTextBox10.F1Enable = true;
            this.subParaFullTextBox10.IdPara = "2964";
            this.subParaFullTextBox10.IdSubPara = "1";
            resources.ApplyResources(this.subParaFullTextBox10, "subParaFullTextBox10");
            this.subParaFullTextBox10.Name = "subParaFullTextBox10";
            this.subParaFullTextBox10.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox10.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox10.TextBox.Dock")));
            this.subParaFullTextBox10.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox10.TextBox.Location")));
            this.subParaFullTextBox10.TextBox.Name = "textBox1";
            this.subParaFullTextBox10.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox10.TextBox.Size")));
            this.subParaFullTextBox10.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox10.TextBox.TabIndex")));
            this.subParaFullTextBox10.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox10.TextBox.TextAlign")));
            this.subParaFullTextBox10.Timer_Enabled = false;
            this.subParaFullTextBox10.ToolTipEnable = true;
            // 
            // label15
            // 
            this.label15.AutoEllipsis = true;
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label10
            // 
            this.label10.AutoEllipsis = true;
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // subParaFullTextBox5
            // 
            this.subParaFullTextBox5.AutoArrange = false;
            this.subParaFullTextBox5.F1Enable = true;
            this.subParaFullTextBox5.IdPara = "2964";
            this.subParaFullTextBox5.IdSubPara = "7";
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
            // label8
            // 
            this.label8.AutoEllipsis = true;
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // subParaTextBox1
            // 
            this.subParaTextBox1.F1Enable = true;
            this.subParaTextBox1.IdPara = "2964";
            this.subParaTextBox1.IdSubPara = "14";
            resources.ApplyResources(this.subParaTextBox1, "subParaTextBox1");
            this.subParaTextBox1.Name = "subParaTextBox1";
            this.subParaTextBox1.ToolTipEnable = true;
            // 
            // label2
            // 
            this.label2.AutoEllipsis = true;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            this.label1.AutoEllipsis = true;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // x2ASMotorElectrical
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Mask for electrical parameters for AS motors.";
            this.DesignedBy = "Alex Example";
            this.DesignedFor = "ServoOne CM";
            this.Guid = new System.Guid("3e9e8655-00ce-4469-aecf-086284fbc38b");
            this.Name = "x2ASMotorElectrical";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

	    #endregion
        
        #region Widgets
        private IContainer components;
		/// <summary>
		/// Becomes the ParaView property in init; every bound control gets its values through the
		/// parameter set placed on it.
		/// </summary>
		private ParaView paraView1;
		private Panel panel1;
		private Label label13;
		private Panel panel2;
		/// <summary>
		/// Bound to parameter 2964, subindex 9; subParaFullTextBox10 and subParaFullTextBox5 use
		/// the same parameter with subindices 1 and 7.
		/// </summary>
		private SubParaFullTextBox subParaFullTextBox6;
		private Label label11;
		private SubParaFullTextBox subParaFullTextBox10;
		private Label label15;
		private Label label10;
		private SubParaFullTextBox subParaFullTextBox5;
		private Label label8;
		/// <summary>
		/// A plain text box for parameter 2964, subindex 14, without the change detection the full
		/// text boxes turn on.
		/// </summary>
		private SubParaTextBox subParaTextBox1;
		private Label label2;
		private Label label1;
        /// <summary>
        /// This label and subParaValueLabel3 both show parameter 2988, subindex 1; the value label
        /// formats it with a hexadecimal mask.
        /// </summary>
        private SubParaUnitLabel subParaUnitLabel4;
        private SubParaValueLabel subParaValueLabel3;
        /// <summary>
        /// Bound to parameter 2964, subindex 8.
        /// </summary>
        private SubParaFullTextBox subParaFullTextBox1;
        private Label label4;
        private GraphicArrow graphicArrow1;
        private Label label14;
        private Label label17;
        private Label label16;
        /// <summary>
        /// Bound to parameter 2988, subindex 0.
        /// </summary>
        private SubParaFullTextBox subParaFullTextBox2;
        private Label label3;
        private Label label5;
        private Label label19;
        /// <summary>
        /// Bound to parameter 3013, subindex 0.
        /// </summary>
        private SubParaFullTextBox subParaFullTextBox14;
        private Label label20;
        /// <summary>
        /// InitializeComponent connects its Click event to info_button_Click.
        /// </summary>
        private Button info_button;
        private Label label6;
        #endregion

        /// <summary>
        /// Field initializers run before any constructor body, so this reference comes from the
        /// BService singleton as soon as the object is created, whichever constructor is used.
        /// </summary>
        private IWaitMessage wait = BService.Instance.WaitMessage;
    }
}
