/*
 * Shows an encoder setup page whose parameter controls are bound by parameter number, and shows or
 * hides part of it from live drive values. The group constructor finds the owning device by
 * searching backward from the group, takes its first parameter set, then runs Init, which
 * refreshes visibility once and starts a polling timer controller. Each tick stops the timer,
 * rereads encoder channel 1 selection and motor type through the shared paraSet, and restarts the
 * timer. When the parameter view shuts down, the timer controller is closed and nulled, which ends
 * the polling loop.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Vendor.DriveServiceTool;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ParaControlLibrary;


namespace Vendor.DriveServiceTool.SO8.VisuApplications
{
    public class EncoderConfigurationX7 : Vendor.DriveServiceTool.ParaApplications.SignedAppli
    {
        /// <summary>
        /// Created in Init and cleared on shutdown; null means polling has ended, and the tick
        /// handler checks it both before and after its work.
        /// </summary>
        private ITimerController ActivateAllowedTimer = null;
        private IParaDevice device;
        private IParaSet paraSet;

        /// <summary>
        /// Values are parameter numbers, cast to uint for paraSet.Parameter; ENC_CH1_Sel matches
        /// the IdPara given to subParaComboBox1.
        /// </summary>
        public enum ParameterList
        {
            /// <summary>
            /// Type of Motor
            /// </summary>
            MOT_IsLinMot = 490,
            /// <summary>
            /// Encoder channel 1 type selection
            /// </summary>
            ENC_CH1_Sel = 505
        };

        /// <summary>
        /// Implicit values ROT = 0 and LIN = 1 are compared with the motor type parameter.
        /// </summary>
        public enum MOT_IsLinMot_value
        {
            ROT,
            LIN
        }

        public EncoderConfigurationX7()
        {
            InitializeComponent();
        }

        public EncoderConfigurationX7(IDmObject group)
            :
            base(group)
        {
            InitializeComponent();

            // Hands the designer-made view to the base class as its parameter view and makes this
            // page its parent.
            this.ParaView = this.paraView1 as IParaView;
            this.paraView1.ParentControl = this;

            device = group.SearchBackward(typeof(IParaDevice)) as IParaDevice;
            // paraSet must be assigned before Init, because the visibility check reads parameters
            // through it.
            paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;

            Init();
        }

        /// <summary>
        /// Wird von Runtime aufgerufen. 
        /// </summary>
        /// <param name="args"></param>
        public EncoderConfigurationX7(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
            // Runs after the chained group constructor, so this repeats the check Init already
            // made.
            EncoderConfigurationX7_CheckLinesAvailable();
        }

        private void Init()
        {
            EncoderConfigurationX7_CheckLinesAvailable();

            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();
        }

        private void paraView1_AfterShutDown(IParaView view)
        {
            if (this.ActivateAllowedTimer != null)
            {
                // The null makes any later tick return at once and keeps a running tick from
                // restarting the timer.
                this.ActivateAllowedTimer.Close();
                this.ActivateAllowedTimer = null;
            }
        }


        /// <summary>
        /// check if line coder is used. otherwise hide line columns.
        /// </summary>
        private void EncoderConfigurationX7_CheckLinesAvailable()
        {
            try
            {
                // Returns early while the designer controls don't exist yet.
                if (subParaComboBox1 == null)
                    return;

                // Reads element 0 of the parameter value as an integer.
                long i_ENC_CH1_Sel = this.paraSet.Parameter((uint)ParameterList.ENC_CH1_Sel)[0].AsInt;

                // Selections 1, 3 and 5 show the line panel; 0, 2, 4, 6 and any other value hide
                // it. Example: a value of 3 shows the panel.
                switch (i_ENC_CH1_Sel)
                {
                    //Linearcoder are selected
                    case 1:
                    case 3:
                    case 5:
                        { line_panel.Visible = true; } break;
                    //Rotarycoder are selected
                    case 0:
                    case 2:
                    case 4:
                    case 6:
                    default:
                        { line_panel.Visible = false; } break;
                }

                // Motor type is read only while the panel is shown; when hidden, linear_label
                // keeps its last state inside the hidden panel. Example: selection 5 with motor
                // type 1 (LIN) shows the label, while motor type 0 or any other value hides it.
                if (line_panel.Visible == true)
                {
                    long i_MOT_IsLinMot = this.paraSet.Parameter((uint)ParameterList.MOT_IsLinMot)[0].AsInt;

                    switch (i_MOT_IsLinMot)
                    {
                        //Rotarymotor is selected
                        case (int)MOT_IsLinMot_value.ROT:
                            {
                                this.linear_label.Visible = false;
                            } break;
                        //Linearmotor is selected
                        case (int)MOT_IsLinMot_value.LIN:
                            {
                                this.linear_label.Visible = true;
                            } break;
                        default:
                            {
                                this.linear_label.Visible = false;
                            } break;
                    }
                }
            }
            catch (Exception e)
            {
                // Read failures become warnings rather than thrown exceptions, so polling
                // continues on the next tick.
                BService.Instance.MessageCollection.AddWarning(e);
            }
        }


        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // Proceeds only when the timer exists and Stop reports success; the finally block
            // restarts it unless shutdown nulled it in the meantime.
            if (this.ActivateAllowedTimer == null || !this.ActivateAllowedTimer.Stop())
                return;

            try
            {
                EncoderConfigurationX7_CheckLinesAvailable();
            }
            catch (Exception e1)
            {
                BService.Instance.ShowException(e1, this);
            }
            finally
            {
                if (this.ActivateAllowedTimer != null)
                    this.ActivateAllowedTimer.Start();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer timer, so disposing it also disposes that timer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout; most sizes, positions and texts come from the resource file, each
        /// parameter control is tied to a drive parameter by IdPara with sub-index 0, and the timer
        /// interval is set to 600 ms.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EncoderConfigurationX7));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.subParaOptionButton2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
            this.line_panel = new System.Windows.Forms.Panel();
            this.linear_label = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.subParaFullTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.subParaTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaComboBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.subParaFullTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.subParaComboBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.line_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            this.paraView1.Name = "paraView1";
            this.paraView1.TabStop = false;
            this.paraView1.AfterShutDown += this.paraView1_AfterShutDown;
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.subParaOptionButton2);
            this.panel1.Controls.Add(this.line_panel);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.subParaTextBox1);
            this.panel1.Controls.Add(this.subParaComboBox4);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.subParaFullTextBox2);
            this.panel1.Controls.Add(this.panel7);
            this.panel1.Controls.Add(this.subParaFullTextBox1);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.subParaComboBox3);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.subParaComboBox1);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Name = "panel1";
            // 
            // subParaOptionButton2
            // 
            resources.ApplyResources(this.subParaOptionButton2, "subParaOptionButton2");
            this.subParaOptionButton2.BackColor = System.Drawing.SystemColors.Control;
            this.subParaOptionButton2.F1Enable = true;
            this.subParaOptionButton2.IdPara = "540";
            this.subParaOptionButton2.IdSubPara = "0";
            this.subParaOptionButton2.Name = "subParaOptionButton2";
            this.subParaOptionButton2.ToolTipEnable = true;
            // 
            // line_panel
            // 
            resources.ApplyResources(this.line_panel, "line_panel");
            this.line_panel.Controls.Add(this.linear_label);
            this.line_panel.Controls.Add(this.label9);
            this.line_panel.Controls.Add(this.subParaFullTextBox3);
            this.line_panel.Name = "line_panel";
            // 
            // linear_label
            // 
            resources.ApplyResources(this.linear_label, "linear_label");
            this.linear_label.AutoEllipsis = true;
            this.linear_label.Name = "linear_label";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.AutoEllipsis = true;
            this.label9.Name = "label9";
            // 
            // subParaFullTextBox3
            // 
            resources.ApplyResources(this.subParaFullTextBox3, "subParaFullTextBox3");
            this.subParaFullTextBox3.AutoArrange = false;
            this.subParaFullTextBox3.F1Enable = true;
            this.subParaFullTextBox3.IdPara = "542";
            this.subParaFullTextBox3.IdSubPara = "0";
            this.subParaFullTextBox3.IsAutoTestModeActive = false;
            this.subParaFullTextBox3.Name = "subParaFullTextBox3";
            this.subParaFullTextBox3.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox3.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox3.TextBox.AccessibleDescription");
            this.subParaFullTextBox3.TextBox.AccessibleName = resources.GetString("subParaFullTextBox3.TextBox.AccessibleName");
            this.subParaFullTextBox3.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox3.TextBox.Anchor")));
            this.subParaFullTextBox3.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox3.TextBox.BackgroundImage")));
            this.subParaFullTextBox3.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox3.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox3.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox3.TextBox.Dock")));
            this.subParaFullTextBox3.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox3.TextBox.Font")));
            this.subParaFullTextBox3.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox3.TextBox.ImeMode")));
            this.subParaFullTextBox3.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox3.TextBox.Location")));
            this.subParaFullTextBox3.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox3.TextBox.MaximumSize")));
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
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // subParaTextBox1
            // 
            resources.ApplyResources(this.subParaTextBox1, "subParaTextBox1");
            this.subParaTextBox1.F1Enable = true;
            this.subParaTextBox1.IdPara = "555";
            this.subParaTextBox1.IdSubPara = "0";
            this.subParaTextBox1.IsAutoTestModeActive = false;
            this.subParaTextBox1.Name = "subParaTextBox1";
            this.subParaTextBox1.ToolTipEnable = true;
            // 
            // subParaComboBox4
            // 
            resources.ApplyResources(this.subParaComboBox4, "subParaComboBox4");
            this.subParaComboBox4.ComboBox.AccessibleDescription = resources.GetString("subParaComboBox4.ComboBox.AccessibleDescription");
            this.subParaComboBox4.ComboBox.AccessibleName = resources.GetString("subParaComboBox4.ComboBox.AccessibleName");
            this.subParaComboBox4.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox4.ComboBox.Anchor")));
            this.subParaComboBox4.ComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaComboBox4.ComboBox.BackgroundImage")));
            this.subParaComboBox4.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox4.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox4.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox4.ComboBox.Dock")));
            this.subParaComboBox4.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox4.ComboBox.FlatStyle")));
            this.subParaComboBox4.ComboBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaComboBox4.ComboBox.Font")));
            this.subParaComboBox4.ComboBox.FormattingEnabled = true;
            this.subParaComboBox4.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox4.ComboBox.ImeMode")));
            this.subParaComboBox4.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox4.ComboBox.IntegralHeight")));
            this.subParaComboBox4.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox4.ComboBox.Location")));
            this.subParaComboBox4.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox4.ComboBox.MaxDropDownItems")));
            this.subParaComboBox4.ComboBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaComboBox4.ComboBox.MaximumSize")));
            this.subParaComboBox4.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox4.ComboBox.MaxLength")));
            this.subParaComboBox4.ComboBox.Name = "comboBox1";
            this.subParaComboBox4.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox4.ComboBox.RightToLeft")));
            this.subParaComboBox4.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox4.ComboBox.Size")));
            this.subParaComboBox4.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox4.ComboBox.TabIndex")));
            this.subParaComboBox4.F1Enable = true;
            this.subParaComboBox4.IdPara = "549";
            this.subParaComboBox4.IdSubPara = "0";
            this.subParaComboBox4.IsAutoTestModeActive = false;
            this.subParaComboBox4.Name = "subParaComboBox4";
            this.subParaComboBox4.ToolTipEnable = true;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.AutoEllipsis = true;
            this.label7.Name = "label7";
            // 
            // subParaFullTextBox2
            // 
            resources.ApplyResources(this.subParaFullTextBox2, "subParaFullTextBox2");
            this.subParaFullTextBox2.AutoArrange = false;
            this.subParaFullTextBox2.F1Enable = true;
            this.subParaFullTextBox2.IdPara = "511";
            this.subParaFullTextBox2.IdSubPara = "0";
            this.subParaFullTextBox2.IsAutoTestModeActive = false;
            this.subParaFullTextBox2.Name = "subParaFullTextBox2";
            this.subParaFullTextBox2.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox2.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox2.TextBox.AccessibleDescription");
            this.subParaFullTextBox2.TextBox.AccessibleName = resources.GetString("subParaFullTextBox2.TextBox.AccessibleName");
            this.subParaFullTextBox2.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox2.TextBox.Anchor")));
            this.subParaFullTextBox2.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox2.TextBox.BackgroundImage")));
            this.subParaFullTextBox2.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox2.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox2.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox2.TextBox.Dock")));
            this.subParaFullTextBox2.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox2.TextBox.Font")));
            this.subParaFullTextBox2.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox2.TextBox.ImeMode")));
            this.subParaFullTextBox2.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox2.TextBox.Location")));
            this.subParaFullTextBox2.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox2.TextBox.MaximumSize")));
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
            // panel7
            // 
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Name = "panel7";
            // 
            // subParaFullTextBox1
            // 
            resources.ApplyResources(this.subParaFullTextBox1, "subParaFullTextBox1");
            this.subParaFullTextBox1.AutoArrange = false;
            this.subParaFullTextBox1.F1Enable = true;
            this.subParaFullTextBox1.IdPara = "510";
            this.subParaFullTextBox1.IdSubPara = "0";
            this.subParaFullTextBox1.IsAutoTestModeActive = false;
            this.subParaFullTextBox1.Name = "subParaFullTextBox1";
            this.subParaFullTextBox1.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox1.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox1.TextBox.AccessibleDescription");
            this.subParaFullTextBox1.TextBox.AccessibleName = resources.GetString("subParaFullTextBox1.TextBox.AccessibleName");
            this.subParaFullTextBox1.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox1.TextBox.Anchor")));
            this.subParaFullTextBox1.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox1.TextBox.BackgroundImage")));
            this.subParaFullTextBox1.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox1.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox1.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox1.TextBox.Dock")));
            this.subParaFullTextBox1.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox1.TextBox.Font")));
            this.subParaFullTextBox1.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox1.TextBox.ImeMode")));
            this.subParaFullTextBox1.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox1.TextBox.Location")));
            this.subParaFullTextBox1.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox1.TextBox.MaximumSize")));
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
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.AutoEllipsis = true;
            this.label6.Name = "label6";
            // 
            // subParaComboBox3
            // 
            resources.ApplyResources(this.subParaComboBox3, "subParaComboBox3");
            this.subParaComboBox3.ComboBox.AccessibleDescription = resources.GetString("subParaComboBox3.ComboBox.AccessibleDescription");
            this.subParaComboBox3.ComboBox.AccessibleName = resources.GetString("subParaComboBox3.ComboBox.AccessibleName");
            this.subParaComboBox3.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox3.ComboBox.Anchor")));
            this.subParaComboBox3.ComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaComboBox3.ComboBox.BackgroundImage")));
            this.subParaComboBox3.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox3.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox3.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox3.ComboBox.Dock")));
            this.subParaComboBox3.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox3.ComboBox.FlatStyle")));
            this.subParaComboBox3.ComboBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaComboBox3.ComboBox.Font")));
            this.subParaComboBox3.ComboBox.FormattingEnabled = true;
            this.subParaComboBox3.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox3.ComboBox.ImeMode")));
            this.subParaComboBox3.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox3.ComboBox.IntegralHeight")));
            this.subParaComboBox3.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox3.ComboBox.Location")));
            this.subParaComboBox3.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox3.ComboBox.MaxDropDownItems")));
            this.subParaComboBox3.ComboBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaComboBox3.ComboBox.MaximumSize")));
            this.subParaComboBox3.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox3.ComboBox.MaxLength")));
            this.subParaComboBox3.ComboBox.Name = "comboBox1";
            this.subParaComboBox3.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox3.ComboBox.RightToLeft")));
            this.subParaComboBox3.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox3.ComboBox.Size")));
            this.subParaComboBox3.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox3.ComboBox.TabIndex")));
            this.subParaComboBox3.F1Enable = true;
            this.subParaComboBox3.IdPara = "540";
            this.subParaComboBox3.IdSubPara = "0";
            this.subParaComboBox3.IsAutoTestModeActive = false;
            this.subParaComboBox3.Name = "subParaComboBox3";
            this.subParaComboBox3.ToolTipEnable = true;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.AutoEllipsis = true;
            this.label5.Name = "label5";
            // 
            // subParaComboBox1
            // 
            resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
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
            this.subParaComboBox1.IdPara = "505";
            this.subParaComboBox1.IdSubPara = "0";
            this.subParaComboBox1.IsAutoTestModeActive = false;
            this.subParaComboBox1.Name = "subParaComboBox1";
            this.subParaComboBox1.ToolTipEnable = true;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.AutoEllipsis = true;
            this.label3.Name = "label3";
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
            this.timer_ActivateAllowedChecker.Interval = 600;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // EncoderConfigurationX7
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Encoder configuration X7 entry";
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "Servo One";
            this.Guid = new System.Guid("3a510bd4-1f86-43d8-bed3-e9949ab6c535");
            this.Name = "EncoderConfigurationX7";
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.line_panel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components = null;
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox1;
        private System.Windows.Forms.Label label3;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox1;
        private System.Windows.Forms.Label label6;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox3;
        private System.Windows.Forms.Label label5;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox4;
        private System.Windows.Forms.Label label7;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox2;
        private System.Windows.Forms.Panel panel7;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Passed to GetTimerController in Init; its Tick event drives the polling handler.
        /// </summary>
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        /// <summary>
        /// Holds linear_label, label9 and subParaFullTextBox3, so hiding it hides all three
        /// together.
        /// </summary>
        private System.Windows.Forms.Panel line_panel;
        private System.Windows.Forms.Label label9;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox3;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton subParaOptionButton2;
        private System.Windows.Forms.Label linear_label;
    }
}
