/*
 * Provides a drive parameter mask that shows encoder settings bound to parameter IDs and lets the
 * user start an automatic encoder-offset identification. Once the view is set up, a one-second
 * timer repeatedly converts the offset parameter into degrees for a label. The same tick enables
 * the detect-offset button only while the status word has neither SwitchedOn nor Fault set. A
 * click hands the device and parameter set to a ServoA_EncoderOffset, which runs the
 * identification in the background. A second timer then polls that object's finished flag and
 * shows a success or failure dialog. Both timers are stopped and dropped when the parameter view
 * shuts down.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.GeneralRessources;

namespace Vendor.DriveServiceTool.clineDevice
{
    /// <summary>
    /// Summary description for Encoder.
    /// </summary>
    public class ServoA_Encoder : SignedAppli
    {

        #region enum

        //--parameter list of the EncoderCheck appli ---
        public enum ParameterList : int
        {
            BSTAT = 410, //status word
            /// <summary>
            /// Both IDs are read through paraSet.Parameter(id)[0]. ECOFF is also bound raw to the
            /// text box with IdPara "434", while encoderOffset_label shows it converted to degrees.
            /// </summary>
            ECOFF = 434   //mask word address offset  
        } ;
        //---------------------------------------------


        //--set of well-defined bit values ------------bit1, bit2, bit3,...,bit32768
        public enum BSTAT_Bit_value : int
        {
            ReadyToSwitchOn = 0x0001, // = 1
            /// <summary>
            /// CheckOffsetDetecionButton tests only this bit and Fault; the other values are not
            /// read anywhere in this class.
            /// </summary>
            SwitchedOn = 0x0002, // = 2
            OperationEnabled = 0x0004, // = 4
            Fault = 0x0008, // = 8
            VoltageEnabled = 0x0010, // = 16
            QuickStop = 0x0020, // = 32
            SwitchOnDisabled = 0x0040, // = 64
            Warning = 0x0080, // = 128
            NotReadyToSwitchOn = 0x0100, // = 256
            NotUsed9 = 0x0200, // = 512
            SetPointReached = 0x0400, // = 1024
            SetPointLimitationAcitve = 0x0800, // = 2048
            SaveStandstillRequest = 0x1000, // = 4096
            NotUsed13 = 0x2000, // = 8192
            DriveActive = 0x4000, // = 16384
            BrakeActive = 0x8000  // = 32768
        };

        #endregion //enum

        /// <summary>
        /// Set once in init from LinkObject. GetParaSet dereferences it, so a device must be found
        /// before the parameter set can be looked up.
        /// </summary>
        private IParaDevice device;
        private IParaSet paraSet;
        /// <summary>
        /// Each timer controller's tick handler stops it, does its work and then restarts it. This
        /// keeps ticks from overlapping while a modal dialog is open.
        /// </summary>
        private ITimerController ActivateAllowedTimer;
        private ITimerController EncoderCheckerTimer;
        /// <summary>
        /// Replaced on every click and read only by timer_EncoderChecker_Tick. That timer is
        /// started only after this field is assigned.
        /// </summary>
        private ServoA_EncoderOffset encoderOffset;
        private IContainer components;
        private ParaView paraView1;
        private System.Windows.Forms.Panel panel1;
        private SubParaOptionButton subParaOptionButton3;
        private SubParaOptionButton subParaOptionButton2;
        private SubParaOptionButton subParaOptionButton1;
        private SubParaComboBox subParaComboBox2;
        private Label label14;
        private SubParaComboBox subParaComboBox4;
        private Label label15;
        private Label label16;
        private SubParaComboBox subParaComboBox5;
        private Label label17;
        private Label label18;
        private SubParaOptionButton subParaOptionButton4;
        private SubParaComboBox subParaComboBox6;
        private Label label19;
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private SubParaTextBox subParaTextBox7;
        private Label label20;
        private Label encoderOffset_label;
        private Label label21;
        private System.Windows.Forms.Button detectOffset_button;
        private System.Windows.Forms.Timer timer_EncoderChecker;




        #region Construction Desruction

        /// <summary>
        /// Sets the metadata and builds the controls but skips init. No device, parameter set or
        /// timer controller exists on this path.
        /// </summary>
        public ServoA_Encoder()
        {
            this.Guid = new System.Guid("70834020-cba7-4b5c-b5a0-fbb6daac2c80");
            this.Description = "Encoder mask for ServoA.";
            this.DesignedBy = "John Doe";
            this.DesignedFor = "ServoA";
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        public ServoA_Encoder(IDmObject group) : base(group)
        {
            // Runs InitializeComponent itself, unlike the parameterless constructor, which calls
            // it directly.
            init();
        }
        /// <summary>
        /// Erstellt das Applications-objekt
        /// </summary>
        /// <param name="args">Argumente aus der Projekt-Datei (Projekt-Baum)</param>
        public ServoA_Encoder(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }
        /// <summary>
        /// Initialisiert die Application.
        /// Alle Klassenvariablen sollten hier initialisiert werden und nicht in deren deklaration 
        /// </summary>
        void init()
        {
            // Must come first: paraView1, detectOffset_button and both timers used below are
            // created here.
            InitializeComponent();

            ParaView = paraView1;
            paraView1.ParentControl = this;
            // Stopping the timers on shutdown ends the polling that reads paraSet.
            paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

            // Order matters: GetParaSet searches beneath the device found here.
            GetActualDevice();
            GetParaSet();
            //OP-789 disable Button to Avoid hang-up
            this.detectOffset_button.Enabled = false;
            // The first tick comes after the designer's 1000 ms interval, so the button stays
            // disabled for at least that long. EncoderCheckerTimer is created below but only
            // started by a button click.
            ActivateAllowedTimer = BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();
            EncoderCheckerTimer = BService.Instance.GetTimerController(this.timer_EncoderChecker, this);
        }

        private void paraView1_AfterShutDown(IParaView view)
        {
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Stop();
                // Nulling the field, not just stopping it, makes the tick handler's finally block
                // skip the restart if a tick is in progress during shutdown.
                ActivateAllowedTimer = null;
            }
            if (EncoderCheckerTimer != null)
            {
                EncoderCheckerTimer.Stop();
                EncoderCheckerTimer = null;
            }

        }

        #endregion //Construction Desruction

        #region methods
        private void GetActualDevice()
        {
            this.device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;

        }

        private void GetParaSet()
        {
            this.paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }

        #endregion //methods

        #region Button Automatic identification click

        /// <summary>
        /// invokes the offset automatic detection background process
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void detectOffset_button_Click(object sender, EventArgs e)
        {
            this.encoderOffset = new ServoA_EncoderOffset();
            encoderOffset.OperationFinished = false;
            // Runs the user-level check and the security dialog modally on the UI thread. The
            // identification itself is begun asynchronously, so this call returns before it
            // finishes.
            encoderOffset.EncoderOffset_Start(this.device, this.paraSet);
            // Polling begins here, one tick per 1000 ms, and the tick handler leaves the timer
            // stopped once OperationFinished becomes true.
            EncoderCheckerTimer.Start();
        }

        /// <summary>
        /// convert the hex representation of the encoder offset into the actual 
        /// in reality its more than that it converts the value into degrees....
        /// </summary>
        private void  ConvertEncoderOffset()
        {
            long test = paraSet.Parameter((int)ParameterList.ECOFF)[0].DirectAsInt;
            double ovrf = 0;
            // The ID value is truncated to Int16, so its low 16
            // bits are read as a signed value. For example, 0x4000 gives 16384/32767*180 ≈ 90.0027
            // and 0xC000 gives -16384, about -90.0027. Higher bits, including the sign bits of a
            // negative value, are ignored.
            ovrf = unchecked((short)test)/32767.0*180.0;
            // "F04" keeps four decimals in the current culture: 16384/32767*180 = 90.0027466
            // displays as "90.0027".
            this.encoderOffset_label.Text = ovrf.ToString("F04");
        }
        #endregion

        #region CheckOffsetDetecionButton
        /// <summary>
        ///  checks the status word - if switched on or fault the offset detection button is disabled
        /// </summary>
        private void CheckOffsetDetecionButton() 
        {
            // A failed status read is logged as a warning, not shown, and the button keeps its
            // previous Enabled state.
            try
            {
                // enable detect-offset button only if below 2 bits are not set:
                // switched on ( bit1) = 0
                // and fault ( bit3 ) = 0
                long testword = paraSet.Parameter((int)ParameterList.BSTAT)[0].AsInt;
                // Example: BSTAT 0x0021 has neither bit 0x0002 nor 0x0008, so the button is
                // enabled. Both 0x0027 (SwitchedOn) and 0x0008 (Fault) disable it.
                bool result_bit1 = (testword & ((int)BSTAT_Bit_value.SwitchedOn)) == (int)BSTAT_Bit_value.SwitchedOn;
                bool result_bit3 = (testword & ((int)BSTAT_Bit_value.Fault)) == (int)BSTAT_Bit_value.Fault;
                bool eneble = !result_bit1 && !result_bit3;
                this.detectOffset_button.Enabled = eneble;
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
         }

        #endregion

        #region Timer EncoderChecker Eventhandler

        /// <summary>
        /// ties in the monitoring routine  waits for backgrond thread to finish
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer_EncoderChecker_Tick(object sender, EventArgs e)
        {
            // Cleared only once the result is shown, so the timer keeps polling until the
            // background work reports completion.
            bool restart = true;
            // Stop pauses polling while a result dialog may be open. After shutdown the controller
            // is null and the tick does nothing.
            if (EncoderCheckerTimer != null && EncoderCheckerTimer.Stop() == true)
            {
                try
                {
                    // The flag is written by EncoderOffset_CallbackProc on the thread that
                    // completes the asynchronous call and read here on the UI thread.
                    if (encoderOffset.OperationFinished == true)
                    {
                        restart = false;
                        if (encoderOffset.OperationSuccessful == true)
                        {
                            OKCancelDialog msgBoxNoSuccess = new OKCancelDialog(GeneralRessources.Text.Caption_Note,
                            GeneralRessources.Text.IdentificationSuccessful, GeneralRessources.Text.OK, true, "", false, Images.CheckGreen_32x32);
                            // The main form becomes the owner only when BService.Instance
                            // implements IRegisterService; otherwise the dialog has no owner.
                            msgBoxNoSuccess.ShowDialog(BService.Instance is IRegisterService ? (BService.Instance as IRegisterService).MainForm : null);
                            msgBoxNoSuccess.Dispose();

                        }
                        else
                        {
                            OKCancelDialog msgBoxNoSuccess = new OKCancelDialog(GeneralRessources.Text.Caption_Note,
                                                           GeneralRessources.Text.IdentificationNotSuccessful, GeneralRessources.Text.OK, true, "", false, Images.xRed_32x32);
                            msgBoxNoSuccess.ShowDialog(BService.Instance is IRegisterService ? (BService.Instance as IRegisterService).MainForm : null);
                            msgBoxNoSuccess.Dispose();
                        }

                    }

                }
                catch (Exception ex)
                {
                    // If this happens before restart is cleared, the finally block restarts
                    // polling.
                    BService.Instance.ShowException(ex, this);

                }
                finally
                {
                    // Guards against AfterShutDown having cleared the controller while the dialog
                    // was open.
                    if (EncoderCheckerTimer != null)
                    {
                        if (restart == true)
                        {
                            EncoderCheckerTimer.Start();
                        }
                    }
                }
            }
        }

        #endregion //timer event handlers

        #region Timer ActivateAllowedChecker Eventhandler

        /// <summary>
        /// check for offset convert and enable button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {

            // Same stop, work and restart pattern as the encoder checker, but it restarts on every
            // tick, so it runs until the view shuts down.
            if (ActivateAllowedTimer != null && ActivateAllowedTimer.Stop() == true)
            {
                try
                {
                    // If the conversion throws, the button check is skipped for this tick and the
                    // exception is shown to the user.
                    ConvertEncoderOffset();
                    CheckOffsetDetecionButton();
                }
                catch (Exception ex)
                {
                    BService.Instance.ShowException(ex, this);
                }
                finally
                {
                    if (ActivateAllowedTimer != null)
                    {
                            ActivateAllowedTimer.Start();
                    }
                }
            }
        }

        #endregion //timer event handlers

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    // The container owns both WinForms timers, which were created with
                    // this.components, so they are disposed here.
                    components.Dispose();
                }
            }
            base.Dispose(disposing);

        }

        #endregion //Dispose

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServoA_Encoder));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label21 = new System.Windows.Forms.Label();
            this.encoderOffset_label = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.subParaTextBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaOptionButton4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
            this.subParaComboBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.subParaOptionButton3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
            this.subParaOptionButton2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
            this.subParaOptionButton1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
            this.subParaComboBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.subParaComboBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.subParaComboBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.detectOffset_button = new System.Windows.Forms.Button();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.timer_EncoderChecker = new System.Windows.Forms.Timer(this.components);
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
            this.panel1.Controls.Add(this.label21);
            this.panel1.Controls.Add(this.encoderOffset_label);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.subParaTextBox7);
            this.panel1.Controls.Add(this.subParaOptionButton4);
            this.panel1.Controls.Add(this.subParaComboBox6);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.subParaOptionButton3);
            this.panel1.Controls.Add(this.subParaOptionButton2);
            this.panel1.Controls.Add(this.subParaOptionButton1);
            this.panel1.Controls.Add(this.subParaComboBox2);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.subParaComboBox4);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.subParaComboBox5);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.detectOffset_button);
            this.panel1.Name = "panel1";
            // 
            // label21
            // 
            this.label21.AutoEllipsis = true;
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // encoderOffset_label
            // 
            this.encoderOffset_label.AutoEllipsis = true;
            resources.ApplyResources(this.encoderOffset_label, "encoderOffset_label");
            this.encoderOffset_label.Name = "encoderOffset_label";
            // 
            // label20
            // 
            this.label20.AutoEllipsis = true;
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // subParaTextBox7
            // 
            this.subParaTextBox7.F1Enable = true;
            this.subParaTextBox7.IdPara = "434";
            this.subParaTextBox7.IdSubPara = "0";
            resources.ApplyResources(this.subParaTextBox7, "subParaTextBox7");
            this.subParaTextBox7.Name = "subParaTextBox7";
            this.subParaTextBox7.ToolTipEnable = true;
            // 
            // subParaOptionButton4
            // 
            this.subParaOptionButton4.BackColor = System.Drawing.SystemColors.Control;
            this.subParaOptionButton4.F1Enable = true;
            this.subParaOptionButton4.IdPara = "475";
            this.subParaOptionButton4.IdSubPara = "0";
            resources.ApplyResources(this.subParaOptionButton4, "subParaOptionButton4");
            this.subParaOptionButton4.Name = "subParaOptionButton4";
            this.subParaOptionButton4.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaOptionButton4};
            this.subParaOptionButton4.ToolTipEnable = true;
            // 
            // subParaComboBox6
            // 
            // 
            // subParaComboBox6.ComboBox
            // 
            this.subParaComboBox6.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox6.ComboBox.Dock")));
            this.subParaComboBox6.ComboBox.FormattingEnabled = true;
            this.subParaComboBox6.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox6.ComboBox.Location")));
            this.subParaComboBox6.ComboBox.Name = "comboBox1";
            this.subParaComboBox6.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox6.ComboBox.Size")));
            this.subParaComboBox6.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox6.ComboBox.TabIndex")));
            this.subParaComboBox6.F1Enable = true;
            this.subParaComboBox6.IdPara = "475";
            this.subParaComboBox6.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox6, "subParaComboBox6");
            this.subParaComboBox6.Name = "subParaComboBox6";
            this.subParaComboBox6.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaComboBox6,
        this.subParaComboBox6.ComboBox};
            this.subParaComboBox6.ToolTipEnable = true;
            // 
            // label19
            // 
            this.label19.AutoEllipsis = true;
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // subParaOptionButton3
            // 
            this.subParaOptionButton3.BackColor = System.Drawing.SystemColors.Control;
            this.subParaOptionButton3.F1Enable = true;
            this.subParaOptionButton3.IdPara = "476";
            this.subParaOptionButton3.IdSubPara = "0";
            resources.ApplyResources(this.subParaOptionButton3, "subParaOptionButton3");
            this.subParaOptionButton3.Name = "subParaOptionButton3";
            this.subParaOptionButton3.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaOptionButton3};
            this.subParaOptionButton3.ToolTipEnable = true;
            // 
            // subParaOptionButton2
            // 
            this.subParaOptionButton2.BackColor = System.Drawing.SystemColors.Control;
            this.subParaOptionButton2.F1Enable = true;
            this.subParaOptionButton2.IdPara = "431";
            this.subParaOptionButton2.IdSubPara = "0";
            resources.ApplyResources(this.subParaOptionButton2, "subParaOptionButton2");
            this.subParaOptionButton2.Name = "subParaOptionButton2";
            this.subParaOptionButton2.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaOptionButton2};
            this.subParaOptionButton2.ToolTipEnable = true;
            // 
            // subParaOptionButton1
            // 
            this.subParaOptionButton1.BackColor = System.Drawing.SystemColors.Control;
            this.subParaOptionButton1.F1Enable = true;
            this.subParaOptionButton1.IdPara = "440";
            this.subParaOptionButton1.IdSubPara = "0";
            resources.ApplyResources(this.subParaOptionButton1, "subParaOptionButton1");
            this.subParaOptionButton1.Name = "subParaOptionButton1";
            this.subParaOptionButton1.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaOptionButton1};
            this.subParaOptionButton1.ToolTipEnable = true;
            // 
            // subParaComboBox2
            // 
            // 
            // subParaComboBox2.ComboBox
            // 
            this.subParaComboBox2.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox2.ComboBox.Dock")));
            this.subParaComboBox2.ComboBox.FormattingEnabled = true;
            this.subParaComboBox2.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox2.ComboBox.Location")));
            this.subParaComboBox2.ComboBox.Name = "comboBox1";
            this.subParaComboBox2.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox2.ComboBox.Size")));
            this.subParaComboBox2.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox2.ComboBox.TabIndex")));
            this.subParaComboBox2.F1Enable = true;
            this.subParaComboBox2.IdPara = "476";
            this.subParaComboBox2.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox2, "subParaComboBox2");
            this.subParaComboBox2.Name = "subParaComboBox2";
            this.subParaComboBox2.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaComboBox2,
        this.subParaComboBox2.ComboBox};
            this.subParaComboBox2.ToolTipEnable = true;
            // 
            // label14
            // 
            this.label14.AutoEllipsis = true;
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // subParaComboBox4
            // 
            // 
            // subParaComboBox4.ComboBox
            // 
            this.subParaComboBox4.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox4.ComboBox.Dock")));
            this.subParaComboBox4.ComboBox.FormattingEnabled = true;
            this.subParaComboBox4.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox4.ComboBox.Location")));
            this.subParaComboBox4.ComboBox.Name = "comboBox1";
            this.subParaComboBox4.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox4.ComboBox.Size")));
            this.subParaComboBox4.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox4.ComboBox.TabIndex")));
            this.subParaComboBox4.F1Enable = true;
            this.subParaComboBox4.IdPara = "431";
            this.subParaComboBox4.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox4, "subParaComboBox4");
            this.subParaComboBox4.Name = "subParaComboBox4";
            this.subParaComboBox4.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaComboBox4,
        this.subParaComboBox4.ComboBox};
            this.subParaComboBox4.ToolTipEnable = true;
            // 
            // label15
            // 
            this.label15.AutoEllipsis = true;
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label16
            // 
            this.label16.AutoEllipsis = true;
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // subParaComboBox5
            // 
            // 
            // subParaComboBox5.ComboBox
            // 
            this.subParaComboBox5.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox5.ComboBox.Dock")));
            this.subParaComboBox5.ComboBox.FormattingEnabled = true;
            this.subParaComboBox5.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox5.ComboBox.Location")));
            this.subParaComboBox5.ComboBox.Name = "comboBox1";
            this.subParaComboBox5.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox5.ComboBox.Size")));
            this.subParaComboBox5.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox5.ComboBox.TabIndex")));
            this.subParaComboBox5.F1Enable = true;
            this.subParaComboBox5.IdPara = "440";
            this.subParaComboBox5.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox5, "subParaComboBox5");
            this.subParaComboBox5.Name = "subParaComboBox5";
            this.subParaComboBox5.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaComboBox5,
        this.subParaComboBox5.ComboBox};
            this.subParaComboBox5.ToolTipEnable = true;
            // 
            // label17
            // 
            this.label17.AutoEllipsis = true;
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // label18
            // 
            this.label18.AutoEllipsis = true;
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // detectOffset_button
            // 
            this.detectOffset_button.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.detectOffset_button, "detectOffset_button");
            this.detectOffset_button.Name = "detectOffset_button";
            this.detectOffset_button.UseVisualStyleBackColor = false;
            this.detectOffset_button.Click += new System.EventHandler(this.detectOffset_button_Click);
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // timer_EncoderChecker
            // 
            this.timer_EncoderChecker.Interval = 1000;
            this.timer_EncoderChecker.Tick += new System.EventHandler(this.timer_EncoderChecker_Tick);
            // 
            // ServoA_Encoder
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Encoder mask for ServoA.";
            this.DesignedBy = "John Doe";
            this.DesignedFor = "ServoA";
            this.Guid = new System.Guid("70834020-cba7-4b5c-b5a0-fbb6daac2c80");
            this.Name = "ServoA_Encoder";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion 
    }
}
