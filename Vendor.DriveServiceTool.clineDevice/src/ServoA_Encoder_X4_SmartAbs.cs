/*
 * Shows a drive page with two parameter boxes, for parameters 447 and 448, and two buttons that
 * start an encoder reset. Each button first asks for confirmation. It then sets bit 0x0002 in
 * subindex 10 of parameter 485, disables both buttons and starts a 500 ms poll. The poll waits
 * until subindex 7 of parameter 485 reads 0. It then shows a success dialog, re-enables the
 * buttons and restarts the device. A second timer, started in init at a 1000 ms interval, reads
 * subindex 0 of parameter 410 on each tick. Both timers are stopped and set to null when the view
 * shuts down, and every handler checks for null before touching them.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaInstrumentsLibrary;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.GeneralRessources;
using System.Drawing;
using Vendor.DriveServiceTool.KernelTools;
using Vendor.DriveServiceTool.DigitalScope;

namespace Vendor.DriveServiceTool.clineDevice
{
	/// <summary>
	/// Summary description for ServoA_Encoder_X4_SmartAbs.
	/// </summary>
	public class ServoA_Encoder_X4_SmartAbs : SignedAppli
	{
        /// <summary>
        /// Found once in init by searching backward from LinkObject. The poll looks it up again if
        /// it is still null.
        /// </summary>
        private IParaDevice device = null;
        private IParaSet paraSet = null;

        private ITimerController ActivateAllowedTimer = null;   // not stop except when the control is destroyed
        /// <summary>
        /// Started only by the two button handlers after a confirmed write. Each poll tick stops it
        /// before checking.
        /// </summary>
        private ITimerController SmartAbsResetTimer = null;

        /// <summary>
        /// The literals 410 and 485 used by the handlers below match BSTAT and HIPST.
        /// </summary>
        public enum ParameterList : int { BSTAT = 410, ECOFF = 434, HIPST = 485 }

        /// <summary>
        /// Each member is one bit, 1 &lt;&lt; n for n from 0 to 15, so a status word is tested with
        /// bitwise AND. For example, 12 &amp; Fault gives 8, which is nonzero.
        /// </summary>
        public enum BSTAT_Bit_value : int
        {
            ReadyToSwitchOn = 1,
            SwitchedOn = 2,
            OperationEnabled = 4,
            Fault = 8,
            VoltageEnabled = 16,
            QuickStop = 32,
            SwitchOnDisabled = 64,
            Warning = 128,
            NotReadyToSwitchOn = 256,
            NotUsed9 = 512,
            SetPointReached = 1024,
            SetPointLimitationAcitve = 2048,
            SaveStandstillRequest = 4096,
            NotUsed13 = 8192,
            DriveActive = 16384,
            BrakeActive = 32768
        }

		/// <summary>
		/// Builds the controls only and skips init. No device, parameter set or timers are set up,
		/// so a button click fails on the null paraSet and ends up in its catch block.
		/// </summary>
		public ServoA_Encoder_X4_SmartAbs()
		{
			this.Guid = new System.Guid("51ca284d-4588-484c-a51f-3e9f197a7c7e");
			this.Description = "SmartAbs encoder for ServoA and ServoCPlus.";
			DesignedBy = "Jan Muster";
			DesignedFor = "ServoA / ServoCPlus";

			InitializeComponent();
		}

		public ServoA_Encoder_X4_SmartAbs(IDmObject group)
			: base(group)
		{
			init();
		}

		/// <summary>
		/// args[0] names the project child used as the group. An empty array throws
		/// IndexOutOfRangeException before the base constructor runs.
		/// </summary>
		public ServoA_Encoder_X4_SmartAbs(string[] args)
			: this(BService.Instance.Project.ChildAt(args[0]))
		{ }

		/// <summary>
		/// The order matters here. InitializeComponent must create paraView1 and the timers before
		/// they are wired, and the device must be found before GetParaSet dereferences it. Only the
		/// 1000 ms timer is started here.
		/// </summary>
		private void init()
		{
            InitializeComponent();

            ParaView = paraView1;
            paraView1.ParentControl = this;
            paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

            GetActualDevice();
            GetParaSet();

            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();

            SmartAbsResetTimer = BService.Instance.GetTimerController(timer_SmartAbsResetChecker, this);
        }

        /// <summary>
        /// Setting the fields to null is the signal that both tick handlers check, so no tick
        /// restarts a timer after shutdown.
        /// </summary>
        private void paraView1_AfterShutDown(IParaView view)
        {
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }

            if (SmartAbsResetTimer != null)
            {
                SmartAbsResetTimer.Stop();
                SmartAbsResetTimer = null;
            }
        }

        #region Private Methods

        private void GetActualDevice()
        {
            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        private void GetParaSet()
        {
            // If no device was found, device is null and this throws a NullReferenceException out
            // of init.
            paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }

        private void CheckOffsetDetecionButton()
        {
            try
            {
                // A failed read of BSTAT subindex 0 is logged as a warning here instead of
                // propagating to the tick handler.
                int AbsEncoderPvid = (int)paraSet.Parameter(410)[0].AsInt;
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
                return;
            }
        }
        #endregion

        private void singleturn_button_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is written unless the dialog returns OK. Cancel leaves the drive and the
                // buttons unchanged.
                if (new SecurityNoteEmpty((BService.Instance as IRegisterService).MainForm as IWin32Window, GeneralRessources.Text.Caption_Caution, Vendor.DriveServiceTool.clineDevice.Resource1.SmartAbsResetWarning_Title, null, null, Vendor.DriveServiceTool.clineDevice.Resource1.SmartAbsResetWarning_MainText, Vendor.DriveServiceTool.clineDevice.Resource1.SmartAbsResetWarning_AgreeText).ShowDialog() == DialogResult.OK)
                {
                    // This is a read-modify-write. OR-ing with 0x0002 sets bit 1 of subindex 10
                    // and keeps the other bits: 5 becomes 7, and 2 stays 2.
                    long value = paraSet.Parameter((uint)ParameterList.HIPST)[10].DirectAsInt;
                    value |= 0x0002;
                    paraSet.Parameter((uint)ParameterList.HIPST)[10].DirectAsInt = value;
                    // The buttons stay disabled until the poll sees completion, so a second
                    // request cannot start while one is running.
                    singleturn_button.Enabled = false;
                    multiturn_button.Enabled = false;
                    SmartAbsResetTimer.Start();
                }
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// Performs the same confirmation, the same bit write and the same steps as the single-turn
        /// handler.
        /// </summary>
        private void multiturn_button_Click(object sender, EventArgs e)
        {
            try
            {
                if (new SecurityNoteEmpty((BService.Instance as IRegisterService).MainForm as IWin32Window, GeneralRessources.Text.Caption_Caution, Vendor.DriveServiceTool.clineDevice.Resource1.SmartAbsResetWarning_Title, null, null, Vendor.DriveServiceTool.clineDevice.Resource1.SmartAbsResetWarning_MainText, Vendor.DriveServiceTool.clineDevice.Resource1.SmartAbsResetWarning_AgreeText).ShowDialog() == DialogResult.OK)
                {
                    long value = paraSet.Parameter((uint)ParameterList.HIPST)[10].DirectAsInt;
                    value |= 0x0002;
                    paraSet.Parameter((uint)ParameterList.HIPST)[10].DirectAsInt = value;
                    singleturn_button.Enabled = false;
                    multiturn_button.Enabled = false;
                    SmartAbsResetTimer.Start();
                }
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        private void SmartAbsResetSuccessEvent(object obj, EventArgs ea)
        {
            // Modal and owned by the containing form. The poll calls it only after stopping its
            // timer, so no tick runs while it is open.
            OKCancelDialog dlg = new OKCancelDialog(GeneralRessources.Text.Caption_Note, Vendor.DriveServiceTool.clineDevice.Resource1.SmartAbsReset_Success, GeneralRessources.Text.OK, true, GeneralRessources.Text.Cancel, false, Vendor.DriveServiceTool.GeneralRessources.Images.CheckGreen_32x32);
            dlg.ShowDialog(this.FindForm());

        }

        private void TamagawaEncoderInitializationFailEvent(object obj, EventArgs ea)
        {
            // Same layout as the success dialog, but with the failure text, a caution caption and
            // a red icon.
            OKCancelDialog dlg = new OKCancelDialog(GeneralRessources.Text.Caption_Caution, Vendor.DriveServiceTool.clineDevice.Resource1.SmartAbsReset_Failed, GeneralRessources.Text.OK, true, GeneralRessources.Text.Cancel, false, Vendor.DriveServiceTool.GeneralRessources.Images.xRed_32x32);
            dlg.ShowDialog(this.FindForm());
        }

        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // The result of Stop() is the guard. If it returns false, or shutdown has removed the
            // timer, the tick does nothing and does not restart the timer.
            if (ActivateAllowedTimer == null || !ActivateAllowedTimer.Stop())
            {
                return;
            }
            try
            {
                // The timer stays stopped while this runs, so a slow parameter read cannot overlap
                // the next tick.
                CheckOffsetDetecionButton();
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
            finally
            {
                // The finally block re-arms the timer even after an exception. The null check
                // keeps a shutdown that happened during the tick from being undone.
                if (ActivateAllowedTimer != null)
                {
                    ActivateAllowedTimer.Start();
                }
            }
        }

        /// <summary>
        /// Polls the drive every 500 ms while a reset runs. The timer is stopped first so that the
        /// modal success dialog cannot let further ticks re-enter this handler. Polling ends once
        /// subindex 7 of parameter 485 reads 0; any other value, or a failed read, re-arms the timer.
        /// </summary>
        private void timer_SmartAbsResetChecker_Tick(object sender, EventArgs e)
        {
            bool resetDone = false;
            try
            {
                if (SmartAbsResetTimer != null)
                {
                    SmartAbsResetTimer.Stop();
                }

                // Reads through ParaView's parameter set, not through the paraSet field that the
                // buttons write to.
                if (ParaView.ParaSet.Parameter(485)[7].DirectAsInt == 0)
                {
                    resetDone = true;
                    SmartAbsResetSuccessEvent(sender, new EventArgs());
                    singleturn_button.Enabled = true;
                    multiturn_button.Enabled = true;
                    // A null device would make DeviceActionSequences act on nothing, so the lookup
                    // is repeated here.
                    if (device == null) device= LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
                    DeviceActionSequences a = new DeviceActionSequences(device);
                    // The restart runs only after the success dialog is closed and the buttons are
                    // enabled again.
                    a.RestartDevice(false);
                }
                else if (SmartAbsResetTimer != null)
                {
                    SmartAbsResetTimer.Start();
                }

            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
                // Once completion has been seen, an exception from the dialog or the restart must
                // not re-arm polling. Otherwise a finished reset would show success and restart
                // the device again.
                if (!resetDone && SmartAbsResetTimer != null)
                {
                    SmartAbsResetTimer.Start();
                }
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Both WinForms timers were created with this container, so disposing it disposes
                // them as well.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Komponenten-Designer generierter Code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServoA_Encoder_X4_SmartAbs));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.multiturn_button = new System.Windows.Forms.Button();
            this.singleturn_button = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.subParaFullTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.timer_SmartAbsResetChecker = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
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
            this.panel1.Controls.Add(this.multiturn_button);
            this.panel1.Controls.Add(this.singleturn_button);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.subParaFullTextBox2);
            this.panel1.Controls.Add(this.subParaFullTextBox1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Name = "panel1";
            // 
            // multiturn_button
            // 
            resources.ApplyResources(this.multiturn_button, "multiturn_button");
            this.multiturn_button.BackColor = System.Drawing.SystemColors.Control;
            this.multiturn_button.Name = "multiturn_button";
            this.multiturn_button.UseVisualStyleBackColor = false;
            this.multiturn_button.Click += new System.EventHandler(this.multiturn_button_Click);
            // 
            // singleturn_button
            // 
            resources.ApplyResources(this.singleturn_button, "singleturn_button");
            this.singleturn_button.BackColor = System.Drawing.SystemColors.Control;
            this.singleturn_button.Name = "singleturn_button";
            this.singleturn_button.UseVisualStyleBackColor = false;
            this.singleturn_button.Click += new System.EventHandler(this.singleturn_button_Click);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // subParaFullTextBox2
            // 
            resources.ApplyResources(this.subParaFullTextBox2, "subParaFullTextBox2");
            this.subParaFullTextBox2.AutoArrange = false;
            this.subParaFullTextBox2.F1Enable = true;
            this.subParaFullTextBox2.IdPara = "448";
            this.subParaFullTextBox2.IdSubPara = "0";
            this.subParaFullTextBox2.IsAutoTestModeActive = false;
            this.subParaFullTextBox2.Name = "subParaFullTextBox2";
            this.subParaFullTextBox2.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox2.TextBox
            // 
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
            // subParaFullTextBox1
            // 
            resources.ApplyResources(this.subParaFullTextBox1, "subParaFullTextBox1");
            this.subParaFullTextBox1.AutoArrange = false;
            this.subParaFullTextBox1.F1Enable = true;
            this.subParaFullTextBox1.IdPara = "447";
            this.subParaFullTextBox1.IdSubPara = "0";
            this.subParaFullTextBox1.IsAutoTestModeActive = false;
            this.subParaFullTextBox1.Name = "subParaFullTextBox1";
            this.subParaFullTextBox1.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox1.TextBox
            // 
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
            // timer_SmartAbsResetChecker
            // 
            this.timer_SmartAbsResetChecker.Interval = 500;
            this.timer_SmartAbsResetChecker.Tick += new System.EventHandler(this.timer_SmartAbsResetChecker_Tick);
            // 
            // ServoA_Encoder_X4_SmartAbs
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "SmartAbs encoder for ServoA and ServoCPlus.";
            this.DesignedBy = "Jan Muster";
            this.DesignedFor = "ServoA / ServoCPlus";
            this.Guid = new System.Guid("51ca284d-4588-484c-a51f-3e9f197a7c7e");
            this.Name = "ServoA_Encoder_X4_SmartAbs";
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.ComponentModel.IContainer components;
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Ticks every 1000 ms and is driven through ActivateAllowedTimer.
        /// </summary>
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox2;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button singleturn_button;
        private System.Windows.Forms.Button multiturn_button;
        /// <summary>
        /// Ticks every 500 ms and is driven through SmartAbsResetTimer.
        /// </summary>
        private System.Windows.Forms.Timer timer_SmartAbsResetChecker;
	}
}
