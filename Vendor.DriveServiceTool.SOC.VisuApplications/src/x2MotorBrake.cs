/*
 * Provides a mask that opens a motor brake only while a button is held, by writing parameter 2310
 * on the axis the mask is linked to. Pressing the button by mouse or Space saves the parameter's
 * current value in MotorBrakeState and writes Open (2). Releasing it writes the saved value back,
 * and a red or grey LED image shows which state is active. The button sits in a panel that stays
 * disabled until the user ticks a checkbox and accepts a warning dialog. A 1000 ms timer enables
 * the button only while the project is online, and it is stopped once the parameter view shuts
 * down.
 */
namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	using Vendor.DriveServiceTool.Abstracts;
	using Vendor.DriveServiceTool.Interfaces;
	using Vendor.DriveServiceTool.IFrame;
	using Vendor.DriveServiceTool.ParaApplications;
	using Vendor.DriveServiceTool.GeneralRessources;
	using Vendor.DriveServiceTool.ParaControlLibrary;
	using Vendor.DriveServiceTool.KernelTools;

	/// <summary>
	/// Entry mask for the motor brake.
	/// </summary>
	public class x2MotorBrake : SignedAppli
	{
        // PLEASE KEEP ORDER OF ENUMERATIONS!
		/// <summary>
		/// Parameters used by the motor brake mask.
		/// </summary>
		public enum ParameterList
		{
			/// <summary> 2310 MPRO_BRK_Lock </summary>
			MPRO_BRK_Lock					= 2310,
		}

        /// <summary>
        /// Values for MPRO_BRK_Lock
        /// </summary>
        public enum MPRO_BRK_Lock_value
        {
            /// <summary>
            /// Set Value for Switching brake off
            /// </summary>
            Off                          = 0,
            
            /// <summary>
            /// Value for closing brake
            /// </summary>
            Lock                         = 1,
            
            /// <summary>
            /// Value for opening brake
            /// </summary>
            Open                         = 2,
        }

        /// <summary>
        /// Nearest IParaDevice found by walking back from the linked object; null if there is none.
        /// </summary>
        private IParaDevice device;	// cfg-object we are working on;

        /// <summary>
        /// Wraps timer_ActivateAllowedChecker; it is set to null when the view shuts down, which
        /// ends the stop/restart cycle in the tick handler.
        /// </summary>
        private ITimerController ActivateAllowedTimer;
        /// <summary>
        /// Set by ButtonDown and cleared by ButtonUp. Holding Space raises KeyDown repeatedly, and
        /// a second save would read back 2 (Open), so the release would then restore Open instead
        /// of the earlier value.
        /// </summary>
        private bool buttonAlreadyPressed;
        /// <summary>
        /// Value of parameter 2310 read just before the brake is opened and written back on
        /// release; it is 0 (Off) after init.
        /// </summary>
        private Int32 motorBrakeState;

		#region Control declaration
		
		/// <summary>
		/// The designer code registers the timer with this container.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        private ParaView paraView1;
        private Panel panel1;
        private Timer timer_ActivateAllowedChecker;
        /// <summary>
        /// Bound in InitializeComponent to parameter 2318, subindex 0.
        /// </summary>
        private SubParaComboBox subParaComboBox1;
        private Label label2;
        private Label label1;
        private ParaControlLibrary.CallParaAppli_Button callParaAppli_Button1;
        /// <summary>
        /// Holds the brake open only while pressed; it sits inside panel3, and the timer enables it
        /// only while the project is online.
        /// </summary>
        private Button openBrake_button;
        /// <summary>
        /// Bound in InitializeComponent to parameter 2311, subindex 0.
        /// </summary>
        private SubParaComboBox subParaComboBox2;
        private Label label3;
        private Label label4;
        /// <summary>
        /// Used as an LED: its background image is red while the button is held and grey otherwise.
        /// </summary>
        private Panel panel2;
        private Label label6;
        private Label label5;
        /// <summary>
        /// Holds the button, LED and labels; it stays disabled until the warning dialog is
        /// accepted.
        /// </summary>
        private Panel panel3;
        private CheckBox enablePanel3_checkBox;
        private ParaControlLibrary.CallParaAppli_Button callParaAppli_Button2;
		#endregion

        /// <summary>
        /// Brake state stored while the brake is opened.
        /// </summary>
        public Int32 MotorBrakeState
        {
            get { return motorBrakeState; }
            set { motorBrakeState = value; }
        }

		#region constructor -  destructor -  initreminder
		/// <summary>
		/// Motor brake entry mask.
		/// </summary>
		public x2MotorBrake() : base()
		{
			//
			// fill in data required by base class
			//
			Guid        = new Guid("da053c8e-2474-4fef-a07d-4f842370b2b0");
			Description = "Motor brake entry mask.";
			DesignedBy  = "Max Example";
            DesignedFor = "ServoOne CM";
			//
			// Required for designer support.
			//
			InitializeComponent();	
			//
		}

        /// <summary>
        /// Instantiate motor brake view
        /// </summary>
        /// <param name="group"></param>
		public x2MotorBrake( IDmObject group ) : base (group) 
		{
			//
			// Get device object we are working on...
			//
            device = group.SearchBackward(typeof(IParaDevice)) as IParaDevice;

            // init calls InitializeComponent itself, so this constructor builds its controls only
            // through init.
            init();
		}

		/// <summary>
		/// Instantiate from argument list.
		/// </summary>
		/// <param name="args">arg[0]: handle to linked object</param>
		public x2MotorBrake(string[] args)
			: this(BService.Instance.Project.ChildAt(args[0]) )
		{
		}

		/// <summary>
		/// Wires the designer controls into the parameter view and sets the start state: grey LED,
		/// saved value 0, button panel disabled and checkbox cleared.
		/// </summary>
		private void init()
		{
			//
			// Required for designer support.
			//
			InitializeComponent();
			//
			paraView1.ParentControl = this;		// my form is its container;
			ParaView  = paraView1;				// paraViewBuilder is its interface;
			paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);
			// Relies on ParaView having been assigned two lines above, because GetParaSet writes
			// through this.ParaView.
			GetParaSet();
			panel2.BackgroundImage  = Resource1.Led_grey_32x32;
            MotorBrakeState = 0;
            panel3.Enabled = false;
            // Changing Checked raises CheckedChanged only if the value actually changes; either
            // way panel3 ends up disabled.
            enablePanel3_checkBox.Checked = false;

            // Init checker Timer
            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();
		}
        
        /// <summary>
        /// Stops the timer and drops the controller, so a tick that still arrives returns at once
        /// and the finally block does not restart it.
        /// </summary>
        private void paraView1_AfterShutDown(IParaView view)
        {
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }
        }

		/// <summary>
		/// Resolves device from LinkObject the same way the group constructor resolves it from its
		/// argument.
		/// </summary>
		private void GetActualDevice()
		{
			//
			// Get device object we are working on...
			//
			device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
		}

		/// <summary>
		/// Called again before each write, so the button acts on the parameter set currently above
		/// LinkObject.
		/// </summary>
		private void GetParaSet()
		{
			//
			// Get parameter set we are working on...
			//
			this.ParaView.ParaSet = LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;
		}
		#endregion
        
        #region Button Events
        /// <summary>
        /// The key and mouse handlers all lead into ButtonDown and ButtonUp, so the brake is open
        /// only while Space or a mouse button is held on the button.
        /// </summary>
        private void openBrake_button_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                ButtonDown();
            }
        }

        private void openBrake_button_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                ButtonUp();
            }
        }

        private void openBrake_button_MouseDown(object sender, MouseEventArgs e)
        {
            ButtonDown();
        }

        private void openBrake_button_MouseUp(object sender, MouseEventArgs e)
        {
            ButtonUp();
        }

        /// <summary>
        /// Works only on an axis-level link: it maps parameter 2310 through AxisParaID, saves the
        /// current value and writes Open. For example, a stored 1 (Lock) becomes 2 until release.
        /// Without an axis, the LED still turns red but nothing is written.
        /// </summary>
        private void ButtonDown()
        {
            if (buttonAlreadyPressed)
            {
                return;
            }
            buttonAlreadyPressed = true;
            panel2.BackgroundImage = Resource1.Led_red_32x32;
            GetParaSet();

            // Check if axis-level is target
            IParaAxis axis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
            if (axis != null)       // Is Axis-level
            {
                // The save must come before the write below; otherwise the value saved would
                // already be Open.
                MotorBrakeState = Convert.ToInt32(ParaView.ParaSet.Parameter(axis.AxisParaID((UInt32)ParameterList.MPRO_BRK_Lock))[0].DirectAsInt);
                ParaView.ParaSet.Parameter(axis.AxisParaID((UInt32)ParameterList.MPRO_BRK_Lock))[0].DirectAsInt = (Int32)MPRO_BRK_Lock_value.Open;
            }
        }

        /// <summary>
        /// Writes the saved value back (for example, 1 again after a hold that started from Lock)
        /// and clears the flag so that the next press is accepted. It does not check
        /// buttonAlreadyPressed, so it writes whatever MotorBrakeState holds.
        /// </summary>
        private void ButtonUp()
        {
            panel2.BackgroundImage = Resource1.Led_grey_32x32;
            GetParaSet();

            // Check if axis-level is target
            IParaAxis axis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
            if (axis != null)       // Is Axis-level
            {
                ParaView.ParaSet.Parameter(axis.AxisParaID((UInt32)ParameterList.MPRO_BRK_Lock))[0].DirectAsInt = MotorBrakeState;
            }
            buttonAlreadyPressed = false;
        }

        private void CheckProjectOnline()
        {
            bool online = BService.Instance.Project.Online;

            // panel3.Enabled still gates the button as its container.
            openBrake_button.Enabled = online;
        }

        /// <summary>
        /// Ticking the box shows a modal warning, and only OK enables panel3. Any other result
        /// unticks the box, which re-enters this handler through the else branch and disables
        /// panel3 again. Exceptions are added to the message collection as warnings.
        /// </summary>
        private void enablePanel3_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (enablePanel3_checkBox.Checked)
                {
                    IRegisterService regService = BService.Instance as IRegisterService;
                    Form dialog = new SecurityNoteEmpty(regService.MainForm,
                        Resource1.MotorBrakeWarning_Caption, 
                        Resource1.MotorBrakeWarning_Title, 
                        null, null,
                        Resource1.MotorBrakeWarning_MainText,
                        Resource1.MotorBrakeWarning_AgreeText);

                    DialogResult result = dialog.ShowDialog();
                    // The dialog's result is already captured, so the dialog can be disposed here.
                    dialog.Dispose();
                    if (result != DialogResult.OK)
                    {
                        enablePanel3_checkBox.Checked = false;
                        return;
                    }
                    panel3.Enabled = true;
                }
                else
                {
                    panel3.Enabled = false;
                }
            }
            catch (Exception caughtException)
            {
                BService.Instance.MessageCollection.AddWarning(caughtException);
            }

        }

        #endregion

        #region Timer

        /// <summary>
        /// The controller is stopped while the online check runs and restarted in finally, even if
        /// the check throws. The tick does nothing when the controller is gone or when Stop returns
        /// false.
        /// </summary>
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            if (ActivateAllowedTimer == null || !ActivateAllowedTimer.Stop())
            {
                return;
            }
            try
            {
                CheckProjectOnline();
            }
            catch (Exception caughtException)
            {
                BService.Instance.ShowException(
                    caughtException,
                    this);
            }
            finally
            {
                // Checked again because the controller may have been cleared after the check
                // began; in that case it is not restarted.
                if (ActivateAllowedTimer != null)
                {
                    ActivateAllowedTimer.Start();
                }
            }       // End of try - catch - finally   
        }
        #endregion

        #region Clean Up and Layout
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					// Disposes the timer along with any other component registered in the
					// container.
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(x2MotorBrake));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.callParaAppli_Button2 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.enablePanel3_checkBox = new System.Windows.Forms.CheckBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.openBrake_button = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.subParaComboBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.callParaAppli_Button1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            this.paraView1.Name = "paraView1";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.callParaAppli_Button2);
            this.panel1.Controls.Add(this.enablePanel3_checkBox);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.subParaComboBox2);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.callParaAppli_Button1);
            this.panel1.Controls.Add(this.subParaComboBox1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Name = "panel1";
            // 
            // callParaAppli_Button2
            // 
            resources.ApplyResources(this.callParaAppli_Button2, "callParaAppli_Button2");
            this.callParaAppli_Button2.BackColor = System.Drawing.SystemColors.Control;
            this.callParaAppli_Button2.Guid = "489657e9-4531-460b-a82c-0e136b3bc2d3";
            this.callParaAppli_Button2.Name = "callParaAppli_Button2";
            // 
            // enablePanel3_checkBox
            // 
            resources.ApplyResources(this.enablePanel3_checkBox, "enablePanel3_checkBox");
            this.enablePanel3_checkBox.Name = "enablePanel3_checkBox";
            this.enablePanel3_checkBox.UseVisualStyleBackColor = true;
            this.enablePanel3_checkBox.CheckedChanged += new System.EventHandler(this.enablePanel3_checkBox_CheckedChanged);
            // 
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Controls.Add(this.openBrake_button);
            this.panel3.Controls.Add(this.panel2);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Name = "panel3";
            // 
            // openBrake_button
            // 
            resources.ApplyResources(this.openBrake_button, "openBrake_button");
            this.openBrake_button.BackColor = System.Drawing.SystemColors.Control;
            this.openBrake_button.Name = "openBrake_button";
            this.openBrake_button.UseVisualStyleBackColor = false;
            this.openBrake_button.KeyDown += new System.Windows.Forms.KeyEventHandler(this.openBrake_button_KeyDown);
            this.openBrake_button.KeyUp += new System.Windows.Forms.KeyEventHandler(this.openBrake_button_KeyUp);
            this.openBrake_button.MouseDown += new System.Windows.Forms.MouseEventHandler(this.openBrake_button_MouseDown);
            this.openBrake_button.MouseUp += new System.Windows.Forms.MouseEventHandler(this.openBrake_button_MouseUp);
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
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
            // subParaComboBox2
            // 
            resources.ApplyResources(this.subParaComboBox2, "subParaComboBox2");
            // 
            // subParaComboBox2.ComboBox
            // 
            this.subParaComboBox2.ComboBox.AccessibleDescription = resources.GetString("subParaComboBox2.ComboBox.AccessibleDescription");
            this.subParaComboBox2.ComboBox.AccessibleName = resources.GetString("subParaComboBox2.ComboBox.AccessibleName");
            this.subParaComboBox2.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox2.ComboBox.Anchor")));
            this.subParaComboBox2.ComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaComboBox2.ComboBox.BackgroundImage")));
            this.subParaComboBox2.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox2.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox2.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox2.ComboBox.Dock")));
            this.subParaComboBox2.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox2.ComboBox.FlatStyle")));
            this.subParaComboBox2.ComboBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaComboBox2.ComboBox.Font")));
            this.subParaComboBox2.ComboBox.FormattingEnabled = true;
            this.subParaComboBox2.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox2.ComboBox.ImeMode")));
            this.subParaComboBox2.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox2.ComboBox.IntegralHeight")));
            this.subParaComboBox2.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox2.ComboBox.Location")));
            this.subParaComboBox2.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox2.ComboBox.MaxDropDownItems")));
            this.subParaComboBox2.ComboBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaComboBox2.ComboBox.MaximumSize")));
            this.subParaComboBox2.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox2.ComboBox.MaxLength")));
            this.subParaComboBox2.ComboBox.Name = "comboBox1";
            this.subParaComboBox2.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox2.ComboBox.RightToLeft")));
            this.subParaComboBox2.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox2.ComboBox.Size")));
            this.subParaComboBox2.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox2.ComboBox.TabIndex")));
            this.subParaComboBox2.F1Enable = true;
            this.subParaComboBox2.IdPara = "2311";
            this.subParaComboBox2.IdSubPara = "0";
            this.subParaComboBox2.Name = "subParaComboBox2";
            this.subParaComboBox2.ToolTipEnable = true;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.AutoEllipsis = true;
            this.label3.Name = "label3";
            // 
            // callParaAppli_Button1
            // 
            resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
            this.callParaAppli_Button1.BackColor = System.Drawing.SystemColors.Control;
            this.callParaAppli_Button1.Guid = "5a0c7695-7c18-4ca7-86ae-0e46a522dcf0";
            this.callParaAppli_Button1.Name = "callParaAppli_Button1";
            // 
            // subParaComboBox1
            // 
            resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
            // 
            // subParaComboBox1.ComboBox
            // 
            this.subParaComboBox1.ComboBox.AccessibleDescription = resources.GetString("subParaComboBox1.ComboBox.AccessibleDescription");
            this.subParaComboBox1.ComboBox.AccessibleName = resources.GetString("subParaComboBox1.ComboBox.AccessibleName");
            this.subParaComboBox1.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox1.ComboBox.Anchor")));
            this.subParaComboBox1.ComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaComboBox1.ComboBox.BackgroundImage")));
            this.subParaComboBox1.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox1.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox1.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox1.ComboBox.Dock")));
            this.subParaComboBox1.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox1.ComboBox.FlatStyle")));
            this.subParaComboBox1.ComboBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaComboBox1.ComboBox.Font")));
            this.subParaComboBox1.ComboBox.FormattingEnabled = true;
            this.subParaComboBox1.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox1.ComboBox.ImeMode")));
            this.subParaComboBox1.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox1.ComboBox.IntegralHeight")));
            this.subParaComboBox1.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox1.ComboBox.Location")));
            this.subParaComboBox1.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox1.ComboBox.MaxDropDownItems")));
            this.subParaComboBox1.ComboBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaComboBox1.ComboBox.MaximumSize")));
            this.subParaComboBox1.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox1.ComboBox.MaxLength")));
            this.subParaComboBox1.ComboBox.Name = "comboBox1";
            this.subParaComboBox1.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox1.ComboBox.RightToLeft")));
            this.subParaComboBox1.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox1.ComboBox.Size")));
            this.subParaComboBox1.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox1.ComboBox.TabIndex")));
            this.subParaComboBox1.F1Enable = true;
            this.subParaComboBox1.IdPara = "2318";
            this.subParaComboBox1.IdSubPara = "0";
            this.subParaComboBox1.Name = "subParaComboBox1";
            this.subParaComboBox1.ToolTipEnable = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.AutoEllipsis = true;
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.AutoEllipsis = true;
            this.label1.Name = "label1";
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // x2MotorBrake
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Motor brake entry mask.";
            this.DesignedBy = "Max Example";
            this.DesignedFor = "ServoOne CM";
            this.Guid = new System.Guid("da053c8e-2474-4fef-a07d-4f842370b2b0");
            this.Name = "x2MotorBrake";
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		#endregion
	}
}
