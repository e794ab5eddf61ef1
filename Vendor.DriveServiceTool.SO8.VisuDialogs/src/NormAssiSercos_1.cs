/*
 * A wizard page that edits drive polarity and position-limit parameters and blocks navigation
 * while the polarity settings disagree. Three single-bit containers edit bit 0 of parameters
 * 10055, 10043 and 10085, and two text boxes edit 10049 and 10050. The on/off radio pair writes
 * bit 4 of 10055 directly. Init starts a timer controller whose tick re-runs
 * CheckClockwiseDirection, which enables or disables Back, Continue and Cancel. Shutting down the
 * para view closes that controller, and the tick handler then stops restarting it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.SO8.VisuDialogs
{

    public class NormAssiSercos_1 : AssiMiddle
    {
        /// <summary>
        /// Wraps timer_ActivateAllowedChecker; it is null before Init and after the para view shuts
        /// down, and the tick handler checks for that.
        /// </summary>
        private ITimerController turnControllerChecker;
        private IContainer components;
        private ParaView paraView1;
        private Label label1;
        private SubParaSingleBitEditContainer subParaSingleBitEditContainer1;
        private RadioButton radioButton2;
        private RadioButton radioButton1;
        private Label label2;
        private SubParaSingleBitEditContainer subParaSingleBitEditContainer2;
        private RadioButton radioButton3;
        private RadioButton radioButton4;
        private Label label3;
        private SubParaSingleBitEditContainer subParaSingleBitEditContainer3;
        private RadioButton radioButton5;
        private RadioButton radioButton6;
        private Label label4;
        private Panel panel5;
        private Panel panel6;
        private Timer timer_ActivateAllowedChecker;
        private Label label5;
        private Label label6;
        private Panel panel3;
        private RadioButton off_radioButton;
        private RadioButton on_radioButton;
        private Label label7;
        private SubParaFullTextBox subParaFullTextBox5;
        private SubParaFullTextBox subParaFullTextBox1;
        private Label label8;

        /// <summary>
        /// Enums 
        /// </summary>
        public enum ParameterList
        {
            COM_SER_PolaritySpeed = 10043,

            COM_SER_PositionLimitPos = 10049,

            COM_SER_PositionLimitNeg = 10050,

            COM_SER_PolarityPos = 10055,

            COM_SER_PolarityTorque = 10085

        }

        public enum PolarityState
        {
            PolarityClockwise = 0,
            PolarityCounterClockwise = 1
        }

        private IParaDevice paraDevice
        { get => (ParaSet.SearchBackward<IParaDevice>()); } 



        /// <summary>
        /// Does not call Init, so with this constructor the timer is never started and the radios
        /// are not synced to the device.
        /// </summary>
        public NormAssiSercos_1()
        {
            InitializeComponent();
            InitParaView(paraView1);
        } 

        public NormAssiSercos_1(IDmObject paraSet)
          : base(paraSet)
        {
            InitializeComponent();
            InitParaView(paraView1);
            Init();
        }

        public void Init()
        {
            turnControllerChecker = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            turnControllerChecker.Start();
            CheckClockwiseDirection();
            CheckPolarityPos();
        }


        #region Necessary Functions

        private void paraView1_AfterShutDown(IParaView view)
        {
            // Nulling the field makes a pending tick skip its check and stops the finally block
            // from restarting the controller.
            if (turnControllerChecker != null)
            {
                turnControllerChecker.Close();
                turnControllerChecker = null;
            }
        }

        public override void InitContinueForm()
        {
            base.InitContinueForm();
            ContinueForm = new NormAssiSercos_2();
        }

        public override void InitBackForm()
        {
            base.InitBackForm();
            BackForm = new NormAssiSercos_0();
        }
        #endregion

        #region Core functions

   
        private void CheckClockwiseDirection()
        {
            // Returns before any parameter is read if the base class has not created the
            // navigation buttons.
            if (button_back == null)
            {
                return;
            }



            // Only bit 0 of each parameter is compared; for example, a value of 17 (0x11) yields
            // 1.
            int polaritySpeed = Convert.ToInt32(ParaSet.Parameter((uint)ParameterList.COM_SER_PolaritySpeed)[0].AsDouble) & 0x1;
            int turnPolarity = Convert.ToInt32(ParaSet.Parameter((uint)ParameterList.COM_SER_PolarityPos)[0].AsDouble) & 0x1;
            int TorquePolarity = Convert.ToInt32(ParaSet.Parameter((uint)ParameterList.COM_SER_PolarityTorque)[0].AsDouble) & 0x1;


            // All three bits must match; for example, speed 1, position 1 and torque 0 disables
            // the buttons and shows the warning.
            if (polaritySpeed == turnPolarity && polaritySpeed == TorquePolarity)
            {
                //Allows Next button activation
                button_back.Enabled = true;
                button_Continue.Enabled = true;
                button_Cancel.Enabled = true;
                label5.Text = "";
                label5.Visible = false;

            }
            else
            {
                button_back.Enabled = false;
                button_Continue.Enabled = false;
                button_Cancel.Enabled = false;
                label5.Text = Resource1.Clockwise_CounterClockwise_Warning;
                label5.Visible = true;
            }

        }

        /// <summary>
        /// Shared by both the on and off buttons; the branch depends only on which button raised
        /// the event, not on its Checked state.
        /// </summary>
        private void on_radioButton_CheckedChanged(object sender, EventArgs e)
        {

            try
            {
                if (sender as RadioButton == on_radioButton)
                {
                    long polarity = ParaSet.Parameter((uint)ParameterList.COM_SER_PolarityPos)[0].DirectAsInt;
                    // Read-modify-write keeps the other bits; for example, 0x0001 becomes 0x0011.
                    polarity |= 0x0010;
                    ParaSet.Parameter((uint)ParameterList.COM_SER_PolarityPos)[0].DirectAsInt = polarity;
                }
                else
                {
                    long polarity = ParaSet.Parameter((uint)ParameterList.COM_SER_PolarityPos)[0].DirectAsInt;
                    // For example, 0x0011 becomes 0x0001, so bit 0, which the direction check
                    // reads, is left unchanged.
                    polarity &= ~0x0010;
                    ParaSet.Parameter((uint)ParameterList.COM_SER_PolarityPos)[0].DirectAsInt = polarity;
                }
            }
            catch (Exception ex)
            {
                // Failures are logged as warnings and the radio state is left as the user set it.
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// Setting Checked here raises CheckedChanged, so the handler writes the same bit 4 value
        /// back to the parameter.
        /// </summary>
        private void CheckPolarityPos()
        {
            try
            {
                if (on_radioButton == null)
                {
                    return;
                }
                if ((ParaSet.Parameter((uint)ParameterList.COM_SER_PolarityPos)[0].DirectAsInt & 0x0010) == 0x0010)
                {
                    on_radioButton.Checked = true;
                }
                else
                {
                    off_radioButton.Checked = true;
                }
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }



        #endregion


        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // Proceeds only while the controller exists and its Stop() returns true.
            if (turnControllerChecker != null && turnControllerChecker.Stop())
            {
                try
                {
                    CheckClockwiseDirection();
                }
                catch (Exception ex)
                {
                    // Unlike the radio handlers, a failed check is shown to the user rather than
                    // only logged.
                    BService.Instance.ShowException(ex, this);
                }
                finally
                {
                    if (turnControllerChecker!=null)
                    {
                        // Rechecked because CheckClockwiseDirection or a shutdown may have run in
                        // between and cleared the field.
                        turnControllerChecker.Start();
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // The timer was created with components as its container, so it is disposed here
                // as well.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: it binds each container or text box to its parameter id, tags each
        /// radio with the bit value "1" or "0", sets the timer to 1000 ms, and wires the handlers.
        /// It must run before Init or InitParaView use these fields.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(NormAssiSercos_1));
            paraView1 = new ParaView();
            label1 = new Label();
            subParaSingleBitEditContainer1 = new SubParaSingleBitEditContainer();
            radioButton2 = new RadioButton();
            radioButton1 = new RadioButton();
            label2 = new Label();
            subParaSingleBitEditContainer2 = new SubParaSingleBitEditContainer();
            radioButton3 = new RadioButton();
            radioButton4 = new RadioButton();
            label3 = new Label();
            subParaSingleBitEditContainer3 = new SubParaSingleBitEditContainer();
            radioButton5 = new RadioButton();
            radioButton6 = new RadioButton();
            label4 = new Label();
            panel5 = new Panel();
            panel6 = new Panel();
            timer_ActivateAllowedChecker = new Timer(components);
            label5 = new Label();
            label6 = new Label();
            panel3 = new Panel();
            off_radioButton = new RadioButton();
            on_radioButton = new RadioButton();
            label7 = new Label();
            subParaFullTextBox5 = new SubParaFullTextBox();
            subParaFullTextBox1 = new SubParaFullTextBox();
            label8 = new Label();
            subParaSingleBitEditContainer1.SuspendLayout();
            subParaSingleBitEditContainer2.SuspendLayout();
            subParaSingleBitEditContainer3.SuspendLayout();
            panel5.SuspendLayout();
            panel3.SuspendLayout();
            SuspendLayout();
            // 
            // button_Cancel
            // 
            resources.ApplyResources(button_Cancel, "button_Cancel");
            button_Cancel.DialogResult = DialogResult.Cancel;
            // 
            // button_back
            // 
            resources.ApplyResources(button_back, "button_back");
            // 
            // button_Continue
            // 
            resources.ApplyResources(button_Continue, "button_Continue");
            // 
            // button1
            // 
            resources.ApplyResources(button1, "button1");
            // 
            // paraView1
            // 
            resources.ApplyResources(paraView1, "paraView1");
            paraView1.BackColor = Color.Red;
            paraView1.LinkObject = null;
            paraView1.Name = "paraView1";
            paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            // 
            // subParaSingleBitEditContainer1
            // 
            resources.ApplyResources(subParaSingleBitEditContainer1, "subParaSingleBitEditContainer1");
            subParaSingleBitEditContainer1.Bit = 0;
            subParaSingleBitEditContainer1.Controls.Add(radioButton2);
            subParaSingleBitEditContainer1.Controls.Add(radioButton1);
            subParaSingleBitEditContainer1.F1Enable = true;
            subParaSingleBitEditContainer1.IdPara = "10055";
            subParaSingleBitEditContainer1.IdSubPara = "0";
            subParaSingleBitEditContainer1.IsAutoTestModeActive = false;
            subParaSingleBitEditContainer1.Name = "subParaSingleBitEditContainer1";
            subParaSingleBitEditContainer1.ParaId = 10055u;
            subParaSingleBitEditContainer1.ParaSubId = 0u;
            subParaSingleBitEditContainer1.ToolTipEnable = true;
            // 
            // radioButton2
            // 
            resources.ApplyResources(radioButton2, "radioButton2");
            radioButton2.Name = "radioButton2";
            radioButton2.TabStop = true;
            radioButton2.Tag = "1";
            radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            resources.ApplyResources(radioButton1, "radioButton1");
            radioButton1.Name = "radioButton1";
            radioButton1.TabStop = true;
            radioButton1.Tag = "0";
            radioButton1.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            resources.ApplyResources(label2, "label2");
            label2.Name = "label2";
            // 
            // subParaSingleBitEditContainer2
            // 
            resources.ApplyResources(subParaSingleBitEditContainer2, "subParaSingleBitEditContainer2");
            subParaSingleBitEditContainer2.Bit = 0;
            subParaSingleBitEditContainer2.Controls.Add(radioButton3);
            subParaSingleBitEditContainer2.Controls.Add(radioButton4);
            subParaSingleBitEditContainer2.F1Enable = true;
            subParaSingleBitEditContainer2.IdPara = "10043";
            subParaSingleBitEditContainer2.IdSubPara = "0";
            subParaSingleBitEditContainer2.IsAutoTestModeActive = false;
            subParaSingleBitEditContainer2.Name = "subParaSingleBitEditContainer2";
            subParaSingleBitEditContainer2.ParaId = 10043u;
            subParaSingleBitEditContainer2.ParaSubId = 0u;
            subParaSingleBitEditContainer2.ToolTipEnable = true;
            // 
            // radioButton3
            // 
            resources.ApplyResources(radioButton3, "radioButton3");
            radioButton3.Name = "radioButton3";
            radioButton3.TabStop = true;
            radioButton3.Tag = "1";
            radioButton3.UseVisualStyleBackColor = true;
            // 
            // radioButton4
            // 
            resources.ApplyResources(radioButton4, "radioButton4");
            radioButton4.Name = "radioButton4";
            radioButton4.TabStop = true;
            radioButton4.Tag = "0";
            radioButton4.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            resources.ApplyResources(label3, "label3");
            label3.Name = "label3";
            // 
            // subParaSingleBitEditContainer3
            // 
            resources.ApplyResources(subParaSingleBitEditContainer3, "subParaSingleBitEditContainer3");
            subParaSingleBitEditContainer3.Bit = 0;
            subParaSingleBitEditContainer3.Controls.Add(radioButton5);
            subParaSingleBitEditContainer3.Controls.Add(radioButton6);
            subParaSingleBitEditContainer3.F1Enable = true;
            subParaSingleBitEditContainer3.IdPara = "10085";
            subParaSingleBitEditContainer3.IdSubPara = "0";
            subParaSingleBitEditContainer3.IsAutoTestModeActive = false;
            subParaSingleBitEditContainer3.Name = "subParaSingleBitEditContainer3";
            subParaSingleBitEditContainer3.ParaId = 10085u;
            subParaSingleBitEditContainer3.ParaSubId = 0u;
            subParaSingleBitEditContainer3.ToolTipEnable = true;
            // 
            // radioButton5
            // 
            resources.ApplyResources(radioButton5, "radioButton5");
            radioButton5.Name = "radioButton5";
            radioButton5.TabStop = true;
            radioButton5.Tag = "1";
            radioButton5.UseVisualStyleBackColor = true;
            // 
            // radioButton6
            // 
            resources.ApplyResources(radioButton6, "radioButton6");
            radioButton6.Name = "radioButton6";
            radioButton6.TabStop = true;
            radioButton6.Tag = "0";
            radioButton6.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            resources.ApplyResources(label4, "label4");
            label4.Name = "label4";
            // 
            // panel5
            // 
            resources.ApplyResources(panel5, "panel5");
            panel5.BackColor = Color.White;
            panel5.Controls.Add(panel6);
            panel5.Name = "panel5";
            // 
            // panel6
            // 
            resources.ApplyResources(panel6, "panel6");
            panel6.Name = "panel6";
            // 
            // timer_ActivateAllowedChecker
            // 
            timer_ActivateAllowedChecker.Interval = 1000;
            timer_ActivateAllowedChecker.Tick += new EventHandler(timer_ActivateAllowedChecker_Tick);
            // 
            // label5
            // 
            resources.ApplyResources(label5, "label5");
            label5.BorderStyle = BorderStyle.Fixed3D;
            label5.Name = "label5";
            // 
            // label6
            // 
            resources.ApplyResources(label6, "label6");
            label6.Name = "label6";
            // 
            // panel3
            // 
            resources.ApplyResources(panel3, "panel3");
            panel3.Controls.Add(off_radioButton);
            panel3.Controls.Add(on_radioButton);
            panel3.Name = "panel3";
            // 
            // off_radioButton
            // 
            resources.ApplyResources(off_radioButton, "off_radioButton");
            off_radioButton.Name = "off_radioButton";
            off_radioButton.TabStop = true;
            off_radioButton.UseVisualStyleBackColor = true;
            off_radioButton.CheckedChanged += new EventHandler(on_radioButton_CheckedChanged);
            // 
            // on_radioButton
            // 
            resources.ApplyResources(on_radioButton, "on_radioButton");
            on_radioButton.Name = "on_radioButton";
            on_radioButton.TabStop = true;
            on_radioButton.UseVisualStyleBackColor = true;
            on_radioButton.CheckedChanged += new EventHandler(on_radioButton_CheckedChanged);
            // 
            // label7
            // 
            resources.ApplyResources(label7, "label7");
            label7.Name = "label7";
            // 
            // subParaFullTextBox5
            // 
            resources.ApplyResources(subParaFullTextBox5, "subParaFullTextBox5");
            subParaFullTextBox5.F1Enable = true;
            subParaFullTextBox5.IdPara = "10049";
            subParaFullTextBox5.IdSubPara = "0";
            subParaFullTextBox5.IsAutoTestModeActive = false;
            subParaFullTextBox5.Name = "subParaFullTextBox5";
            subParaFullTextBox5.ParameterChangesDetectionEnabled = true;
            subParaFullTextBox5.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox5.TextBox.AccessibleDescription");
            subParaFullTextBox5.TextBox.AccessibleName = resources.GetString("subParaFullTextBox5.TextBox.AccessibleName");
            subParaFullTextBox5.TextBox.Anchor = (AnchorStyles)resources.GetObject("subParaFullTextBox5.TextBox.Anchor");
            subParaFullTextBox5.TextBox.BackgroundImage = (Image)resources.GetObject("subParaFullTextBox5.TextBox.BackgroundImage");
            subParaFullTextBox5.TextBox.BackgroundImageLayout = (ImageLayout)resources.GetObject("subParaFullTextBox5.TextBox.BackgroundImageLayout");
            subParaFullTextBox5.TextBox.Dock = (DockStyle)resources.GetObject("subParaFullTextBox5.TextBox.Dock");
            subParaFullTextBox5.TextBox.Font = (Font)resources.GetObject("subParaFullTextBox5.TextBox.Font");
            subParaFullTextBox5.TextBox.ImeMode = (ImeMode)resources.GetObject("subParaFullTextBox5.TextBox.ImeMode");
            subParaFullTextBox5.TextBox.Location = (Point)resources.GetObject("subParaFullTextBox5.TextBox.Location");
            subParaFullTextBox5.TextBox.MaximumSize = (Size)resources.GetObject("subParaFullTextBox5.TextBox.MaximumSize");
            subParaFullTextBox5.TextBox.MaxLength = (int)resources.GetObject("subParaFullTextBox5.TextBox.MaxLength");
            subParaFullTextBox5.TextBox.Multiline = (bool)resources.GetObject("subParaFullTextBox5.TextBox.Multiline");
            subParaFullTextBox5.TextBox.Name = "textBox1";
            subParaFullTextBox5.TextBox.PasswordChar = (char)resources.GetObject("subParaFullTextBox5.TextBox.PasswordChar");
            subParaFullTextBox5.TextBox.RightToLeft = (RightToLeft)resources.GetObject("subParaFullTextBox5.TextBox.RightToLeft");
            subParaFullTextBox5.TextBox.ScrollBars = (ScrollBars)resources.GetObject("subParaFullTextBox5.TextBox.ScrollBars");
            subParaFullTextBox5.TextBox.Size = (Size)resources.GetObject("subParaFullTextBox5.TextBox.Size");
            subParaFullTextBox5.TextBox.TabIndex = (int)resources.GetObject("subParaFullTextBox5.TextBox.TabIndex");
            subParaFullTextBox5.TextBox.TextAlign = (HorizontalAlignment)resources.GetObject("subParaFullTextBox5.TextBox.TextAlign");
            subParaFullTextBox5.TextBox.WordWrap = (bool)resources.GetObject("subParaFullTextBox5.TextBox.WordWrap");
            subParaFullTextBox5.Timer_Enabled = false;
            subParaFullTextBox5.Timer_ms = 1000;
            subParaFullTextBox5.ToolTipEnable = true;
            // 
            // subParaFullTextBox1
            // 
            resources.ApplyResources(subParaFullTextBox1, "subParaFullTextBox1");
            subParaFullTextBox1.F1Enable = true;
            subParaFullTextBox1.IdPara = "10050";
            subParaFullTextBox1.IdSubPara = "0";
            subParaFullTextBox1.IsAutoTestModeActive = false;
            subParaFullTextBox1.Name = "subParaFullTextBox1";
            subParaFullTextBox1.ParameterChangesDetectionEnabled = true;
            subParaFullTextBox1.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox1.TextBox.AccessibleDescription");
            subParaFullTextBox1.TextBox.AccessibleName = resources.GetString("subParaFullTextBox1.TextBox.AccessibleName");
            subParaFullTextBox1.TextBox.Anchor = (AnchorStyles)resources.GetObject("subParaFullTextBox1.TextBox.Anchor");
            subParaFullTextBox1.TextBox.BackgroundImage = (Image)resources.GetObject("subParaFullTextBox1.TextBox.BackgroundImage");
            subParaFullTextBox1.TextBox.BackgroundImageLayout = (ImageLayout)resources.GetObject("subParaFullTextBox1.TextBox.BackgroundImageLayout");
            subParaFullTextBox1.TextBox.Dock = (DockStyle)resources.GetObject("subParaFullTextBox1.TextBox.Dock");
            subParaFullTextBox1.TextBox.Font = (Font)resources.GetObject("subParaFullTextBox1.TextBox.Font");
            subParaFullTextBox1.TextBox.ImeMode = (ImeMode)resources.GetObject("subParaFullTextBox1.TextBox.ImeMode");
            subParaFullTextBox1.TextBox.Location = (Point)resources.GetObject("subParaFullTextBox1.TextBox.Location");
            subParaFullTextBox1.TextBox.MaximumSize = (Size)resources.GetObject("subParaFullTextBox1.TextBox.MaximumSize");
            subParaFullTextBox1.TextBox.MaxLength = (int)resources.GetObject("subParaFullTextBox1.TextBox.MaxLength");
            subParaFullTextBox1.TextBox.Multiline = (bool)resources.GetObject("subParaFullTextBox1.TextBox.Multiline");
            subParaFullTextBox1.TextBox.Name = "textBox1";
            subParaFullTextBox1.TextBox.PasswordChar = (char)resources.GetObject("subParaFullTextBox1.TextBox.PasswordChar");
            subParaFullTextBox1.TextBox.RightToLeft = (RightToLeft)resources.GetObject("subParaFullTextBox1.TextBox.RightToLeft");
            subParaFullTextBox1.TextBox.ScrollBars = (ScrollBars)resources.GetObject("subParaFullTextBox1.TextBox.ScrollBars");
            subParaFullTextBox1.TextBox.Size = (Size)resources.GetObject("subParaFullTextBox1.TextBox.Size");
            subParaFullTextBox1.TextBox.TabIndex = (int)resources.GetObject("subParaFullTextBox1.TextBox.TabIndex");
            subParaFullTextBox1.TextBox.TextAlign = (HorizontalAlignment)resources.GetObject("subParaFullTextBox1.TextBox.TextAlign");
            subParaFullTextBox1.TextBox.WordWrap = (bool)resources.GetObject("subParaFullTextBox1.TextBox.WordWrap");
            subParaFullTextBox1.Timer_Enabled = false;
            subParaFullTextBox1.Timer_ms = 1000;
            subParaFullTextBox1.ToolTipEnable = true;
            // 
            // label8
            // 
            resources.ApplyResources(label8, "label8");
            label8.Name = "label8";
            // 
            // NormAssiSercos_1
            // 
            AcceptButton = button_Continue;
            resources.ApplyResources(this, "$this");
            CancelButton = button_Cancel;
            Controls.Add(subParaFullTextBox1);
            Controls.Add(label8);
            Controls.Add(subParaFullTextBox5);
            Controls.Add(label7);
            Controls.Add(panel3);
            Controls.Add(label6);
            Controls.Add(label5);
            Controls.Add(panel5);
            Controls.Add(label4);
            Controls.Add(subParaSingleBitEditContainer3);
            Controls.Add(label3);
            Controls.Add(subParaSingleBitEditContainer2);
            Controls.Add(label2);
            Controls.Add(subParaSingleBitEditContainer1);
            Controls.Add(label1);
            Controls.Add(paraView1);
            Guid = new Guid("879c4474-32bb-4a1b-a5ba-e27073afd77c");
            Name = "NormAssiSercos_1";
            Controls.SetChildIndex(paraView1, 0);
            Controls.SetChildIndex(label1, 0);
            Controls.SetChildIndex(subParaSingleBitEditContainer1, 0);
            Controls.SetChildIndex(label2, 0);
            Controls.SetChildIndex(subParaSingleBitEditContainer2, 0);
            Controls.SetChildIndex(label3, 0);
            Controls.SetChildIndex(subParaSingleBitEditContainer3, 0);
            Controls.SetChildIndex(label4, 0);
            Controls.SetChildIndex(panel5, 0);
            Controls.SetChildIndex(label5, 0);
            Controls.SetChildIndex(label6, 0);
            Controls.SetChildIndex(panel3, 0);
            Controls.SetChildIndex(label7, 0);
            Controls.SetChildIndex(subParaFullTextBox5, 0);
            Controls.SetChildIndex(label8, 0);
            Controls.SetChildIndex(subParaFullTextBox1, 0);
            subParaSingleBitEditContainer1.ResumeLayout(false);
            subParaSingleBitEditContainer1.PerformLayout();
            subParaSingleBitEditContainer2.ResumeLayout(false);
            subParaSingleBitEditContainer2.PerformLayout();
            subParaSingleBitEditContainer3.ResumeLayout(false);
            subParaSingleBitEditContainer3.PerformLayout();
            panel5.ResumeLayout(false);
            panel3.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
