/*
 * Shows an entry mask for master encoder settings, with either a TTLSI panel or an HTL panel
 * depending on the current value of parameter 475 in the device's parameter set. The group
 * constructor builds the controls, finds the parameter device from the link object, then that
 * device's first parameter set, and picks the panel. It then starts a timer controller whose ticks
 * pick the panel again, so a change to parameter 475 swaps the visible panel. When the parameter
 * view shuts down, the timer is stopped and the field cleared, which makes later ticks return
 * early.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaApplications;

namespace Vendor.DriveServiceTool.clineDevice 
{
    public class CDB2000_MasterEncoder : SignedAppli
    {
        #region Constructors

        /// <summary>
        /// Sets metadata and builds controls only; device, paraSet and the timer stay null here, so
        /// SelectEncoderMask would throw on such an instance.
        /// </summary>
        public CDB2000_MasterEncoder()
        {
            this.Guid = new Guid("bcd7afbd-0bdf-4486-b050-f3a3c4bd6a36");
            Description = "Entry mask for Master Encoder.";
            DesignedBy = "Jan Beispiel";
            DesignedFor = "CDB2000";
            InitializeComponent();
        }

        public CDB2000_MasterEncoder(IDmObject group)
            : base(group)
        {
            init();
        }

        /// <summary>
        /// The first argument selects a child of the current project object, which becomes the
        /// group; args must hold at least one element.
        /// </summary>
        public CDB2000_MasterEncoder(string[] args)
            : this((BService.Instance.Project as IDmObject).ChildAt(args[0]))
        { }
        #endregion
        #region initialization

        /// <summary>
        /// The order is required: GetParaSet reads the device found by GetActualDevice, and
        /// SelectEncoderMask needs both paraSet and the controls from InitializeComponent. The
        /// timer starts only after the first mask selection.
        /// </summary>
        private void init()
        {
            InitializeComponent();
            ParaView = paraView1;
            paraView1.ParentControl = this;
            paraView1.AfterShutDown += paraView1_AfterShutDown;
            GetActualDevice();
            GetParaSet();
            SelectEncoderMask();
            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();
        }

        /// <summary>
        /// Clearing the field makes the tick handler return early and skips its restart in finally.
        /// </summary>
        private void paraView1_AfterShutDown(IParaView view)
        {
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }
        }

        #endregion

        #region Members

        IParaDevice device;
        IParaSet paraSet;
        public enum ParameterList
        {
            /// <summary>
            /// Matches subParaComboBox1.IdPara "475", so an edit through that combo box is picked
            /// up on the next tick.
            /// </summary>
            CFREC = 475
        }

        /// <summary>
        /// Must match the integer values of parameter 475; any other value falls to the default
        /// case and hides both panels.
        /// </summary>
        public enum CFREC_Mode_List
        {
            OFF = 0,
            TTLSI = 1,
            HTL = 2
        }
        ITimerController ActivateAllowedTimer;

        #endregion

        #region methods

        /// <summary>
        /// Gets the actual device.
        /// </summary>
        private void GetActualDevice()
        {
            // The as cast yields null when the result is not an IParaDevice, and GetParaSet would
            // then throw.
            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        /// <summary>
        /// Gets the para set.
        /// </summary>
        private void GetParaSet()
        {
            paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }

        /// <summary>
        /// Selects which encoder mask should be displayed
        /// </summary>
        private void SelectEncoderMask()
        {
            // Both panels share one spot 38 pixels below label14, so whichever is shown appears in
            // the same place; e.g. label14 at (10, 20) puts the panel at (10, 58).
            Point pos = label14.Location;
            pos.Y += 38;
            // Reads subparameter 0 as an integer; the long is cast straight to the enum, so
            // unlisted values reach default.
            long CERECMode = paraSet.Parameter((uint)ParameterList.CFREC)[0].DirectAsInt;
            switch ((CFREC_Mode_List)CERECMode)
            {
                // Only the shown panel is moved; hidden panels keep their last location.
                case CFREC_Mode_List.OFF:
                    TTLSI_panel.Visible = false;
                    HTL_panel.Visible = false;
                    break;
                case CFREC_Mode_List.TTLSI:
                    TTLSI_panel.Location = pos;
                    TTLSI_panel.Visible = true;
                    HTL_panel.Visible = false;
                    break;
                case CFREC_Mode_List.HTL:
                    HTL_panel.Location = pos;
                    TTLSI_panel.Visible = false;
                    HTL_panel.Visible = true;
                    break;
                default:
                    TTLSI_panel.Visible = false;
                    HTL_panel.Visible = false;
                    break;
            }
        }
        #endregion

        #region events

        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // Stops the timer while the mask is refreshed; if the field is null or Stop returns
            // false, the tick is ignored and nothing restarts it here.
            if (ActivateAllowedTimer == null || !ActivateAllowedTimer.Stop()) return;
            try
            {
                SelectEncoderMask();
            }
            catch (Exception ex)
            {
                // Exceptions are shown to the user instead of leaving the timer callback, and
                // finally still restarts the timer.
                BService.Instance.ShowException(ex, this);
            }
            finally
            {
                // The field may have been cleared by paraView1_AfterShutDown, so the timer
                // restarts only while it is still set.
                if (ActivateAllowedTimer != null)
                    ActivateAllowedTimer.Start();
            }
        }
        #endregion


        #region Visual Studio Generated Code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// IdPara values use the same numbering as ParameterList; the timer interval is 500 ms, so
        /// the mask is refreshed at most twice per second.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CDB2000_MasterEncoder));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.HTL_panel = new System.Windows.Forms.Panel();
            this.subParaComboBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.subParaTextBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaTextBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaTextBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.graphicArrow3 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label7 = new System.Windows.Forms.Label();
            this.graphicArrow4 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.subParaComboBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.subParaComboBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.TTLSI_panel = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.subParaFullTextBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.graphicArrow2 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label6 = new System.Windows.Forms.Label();
            this.graphicArrow1 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.subParaComboBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.subParaComboBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.HTL_panel.SuspendLayout();
            this.TTLSI_panel.SuspendLayout();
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
            this.panel1.Controls.Add(this.HTL_panel);
            this.panel1.Controls.Add(this.subParaComboBox1);
            this.panel1.Controls.Add(this.TTLSI_panel);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Name = "panel1";
            // 
            // HTL_panel
            // 
            this.HTL_panel.Controls.Add(this.subParaComboBox6);
            this.HTL_panel.Controls.Add(this.label13);
            this.HTL_panel.Controls.Add(this.subParaTextBox4);
            this.HTL_panel.Controls.Add(this.subParaTextBox5);
            this.HTL_panel.Controls.Add(this.subParaTextBox6);
            this.HTL_panel.Controls.Add(this.graphicArrow3);
            this.HTL_panel.Controls.Add(this.label7);
            this.HTL_panel.Controls.Add(this.graphicArrow4);
            this.HTL_panel.Controls.Add(this.label8);
            this.HTL_panel.Controls.Add(this.label9);
            this.HTL_panel.Controls.Add(this.label10);
            this.HTL_panel.Controls.Add(this.subParaComboBox4);
            this.HTL_panel.Controls.Add(this.label11);
            this.HTL_panel.Controls.Add(this.subParaComboBox5);
            this.HTL_panel.Controls.Add(this.label12);
            resources.ApplyResources(this.HTL_panel, "HTL_panel");
            this.HTL_panel.Name = "HTL_panel";
            // 
            // subParaComboBox6
            // 
            resources.ApplyResources(this.subParaComboBox6, "subParaComboBox6");
            this.subParaComboBox6.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox6.ComboBox.Dock")));
            this.subParaComboBox6.ComboBox.FormattingEnabled = true;
            this.subParaComboBox6.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox6.ComboBox.Location")));
            this.subParaComboBox6.ComboBox.Name = "comboBox1";
            this.subParaComboBox6.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox6.ComboBox.Size")));
            this.subParaComboBox6.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox6.ComboBox.TabIndex")));
            this.subParaComboBox6.F1Enable = true;
            this.subParaComboBox6.IdPara = "483";
            this.subParaComboBox6.IdSubPara = "0";
            this.subParaComboBox6.IsAutoTestModeActive = false;
            this.subParaComboBox6.Name = "subParaComboBox6";
            this.subParaComboBox6.ToolTipEnable = true;
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // subParaTextBox4
            // 
            this.subParaTextBox4.F1Enable = true;
            this.subParaTextBox4.IdPara = "480";
            this.subParaTextBox4.IdSubPara = "0";
            this.subParaTextBox4.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaTextBox4, "subParaTextBox4");
            this.subParaTextBox4.Name = "subParaTextBox4";
            this.subParaTextBox4.ToolTipEnable = true;
            // 
            // subParaTextBox5
            // 
            this.subParaTextBox5.F1Enable = true;
            this.subParaTextBox5.IdPara = "481";
            this.subParaTextBox5.IdSubPara = "0";
            this.subParaTextBox5.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaTextBox5, "subParaTextBox5");
            this.subParaTextBox5.Name = "subParaTextBox5";
            this.subParaTextBox5.ToolTipEnable = true;
            // 
            // subParaTextBox6
            // 
            this.subParaTextBox6.F1Enable = true;
            this.subParaTextBox6.IdPara = "482";
            this.subParaTextBox6.IdSubPara = "0";
            this.subParaTextBox6.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaTextBox6, "subParaTextBox6");
            this.subParaTextBox6.Name = "subParaTextBox6";
            this.subParaTextBox6.ToolTipEnable = true;
            // 
            // graphicArrow3
            // 
            this.graphicArrow3.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow3.ArrowHeadLength = 20;
            this.graphicArrow3.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.SOLIDARROW;
            this.graphicArrow3.ArrowHeadWidth = 20;
            this.graphicArrow3.ArrowLabel = null;
            this.graphicArrow3.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.HORIZONTAL;
            this.graphicArrow3.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.NONARROWATEND;
            this.graphicArrow3.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow3, "graphicArrow3");
            this.graphicArrow3.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow3.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow3.Image")));
            this.graphicArrow3.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.CENTER;
            this.graphicArrow3.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.CENTER;
            this.graphicArrow3.Name = "graphicArrow3";
            this.graphicArrow3.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // graphicArrow4
            // 
            this.graphicArrow4.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow4.ArrowHeadLength = 20;
            this.graphicArrow4.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.SOLIDARROW;
            this.graphicArrow4.ArrowHeadWidth = 20;
            this.graphicArrow4.ArrowLabel = null;
            this.graphicArrow4.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.HORIZONTAL;
            this.graphicArrow4.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.NONARROWATEND;
            this.graphicArrow4.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow4, "graphicArrow4");
            this.graphicArrow4.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow4.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow4.Image")));
            this.graphicArrow4.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.CENTER;
            this.graphicArrow4.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.CENTER;
            this.graphicArrow4.Name = "graphicArrow4";
            this.graphicArrow4.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // subParaComboBox4
            // 
            resources.ApplyResources(this.subParaComboBox4, "subParaComboBox4");
            this.subParaComboBox4.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox4.ComboBox.Dock")));
            this.subParaComboBox4.ComboBox.FormattingEnabled = true;
            this.subParaComboBox4.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox4.ComboBox.Location")));
            this.subParaComboBox4.ComboBox.Name = "comboBox1";
            this.subParaComboBox4.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox4.ComboBox.Size")));
            this.subParaComboBox4.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox4.ComboBox.TabIndex")));
            this.subParaComboBox4.F1Enable = true;
            this.subParaComboBox4.IdPara = "225";
            this.subParaComboBox4.IdSubPara = "0";
            this.subParaComboBox4.IsAutoTestModeActive = false;
            this.subParaComboBox4.Name = "subParaComboBox4";
            this.subParaComboBox4.ToolTipEnable = true;
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // subParaComboBox5
            // 
            resources.ApplyResources(this.subParaComboBox5, "subParaComboBox5");
            this.subParaComboBox5.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox5.ComboBox.Dock")));
            this.subParaComboBox5.ComboBox.FormattingEnabled = true;
            this.subParaComboBox5.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox5.ComboBox.Location")));
            this.subParaComboBox5.ComboBox.Name = "comboBox1";
            this.subParaComboBox5.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox5.ComboBox.Size")));
            this.subParaComboBox5.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox5.ComboBox.TabIndex")));
            this.subParaComboBox5.F1Enable = true;
            this.subParaComboBox5.IdPara = "224";
            this.subParaComboBox5.IdSubPara = "0";
            this.subParaComboBox5.IsAutoTestModeActive = false;
            this.subParaComboBox5.Name = "subParaComboBox5";
            this.subParaComboBox5.ToolTipEnable = true;
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // subParaComboBox1
            // 
            resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
            this.subParaComboBox1.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox1.ComboBox.Dock")));
            this.subParaComboBox1.ComboBox.FormattingEnabled = true;
            this.subParaComboBox1.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox1.ComboBox.Location")));
            this.subParaComboBox1.ComboBox.Name = "comboBox1";
            this.subParaComboBox1.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox1.ComboBox.Size")));
            this.subParaComboBox1.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox1.ComboBox.TabIndex")));
            this.subParaComboBox1.F1Enable = true;
            this.subParaComboBox1.IdPara = "475";
            this.subParaComboBox1.IdSubPara = "0";
            this.subParaComboBox1.IsAutoTestModeActive = false;
            this.subParaComboBox1.Name = "subParaComboBox1";
            this.subParaComboBox1.ToolTipEnable = true;
            // 
            // TTLSI_panel
            // 
            this.TTLSI_panel.Controls.Add(this.label15);
            this.TTLSI_panel.Controls.Add(this.subParaFullTextBox4);
            this.TTLSI_panel.Controls.Add(this.subParaTextBox3);
            this.TTLSI_panel.Controls.Add(this.subParaTextBox2);
            this.TTLSI_panel.Controls.Add(this.subParaTextBox1);
            this.TTLSI_panel.Controls.Add(this.graphicArrow2);
            this.TTLSI_panel.Controls.Add(this.label6);
            this.TTLSI_panel.Controls.Add(this.graphicArrow1);
            this.TTLSI_panel.Controls.Add(this.label5);
            this.TTLSI_panel.Controls.Add(this.label4);
            this.TTLSI_panel.Controls.Add(this.label3);
            this.TTLSI_panel.Controls.Add(this.subParaComboBox3);
            this.TTLSI_panel.Controls.Add(this.label2);
            this.TTLSI_panel.Controls.Add(this.subParaComboBox2);
            this.TTLSI_panel.Controls.Add(this.label1);
            resources.ApplyResources(this.TTLSI_panel, "TTLSI_panel");
            this.TTLSI_panel.Name = "TTLSI_panel";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // subParaFullTextBox4
            // 
            this.subParaFullTextBox4.AutoArrange = false;
            this.subParaFullTextBox4.F1Enable = true;
            this.subParaFullTextBox4.IdPara = "819";
            this.subParaFullTextBox4.IdSubPara = "0";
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
            // 
            // subParaTextBox3
            // 
            this.subParaTextBox3.F1Enable = true;
            this.subParaTextBox3.IdPara = "435";
            this.subParaTextBox3.IdSubPara = "0";
            this.subParaTextBox3.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaTextBox3, "subParaTextBox3");
            this.subParaTextBox3.Name = "subParaTextBox3";
            this.subParaTextBox3.ToolTipEnable = true;
            // 
            // subParaTextBox2
            // 
            this.subParaTextBox2.F1Enable = true;
            this.subParaTextBox2.IdPara = "436";
            this.subParaTextBox2.IdSubPara = "0";
            this.subParaTextBox2.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaTextBox2, "subParaTextBox2");
            this.subParaTextBox2.Name = "subParaTextBox2";
            this.subParaTextBox2.ToolTipEnable = true;
            // 
            // subParaTextBox1
            // 
            this.subParaTextBox1.F1Enable = true;
            this.subParaTextBox1.IdPara = "432";
            this.subParaTextBox1.IdSubPara = "0";
            this.subParaTextBox1.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaTextBox1, "subParaTextBox1");
            this.subParaTextBox1.Name = "subParaTextBox1";
            this.subParaTextBox1.ToolTipEnable = true;
            // 
            // graphicArrow2
            // 
            this.graphicArrow2.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow2.ArrowHeadLength = 20;
            this.graphicArrow2.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.SOLIDARROW;
            this.graphicArrow2.ArrowHeadWidth = 20;
            this.graphicArrow2.ArrowLabel = null;
            this.graphicArrow2.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.HORIZONTAL;
            this.graphicArrow2.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.NONARROWATEND;
            this.graphicArrow2.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow2, "graphicArrow2");
            this.graphicArrow2.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow2.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow2.Image")));
            this.graphicArrow2.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.CENTER;
            this.graphicArrow2.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.CENTER;
            this.graphicArrow2.Name = "graphicArrow2";
            this.graphicArrow2.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // graphicArrow1
            // 
            this.graphicArrow1.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow1.ArrowHeadLength = 20;
            this.graphicArrow1.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.SOLIDARROW;
            this.graphicArrow1.ArrowHeadWidth = 20;
            this.graphicArrow1.ArrowLabel = null;
            this.graphicArrow1.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.HORIZONTAL;
            this.graphicArrow1.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.NONARROWATEND;
            this.graphicArrow1.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow1, "graphicArrow1");
            this.graphicArrow1.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow1.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow1.Image")));
            this.graphicArrow1.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.CENTER;
            this.graphicArrow1.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.CENTER;
            this.graphicArrow1.Name = "graphicArrow1";
            this.graphicArrow1.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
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
            // subParaComboBox3
            // 
            resources.ApplyResources(this.subParaComboBox3, "subParaComboBox3");
            this.subParaComboBox3.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox3.ComboBox.Dock")));
            this.subParaComboBox3.ComboBox.FormattingEnabled = true;
            this.subParaComboBox3.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox3.ComboBox.Location")));
            this.subParaComboBox3.ComboBox.Name = "comboBox1";
            this.subParaComboBox3.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox3.ComboBox.Size")));
            this.subParaComboBox3.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox3.ComboBox.TabIndex")));
            this.subParaComboBox3.F1Enable = true;
            this.subParaComboBox3.IdPara = "484";
            this.subParaComboBox3.IdSubPara = "0";
            this.subParaComboBox3.IsAutoTestModeActive = false;
            this.subParaComboBox3.Name = "subParaComboBox3";
            this.subParaComboBox3.ToolTipEnable = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // subParaComboBox2
            // 
            resources.ApplyResources(this.subParaComboBox2, "subParaComboBox2");
            this.subParaComboBox2.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox2.ComboBox.Dock")));
            this.subParaComboBox2.ComboBox.FormattingEnabled = true;
            this.subParaComboBox2.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox2.ComboBox.Location")));
            this.subParaComboBox2.ComboBox.Name = "comboBox1";
            this.subParaComboBox2.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox2.ComboBox.Size")));
            this.subParaComboBox2.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox2.ComboBox.TabIndex")));
            this.subParaComboBox2.F1Enable = true;
            this.subParaComboBox2.IdPara = "438";
            this.subParaComboBox2.IdSubPara = "0";
            this.subParaComboBox2.IsAutoTestModeActive = false;
            this.subParaComboBox2.Name = "subParaComboBox2";
            this.subParaComboBox2.ToolTipEnable = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 500;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // CDB2000_MasterEncoder
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Entry mask for Master Encoder.";
            this.DesignedBy = "Jan Beispiel";
            this.DesignedFor = "CDB2000";
            this.Guid = new System.Guid("bcd7afbd-0bdf-4486-b050-f3a3c4bd6a36");
            this.Name = "CDB2000_MasterEncoder";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.HTL_panel.ResumeLayout(false);
            this.HTL_panel.PerformLayout();
            this.TTLSI_panel.ResumeLayout(false);
            this.TTLSI_panel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components;
        private ParaView paraView1;
        private Panel panel1;
        private Panel HTL_panel;
        private SubParaComboBox subParaComboBox6;
        private Label label13;
        private SubParaTextBox subParaTextBox4;
        private SubParaTextBox subParaTextBox5;
        private SubParaTextBox subParaTextBox6;
        private GraphicArrow graphicArrow3;
        private Label label7;
        private GraphicArrow graphicArrow4;
        private Label label8;
        private Label label9;
        private Label label10;
        private SubParaComboBox subParaComboBox4;
        private Label label11;
        private SubParaComboBox subParaComboBox5;
        private Label label12;
        private SubParaComboBox subParaComboBox1;
        private Panel TTLSI_panel;
        private Label label15;
        private SubParaFullTextBox subParaFullTextBox4;
        private SubParaTextBox subParaTextBox3;
        private SubParaTextBox subParaTextBox2;
        private SubParaTextBox subParaTextBox1;
        private GraphicArrow graphicArrow2;
        private Label label6;
        private GraphicArrow graphicArrow1;
        private Label label5;
        private Label label4;
        private Label label3;
        private SubParaComboBox subParaComboBox3;
        private Label label2;
        private SubParaComboBox subParaComboBox2;
        private Label label1;
        private Label label14;
        private Timer timer_ActivateAllowedChecker;


        #endregion
    }
}
