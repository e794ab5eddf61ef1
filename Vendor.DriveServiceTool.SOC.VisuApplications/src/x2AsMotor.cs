/*
 * Shows asynchronous motor settings bound to drive sub-parameters, lets the user choose between
 * entering rated torque or rated power, and starts a drive-side calculation whose end it polls
 * with a timer. When built from a project object, init creates the controls and attaches the
 * parameter set found by searching back from the link object. It then presets the torque/power
 * radio buttons and a bit from sub-index 1 of the motor identification parameter, and subscribes
 * to the global message collection. The start button writes a mode value into sub-index 0 of that
 * parameter and starts the timer. Each tick reads the state parameter and, after a settle delay,
 * shows a success or failure dialog carrying the messages collected since the start. Shutting down
 * the parameter view closes the timer and unsubscribes from the message collection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using Vendor.DriveServiceTool;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.SOC.VisuTools;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.GeneralRessources;


namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
    /// <summary>
    /// Derives from SignedAppli; the LinkObject, ParaView, Cursor and identity properties used
    /// below come from that base.
    /// </summary>
    public class x2AsMotor : SignedAppli
	{
		/// <summary>
		/// Drive found by searching backward from the group object; can be null, and
		/// GetActualDevice refreshes it from LinkObject.
		/// </summary>
		private IParaDevice device = null;
        /// <summary>
        /// True only while init presets the radio buttons, so RadioButtonCheckedChanged_TorquePower
        /// updates the controls without writing the parameter back.
        /// </summary>
        private bool doInitialize;

        //Timer for motor calculation checking
        private ITimerController motorCalculationTimer;

        //Hourglass cursor for calculating
        [DllImport("user32.dll")]
        private static extern IntPtr CreateIconFromResource(byte[] presbits, uint dwResSize, bool fIcon, uint dwVer);
        /// <summary>
        /// Native cursor handle, created on the first start click and reused on later clicks;
        /// IntPtr.Zero means it has not been created yet.
        /// </summary>
        private IntPtr hCursor;

        IWaitMessage wait = BService.Instance.WaitMessage;
        /// <summary>
        /// Holds every message added to the global message collection since the last start click;
        /// it is cleared at start and handed to the result dialogs so they can save a report.
        /// </summary>
        List<IMessage> AutomaticFunctionMessageBuffer = new List<IMessage>();
        /// <summary>
        /// Moment after which a READY or ERROR state counts as final; set on the first tick that
        /// sees either state.
        /// </summary>
        DateTime timeoutValue = DateTime.Now;
        /// <summary>
        /// Settle delay in seconds. With the 500 ms timer interval, a result is shown on the first
        /// tick more than 3 s after the first READY or ERROR reading, about seven ticks later.
        /// </summary>
        int calculationTimeout = 3;
        /// <summary>
        /// False until a tick first sees READY or ERROR. It is reset at each start and once the
        /// result dialog is reached, so every run gets its own settle delay.
        /// </summary>
        bool firstTimerEvent = false;

        private System.ComponentModel.IContainer components;
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Panel panel1;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox16;
        private System.Windows.Forms.Label label23;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox11;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label7;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox4;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel panel2;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox7;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox10;
        private System.Windows.Forms.Label label15;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox2;
        private System.Windows.Forms.Label label5;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label6;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox3;
        private System.Windows.Forms.Label label13;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox8;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button startCalculateCosPhi_button;
        private System.Windows.Forms.Label label22;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox17;
        private System.Windows.Forms.Label label24;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button2;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox5;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// Windows Forms timer with a 500 ms interval whose Tick runs motorCalculationTimer_Tick;
        /// it is started and stopped through motorCalculationTimer.
        /// </summary>
        private System.Windows.Forms.Timer timer_MotorCalculationChecker;

        # region constructors
        /// <summary>
		/// Konstruktor
		/// </summary>
		public x2AsMotor()
		{
			// Sets only the identity and builds the controls. It does not call init, so there is
			// no parameter set, no event subscription and no timer controller.
			Guid = new System.Guid("9f9dd1e5-e0fb-4674-b70e-98a271bb63c3");
			Description = "Asynchronous motor parameter for ServoOne CM";
			DesignedBy = "Jane Doe";
			DesignedFor = "ServoOne CM";
			InitializeComponent();
		}

		/// <summary>
		/// Consstructor
		/// </summary>
		/// <param name="group"></param>
        public x2AsMotor(IDmObject group)
            : base(group)
        {
            // Searches upward from the group for the drive, which may be null, then runs init.
            this.device = (group.SearchBackward(typeof(IParaDevice))) as IParaDevice;
            this.init();
        }
		/// <summary>
		/// Resolves args[0] as a child of the current project and chains to the group constructor,
		/// so args must hold at least one element.
		/// </summary>
		public x2AsMotor(string[] args)
			: this(BService.Instance.Project.ChildAt(args[0])) { }        
        # endregion
        #region Initialization
        /// <summary>
        /// Builds the controls, attaches the parameter set, presets the radio buttons and frequency
        /// bit, subscribes to messages and creates the timer controller.
        /// </summary>
        private void init()
		{
			InitializeComponent();
			// ParaView must be assigned before GetParaSet, because GetParaSet stores the found set
			// on ParaView.ParaSet.
			this.paraView1.ParentControl = this;
            this.ParaView = this.paraView1;
            this.paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);
            this.GetParaSet();

            // Set before the preselection so that any CheckedChanged raised while presetting does
            // not write sub-index 1 back to the drive.
            this.doInitialize = true;
            this.radioButton1.CheckedChanged += new EventHandler(RadioButtonCheckedChanged_TorquePower);
            this.radioButton2.CheckedChanged += new EventHandler(RadioButtonCheckedChanged_TorquePower);
            if (radioButton1 == null) return;
            this.PreselectTorque_Power();
            // Not guarded by doInitialize: PreselectFrequency writes to the drive every time the
            // page is initialised.
            this.PreselectFrequency();
            this.doInitialize = false;

            //User List
            BService.Instance.MessageCollection.MessageAdded += new MessageCollectionAddHandler(this.MessageCollection_MessagesAdded);

            // Created last. After this the start button can run motorCalculationTimer.Start and
            // the tick handler can restart the timer.
            this.motorCalculationTimer = BService.Instance.GetTimerController(timer_MotorCalculationChecker, this);
        }

		/// <summary>
		/// Aktuellen Antrieb abholen
		/// </summary>
        private void GetActualDevice() 
        {
            // Searches upward from LinkObject for the drive; the result is null if no drive lies
            // above it.
            this.device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }
		
		/// <summary>
		/// Parameterset abholen
		/// </summary>
        private void GetParaSet() 
        {
            // Searches upward from LinkObject for a parameter set and stores it on the view. If
            // none is found the set is null, and the later Parameter calls throw inside their try
            // blocks.
            this.ParaView.ParaSet = this.LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;
        }

		/// <summary>
		/// Shuts down the ParaView
		/// </summary>
		/// <param name="view"></param>
        private void paraView1_AfterShutDown(IParaView view)
        {
            // Closing the controller and setting it to null stops further restarts, because every
            // restart in the tick handler checks for null first.
            if (this.motorCalculationTimer != null)
            {
                this.motorCalculationTimer.Close();
                this.motorCalculationTimer = null;
            }

            // A new delegate instance still removes the subscription, since delegate equality
            // compares target and method.
            BService.Instance.MessageCollection.MessageAdded -= new MessageCollectionAddHandler(this.MessageCollection_MessagesAdded);
        }
        #endregion

        #region Preselections

        /// <summary>
        /// Reads sub-index 1 of the motor identification parameter and clears bit 0, writing the
        /// result back even when it is unchanged. For example, 0x0007 becomes 0x0006. The mask also
        /// drops any bits above 15, so 0x10003 becomes 0x0002. Without an axis nothing is read or
        /// written.
        /// </summary>
        private void PreselectFrequency()
        {
            IParaAxis axis = this.LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis; uint regler_conf3;
            if (axis != null)
            {
                //Read current parameter value
                regler_conf3 = Convert.ToUInt32(this.ParaView.ParaSet.Parameter(axis.AxisParaID((uint)ParameterList.SCD_MotorIdent))[1].DirectAsInt);
                //Clear bit 0
                regler_conf3 = regler_conf3 & 0xfffe;
                this.ParaView.ParaSet.Parameter(axis.AxisParaID((uint)ParameterList.SCD_MotorIdent))[1].DirectAsInt = regler_conf3;
            }
        }

        /// <summary>
        /// Without an axis the value stays 0, which selects torque. For example, 0x0003 has bit 1
        /// set and selects power. The handler is called explicitly because setting Checked to the
        /// state it already has raises no CheckedChanged, and radioButton2 starts checked from the
        /// designer.
        /// </summary>
        private void PreselectTorque_Power()
        {
            /* The value for preselection of radiobutton can be found in the parameter on idx 1
             * Torque-radiobutton is selected when:
             * hex-bit1 = 0 
             * Power-radiobutton is selected when:
             * hex-bit1 = 1
             */

            IParaAxis axis = this.LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis; uint autotune_data = 0;
            if (axis != null)
            {
                autotune_data = Convert.ToUInt32(this.ParaView.ParaSet.Parameter(axis.AxisParaID((uint)ParameterList.SCD_MotorIdent))[1].DirectAsInt);
            }
            if( (autotune_data & 0x0002) == 0x0002)
            {
                this.radioButton2.Checked = true;
                this.RadioButtonCheckedChanged_TorquePower(this.radioButton2, new EventArgs());
            }
            else
            {
                this.radioButton1.Checked = true;
                this.RadioButtonCheckedChanged_TorquePower(this.radioButton1, new EventArgs());
            }
        }
        #endregion

        /// <summary>
        /// Both radio buttons share this handler. The button that loses its check enters neither
        /// branch, so outside init it writes back the value it just read, unchanged. For example,
        /// with 0x0006 read, choosing torque clears bit 1 and writes 0x0004; choosing power on
        /// 0x0004 writes 0x0006.
        /// </summary>
        private void RadioButtonCheckedChanged_TorquePower(object obj, EventArgs ea)
        {
            /* Change the settings for controlling the different radiobuttons
             * If Torque or Power radiobutton get selected or deselected the value in the parameter on idx 1 changes
             * Torque-radiobutton is selected when:
             * hex-bit1 = 0 
             * Power-radiobutton is selected when:
             * hex-bit1 = 1
             */
            try
            {
                // Re-fetches the parameter set on every change, so the read and write below use
                // the set found above LinkObject at this moment.
                this.GetParaSet();
                IParaAxis axis = this.LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis; uint autotune_data = 0;
                if (axis != null)
                {
                    //Read current parameter value
                    autotune_data = Convert.ToUInt32(this.ParaView.ParaSet.Parameter(axis.AxisParaID((uint)ParameterList.SCD_MotorIdent))[1].DirectAsInt);
                }
                RadioButton checkedButton = (RadioButton)obj;
                // Torque mode enables the sub-index 4 box with label16 and disables the sub-index
                // 17 box with label13; power mode does the reverse.
                if (checkedButton == this.radioButton1 && this.radioButton1.Checked == true)
                {
                    //Set radiobutton for setting the torque
                    this.radioButton2.Checked = false;
                    this.label16.Enabled = true;
                    this.subParaFullTextBox8.Enabled = true;
                    this.label13.Enabled = false;
                    this.subParaFullTextBox3.Enabled = false;
                    autotune_data &= ~0x0002u;
                }
                else if (checkedButton == this.radioButton2 && this.radioButton2.Checked == true)
                {
                    //Set radiobutton for setting the power
                    this.radioButton1.Checked = false;
                    this.label16.Enabled = false;
                    this.subParaFullTextBox8.Enabled = false;
                    this.label13.Enabled = true;
                    this.subParaFullTextBox3.Enabled = true;
                    autotune_data |= 0x0002;
                }
                // Writes only after init has finished. Any exception, including a missing
                // parameter set, is added as a warning instead of propagating out of the event.
                if (this.doInitialize != true)
                {
                    //Write current parameter value back
                    this.ParaView.ParaSet.Parameter(axis.AxisParaID((uint)ParameterList.SCD_MotorIdent))[1].DirectAsInt = autotune_data;
                }
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// Runs only when the global user level is at least 1 and the user confirms the warning
        /// dialog. It also needs an axis above LinkObject; without one the click does nothing.
        /// </summary>
        private void startCalculateCosPhi_button_Click(object sender, EventArgs e)
        {
            //Ask for userlevel
            if (BService.Instance.GlobalUserLevel < 1)
            {
                System.Windows.Forms.MessageBox.Show(((IRegisterService)BService.Instance).MainForm, Resource1.ManualMode_LevelToLow, Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Note,
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            //Dialogbox: "Will be changed. Continue y/n?"
            if (this.WarningDialog() == true)
            {
                //Get ParaSet
                this.GetParaSet();

                //Get Axis
                IParaAxis axis = this.LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis; // Parameterachse
                if (axis != null)
                {
                    //Hourglass
                    byte[] resource = Vendor.DriveServiceTool.GeneralRessources.Files.hourglass;
                    try
                    {
                        // Creates the native cursor once from the embedded resource, with fIcon
                        // false and 0x00030000 as the format version. A failure here only adds a
                        // warning, and the calculation still starts with the normal cursor.
                        if (this.hCursor == IntPtr.Zero)
                            this.hCursor = CreateIconFromResource(resource, (uint)resource.Length, false, 0x00030000);
                        this.Cursor = new System.Windows.Forms.Cursor(this.hCursor);
                    }
                    catch (Exception ex)
                    {
                        BService.Instance.MessageCollection.AddWarning(ex);
                    }

                    // Clearing the buffer and the flag before the write means the report covers
                    // only this run and the settle delay starts fresh.
                    AutomaticFunctionMessageBuffer.Clear();
                    firstTimerEvent = false;

                    // Writing PARA_ASM (15) into sub-index 0 of the motor identification parameter
                    // starts the calculation; the tick handler then watches the state parameter.
                    this.ParaView.ParaSet.Parameter(axis.AxisParaID((uint)ParameterList.SCD_MotorIdent))[0].DirectAsInt = (int)x2AsMotor.SCD_MotorIdent_value.PARA_ASM;   //Start: cos calculation

                    //Start checker
                    this.motorCalculationTimer.Start();
                }
            }
        }

        /// <summary>
        /// Writes STOP (-1) into sub-index 0 of the motor identification parameter through
        /// DirectAsDouble. Any exception is shown to the user instead of added as a warning.
        /// </summary>
        private void waitMotorIdentification_AfterUserAborted(IWaitMessage msg)
        {
            //Process after user abort is pressed
            try
            {
                //Get Axis
                IParaAxis axis = this.LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis; // Parameterachse
                if (axis != null)
                {
                    ///Abort identification
                    this.ParaView.ParaSet.Parameter(axis.AxisParaID((uint)ParameterList.SCD_MotorIdent))[0].DirectAsDouble = (int)x2AsMotor.SCD_MotorIdent_value.STOP;       //-Abort           
                }
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }               
        }

        /// <summary>
        /// Dialog about warning before starting the identification
        /// </summary>
        private bool WarningDialog()
        {
            // Returns true only for DialogResult.OK; any other result, including closing the
            // dialog, returns false.
            ParameterMightChangeWarning dlg = new ParameterMightChangeWarning();
            if (dlg.ShowDialog(((IRegisterService)BService.Instance).MainForm) != System.Windows.Forms.DialogResult.OK)
                return false;
            return true;
        }

        /// <summary>
        /// Buffers every message added anywhere in the application while subscribed, not only those
        /// from this page. The list grows until the next start click clears it.
        /// </summary>
        private void MessageCollection_MessagesAdded(IMessage message)
        {
            //Fill buffer
            AutomaticFunctionMessageBuffer.Add(message);
        }

        # region Message Boxes
		/// <summary>
		/// Shows a plain success dialog with the green check image, owned by the containing form.
		/// </summary>
		private void ShowSuccessMessage()
		{          
            OKCancelDialog dlg = new OKCancelDialog(Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Note, Vendor.DriveServiceTool.GeneralRessources.Text.IdentificationSuccessful,
                Vendor.DriveServiceTool.GeneralRessources.Text.OK, true, Vendor.DriveServiceTool.GeneralRessources.Text.Cancel, false, Images.CheckGreen_32x32);
            dlg.ShowDialog(this.FindForm());
		}

        /// <summary>
        /// Shows the failure counterpart with the caution caption and the red cross image.
        /// </summary>
        private void ShowFailMessage()
        {
            OKCancelDialog dlg = new OKCancelDialog(Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Caution, Vendor.DriveServiceTool.GeneralRessources.Text.IdentificationNotSuccessful,
                Vendor.DriveServiceTool.GeneralRessources.Text.OK, true, Vendor.DriveServiceTool.GeneralRessources.Text.Cancel, false, Images.xRed_32x32);
            dlg.ShowDialog(this.FindForm());
        }
        # endregion

        #region Check Inertia after change
        /// <summary>
        /// Each edit of the motor inertia box re-runs the inertia check, which can enable or
        /// disable the start button.
        /// </summary>
        private void subParaFullTextBox4_AfterSubParaValueChanged(IParaEditControl ParameterControl, object OldValue, object NewValue)
        {
            //Check inertia (here)
            this.CheckMotorInertia();
        }

        /// <summary>
        /// Edits of the total inertia box trigger the same check as the motor inertia box.
        /// </summary>
        private void subParaFullTextBox7_AfterSubParaValueChanged(IParaEditControl ParameterControl, object OldValue, object NewValue)
        {
            //Check inertia(here)
            this.CheckMotorInertia();
        }
        #endregion

        /// <summary>
        /// Parses the text of the two inertia boxes. If the total is non-zero and smaller than the
        /// motor value, it disables the start button and warns. For example, motor 0.005 with total
        /// 0.003 disables it, while motor 0.002 with total 0.003, or any value with total 0,
        /// enables it. A parse failure adds a warning and leaves the button as it was.
        /// </summary>
        private void CheckMotorInertia()
        {
            try
            {
                double motorInertia = BSubParaFloat.StringToDouble(this.subParaFullTextBox4.TextBox.Text); //Inertia motor         
                double sumInertia = BSubParaFloat.StringToDouble(this.subParaFullTextBox7.TextBox.Text);    //Total inertia
                //Check inertia
                if (sumInertia != 0 && motorInertia > sumInertia)
                {
                    // Show warning
                    startCalculateCosPhi_button.Enabled = false;
                    MessageBox.Show(this.FindForm(), Resource1.MotorInertiaCheck, Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Caution, 
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    startCalculateCosPhi_button.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }
        
        #region Information Buttons
        /// <summary>
        /// Shows the help text for total inertia; an exception is shown to the user.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.MessageBox.Show(((System.Windows.Forms.Control)this).FindForm(), Resource1.MotorTotalInertiaText,
                     Resource1.MotorTotalInertiaCaption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        /// <summary>
        /// Shows the help text for rated torque and power in the same way as button2_Click.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.MessageBox.Show(((System.Windows.Forms.Control)this).FindForm(), Resource1.RatedTorquePowerText,
                     Resource1.RatedTorquePowerCaption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);               
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }
        #endregion
        /// <summary>
        /// Shows the help text for motor inductance through the same pattern as the other help
        /// buttons.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.MessageBox.Show(((System.Windows.Forms.Control)this).FindForm(), Resource1.MotorInductanceText,
                     Resource1.MotorInductanceCaption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
           
        }

        /// <summary>
        /// Unlike the parameterless overload, hands the collected message buffer and the
        /// device-settings documents folder to a grid dialog that offers a save-report button.
        /// </summary>
        private void ShowSuccessMessage(string message)
        {
            OKCancelGridDialog dlg = new OKCancelGridDialog(Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Note, message, Vendor.DriveServiceTool.GeneralRessources.Text.OK, true,
                Vendor.DriveServiceTool.GeneralRessources.Text.Cancel, false, Vendor.DriveServiceTool.GeneralRessources.Text.SaveReport, true, Images.CheckGreen_32x32);
            string pathToSave = BService.Instance.Directories.DirDocuments_DeviceSettings;
            dlg.SetMessageBuffer(this.AutomaticFunctionMessageBuffer, pathToSave);
            dlg.ShowDialog(this.FindForm());  
        }

        /// <summary>
        /// Failure counterpart of the reporting overload, with the caution caption and red cross
        /// image.
        /// </summary>
        private void ShowFailMessage(string message)
        {
            OKCancelGridDialog dlg = new OKCancelGridDialog(Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Caution, message, Vendor.DriveServiceTool.GeneralRessources.Text.OK, true,
                Vendor.DriveServiceTool.GeneralRessources.Text.Cancel, false, Vendor.DriveServiceTool.GeneralRessources.Text.SaveReport, true, Images.xRed_32x32);
            string pathToSave = BService.Instance.Directories.DirDocuments_DeviceSettings;
            dlg.SetMessageBuffer(this.AutomaticFunctionMessageBuffer, pathToSave);
            dlg.ShowDialog(this.FindForm());	
        }

        /// <summary>
        /// The timer is stopped at the start of every tick, and each waiting branch restarts it
        /// explicitly, so ticks cannot pile up behind a read or a modal dialog. For example, READY
        /// seen at t = 0 sets the timeout to t + 3 s; ticks up to 3 s restart the timer; the first
        /// tick after that shows success and leaves the timer stopped. A state value other than -1,
        /// 0 or 1, a missing axis or an exception also leaves it stopped.
        /// </summary>
        private void motorCalculationTimer_Tick(object sender, EventArgs e)
        {
            //Timer eventhandler for checking if motor calculation has finished
            try
            {
                //Stop timer for check
                if (this.motorCalculationTimer != null) this.motorCalculationTimer.Stop();

                //Check calculation
                IParaAxis axis = this.LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;// Parameter is updated, if the the calculation is finished
                if (axis != null)
                {
                    // Converts the SCD_State id into the id for this axis; ParameterList values
                    // are always passed through AxisParaID before use.
                    uint tmp = axis.AxisParaID((uint)ParameterList.SCD_State);

                    Int64 stateOfIdentification = 1;
                    //"load", one or two times, parameter
                    stateOfIdentification = this.ParaView.ParaSet.Parameter(tmp)[0].DirectAsInt;

                    // ERROR waits out the same settle delay as READY. If the state changes to
                    // READY within the delay, the READY branch finds the flag already set and uses
                    // the existing timeout.
                    if (stateOfIdentification == (int)x2AsMotor.SCD_State_value.ERROR)
                    {
                        //Fail message
                        if (this.firstTimerEvent == false)
                        {
                            this.firstTimerEvent = true;
                            //Timeout and take again
                            this.timeoutValue = DateTime.Now + new TimeSpan(0, 0, this.calculationTimeout);
                            if (this.motorCalculationTimer != null) this.motorCalculationTimer.Start();
                        }
                        else if(DateTime.Now > this.timeoutValue) 
                        {
                            //Hourglass
                            System.Windows.Forms.Cursor tempCursor = System.Windows.Forms.Cursors.Default;
                            // Restores the default cursor in place of the hourglass before the
                            // modal result dialog opens.
                            this.Cursor = tempCursor;

                            this.ShowFailMessage(Vendor.DriveServiceTool.GeneralRessources.Text.CalculationNotSuccessful);
                            // Reset after the dialog closes; nothing restarts the timer, so
                            // polling ends until the next start click.
                            this.firstTimerEvent = false;
                        }
                        else
                        {
                            //wait until time is up
                            if (this.motorCalculationTimer != null) this.motorCalculationTimer.Start();
                        }
                    }
                    else if (stateOfIdentification == (int)x2AsMotor.SCD_State_value.READY)	//Flag. The identification is finished.
                    {
                        //Success message
                        if (this.firstTimerEvent == false)
                        {
                            this.firstTimerEvent = true;
                            //Timeout and take again
                            this.timeoutValue = DateTime.Now + new TimeSpan(0,0,this.calculationTimeout);
                            if (this.motorCalculationTimer != null) this.motorCalculationTimer.Start();
                        }
                        else if (DateTime.Now > this.timeoutValue)
                        {
                            //Hourglass
                            System.Windows.Forms.Cursor tempCursor = System.Windows.Forms.Cursors.Default;
                            this.Cursor = tempCursor;

                            //Success message
                            this.firstTimerEvent = false;
                            // Shows success with the collected message buffer; the flag was reset
                            // just before the dialog.
                            this.ShowSuccessMessage(Vendor.DriveServiceTool.GeneralRessources.Text.CalculationSuccessful);          
                        }
                        else
                        {
                            //wait until time is up
                            if (this.motorCalculationTimer != null) this.motorCalculationTimer.Start();
                        }
                    }
                    else if (stateOfIdentification == (int)x2AsMotor.SCD_State_value.RUNNING)
                    {
                        //Still running, check again
                        if (this.motorCalculationTimer != null) this.motorCalculationTimer.Start();
                    }
                }
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// Disposing components also disposes the Windows timer, since it was created with this
        /// container.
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
        /// Builds the layout from the resource file. Each SubPara box is bound to drive data
        /// through its IdPara and IdSubPara strings. Only the two inertia boxes, the three buttons
        /// and the timer attach handlers here; the radio button handlers are attached in init.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(x2AsMotor));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.subParaFullTextBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.callParaAppli_Button2 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.startCalculateCosPhi_button = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.subParaFullTextBox17 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.subParaFullTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.subParaFullTextBox8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.label16 = new System.Windows.Forms.Label();
            this.subParaFullTextBox16 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.subParaFullTextBox11 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.subParaFullTextBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.subParaFullTextBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox10 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.subParaFullTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.subParaTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.timer_MotorCalculationChecker = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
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
            this.panel1.Controls.Add(this.subParaFullTextBox5);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.callParaAppli_Button2);
            this.panel1.Controls.Add(this.startCalculateCosPhi_button);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.subParaFullTextBox17);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label24);
            this.panel1.Controls.Add(this.subParaFullTextBox3);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.subParaFullTextBox8);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.subParaFullTextBox16);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.subParaFullTextBox11);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.subParaFullTextBox4);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.subParaFullTextBox7);
            this.panel1.Controls.Add(this.subParaFullTextBox10);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.subParaFullTextBox2);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.subParaFullTextBox1);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.subParaTextBox1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Name = "panel1";
            // 
            // subParaFullTextBox5
            // 
            this.subParaFullTextBox5.AutoArrange = false;
            this.subParaFullTextBox5.F1Enable = true;
            this.subParaFullTextBox5.IdPara = "2964";
            this.subParaFullTextBox5.IdSubPara = "18";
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
            // label8
            // 
            this.label8.AutoEllipsis = true;
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // callParaAppli_Button2
            // 
            this.callParaAppli_Button2.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.callParaAppli_Button2, "callParaAppli_Button2");
            this.callParaAppli_Button2.Guid = "89a31c13-06f3-4b02-9437-12addb92c7cc";
            this.callParaAppli_Button2.Name = "callParaAppli_Button2";
            // 
            // startCalculateCosPhi_button
            // 
            this.startCalculateCosPhi_button.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.startCalculateCosPhi_button, "startCalculateCosPhi_button");
            this.startCalculateCosPhi_button.Name = "startCalculateCosPhi_button";
            this.startCalculateCosPhi_button.UseVisualStyleBackColor = false;
            this.startCalculateCosPhi_button.Click += new System.EventHandler(this.startCalculateCosPhi_button_Click);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label22
            // 
            this.label22.AutoEllipsis = true;
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // subParaFullTextBox17
            // 
            this.subParaFullTextBox17.AutoArrange = false;
            this.subParaFullTextBox17.F1Enable = true;
            this.subParaFullTextBox17.IdPara = "2964";
            this.subParaFullTextBox17.IdSubPara = "15";
            this.subParaFullTextBox17.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox17, "subParaFullTextBox17");
            this.subParaFullTextBox17.Name = "subParaFullTextBox17";
            this.subParaFullTextBox17.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox17.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox17.TextBox.Dock")));
            this.subParaFullTextBox17.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox17.TextBox.Location")));
            this.subParaFullTextBox17.TextBox.Name = "textBox1";
            this.subParaFullTextBox17.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox17.TextBox.Size")));
            this.subParaFullTextBox17.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox17.TextBox.TabIndex")));
            this.subParaFullTextBox17.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox17.TextBox.TextAlign")));
            this.subParaFullTextBox17.Timer_Enabled = false;
            this.subParaFullTextBox17.ToolTipEnable = true;
            // 
            // label6
            // 
            this.label6.AutoEllipsis = true;
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label24
            // 
            this.label24.AutoEllipsis = true;
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // subParaFullTextBox3
            // 
            this.subParaFullTextBox3.AutoArrange = false;
            this.subParaFullTextBox3.F1Enable = true;
            this.subParaFullTextBox3.IdPara = "2964";
            this.subParaFullTextBox3.IdSubPara = "17";
            this.subParaFullTextBox3.IsAutoTestModeActive = false;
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
            // label13
            // 
            this.label13.AutoEllipsis = true;
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // subParaFullTextBox8
            // 
            this.subParaFullTextBox8.AutoArrange = false;
            this.subParaFullTextBox8.F1Enable = true;
            this.subParaFullTextBox8.IdPara = "2964";
            this.subParaFullTextBox8.IdSubPara = "4";
            this.subParaFullTextBox8.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox8, "subParaFullTextBox8");
            this.subParaFullTextBox8.Name = "subParaFullTextBox8";
            this.subParaFullTextBox8.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox8.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox8.TextBox.Dock")));
            this.subParaFullTextBox8.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox8.TextBox.Location")));
            this.subParaFullTextBox8.TextBox.Name = "textBox1";
            this.subParaFullTextBox8.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox8.TextBox.Size")));
            this.subParaFullTextBox8.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox8.TextBox.TabIndex")));
            this.subParaFullTextBox8.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox8.TextBox.TextAlign")));
            this.subParaFullTextBox8.Timer_Enabled = false;
            this.subParaFullTextBox8.ToolTipEnable = true;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.radioButton1);
            this.panel3.Controls.Add(this.radioButton2);
            this.panel3.Controls.Add(this.label16);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // radioButton1
            // 
            resources.ApplyResources(this.radioButton1, "radioButton1");
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            resources.ApplyResources(this.radioButton2, "radioButton2");
            this.radioButton2.Checked = true;
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.TabStop = true;
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            this.label16.AutoEllipsis = true;
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // subParaFullTextBox16
            // 
            this.subParaFullTextBox16.AutoArrange = false;
            this.subParaFullTextBox16.F1Enable = true;
            this.subParaFullTextBox16.IdPara = "2964";
            this.subParaFullTextBox16.IdSubPara = "16";
            this.subParaFullTextBox16.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox16, "subParaFullTextBox16");
            this.subParaFullTextBox16.Name = "subParaFullTextBox16";
            this.subParaFullTextBox16.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox16.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox16.TextBox.Dock")));
            this.subParaFullTextBox16.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox16.TextBox.Location")));
            this.subParaFullTextBox16.TextBox.Name = "textBox1";
            this.subParaFullTextBox16.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox16.TextBox.Size")));
            this.subParaFullTextBox16.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox16.TextBox.TabIndex")));
            this.subParaFullTextBox16.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox16.TextBox.TextAlign")));
            this.subParaFullTextBox16.Timer_Enabled = false;
            this.subParaFullTextBox16.ToolTipEnable = true;
            // 
            // label23
            // 
            this.label23.AutoEllipsis = true;
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // subParaFullTextBox11
            // 
            this.subParaFullTextBox11.AutoArrange = false;
            this.subParaFullTextBox11.F1Enable = true;
            this.subParaFullTextBox11.IdPara = "2964";
            this.subParaFullTextBox11.IdSubPara = "3";
            this.subParaFullTextBox11.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox11, "subParaFullTextBox11");
            this.subParaFullTextBox11.Name = "subParaFullTextBox11";
            this.subParaFullTextBox11.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox11.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox11.TextBox.Dock")));
            this.subParaFullTextBox11.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox11.TextBox.Location")));
            this.subParaFullTextBox11.TextBox.Name = "textBox1";
            this.subParaFullTextBox11.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox11.TextBox.Size")));
            this.subParaFullTextBox11.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox11.TextBox.TabIndex")));
            this.subParaFullTextBox11.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox11.TextBox.TextAlign")));
            this.subParaFullTextBox11.Timer_Enabled = false;
            this.subParaFullTextBox11.ToolTipEnable = true;
            // 
            // label18
            // 
            this.label18.AutoEllipsis = true;
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label7
            // 
            this.label7.AutoEllipsis = true;
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // subParaFullTextBox4
            // 
            this.subParaFullTextBox4.AutoArrange = false;
            this.subParaFullTextBox4.F1Enable = true;
            this.subParaFullTextBox4.IdPara = "2964";
            this.subParaFullTextBox4.IdSubPara = "11";
            this.subParaFullTextBox4.IsAutoTestModeActive = false;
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
            this.subParaFullTextBox4.AfterSubParaValueChanged += new SubParaChangedHandler(this.subParaFullTextBox4_AfterSubParaValueChanged);
            // 
            // label12
            // 
            this.label12.AutoEllipsis = true;
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Name = "panel2";
            // 
            // subParaFullTextBox7
            // 
            this.subParaFullTextBox7.AutoArrange = false;
            this.subParaFullTextBox7.F1Enable = true;
            this.subParaFullTextBox7.IdPara = "2992";
            this.subParaFullTextBox7.IdSubPara = "0";
            this.subParaFullTextBox7.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox7, "subParaFullTextBox7");
            this.subParaFullTextBox7.Name = "subParaFullTextBox7";
            this.subParaFullTextBox7.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox7.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox7.TextBox.Dock")));
            this.subParaFullTextBox7.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox7.TextBox.Location")));
            this.subParaFullTextBox7.TextBox.Name = "textBox1";
            this.subParaFullTextBox7.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox7.TextBox.Size")));
            this.subParaFullTextBox7.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox7.TextBox.TabIndex")));
            this.subParaFullTextBox7.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox7.TextBox.TextAlign")));
            this.subParaFullTextBox7.Timer_Enabled = false;
            this.subParaFullTextBox7.ToolTipEnable = true;
            this.subParaFullTextBox7.AfterSubParaValueChanged += new SubParaChangedHandler(this.subParaFullTextBox7_AfterSubParaValueChanged);
            // 
            // subParaFullTextBox10
            // 
            this.subParaFullTextBox10.AutoArrange = false;
            this.subParaFullTextBox10.F1Enable = true;
            this.subParaFullTextBox10.IdPara = "2964";
            this.subParaFullTextBox10.IdSubPara = "6";
            this.subParaFullTextBox10.IsAutoTestModeActive = false;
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
            // subParaFullTextBox2
            // 
            this.subParaFullTextBox2.AutoArrange = false;
            this.subParaFullTextBox2.F1Enable = true;
            this.subParaFullTextBox2.IdPara = "2964";
            this.subParaFullTextBox2.IdSubPara = "2";
            this.subParaFullTextBox2.IsAutoTestModeActive = false;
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
            // label5
            // 
            this.label5.AutoEllipsis = true;
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // subParaFullTextBox1
            // 
            this.subParaFullTextBox1.AutoArrange = false;
            this.subParaFullTextBox1.F1Enable = true;
            this.subParaFullTextBox1.IdPara = "2964";
            this.subParaFullTextBox1.IdSubPara = "5";
            this.subParaFullTextBox1.IsAutoTestModeActive = false;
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
            // label3
            // 
            this.label3.AutoEllipsis = true;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // subParaTextBox1
            // 
            this.subParaTextBox1.F1Enable = true;
            this.subParaTextBox1.IdPara = "2964";
            this.subParaTextBox1.IdSubPara = "14";
            this.subParaTextBox1.IsAutoTestModeActive = false;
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
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // timer_MotorCalculationChecker
            // 
            this.timer_MotorCalculationChecker.Interval = 500;
            this.timer_MotorCalculationChecker.Tick += new System.EventHandler(this.motorCalculationTimer_Tick);
            // 
            // x2AsMotor
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Asynchronous motor parameter for ServoOne CM";
            this.DesignedBy = "Jane Doe";
            this.DesignedFor = "ServoOne CM";
            this.Guid = new System.Guid("9f9dd1e5-e0fb-4674-b70e-98a271bb63c3");
            this.Name = "x2AsMotor";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Base parameter ids; code passes them through axis.AxisParaID to get the id for the
        /// current axis.
        /// </summary>
        public enum ParameterList : int
        {
            SCD_MotorIdent = 3068,
            SCD_State = 3070,
        }

        /// <summary>
        /// Values for sub-index 0 of the motor identification parameter. This page writes PARA_ASM
        /// to start and STOP to abort.
        /// </summary>
        public enum SCD_MotorIdent_value : int
        {
            STOP = -1,
            IDLE = 0,
            CC_AT = 1,
            CC_BODE = 2,
            MEAS_LSD_RS = 3,
            MEAS_LSQ = 4,
            CALC_KE_AND_KM = 5,
            MEAS_SAT = 6,
            CC_CALC = 7,
            COMPLETE_IDENT = 8,
            CALC_CONTROL_STD = 9,
            JSum = 10,
            CALC_CCON = 11,
            CALC_SCON = 12,
            ENC_OFFSET = 13,
            U_NOM = 14,
            PARA_ASM = 15,
        }

        /// <summary>
        /// States read from sub-index 0 of the state parameter. The tick handler waits on RUNNING,
        /// settles on READY or ERROR, and stops polling on any other value.
        /// </summary>
        public enum SCD_State_value : int
        {
            ERROR = -1,
            READY = 0,
            RUNNING = 1,
        }
    }
}
