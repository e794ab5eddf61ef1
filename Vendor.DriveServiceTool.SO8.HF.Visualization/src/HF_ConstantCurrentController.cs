/*
 * Shows a WinForms entry mask, derived from SignedAppli, that binds combo boxes and text boxes to
 * drive parameters and enables or disables dependent controls based on two combo selections. The
 * group constructor runs init, which builds the controls, links paraView1 as the mask's ParaView,
 * and starts a timer controller that wraps a 500 ms WinForms timer. Each tick pauses that
 * controller, reruns ControlSelection, reports any exception, and restarts it. When the view shuts
 * down, the controller is stopped and set to null, which stops further refreshes.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaApplications;

namespace Vendor.DriveServiceTool.SO8.HF.Visualization
{
    public class HF_ConstantCurrentController : SignedAppli
    {
        /// <summary>
        /// Wraps timer_ActivateAllowedChecker; it is null before init and again after
        /// paraView1_AfterShutDown, and the tick handler checks for that.
        /// </summary>
        private ITimerController ActivateAllowedTimer;
        /// <summary>
        /// Owns the timer created in InitializeComponent, so disposing this container also disposes
        /// the timer.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ParaView paraView1;
        private Panel panel1;
        private Timer timer_ActivateAllowedChecker;
        private SubParaComboBox subParaComboBox2;
        private Label label2;
        private SubParaComboBox subParaComboBox1;
        private Label label1;
        private Label label13;
        private SubParaFullTextBox subParaFullTextBox6;
        private Label label14;
        private SubParaFullTextBox subParaFullTextBox7;
        private CallParaAppli_Button callParaAppli_Button3;
        private Label label12;
        private Label label11;
        private SubParaFullTextBox subParaFullTextBox5;
        private Label label10;
        private SubParaFullTextBox subParaFullTextBox4;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label label3;

        #region Communication
        /// <summary>
        /// Sets only metadata and builds the controls; without init there is no ParaView link and
        /// no running timer, so enable states are never refreshed.
        /// </summary>
        public HF_ConstantCurrentController()
        {
            this.Guid = new Guid("28332ecb-6777-4db3-9123-8f7b12470025");
            this.Description = "HF Constant current controller entry mask";
            DesignedBy = "Jane Doe";
            DesignedFor = "ServoOne HF";
            InitializeComponent();
        }

        public HF_ConstantCurrentController(IDmObject group)
            : base(group)
        {
            init();
        }

        /// <summary>
        /// Resolves args[0] through the project's ChildAt and hands the result to the group
        /// constructor; an empty array throws IndexOutOfRangeException.
        /// </summary>
        public HF_ConstantCurrentController(String[] args)
            : this((IDmObject)BService.Instance.Project.ChildAt(args[0]))
        { }

        #endregion

        #region Methods

        /// <summary>
        /// general startup procedure
        /// </summary>
        private void init()
        {
            //initialize the class instance and set the necessary linkes to the DLL on which this class is based
            InitializeComponent();
            // InitializeComponent must have run first, otherwise paraView1 is still null here.
            ParaView = paraView1;
            paraView1.ParentControl = this;
            paraView1.AfterShutDown += paraView1_AfterShutDown;

            this.ActivateAllowedTimer = BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
            this.ActivateAllowedTimer.Start();

            // Sets the first enable state; if the combo boxes have no SubPara yet, this returns
            // early and a later tick fills in the states.
            ControlSelection();
        }

        /// <summary>
        /// Stops the refresh loop when the view closes; clearing the field also blocks the restart
        /// in the tick handler's finally block.
        /// </summary>
        private void paraView1_AfterShutDown(IParaView view)
        {
            if (this.ActivateAllowedTimer != null)
            {
                this.ActivateAllowedTimer.Stop();
                this.ActivateAllowedTimer = null;
            }
        }

        /// <summary>
        /// Turns the two combo values into enable flags. Mode 0 disables every dependent control.
        /// Any other mode enables them all, except that the label12/button pair stays on only for
        /// target 1 or 2. Example: mode 3 with target 2 enables everything, while mode 3 with
        /// target 0 disables only label12 and callParaAppli_Button3.
        /// </summary>
        private void ControlSelection()
        {
            bool bEnableControlOp = false;
            bool bEnableControlJ = false;
            bool bEnableControlK = false;
            bool bEnableControlM = false;
            bool bEnableControlN = false;
            bool bEnableControlL = false;

            // Parameters may not be bound yet; in that case every control keeps its current
            // Enabled state.
            if (this.subParaComboBox1.SubPara == null || this.subParaComboBox2.SubPara == null)
                return;

            // Convert.ToInt32 rounds to the nearest integer with ties to even, so 0.4 counts as
            // mode 0 and 2.5 becomes 2.
            int selOperatingMode = Convert.ToInt32(this.subParaComboBox1.SubPara.DirectAsDouble);
            if (selOperatingMode == 0)
            {
                //current-controller is off
                bEnableControlOp = false;
                bEnableControlJ = false;
                bEnableControlK = false;
                bEnableControlM = false;
                bEnableControlN = false;
                bEnableControlL = false;
            }
            else
            {
                bEnableControlOp = true;
                bEnableControlJ = true;
                bEnableControlK = true;
                bEnableControlM = true;
                bEnableControlN = true;
                bEnableControlL = true;

                if (selOperatingMode != 0) //Controller is switched on
                {
                    int selTarget = Convert.ToInt32(this.subParaComboBox2.SubPara.DirectAsDouble);
                    if (selTarget == 0) //Motor-current control
                    {
                        bEnableControlJ = true;
                        bEnableControlK = true;
                        bEnableControlL = false;
                    }
                    else
                    {
                        if ((selTarget == 1) || (selTarget == 2)) //Torque- or Force-controller
                        {
                            bEnableControlJ = true;
                            bEnableControlK = true;
                            bEnableControlL = true;
                        }
                        else
                        {   //Voltage-controller
                            bEnableControlJ = true;
                            bEnableControlK = true;
                            bEnableControlL = false;
                        }
                    }
                }
            }

            // label1 and subParaComboBox1 are never disabled, so the operating mode can always be
            // changed back.
            label2.Enabled = bEnableControlOp;
            this.subParaComboBox2.Enabled = bEnableControlOp;

            label10.Enabled = bEnableControlJ;
            this.subParaFullTextBox4.Enabled = bEnableControlJ;
            this.label5.Enabled = bEnableControlJ;

            label11.Enabled = bEnableControlK;
            this.subParaFullTextBox5.Enabled = bEnableControlK;
            this.label6.Enabled = bEnableControlK;

            label14.Enabled = bEnableControlM;
            this.subParaFullTextBox7.Enabled = bEnableControlM;
            this.label4.Enabled = bEnableControlM;

            label13.Enabled = bEnableControlN;
            this.subParaFullTextBox6.Enabled = bEnableControlN;
            this.label3.Enabled = bEnableControlN;

            label12.Enabled = bEnableControlL;
            this.callParaAppli_Button3.Enabled = bEnableControlL;
        }
        #endregion

        #region Eventhandler
        /// <summary>
        /// Runs on the UI thread every 500 ms while the controller is running.
        /// </summary>
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // If the controller is gone or Stop returns false, the tick does nothing and does not
            // restart the timer.
            if (this.ActivateAllowedTimer == null || !this.ActivateAllowedTimer.Stop())
            {
                return;
            }
            try
            {
                // Stopping first keeps the next tick from running until this pass has finished.
                ControlSelection();
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
            finally
            {
                // Restarts the timer only if shutdown has not cleared the field in the meantime,
                // so an exception shown to the user does not end the loop.
                if (this.ActivateAllowedTimer != null)
                {
                    this.ActivateAllowedTimer.Start();
                }
            }
        }
        #endregion

        #region WINDOWS-CODE
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose, not on a finalizer call.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HF_ConstantCurrentController));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.subParaFullTextBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.subParaFullTextBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.callParaAppli_Button3 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.subParaFullTextBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.subParaFullTextBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaComboBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            this.paraView1.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.subParaFullTextBox6);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.subParaFullTextBox7);
            this.panel1.Controls.Add(this.callParaAppli_Button3);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.subParaFullTextBox5);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.subParaFullTextBox4);
            this.panel1.Controls.Add(this.subParaComboBox2);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.subParaComboBox1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Name = "panel1";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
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
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // subParaFullTextBox6
            // 
            this.subParaFullTextBox6.AutoArrange = false;
            this.subParaFullTextBox6.F1Enable = true;
            this.subParaFullTextBox6.IdPara = "5043";
            this.subParaFullTextBox6.IdSubPara = "1";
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
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // subParaFullTextBox7
            // 
            this.subParaFullTextBox7.AutoArrange = false;
            this.subParaFullTextBox7.F1Enable = true;
            this.subParaFullTextBox7.IdPara = "5043";
            this.subParaFullTextBox7.IdSubPara = "0";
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
            // 
            // callParaAppli_Button3
            // 
            this.callParaAppli_Button3.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.callParaAppli_Button3, "callParaAppli_Button3");
            this.callParaAppli_Button3.Guid = "1d901358-dbc0-46f2-bde3-68700efc2994";
            this.callParaAppli_Button3.Name = "callParaAppli_Button3";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // subParaFullTextBox5
            // 
            this.subParaFullTextBox5.AutoArrange = false;
            this.subParaFullTextBox5.F1Enable = true;
            this.subParaFullTextBox5.IdPara = "5042";
            this.subParaFullTextBox5.IdSubPara = "1";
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
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // subParaFullTextBox4
            // 
            this.subParaFullTextBox4.AutoArrange = false;
            this.subParaFullTextBox4.F1Enable = true;
            this.subParaFullTextBox4.IdPara = "5042";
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
            // subParaComboBox2
            // 
            this.subParaComboBox2.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox2.ComboBox.Dock")));
            this.subParaComboBox2.ComboBox.FormattingEnabled = true;
            this.subParaComboBox2.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox2.ComboBox.Location")));
            this.subParaComboBox2.ComboBox.Name = "comboBox1";
            this.subParaComboBox2.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox2.ComboBox.Size")));
            this.subParaComboBox2.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox2.ComboBox.TabIndex")));
            this.subParaComboBox2.F1Enable = true;
            this.subParaComboBox2.IdPara = "5041";
            this.subParaComboBox2.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox2, "subParaComboBox2");
            this.subParaComboBox2.Name = "subParaComboBox2";
            this.subParaComboBox2.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaComboBox2,
        this.subParaComboBox2.ComboBox};
            this.subParaComboBox2.ToolTipEnable = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // subParaComboBox1
            // 
            this.subParaComboBox1.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox1.ComboBox.Dock")));
            this.subParaComboBox1.ComboBox.FormattingEnabled = true;
            this.subParaComboBox1.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox1.ComboBox.Location")));
            this.subParaComboBox1.ComboBox.Name = "comboBox1";
            this.subParaComboBox1.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox1.ComboBox.Size")));
            this.subParaComboBox1.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox1.ComboBox.TabIndex")));
            this.subParaComboBox1.F1Enable = true;
            this.subParaComboBox1.IdPara = "5040";
            this.subParaComboBox1.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
            this.subParaComboBox1.Name = "subParaComboBox1";
            this.subParaComboBox1.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaComboBox1,
        this.subParaComboBox1.ComboBox};
            this.subParaComboBox1.ToolTipEnable = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 500;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // HF_ConstantCurrentController
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "HF Constant current controller entry mask";
            this.DesignedBy = "Jane Doe";
            this.DesignedFor = "ServoOne HF";
            this.Guid = new System.Guid("28332ecb-6777-4db3-9123-8f7b12470025");
            this.Name = "HF_ConstantCurrentController";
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
