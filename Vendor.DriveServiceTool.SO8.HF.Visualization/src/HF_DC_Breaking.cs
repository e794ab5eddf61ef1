/*
 * Presents a DC braking entry mask whose parameter controls are enabled or greyed out according to
 * the values of three selector combo boxes. The group constructor runs init, which builds the
 * controls, hands paraView1 to the base class as its ParaView and starts a 500 ms timer through a
 * timer controller. Each tick stops the timer, reruns ControlSelection and starts it again, so the
 * enabled states follow parameter changes without handlers on each control. When paraView1 shuts
 * down, the controller is stopped and cleared, which ends this polling loop.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaApplications;


namespace Vendor.DriveServiceTool.SO8.HF.Visualization
{
    public class HF_DC_Breaking : SignedAppli
    {
        #region Variablen

        /// <summary>
        /// Wraps timer_ActivateAllowedChecker; null means polling has ended, and both the tick
        /// handler and its finally block test for that before restarting.
        /// </summary>
        private ITimerController ActivateAllowedTimer;
        /// <summary>
        /// Owns the WinForms timer, because InitializeComponent creates the timer with this
        /// container, so disposing it also disposes the timer.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox4;
        private System.Windows.Forms.Label label7;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox3;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox2;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox3;
        private System.Windows.Forms.Label label3;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button1;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label9;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox1;

        #endregion

        #region Entwurfsgelegenheitsansicht

        /// <summary>
        /// Calls only InitializeComponent, so an instance made this way has no ParaView link, no
        /// timer controller and no initial ControlSelection pass.
        /// </summary>
        public HF_DC_Breaking()
        {
            Guid = new Guid("504b015a-c692-4b93-87fc-d36ee8015f84");
            Description = "HF DC breaking entry mask";
            DesignedBy = "Max Muster";
            DesignedFor = "ServoOne HF";
            //
            // InitializeComponent() aufrufen, immer bereitstellen
            //

            InitializeComponent();
        }

        /// <summary>
        /// Runs the base setup for the group first, then init, so the controls exist only after the
        /// base constructor has finished.
        /// </summary>
        public HF_DC_Breaking(IDmObject group)
            : base(group)
        {
            init();
        }

        /// <summary>
        /// Looks up the group by args[0] in the current project; an empty array throws
        /// IndexOutOfRangeException before any control is built.
        /// </summary>
        public HF_DC_Breaking(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }

        private void init()
        {
            // Has to run first, because it creates paraView1 and the timer that the next steps
            // use.
            InitializeComponent();
            ParaView = paraView1;
            paraView1.ParentControl = this;
            paraView1.AfterShutDown += paraView1_AfterShutDown;
            // The controller is tied to this mask and drives the WinForms timer; without Start,
            // the enabled states would be set only once, by the call below.
            ActivateAllowedTimer = BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();
            // Sets the enabled states once right away, so the mask is correct before the first 500
            // ms tick.
            ControlSelection();
        }

        private void paraView1_AfterShutDown(IParaView view)
        {
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Stop();
                // Clearing the field tells a tick that is still pending, or one whose finally
                // block is running, not to start the timer again.
                ActivateAllowedTimer = null;
            }
        }
        #endregion

        #region Programmabwicklung

        /// <summary>
        /// Computes one flag per label and control pair, then writes all flags together, so a
        /// failure during computation leaves every control as it was.
        /// </summary>
        private void ControlSelection()
        {
            bool enblRampTime = false;
            bool enblActivateTime = false;
            bool enblReferencevoltage = false;
            bool enblActivateFunction = false;
            bool enblActivateDevIlimit = false;
            bool enblLoadDevIlimit = false;
            bool enblMotorDCbrakingCurrent = false;
            bool enblVolt = false;

            // subParaComboBox4 is not checked because its value is never read; while any of the
            // three selectors has no SubPara, the enabled states stay unchanged.
            if (subParaComboBox1.SubPara == null || subParaComboBox2.SubPara == null || subParaComboBox3.SubPara == null)
            {
                return;
            }

            try
            {
                // Convert.ToInt32 rounds to the nearest integer, ties to even, so -2.4 becomes -2
                // and 1.5 becomes 2; a value outside the int range throws and is caught below.
                int para1417 = Convert.ToInt32(subParaComboBox1.SubPara.DirectAsDouble);
                // Only the value -2 unlocks the mask; any other value leaves every flag false, so
                // every listed label and control is greyed out.
                if (para1417 == -2)
                {
                    enblRampTime = true;
                    enblActivateTime = true;
                    enblReferencevoltage = true;
                    enblActivateFunction = true;
                    enblActivateDevIlimit = true;
                    enblLoadDevIlimit = true;
                    enblMotorDCbrakingCurrent = true;
                    enblVolt = true;
                }
                else
                {
                    enblRampTime = false;
                    enblActivateTime = false;
                    enblReferencevoltage = false;
                    enblActivateFunction = false;
                    enblActivateDevIlimit = false;
                    enblLoadDevIlimit = false;
                    enblMotorDCbrakingCurrent = false;
                    enblVolt = false;
                }

                switch (para1417)
                {
                    // The inner selector decides which of the flags that were set to true above
                    // stay on; enblRampTime is not changed here, so subParaComboBox2 stays usable
                    // and the selection can be changed back.
                    case -2:
                        {
                            int para17927 = Convert.ToInt32(subParaComboBox2.SubPara.DirectAsDouble);
                            switch (para17927)
                            {
                                case 0:
                                    // break deactivated
                                    enblActivateTime = false;
                                    enblReferencevoltage = false;
                                    enblActivateFunction = false;
                                    enblActivateDevIlimit = false;
                                    enblLoadDevIlimit = false;
                                    enblMotorDCbrakingCurrent = false;
                                    enblVolt = false;
                                    break;
                                // Flags not written in this case keep the true value from the -2
                                // block, so the current limit, braking current and voltage rows
                                // stay enabled.
                                case 1:
                                    // holding
                                    enblActivateTime = true;
                                    enblReferencevoltage = false;
                                    enblActivateFunction = true;
                                    break;
                                case 2:
                                    // activation
                                    enblActivateTime = false;
                                    enblReferencevoltage = true;
                                    enblActivateFunction = true;
                                    break;
                                // Example: a value of 3 clears every flag here, but since 3 is not
                                // 0 the block below turns the current limit, braking current and
                                // voltage rows back on, while the activate time, reference voltage
                                // and function rows stay off.
                                default:
                                    enblActivateTime = false;
                                    enblReferencevoltage = false;
                                    enblActivateFunction = false;
                                    enblActivateDevIlimit = false;
                                    enblLoadDevIlimit = false;
                                    enblMotorDCbrakingCurrent = false;
                                    enblVolt = false;
                                    break;
                            }

                            // Every nonzero value, including those handled by default, enables
                            // these rows; only 0 keeps them disabled.
                            if (para17927 != 0)
                            {
                                // active at activation or holding
                                enblActivateDevIlimit = true;
                                enblMotorDCbrakingCurrent = true;
                                enblVolt = true;

                                int para17929 = Convert.ToInt32(subParaComboBox3.SubPara.DirectAsDouble);

                                // Only values 1 and 2 of the third selector enable
                                // callParaAppli_Button2 and label8; 0 and any other value disable
                                // them.
                                switch (para17929)
                                {
                                    case 0:
                                        enblLoadDevIlimit = false;
                                        break;
                                    case 1:
                                    case 2:
                                        enblLoadDevIlimit = true;
                                        break;
                                    default:
                                        enblLoadDevIlimit = false;
                                        break;
                                }
                            }
                            break;
                        }

                    default:
                        break;

                }

                // Each flag enables a label and its input control together, so the caption is
                // greyed out along with its field.
                label2.Enabled = enblRampTime;
                subParaComboBox2.Enabled = enblRampTime;
                label4.Enabled = enblActivateTime;
                subParaComboBox4.Enabled = enblActivateTime;
                label5.Enabled = enblReferencevoltage;
                callParaAppli_Button1.Enabled = enblReferencevoltage;
                label3.Enabled = enblActivateFunction;
                subParaComboBox3.Enabled = enblActivateFunction;
                label6.Enabled = enblActivateDevIlimit;
                subParaFullTextBox2.Enabled = enblActivateDevIlimit;
                label8.Enabled = enblLoadDevIlimit;
                callParaAppli_Button2.Enabled = enblLoadDevIlimit;
                label7.Enabled = enblMotorDCbrakingCurrent;
                subParaFullTextBox3.Enabled = enblMotorDCbrakingCurrent;
                label9.Enabled = enblVolt;
                subParaFullTextBox1.Enabled = enblVolt;

            }
            catch (Exception ex)
            {
                // An error is added as a warning rather than shown in a dialog, so a conversion
                // failure on a tick does not open a message box every 500 ms.
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }



        #region Timer

        /// <summary>
        /// Runs every 500 ms; the timer is stopped while ControlSelection runs and started again
        /// afterwards, so ticks do not overlap.
        /// </summary>
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            //
            // prüfen, ob der Timer gestoppt wurde
            //
            if (ActivateAllowedTimer == null || !ActivateAllowedTimer.Stop())
            {
                // The tick does nothing when the controller has been cleared or when its Stop call
                // returns false.
                return;
            }

            try
            {
                ControlSelection();
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
            finally
            {
                //
                // prüfen, ob der Timer gestoppt wurde
                //
                if (ActivateAllowedTimer != null)
                {
                    // The null check is repeated because a shutdown during ControlSelection may
                    // have cleared the controller, and starting it again would keep polling a
                    // closed view.
                    ActivateAllowedTimer.Start();
                }
            }
        }

        #endregion
        #endregion

        #region Diverses

        protected override void Dispose(bool disposing)
        {
            // Disposing components also disposes the timer it owns; the check for disposing avoids
            // touching managed objects during finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Komponenten-Designer-generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HF_DC_Breaking));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaComboBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.subParaFullTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.callParaAppli_Button2 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.subParaFullTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaComboBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.callParaAppli_Button1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.subParaComboBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.Name = "paraView1";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.subParaFullTextBox1);
            this.panel1.Controls.Add(this.subParaComboBox4);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.subParaFullTextBox3);
            this.panel1.Controls.Add(this.callParaAppli_Button2);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.subParaFullTextBox2);
            this.panel1.Controls.Add(this.subParaComboBox3);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.callParaAppli_Button1);
            this.panel1.Controls.Add(this.subParaComboBox2);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.subParaComboBox1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Name = "panel1";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // subParaFullTextBox1
            // 
            resources.ApplyResources(this.subParaFullTextBox1, "subParaFullTextBox1");
            this.subParaFullTextBox1.AutoArrange = false;
            this.subParaFullTextBox1.F1Enable = true;
            this.subParaFullTextBox1.IdPara = "5005";
            this.subParaFullTextBox1.IdSubPara = "0";
            this.subParaFullTextBox1.Name = "subParaFullTextBox1";
            this.subParaFullTextBox1.ParameterChangesDetectionEnabled = true;
            // 
            // 
            // 
            this.subParaFullTextBox1.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox1.TextBox.Anchor")));
            this.subParaFullTextBox1.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox1.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox1.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox1.TextBox.Dock")));
            this.subParaFullTextBox1.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox1.TextBox.ImeMode")));
            this.subParaFullTextBox1.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox1.TextBox.Location")));
            this.subParaFullTextBox1.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox1.TextBox.MaxLength")));
            this.subParaFullTextBox1.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox1.TextBox.Multiline")));
            this.subParaFullTextBox1.TextBox.Name = "textBox1";
            this.subParaFullTextBox1.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox1.TextBox.PasswordChar")));
            this.subParaFullTextBox1.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox1.TextBox.RightToLeft")));
            this.subParaFullTextBox1.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox1.TextBox.ScrollBars")));
            this.subParaFullTextBox1.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox1.TextBox.Size")));
            this.subParaFullTextBox1.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox1.TextBox.TabIndex")));
            this.subParaFullTextBox1.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox1.TextBox.TextAlign")));
            this.subParaFullTextBox1.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox1.TextBox.WordWrap")));
            this.subParaFullTextBox1.Timer_Enabled = false;
            this.subParaFullTextBox1.ToolTipEnable = true;
            // 
            // subParaComboBox4
            // 
            resources.ApplyResources(this.subParaComboBox4, "subParaComboBox4");
            // 
            // 
            // 
            resources.ApplyResources(this.subParaComboBox4.ComboBox, "comboBox");
            this.subParaComboBox4.ComboBox.FormattingEnabled = true;
            this.subParaComboBox4.ComboBox.Name = "comboBox1";
            this.subParaComboBox4.F1Enable = true;
            this.subParaComboBox4.IdPara = "5087";
            this.subParaComboBox4.IdSubPara = "0";
            this.subParaComboBox4.Name = "subParaComboBox4";
            this.subParaComboBox4.ParameterAccessPriority = Vendor.DriveServiceTool.Interfaces.OnlineAccessPriority.NoConnectionAllowed;
            this.subParaComboBox4.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaComboBox4,
        this.subParaComboBox4.ComboBox};
            this.subParaComboBox4.ToolTipEnable = true;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // subParaFullTextBox3
            // 
            resources.ApplyResources(this.subParaFullTextBox3, "subParaFullTextBox3");
            this.subParaFullTextBox3.AutoArrange = false;
            this.subParaFullTextBox3.F1Enable = true;
            this.subParaFullTextBox3.IdPara = "5088";
            this.subParaFullTextBox3.IdSubPara = "0";
            this.subParaFullTextBox3.Name = "subParaFullTextBox3";
            this.subParaFullTextBox3.ParameterChangesDetectionEnabled = true;
            // 
            // 
            // 
            this.subParaFullTextBox3.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox3.TextBox.Anchor")));
            this.subParaFullTextBox3.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox3.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox3.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox3.TextBox.Dock")));
            this.subParaFullTextBox3.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox3.TextBox.ImeMode")));
            this.subParaFullTextBox3.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox3.TextBox.Location")));
            this.subParaFullTextBox3.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox3.TextBox.MaxLength")));
            this.subParaFullTextBox3.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox3.TextBox.Multiline")));
            this.subParaFullTextBox3.TextBox.Name = "textBox1";
            this.subParaFullTextBox3.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox3.TextBox.PasswordChar")));
            this.subParaFullTextBox3.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox3.TextBox.RightToLeft")));
            this.subParaFullTextBox3.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox3.TextBox.ScrollBars")));
            this.subParaFullTextBox3.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox3.TextBox.Size")));
            this.subParaFullTextBox3.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox3.TextBox.TabIndex")));
            this.subParaFullTextBox3.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox3.TextBox.TextAlign")));
            this.subParaFullTextBox3.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox3.TextBox.WordWrap")));
            this.subParaFullTextBox3.Timer_Enabled = false;
            this.subParaFullTextBox3.ToolTipEnable = true;
            // 
            // callParaAppli_Button2
            // 
            resources.ApplyResources(this.callParaAppli_Button2, "callParaAppli_Button2");
            this.callParaAppli_Button2.BackColor = System.Drawing.SystemColors.Control;
            this.callParaAppli_Button2.Guid = "1d901358-dbc0-46f2-bde3-68700efc2994";
            this.callParaAppli_Button2.Name = "callParaAppli_Button2";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // subParaFullTextBox2
            // 
            resources.ApplyResources(this.subParaFullTextBox2, "subParaFullTextBox2");
            this.subParaFullTextBox2.AutoArrange = false;
            this.subParaFullTextBox2.F1Enable = true;
            this.subParaFullTextBox2.IdPara = "5089";
            this.subParaFullTextBox2.IdSubPara = "0";
            this.subParaFullTextBox2.Name = "subParaFullTextBox2";
            this.subParaFullTextBox2.ParameterChangesDetectionEnabled = true;
            // 
            // 
            // 
            this.subParaFullTextBox2.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox2.TextBox.Anchor")));
            this.subParaFullTextBox2.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox2.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox2.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox2.TextBox.Dock")));
            this.subParaFullTextBox2.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox2.TextBox.ImeMode")));
            this.subParaFullTextBox2.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox2.TextBox.Location")));
            this.subParaFullTextBox2.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox2.TextBox.MaxLength")));
            this.subParaFullTextBox2.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox2.TextBox.Multiline")));
            this.subParaFullTextBox2.TextBox.Name = "textBox1";
            this.subParaFullTextBox2.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox2.TextBox.PasswordChar")));
            this.subParaFullTextBox2.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox2.TextBox.RightToLeft")));
            this.subParaFullTextBox2.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox2.TextBox.ScrollBars")));
            this.subParaFullTextBox2.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox2.TextBox.Size")));
            this.subParaFullTextBox2.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox2.TextBox.TabIndex")));
            this.subParaFullTextBox2.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox2.TextBox.TextAlign")));
            this.subParaFullTextBox2.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox2.TextBox.WordWrap")));
            this.subParaFullTextBox2.Timer_Enabled = false;
            this.subParaFullTextBox2.ToolTipEnable = true;
            // 
            // subParaComboBox3
            // 
            resources.ApplyResources(this.subParaComboBox3, "subParaComboBox3");
            // 
            // 
            // 
            resources.ApplyResources(this.subParaComboBox3.ComboBox, "comboBox");
            this.subParaComboBox3.ComboBox.FormattingEnabled = true;
            this.subParaComboBox3.ComboBox.Name = "comboBox1";
            this.subParaComboBox3.F1Enable = true;
            this.subParaComboBox3.IdPara = "5086";
            this.subParaComboBox3.IdSubPara = "0";
            this.subParaComboBox3.Name = "subParaComboBox3";
            this.subParaComboBox3.ParameterAccessPriority = Vendor.DriveServiceTool.Interfaces.OnlineAccessPriority.NoConnectionAllowed;
            this.subParaComboBox3.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaComboBox3,
        this.subParaComboBox3.ComboBox};
            this.subParaComboBox3.ToolTipEnable = true;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // callParaAppli_Button1
            // 
            resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
            this.callParaAppli_Button1.BackColor = System.Drawing.SystemColors.Control;
            this.callParaAppli_Button1.Guid = "1aaaf351-c953-41cc-85e9-cfeaa5263077";
            this.callParaAppli_Button1.Name = "callParaAppli_Button1";
            // 
            // subParaComboBox2
            // 
            resources.ApplyResources(this.subParaComboBox2, "subParaComboBox2");
            // 
            // 
            // 
            resources.ApplyResources(this.subParaComboBox2.ComboBox, "comboBox");
            this.subParaComboBox2.ComboBox.FormattingEnabled = true;
            this.subParaComboBox2.ComboBox.Name = "comboBox1";
            this.subParaComboBox2.F1Enable = true;
            this.subParaComboBox2.IdPara = "5085";
            this.subParaComboBox2.IdSubPara = "0";
            this.subParaComboBox2.Name = "subParaComboBox2";
            this.subParaComboBox2.ParameterAccessPriority = Vendor.DriveServiceTool.Interfaces.OnlineAccessPriority.NoConnectionAllowed;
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
            // subParaComboBox1
            // 
            resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
            // 
            // 
            // 
            resources.ApplyResources(this.subParaComboBox1.ComboBox, "comboBox");
            this.subParaComboBox1.ComboBox.FormattingEnabled = true;
            this.subParaComboBox1.ComboBox.Name = "comboBox1";
            this.subParaComboBox1.F1Enable = true;
            this.subParaComboBox1.IdPara = "2219";
            this.subParaComboBox1.IdSubPara = "0";
            this.subParaComboBox1.Name = "subParaComboBox1";
            this.subParaComboBox1.ParameterAccessPriority = Vendor.DriveServiceTool.Interfaces.OnlineAccessPriority.NoConnectionAllowed;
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
            // HF_DC_Breaking
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "HF DC breaking entry mask";
            this.DesignedBy = "Max Muster";
            this.DesignedFor = "ServoOne HF";
            this.Guid = new System.Guid("504b015a-c692-4b93-87fc-d36ee8015f84");
            this.Name = "HF_DC_Breaking";
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
