/*
 * Provides a parameter entry form for a ServoA linear synchronous motor. Designer-built text boxes
 * bind to drive parameters by number, and buttons show help dialogs or start a calculation. init
 * finds the parameter device by searching backward from the link object, takes that device's first
 * parameter set, and creates two timer controllers. Starting a calculation writes 1 into parameter
 * 10, subparameter 0; a polling timer then reads that value back until it leaves 1, and reports
 * success or failure in a dialog. Shutting down the parameter view stops both timer controllers
 * and clears them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaApplications;

namespace Vendor.DriveServiceTool.clineDevice
{
    public class ServoA_Motor_PS_linear : SignedAppli
    {
        #region number lists
        public enum CFMOT_option
        {
            AS = 0,
            SM = 1
        }
        public enum MOCFG_option
        {
            ROT = 0,
            LIN = 1
        }
        /// <summary>
        /// Maps parameter names to parameter numbers; MOCLC equals the number 10 that the
        /// calculation start and the polling tick write and read directly.
        /// </summary>
        public enum ParameterList
        {
            MOCLC = 10,
            MOCFG = 147,
            CFMOT = 153
        }
        #endregion
        #region members
        /// <summary>
        /// Set by GetActualDevice and used as the source of paraSet.
        /// </summary>
        private IParaDevice device;
        /// <summary>
        /// First parameter set of device; the calculation flag at parameter 10, subparameter 0 is
        /// written and polled through it.
        /// </summary>
        private IParaSet paraSet;
        /// <summary>
        /// Wraps timer_ActivateAllowedChecker, which has a 1000 ms interval; it is started in init
        /// and stopped and cleared on shutdown.
        /// </summary>
        private ITimerController ActivateAllowedTimer;
        /// <summary>
        /// Wraps timer_ProcessChecker, which has a 10 ms interval; it runs from a calculation start
        /// until the polled status leaves 1.
        /// </summary>
        private ITimerController processTimer;
        #endregion

        #region constructors
        /// <summary>
        /// Sets the form's metadata and controls but does not call init, so on this path device,
        /// paraSet and both timer controllers stay null.
        /// </summary>
        public ServoA_Motor_PS_linear()
            : base()
        {
            Guid = new Guid("84beedf1-3fc3-412e-ac62-c384d0272436");
            Description = "Entry mask for linear synchronous motor for ServoA.";
            DesignedBy = "Jane Roe";
            DesignedFor = "ServoA";
            InitializeComponent();
        }

        public ServoA_Motor_PS_linear(IDmObject group)
            : base(group)
        {
            init();
        }

        /// <summary>
        /// args[0] names a child of the project's root object; that child becomes the group passed
        /// to the group constructor, which runs init.
        /// </summary>
        public ServoA_Motor_PS_linear(String[] args)
            : this(((IDmObject)((IBaseService)BService.Instance).Project).ChildAt(args[0]))
        {
        }
        #endregion

        #region auxiliary methods
        /// <summary>
        /// The steps must run in this order: controls must exist before paraView1 is wired,
        /// GetParaSet reads device, and the tick handlers rely on the timer controllers being
        /// assigned.
        /// </summary>
        private void init()
        {
            InitializeComponent();

            ParaView = paraView1;
            paraView1.ParentControl = this;
            // Hooks the view's shutdown event so that both timer controllers are stopped when the
            // view closes.
            paraView1.AfterShutDown += paraView1_AfterShutDown;

            GetActualDevice();
            GetParaSet();

            // the timer is required to have periodic check when then Activation is allowed
            this.ActivateAllowedTimer = BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
            this.ActivateAllowedTimer.Start();

            // disable identification button
            this.identification_button.Enabled = false;

            // instantiate timer to check if process is completed
            this.processTimer = BService.Instance.GetTimerController(this.timer_ProcessChecker, this);

        }
        #endregion

        //event to dispose timers; caused on shortdown
        private void paraView1_AfterShutDown(IParaView view)
        {
            // Clearing each field after stopping it lets the tick handlers' null checks see the
            // shutdown and skip any restart.
            if (this.ActivateAllowedTimer != null)
            {
                this.ActivateAllowedTimer.Stop();
                this.ActivateAllowedTimer = null;
            }

            if (this.processTimer != null)
            {
                this.processTimer.Stop();
                this.processTimer = null;
            }

        }

        private void GetActualDevice()
        {
            // The "as" cast leaves device null if the object found is not an IParaDevice.
            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        private void GetParaSet()
        {
            paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }

        private void button2_Click_1(object sender, EventArgs e)
        {
            MessageBox.Show(
                            this.FindForm(),
                            Resource1.MotorTotalWeightText,
                            Resource1.MotorTotalWeightCaption,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
        }

        #region inductance

        private void button5_Click_1(object sender, EventArgs e)
        {
            OKCancelDialog dialog = new 
                                  OKCancelDialog(Resource1.MotorInductanceCaption, 
                                  Resource1.MotorInductanceText, 
                                  GeneralRessources.Text.OK, 
                                  true, 
                                  "", 
                                  false,
                                  Images.Info32x32);
            dialog.ShowDialog(this.FindForm());
            dialog.Dispose();
        }
        #endregion

        private void startCalculation_button_Click(object sender, EventArgs e)
        {
            
            // Writing 1 starts the calculation. The tick handler treats 1 as still running, so the
            // flag is set before polling begins and the first tick does not stop early.
            paraSet.Parameter(10)[0].DirectAsInt = 1;

            // start timer to check when process has finished
            this.processTimer.Start();
        }

        private void identification_button_Click(object sender, EventArgs e)
        {

            MessageBox.Show("Currently not implemented");
        }

        #region check of process completion
        private void timer_ProcessChecker_Tick(object sender, EventArgs e)
        {
            Boolean isRunning = false;

            // avoid processing while another is still running
            if (this.processTimer != null && (this.processTimer.Stop()))
            {
                try
                {
                    // Convert.ToInt32 rounds to the nearest integer, with ties going to even. For
                    // example, 0.6 becomes 1 and polling continues, 0.5 becomes 0 and counts as
                    // success, and -1.2 becomes -1 and counts as an error.
                    int status = System.Convert.ToInt32(paraSet.Parameter(10)[0].DirectAsDouble);

                    if (status == 1)
                    {
                        isRunning = true; // so keep polling
                    }
                    else if (status == 0)
                    {
                        isRunning = false; // and stop polling afterwards


                        // display success message
                        OKCancelDialog dialog = new
                                                OKCancelDialog(
                                                GeneralRessources.Text.Caption_Note,
                                                GeneralRessources.Text.CalculationSuccessful,
                                                GeneralRessources.Text.OK,
                                                true,
                                                "",
                                                false,
                                                Images.Info32x32);

                        // The dialog is owned by the main form only when the service is an
                        // IRegisterService; otherwise it has no owner.
                        dialog.ShowDialog(BService.Instance is IRegisterService ? (BService.Instance as IRegisterService).MainForm : null);
                        dialog.Dispose();

                        // Status 0 is the only path that enables identification.
                        this.identification_button.Enabled = true;
                    }
                    else if (status == -1)
                    {
                        // over due to error

                        isRunning = false; // and stop polling afterwards

                        // display error message
                        OKCancelDialog dialog = new
                                                OKCancelDialog(
                                                GeneralRessources.Text.Caption_Note,
                                                GeneralRessources.Text.CalculationNotSuccessful,
                                                GeneralRessources.Text.OK,
                                                true,
                                                "",
                                                false,
                                                Images.Info32x32);

                        dialog.ShowDialog(BService.Instance is IRegisterService ? (BService.Instance as IRegisterService).MainForm : null);
                        dialog.Dispose();

                        this.identification_button.Enabled = false;
                    }
                    else
                    {
                        // over due to unknown status

                        isRunning = false;// and stop polling afterwards

                        // display error message
                        OKCancelDialog dialog = new
                                                OKCancelDialog(
                                                GeneralRessources.Text.Caption_Note,
                                                GeneralRessources.Text.CalculationNotSuccessful,
                                                GeneralRessources.Text.OK,
                                                true,
                                                "",
                                                false,
                                                Images.Info32x32);

                        // Any status other than 1, 0 or -1, for example 2, shows the same failure
                        // message as -1 and leaves identification disabled.
                        dialog.ShowDialog(BService.Instance is IRegisterService ? (BService.Instance as IRegisterService).MainForm : null);
                        dialog.Dispose();

                        this.identification_button.Enabled = false;
                    }

                }
                catch (Exception exception)
                {
                    // If reading the parameter throws, isRunning is still false, so the finally
                    // block does not restart the timer and polling ends after the exception is
                    // shown.
                    BService.Instance.ShowException(exception, this);
                }
                finally
                {
                    // continue polling only when procedure is still running
                    if (this.processTimer != null)
                    {
                        // Polling resumes only for status 1, and only if shutdown has not cleared
                        // processTimer in the meantime.
                        if (isRunning)
                        {                           
                            this.processTimer.Start();
                        }
                    }
                }
            }
        }
        #endregion


        #region by ActivateAllowedTimer controlled activities
        /// <summary>
        /// timer controlled check, whether activate button can be enabled
        /// </summary>
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // avoid processing while another is still running
            if (this.ActivateAllowedTimer != null && this.ActivateAllowedTimer.Stop())
            {
                try
                {
                }
                finally
                {
                    // continue polling
                    if (this.ActivateAllowedTimer != null)
                    {
                        // This restart runs whenever the field is still set, so the check repeats
                        // at each interval until shutdown clears it.
                        this.ActivateAllowedTimer.Start();
                    }
                }
            }
        }
        #endregion

        #region component designer generated code
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// components holds both Windows Forms timers, so disposing it disposes them along with the
        /// form.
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
        /// Each SubParaTextBox and SubParaFullTextBox binds to the parameter given by IdPara and
        /// IdSubPara. Parameter 159 uses subparameters 0, 1, 4 and 5 in panel1 and subparameters 2
        /// and 3 in panel5. Single boxes cover parameters 155, 158, 839, 841 and 842. Sizes,
        /// positions and texts come from the resource file through ApplyResources.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServoA_Motor_PS_linear));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.identification_button = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.subParaTextBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.subParaTextBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.subParaTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.subParaTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.button5 = new System.Windows.Forms.Button();
            this.startCalculation_button = new System.Windows.Forms.Button();
            this.callParaAppli_Button1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.label13 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.subParaFullTextBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.subParaFullTextBox10 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.subParaFullTextBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.subParaTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.subParaTextBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaTextBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.timer_ProcessChecker = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.panel5.SuspendLayout();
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
            this.panel1.Controls.Add(this.identification_button);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.subParaTextBox7);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.subParaTextBox4);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.subParaTextBox3);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.subParaTextBox2);
            this.panel1.Controls.Add(this.button5);
            this.panel1.Controls.Add(this.startCalculation_button);
            this.panel1.Controls.Add(this.callParaAppli_Button1);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.subParaFullTextBox6);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.subParaFullTextBox10);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.subParaFullTextBox5);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.subParaFullTextBox1);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.subParaTextBox1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Name = "panel1";
            // 
            // identification_button
            // 
            this.identification_button.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.identification_button, "identification_button");
            this.identification_button.Name = "identification_button";
            this.identification_button.UseVisualStyleBackColor = false;
            this.identification_button.Click += new System.EventHandler(this.identification_button_Click);
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // subParaTextBox7
            // 
            this.subParaTextBox7.F1Enable = true;
            this.subParaTextBox7.IdPara = "159";
            this.subParaTextBox7.IdSubPara = "0";
            resources.ApplyResources(this.subParaTextBox7, "subParaTextBox7");
            this.subParaTextBox7.Name = "subParaTextBox7";
            this.subParaTextBox7.ToolTipEnable = true;
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // subParaTextBox4
            // 
            this.subParaTextBox4.F1Enable = true;
            this.subParaTextBox4.IdPara = "159";
            this.subParaTextBox4.IdSubPara = "1";
            resources.ApplyResources(this.subParaTextBox4, "subParaTextBox4");
            this.subParaTextBox4.Name = "subParaTextBox4";
            this.subParaTextBox4.ToolTipEnable = true;
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // subParaTextBox3
            // 
            this.subParaTextBox3.F1Enable = true;
            this.subParaTextBox3.IdPara = "159";
            this.subParaTextBox3.IdSubPara = "4";
            resources.ApplyResources(this.subParaTextBox3, "subParaTextBox3");
            this.subParaTextBox3.Name = "subParaTextBox3";
            this.subParaTextBox3.ToolTipEnable = true;
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // subParaTextBox2
            // 
            this.subParaTextBox2.F1Enable = true;
            this.subParaTextBox2.IdPara = "159";
            this.subParaTextBox2.IdSubPara = "5";
            resources.ApplyResources(this.subParaTextBox2, "subParaTextBox2");
            this.subParaTextBox2.Name = "subParaTextBox2";
            this.subParaTextBox2.ToolTipEnable = true;
            // 
            // button5
            // 
            this.button5.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.button5, "button5");
            this.button5.Name = "button5";
            this.button5.UseVisualStyleBackColor = false;
            this.button5.Click += new System.EventHandler(this.button5_Click_1);
            // 
            // startCalculation_button
            // 
            this.startCalculation_button.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.startCalculation_button, "startCalculation_button");
            this.startCalculation_button.Name = "startCalculation_button";
            this.startCalculation_button.UseVisualStyleBackColor = false;
            this.startCalculation_button.Click += new System.EventHandler(this.startCalculation_button_Click);
            // 
            // callParaAppli_Button1
            // 
            this.callParaAppli_Button1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
            this.callParaAppli_Button1.Guid = "521ab1ec-6642-47da-b808-d05e27b8b288";
            this.callParaAppli_Button1.Name = "callParaAppli_Button1";
            // 
            // label13
            // 
            this.label13.AutoEllipsis = true;
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label16
            // 
            this.label16.AutoEllipsis = true;
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click_1);
            // 
            // label7
            // 
            this.label7.AutoEllipsis = true;
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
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
            // subParaFullTextBox6
            // 
            this.subParaFullTextBox6.F1Enable = true;
            this.subParaFullTextBox6.IdPara = "841";
            this.subParaFullTextBox6.IdSubPara = "0";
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
            // label14
            // 
            this.label14.AutoEllipsis = true;
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // subParaFullTextBox10
            // 
            this.subParaFullTextBox10.F1Enable = true;
            this.subParaFullTextBox10.IdPara = "158";
            this.subParaFullTextBox10.IdSubPara = "0";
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
            // label9
            // 
            this.label9.AutoEllipsis = true;
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // subParaFullTextBox5
            // 
            this.subParaFullTextBox5.F1Enable = true;
            this.subParaFullTextBox5.IdPara = "842";
            this.subParaFullTextBox5.IdSubPara = "0";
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
            // label6
            // 
            this.label6.AutoEllipsis = true;
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label5
            // 
            this.label5.AutoEllipsis = true;
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // subParaFullTextBox1
            // 
            this.subParaFullTextBox1.F1Enable = true;
            this.subParaFullTextBox1.IdPara = "155";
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
            this.subParaTextBox1.IdPara = "839";
            this.subParaTextBox1.IdSubPara = "0";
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
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.label21);
            this.panel5.Controls.Add(this.label20);
            this.panel5.Controls.Add(this.subParaTextBox6);
            this.panel5.Controls.Add(this.subParaTextBox5);
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // subParaTextBox6
            // 
            this.subParaTextBox6.F1Enable = true;
            this.subParaTextBox6.IdPara = "159";
            this.subParaTextBox6.IdSubPara = "3";
            resources.ApplyResources(this.subParaTextBox6, "subParaTextBox6");
            this.subParaTextBox6.Name = "subParaTextBox6";
            this.subParaTextBox6.ToolTipEnable = true;
            // 
            // subParaTextBox5
            // 
            this.subParaTextBox5.F1Enable = true;
            this.subParaTextBox5.IdPara = "159";
            this.subParaTextBox5.IdSubPara = "2";
            resources.ApplyResources(this.subParaTextBox5, "subParaTextBox5");
            this.subParaTextBox5.Name = "subParaTextBox5";
            this.subParaTextBox5.ToolTipEnable = true;
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            // 
            // timer_ProcessChecker
            // 
            this.timer_ProcessChecker.Interval = 10;
            this.timer_ProcessChecker.Tick += new System.EventHandler(this.timer_ProcessChecker_Tick);
            // 
            // ServoA_Motor_PS_linear
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Entry mask for linear synchronous motor for ServoA.";
            this.DesignedBy = "Jane Roe";
            this.DesignedFor = "ServoA";
            this.Guid = new System.Guid("84beedf1-3fc3-412e-ac62-c384d0272436");
            this.Name = "ServoA_Motor_PS_linear";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Assigned to ParaView in init; its AfterShutDown event stops both timer controllers.
        /// </summary>
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button startCalculation_button;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel panel2;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox6;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label14;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox10;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox5;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel5;
        /// <summary>
        /// Its Tick event runs timer_ProcessChecker_Tick every 10 ms while processTimer is running.
        /// </summary>
        private System.Windows.Forms.Timer timer_ProcessChecker;
        private System.Windows.Forms.Label label17;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox2;
        private System.Windows.Forms.Label label19;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox4;
        private System.Windows.Forms.Label label18;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox3;
        private System.Windows.Forms.Label label20;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox5;
        private System.Windows.Forms.Label label22;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox7;
        private System.Windows.Forms.Label label21;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox6;
        /// <summary>
        /// Disabled in init, enabled only after a calculation returns status 0, and disabled again
        /// after status -1 or an unknown status.
        /// </summary>
        private System.Windows.Forms.Button identification_button;
        #endregion
    }
}
