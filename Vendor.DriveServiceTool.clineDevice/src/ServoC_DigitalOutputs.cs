/*
 * Shows an entry page for digital outputs, with combo boxes and option buttons bound to parameters
 * 240, 241, 242, 250 and 251, and five check boxes that edit single bits of the FOINV parameter.
 * Construction through init finds the device above the linked object and takes its first parameter
 * set. It then hides labels whose parameter needs a higher user level and loads the check boxes
 * from FOINV while the initialize flag blocks write-back. Later check box changes write their bits
 * back into FOINV. A timer controller started in init is stopped and released when the view shuts
 * down.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

using Vendor.DriveServiceTool;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;

namespace Vendor.DriveServiceTool.clineDevice
{
    public class ServoC_DigitalOutputs : SignedAppli
    {
        /// <summary>
        /// Parameter numbers on the device; CheckParameter uses 250 and 251 as literals, and only
        /// FOINV is read through this enum.
        /// </summary>
        public enum ParameterList
        {
            FOS04 = 250,
            FOS03 = 251,
            FOINV = 257
        }
        /// <summary>
        /// Found by GetActualDevice and needed before GetParaSet, which searches inside it.
        /// </summary>
        private IParaDevice device = null;
        private IParaSet paraSet = null; 
        /// <summary>
        /// True only inside init while the check boxes are loaded, so invert_CheckedChanged does
        /// not write those programmatic changes back to the device.
        /// </summary>
        private bool initialize = false;
        private IContainer components = null;
        
        /// <summary>
        /// Wraps timer_ActivateAllowedChecker; null before init and after the view shuts down,
        /// which the tick handler checks.
        /// </summary>
        private IFrame.ITimerController ActivateAllowedTimer = null;

        private ParaControlLibrary.ParaView paraView1;
        private Panel panel1;
        private Timer timer_ActivateAllowedChecker;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton5;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton3;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton1;
        private SubParaOptionButton subParaOptionButton5;
        private SubParaOptionButton subParaOptionButton4;
        private SubParaOptionButton subParaOptionButton3;
        private SubParaOptionButton subParaOptionButton2;
        private SubParaOptionButton subParaOptionButton1;
        private Label label8;
        private SubParaComboBox subParaComboBox5;
        private Label label7;
        private SubParaComboBox subParaComboBox4;
        private Label label6;
        private SubParaComboBox subParaComboBox3;
        private Label label5;
        private SubParaComboBox subParaComboBox2;
        private Label label4;
        private SubParaComboBox subParaComboBox1;
        private Label label1;
        /// <summary>
        /// checkBox1 to checkBox5 stand for FOINV bits 0x01, 0x02, 0x04, 0x200 and 0x400, in that
        /// order.
        /// </summary>
        private CheckBox checkBox2;
        private CheckBox checkBox1;
        private Label label2;
        private CheckBox checkBox5;
        private CheckBox checkBox3;
        private CheckBox checkBox4;
        
        /// <summary>
        /// Instantiation for window time
        /// </summary>
        public ServoC_DigitalOutputs()
        {
            this.Guid = new Guid("00c5222b-54ec-44df-a9ab-6a413588b68c");
            this.Description = "Entry mask for digital outputs for ServoC.";
            DesignedBy = "Max Sample";
            DesignedFor = "ServoC";
            InitializeComponent();
        }

        /// <summary>
        /// Instantiation for design time
        /// </summary>
        /// <param name="group"></param>
        public ServoC_DigitalOutputs(IDmObject group) : base(group)
        {
            // Only the constructors that take a group or arguments bind to a device; the
            // parameterless one builds the controls only.
            init();
        }

        /// <summary>
        /// Instantiation from ARGS or MAGS
        /// </summary>
        /// <param name="args"></param>
        public ServoC_DigitalOutputs(string[] args):this(BService.Instance.Project.ChildAt(args[0]))
        {

        }

        /// <summary>
        /// The Init Method
        /// </summary>
        private void init()
        {
            InitializeComponent();
            
            // Each step below reads state set by the one before, so the order matters.
            ParaView = paraView1;
            paraView1.ParentControl = this;
            paraView1.AfterShutDown += paraView1_AfterShutDown;

            GetActualDevice();

            GetParaSet();

            // The flag is set before CheckLowActive changes the check boxes, because each change
            // raises CheckedChanged.
            initialize = true;
            CheckParameter();
            CheckLowActive();
            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();
            initialize = false;
        }

        private void paraView1_AfterShutDown(IParaView view)
        {
            // Nulling the field makes a tick that is already running skip its restart in the
            // finally block.
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }
        }

        /// <summary>
        /// Determination of the actual Device
        /// </summary>
        private void GetActualDevice()
        {
            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        /// <summary>
        /// Determination of the paraset
        /// </summary>
        private void GetParaSet()
        {
            paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet; 
        }

        /// <summary>
        /// checks the parameter of page
        /// </summary>
        private void CheckParameter()
        {
            try
            {
                uint globalUserLevel = BService.Instance.GlobalUserLevel;

                try
                {
                    // A user level below the parameter's access level hides the label; any lookup
                    // failure, such as a missing parameter set, also hides it.
                    if (globalUserLevel < ((IParaGroup)paraSet).Parameter(250).AccessLevel)
                    {
                        label8.Visible = false;
                    }
                    else
                    {
                        label8.Visible = true;
                    }
                }
                catch (Exception ex1)
                {
                    string errorMessage = ex1.Message;
                    label8.Visible = false;
                }

                // Same check for parameter 251 and label7, kept in its own try so a failure on 250
                // does not skip it.
                try
                {
                    if (globalUserLevel < ((IParaGroup)paraSet).Parameter(251).AccessLevel)
                    {
                        label7.Visible = false;
                    }
                    else
                    {
                        label7.Visible = true;
                    }
                }
                catch (Exception ex1)
                {
                    string errorMessage = ex1.Message;
                    label7.Visible = false;
                }
            }
            catch (Exception ex1)
            {
                BService.Instance.MessageCollection.AddWarning(ex1);
            }


        }

        
        private void CheckLowActive()
        {
            try
            {
                IPara p = ((IParaGroup)paraSet).Parameter((int)ParameterList.FOINV);
                // A missing FOINV leaves every check box as it was.
                if (p == null)
                {
                    return;
                }

                // Sub-parameter 0 holds the bits; for example 0x0203 checks boxes 1, 2 and 4 and
                // clears 3 and 5.
                long pdRef = p[0].DirectAsInt;
                checkBox1.Checked = ((pdRef & 0x01L) == 0x01L);
                checkBox2.Checked = ((pdRef & 0x02L) == 0x02L);
                checkBox3.Checked = ((pdRef & 0x04L) == 0x04L);
                checkBox4.Checked = ((pdRef & 0x0200L) == 0x0200L);
                checkBox5.Checked = ((pdRef & 0x0400L) == 0x0400L);

            }
            catch (Exception ex1)
            {
                BService.Instance.MessageCollection.AddWarning(ex1);
            }

        }


        private void invert_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (initialize)
                {
                    return;
                }
                // Reads the current value again, so bits the page does not own keep their device
                // value.
                long pdRef = ((IParaGroup)paraSet).Parameter((int)ParameterList.FOINV)[0].DirectAsInt;
                // The mask 0xF9F8 clears bits 0 to 2, 9 and 10, the five check box bits, and keeps
                // bits 3 to 8 and 11 to 15; bits above 15 are cleared as well.
                pdRef &= (0x0F9F8);
                long RefChanged = (checkBox1.Checked ? 0x01L : 0x00L) |
                                            (checkBox2.Checked ? 0x02L : 0x00L) |
                                            (checkBox3.Checked ? 0x04L : 0x00L) |
                                            (checkBox4.Checked ? 0x0200L : 0x00L) |
                                            (checkBox5.Checked ? 0x0400L : 0x00L);
    
                // For example 0x10FF masked gives 0x10F8, and with boxes 1 and 4 checked (0x201)
                // the written value is 0x12F9.
                pdRef |= RefChanged;

                ((IParaGroup)paraSet).Parameter((int)ParameterList.FOINV)[0].DirectAsInt = pdRef;

            }
            catch (Exception ex1)
            {
                BService.Instance.MessageCollection.AddWarning(ex1);
            }

        }

        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // The timer is stopped for the length of the tick; a false result from Stop ends the
            // tick without a restart.
            if ((ActivateAllowedTimer == null) || (!ActivateAllowedTimer.Stop()))
            {
                return;
            }

            try
            {
            }
            finally
            {
                // Restarts only if shutdown has not released the controller during the tick.
                if (ActivateAllowedTimer != null)
                {
                    ActivateAllowedTimer.Start();
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the timer, since the timer was created with it, so the timer is
            // disposed here too.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServoC_DigitalOutputs));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.callParaAppli_OwnDrawButton5 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButton3 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButton1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.subParaOptionButton5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
            this.subParaOptionButton4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
            this.subParaOptionButton3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
            this.subParaOptionButton2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
            this.subParaOptionButton1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
            this.label8 = new System.Windows.Forms.Label();
            this.subParaComboBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.subParaComboBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.subParaComboBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.subParaComboBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label1 = new System.Windows.Forms.Label();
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
            this.panel1.Controls.Add(this.checkBox5);
            this.panel1.Controls.Add(this.checkBox3);
            this.panel1.Controls.Add(this.checkBox4);
            this.panel1.Controls.Add(this.checkBox2);
            this.panel1.Controls.Add(this.checkBox1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton5);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton3);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton1);
            this.panel1.Controls.Add(this.subParaOptionButton5);
            this.panel1.Controls.Add(this.subParaOptionButton4);
            this.panel1.Controls.Add(this.subParaOptionButton3);
            this.panel1.Controls.Add(this.subParaOptionButton2);
            this.panel1.Controls.Add(this.subParaOptionButton1);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.subParaComboBox5);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.subParaComboBox4);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.subParaComboBox3);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.subParaComboBox2);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.subParaComboBox1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Name = "panel1";
            // 
            // checkBox5
            // 
            resources.ApplyResources(this.checkBox5, "checkBox5");
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.UseVisualStyleBackColor = true;
            this.checkBox5.CheckedChanged += new System.EventHandler(this.invert_CheckedChanged);
            // 
            // checkBox3
            // 
            resources.ApplyResources(this.checkBox3, "checkBox3");
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox3.CheckedChanged += new System.EventHandler(this.invert_CheckedChanged);
            // 
            // checkBox4
            // 
            resources.ApplyResources(this.checkBox4, "checkBox4");
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.UseVisualStyleBackColor = true;
            this.checkBox4.CheckedChanged += new System.EventHandler(this.invert_CheckedChanged);
            // 
            // checkBox2
            // 
            resources.ApplyResources(this.checkBox2, "checkBox2");
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.invert_CheckedChanged);
            // 
            // checkBox1
            // 
            resources.ApplyResources(this.checkBox1, "checkBox1");
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.invert_CheckedChanged);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // callParaAppli_OwnDrawButton5
            // 
            this.callParaAppli_OwnDrawButton5.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.LightInset;
            this.callParaAppli_OwnDrawButton5.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton5.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton5.ButtonImage = null;
            this.callParaAppli_OwnDrawButton5.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_OwnDrawButton5.GlowingColor = System.Drawing.Color.Aqua;
            this.callParaAppli_OwnDrawButton5.Guid = "6fe40f6c-e15d-44a2-beea-261c1576f3a5";
            this.callParaAppli_OwnDrawButton5.ImagePosition = new System.Drawing.Point(0, 0);
            this.callParaAppli_OwnDrawButton5.LightEdgeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton5, "callParaAppli_OwnDrawButton5");
            this.callParaAppli_OwnDrawButton5.Name = "callParaAppli_OwnDrawButton5";
            this.callParaAppli_OwnDrawButton5.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton5.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton5.TextPosition = new System.Drawing.Point(9, 9);
            // 
            // callParaAppli_OwnDrawButton3
            // 
            this.callParaAppli_OwnDrawButton3.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.LightInset;
            this.callParaAppli_OwnDrawButton3.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton3.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton3.ButtonImage = null;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton3, "callParaAppli_OwnDrawButton3");
            this.callParaAppli_OwnDrawButton3.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_OwnDrawButton3.GlowingColor = System.Drawing.Color.Aqua;
            this.callParaAppli_OwnDrawButton3.Guid = "73009898-48dc-420d-84f6-e16979525d9f";
            this.callParaAppli_OwnDrawButton3.ImagePosition = new System.Drawing.Point(0, 0);
            this.callParaAppli_OwnDrawButton3.LightEdgeColor = System.Drawing.Color.White;
            this.callParaAppli_OwnDrawButton3.Name = "callParaAppli_OwnDrawButton3";
            this.callParaAppli_OwnDrawButton3.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton3.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton3.TextPosition = new System.Drawing.Point(9, 9);
            // 
            // callParaAppli_OwnDrawButton1
            // 
            this.callParaAppli_OwnDrawButton1.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.LightInset;
            this.callParaAppli_OwnDrawButton1.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton1.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton1.ButtonImage = null;
            this.callParaAppli_OwnDrawButton1.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_OwnDrawButton1.GlowingColor = System.Drawing.Color.Aqua;
            this.callParaAppli_OwnDrawButton1.Guid = "a460192b-6137-4466-97dc-dc65a7c81839";
            this.callParaAppli_OwnDrawButton1.ImagePosition = new System.Drawing.Point(0, 0);
            this.callParaAppli_OwnDrawButton1.LightEdgeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton1, "callParaAppli_OwnDrawButton1");
            this.callParaAppli_OwnDrawButton1.Name = "callParaAppli_OwnDrawButton1";
            this.callParaAppli_OwnDrawButton1.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton1.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton1.TextPosition = new System.Drawing.Point(9, 9);
            // 
            // subParaOptionButton5
            // 
            this.subParaOptionButton5.BackColor = System.Drawing.SystemColors.Control;
            this.subParaOptionButton5.F1Enable = true;
            this.subParaOptionButton5.IdPara = "250";
            this.subParaOptionButton5.IdSubPara = "0";
            resources.ApplyResources(this.subParaOptionButton5, "subParaOptionButton5");
            this.subParaOptionButton5.Name = "subParaOptionButton5";
            this.subParaOptionButton5.ToolTipEnable = true;
            // 
            // subParaOptionButton4
            // 
            this.subParaOptionButton4.BackColor = System.Drawing.SystemColors.Control;
            this.subParaOptionButton4.F1Enable = true;
            this.subParaOptionButton4.IdPara = "251";
            this.subParaOptionButton4.IdSubPara = "0";
            resources.ApplyResources(this.subParaOptionButton4, "subParaOptionButton4");
            this.subParaOptionButton4.Name = "subParaOptionButton4";
            this.subParaOptionButton4.ToolTipEnable = true;
            // 
            // subParaOptionButton3
            // 
            this.subParaOptionButton3.BackColor = System.Drawing.SystemColors.Control;
            this.subParaOptionButton3.F1Enable = true;
            this.subParaOptionButton3.IdPara = "242";
            this.subParaOptionButton3.IdSubPara = "0";
            resources.ApplyResources(this.subParaOptionButton3, "subParaOptionButton3");
            this.subParaOptionButton3.Name = "subParaOptionButton3";
            this.subParaOptionButton3.ToolTipEnable = true;
            // 
            // subParaOptionButton2
            // 
            this.subParaOptionButton2.BackColor = System.Drawing.SystemColors.Control;
            this.subParaOptionButton2.F1Enable = true;
            this.subParaOptionButton2.IdPara = "241";
            this.subParaOptionButton2.IdSubPara = "0";
            resources.ApplyResources(this.subParaOptionButton2, "subParaOptionButton2");
            this.subParaOptionButton2.Name = "subParaOptionButton2";
            this.subParaOptionButton2.ToolTipEnable = true;
            // 
            // subParaOptionButton1
            // 
            this.subParaOptionButton1.BackColor = System.Drawing.SystemColors.Control;
            this.subParaOptionButton1.F1Enable = true;
            this.subParaOptionButton1.IdPara = "240";
            this.subParaOptionButton1.IdSubPara = "0";
            resources.ApplyResources(this.subParaOptionButton1, "subParaOptionButton1");
            this.subParaOptionButton1.Name = "subParaOptionButton1";
            this.subParaOptionButton1.ToolTipEnable = true;
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // subParaComboBox5
            // 
            this.subParaComboBox5.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox5.ComboBox.Dock")));
            this.subParaComboBox5.ComboBox.FormattingEnabled = true;
            this.subParaComboBox5.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox5.ComboBox.Location")));
            this.subParaComboBox5.ComboBox.Name = "comboBox1";
            this.subParaComboBox5.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox5.ComboBox.Size")));
            this.subParaComboBox5.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox5.ComboBox.TabIndex")));
            this.subParaComboBox5.F1Enable = true;
            this.subParaComboBox5.IdPara = "250";
            this.subParaComboBox5.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox5, "subParaComboBox5");
            this.subParaComboBox5.Name = "subParaComboBox5";
            this.subParaComboBox5.ToolTipEnable = true;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // subParaComboBox4
            // 
            this.subParaComboBox4.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox4.ComboBox.Dock")));
            this.subParaComboBox4.ComboBox.FormattingEnabled = true;
            this.subParaComboBox4.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox4.ComboBox.Location")));
            this.subParaComboBox4.ComboBox.Name = "comboBox1";
            this.subParaComboBox4.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox4.ComboBox.Size")));
            this.subParaComboBox4.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox4.ComboBox.TabIndex")));
            this.subParaComboBox4.F1Enable = true;
            this.subParaComboBox4.IdPara = "251";
            this.subParaComboBox4.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox4, "subParaComboBox4");
            this.subParaComboBox4.Name = "subParaComboBox4";
            this.subParaComboBox4.ToolTipEnable = true;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // subParaComboBox3
            // 
            this.subParaComboBox3.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox3.ComboBox.Dock")));
            this.subParaComboBox3.ComboBox.FormattingEnabled = true;
            this.subParaComboBox3.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox3.ComboBox.Location")));
            this.subParaComboBox3.ComboBox.Name = "comboBox1";
            this.subParaComboBox3.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox3.ComboBox.Size")));
            this.subParaComboBox3.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox3.ComboBox.TabIndex")));
            this.subParaComboBox3.F1Enable = true;
            this.subParaComboBox3.IdPara = "242";
            this.subParaComboBox3.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox3, "subParaComboBox3");
            this.subParaComboBox3.Name = "subParaComboBox3";
            this.subParaComboBox3.ToolTipEnable = true;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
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
            this.subParaComboBox2.IdPara = "241";
            this.subParaComboBox2.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox2, "subParaComboBox2");
            this.subParaComboBox2.Name = "subParaComboBox2";
            this.subParaComboBox2.ToolTipEnable = true;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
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
            this.subParaComboBox1.IdPara = "240";
            this.subParaComboBox1.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
            this.subParaComboBox1.Name = "subParaComboBox1";
            this.subParaComboBox1.ToolTipEnable = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // ServoC_DigitalOutputs
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Entry mask for digital outputs for ServoC.";
            this.DesignedBy = "Max Sample";
            this.DesignedFor = "ServoC";
            this.Guid = new System.Guid("00c5222b-54ec-44df-a9ab-6a413588b68c");
            this.Name = "ServoC_DigitalOutputs";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
