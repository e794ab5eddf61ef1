/*
 * Builds an entry mask for a drive's characteristic curve and binds its text boxes to drive
 * parameters through their parameter and subindex IDs. It shows two LED labels driven by a status
 * word. The group and args constructors call init, which builds the designer layout, attaches the
 * ParaView and starts a timer controller wrapping the WinForms timer. Each tick stops the
 * controller, reads parameter 5007, chooses the green LED and restarts the controller. Shutdown of
 * the view stops and clears the controller, so later ticks return at once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.Tools;

namespace Vendor.DriveServiceTool.SO8.HF.Visualization
{
    public class HF_CharacteristicCurve : SignedAppli
    {
        /// <summary>
        /// Designer parameter of Drive System 8.
        /// </summary>
        public enum ParameterList : int
        {
            /// <summary>
            /// Parameter number read in ControlSelection as the status word, taken from subindex 0
            /// of the ParaSet group.
            /// </summary>
            CON_VFC_StatWord = 5007,
        }

        /// <summary>
        /// Set only by init. It is null after the default constructor and after view shutdown, and
        /// the tick handler treats null as stopped.
        /// </summary>
        ITimerController ActivateAllowedTimer;

        #region default constructor
        /// <summary>
        /// Sets identity metadata and builds the layout but never calls init, so no ParaView link
        /// or timer controller exists on this path.
        /// </summary>
        public HF_CharacteristicCurve()
        {
            Guid = new Guid("467f7641-ac53-416f-8f67-358ff387bdfe");
            Description = "HF Characteristic curve entry mask";
            DesignedBy = "Alex Sample";
            DesignedFor = "ServoOne HF";

            InitializeComponent();
        }

        public HF_CharacteristicCurve(IDmObject group) : base(group)
        {
            init();
        }

        /// <summary>
        /// args[0] selects the project child used as the parameter group, so args must hold at
        /// least one element.
        /// </summary>
        public HF_CharacteristicCurve(String[] args) : this(BService.Instance.Project.ChildAt(args[0]))
        {

        }
        #endregion
        #region initializeComponent
        private void init()
        {
            InitializeComponent();

            // Initialisierung der ParaView nach initializeComponent() nötig, da ansonsten der ParaView-Zugriff als Null referenziert wäre
            ((ParaSimpleAppli)this).ParaView = paraView1;
            // Completes the two-way link between the mask and its ParaView; the ParaView
            // assignment above it depends on paraView1 already being created.
            paraView1.ParentControl = this;

            // Must follow InitializeComponent, because the timer field passed here is created
            // there; the controller then owns starting and stopping that timer.
            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();

        }
        #region control selection
        /// <summary>
        /// processes the 5007 parameter for the selected source of the DSP
        /// </summary>
        private void ControlSelection()
        {
            int Source;
            int StatWord;

            // Skips the update when the designer controls have not been built.
            if (subParaFullTextBox1 == null)
            {
                return;
            }


            // hole Statuswort
            StatWord = Convert.ToInt32(((IParaGroup)((ParaSimpleAppli)this).ParaSet).Parameter((uint)ParameterList.CON_VFC_StatWord)[0U].DirectAsDouble);

            // Zweitheide Sourceanzeige Inhalt Statuswort für Masken Rundtisch und linear
            Source = (StatWord & 0xFF00) >> 8;

            // Bit 1 of the status word's high byte picks the LED. For example, StatWord 0x0200
            // gives Source 0x02, so label2 turns green; StatWord 0x0100 gives Source 0x01, so
            // label16 turns green.
            if ((Source & 0x02) != 0x02)
            {
                label16.Image = Resource1.Led_green_32x32;
                label2.Image = Resource1.Led_grey_32x32;
            }
            else
            {
                label16.Image = Resource1.Led_grey_32x32;
                label2.Image = Resource1.Led_green_32x32;
            }
        }
        #endregion
        #region paraView1_AfterShutDown
        /// <summary>
        /// Wired to ParaView.AfterShutDown in InitializeComponent. Clearing the field lets a tick
        /// that is already queued exit through its null check.
        /// </summary>
        private void paraView1_AfterShutDown(IParaView view)
        {
            // Stop the timers
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }
        }
        #endregion
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed disposal releases components, which include the WinForms timer;
            // base.Dispose always runs.
            if (disposing)
                if (components != null)
                {
                    components.Dispose();
                }
            base.Dispose(disposing);
        }
        private Panel panel1;
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HF_CharacteristicCurve));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.subParaFullTextBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaTextBox15 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaTextBox16 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaTextBox17 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaTextBox18 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaTextBox19 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaTextBox20 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaTextBox21 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaTextBox22 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaTextBox23 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaTextBox24 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaTextBox25 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaTextBox26 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaTextBox27 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaTextBox28 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.graphicArrow1 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow2 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label29 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.subParaFullTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaTextBox14 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaTextBox13 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaTextBox12 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaTextBox11 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaTextBox10 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaTextBox9 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaTextBox8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaTextBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaTextBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaTextBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaTextBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.graphicArrow17 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow15 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            this.paraView1.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
            this.paraView1.AfterShutDown += this.paraView1_AfterShutDown;
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.subParaFullTextBox4);
            this.panel1.Controls.Add(this.subParaTextBox15);
            this.panel1.Controls.Add(this.subParaTextBox16);
            this.panel1.Controls.Add(this.subParaTextBox17);
            this.panel1.Controls.Add(this.subParaTextBox18);
            this.panel1.Controls.Add(this.subParaTextBox19);
            this.panel1.Controls.Add(this.subParaTextBox20);
            this.panel1.Controls.Add(this.subParaTextBox21);
            this.panel1.Controls.Add(this.subParaTextBox22);
            this.panel1.Controls.Add(this.subParaTextBox23);
            this.panel1.Controls.Add(this.subParaTextBox24);
            this.panel1.Controls.Add(this.subParaTextBox25);
            this.panel1.Controls.Add(this.subParaTextBox26);
            this.panel1.Controls.Add(this.subParaTextBox27);
            this.panel1.Controls.Add(this.subParaTextBox28);
            this.panel1.Controls.Add(this.label27);
            this.panel1.Controls.Add(this.label28);
            this.panel1.Controls.Add(this.graphicArrow1);
            this.panel1.Controls.Add(this.graphicArrow2);
            this.panel1.Controls.Add(this.label29);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.subParaFullTextBox3);
            this.panel1.Controls.Add(this.subParaFullTextBox2);
            this.panel1.Controls.Add(this.subParaTextBox14);
            this.panel1.Controls.Add(this.subParaTextBox13);
            this.panel1.Controls.Add(this.subParaTextBox12);
            this.panel1.Controls.Add(this.subParaTextBox11);
            this.panel1.Controls.Add(this.subParaTextBox10);
            this.panel1.Controls.Add(this.subParaTextBox9);
            this.panel1.Controls.Add(this.subParaTextBox8);
            this.panel1.Controls.Add(this.subParaTextBox7);
            this.panel1.Controls.Add(this.subParaTextBox6);
            this.panel1.Controls.Add(this.subParaTextBox5);
            this.panel1.Controls.Add(this.subParaTextBox4);
            this.panel1.Controls.Add(this.subParaTextBox3);
            this.panel1.Controls.Add(this.subParaTextBox2);
            this.panel1.Controls.Add(this.subParaTextBox1);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.subParaFullTextBox1);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.graphicArrow17);
            this.panel1.Controls.Add(this.graphicArrow15);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Name = "panel1";
            // 
            // subParaFullTextBox4
            // 
            this.subParaFullTextBox4.AutoArrange = false;
            this.subParaFullTextBox4.F1Enable = true;
            this.subParaFullTextBox4.IdPara = "313";
            this.subParaFullTextBox4.IdSubPara = "1";
            resources.ApplyResources(this.subParaFullTextBox4, "subParaFullTextBox4");
            this.subParaFullTextBox4.Name = "subParaFullTextBox4";
            this.subParaFullTextBox4.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox4.TextBox
            // 
            this.subParaFullTextBox4.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox4.TextBox.Dock")));
            this.subParaFullTextBox4.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox4.TextBox.Location")));
            this.subParaFullTextBox4.TextBox.Name = "textBox1";
            this.subParaFullTextBox4.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox4.TextBox.Size")));
            this.subParaFullTextBox4.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox4.TextBox.TabIndex")));
            this.subParaFullTextBox4.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox4.TextBox.TextAlign")));
            this.subParaFullTextBox4.Timer_Enabled = false;
            this.subParaFullTextBox4.ToolTipEnable = true;
            // 
            // subParaTextBox15
            // 
            this.subParaTextBox15.F1Enable = true;
            this.subParaTextBox15.IdPara = "315";
            this.subParaTextBox15.IdSubPara = "1";
            resources.ApplyResources(this.subParaTextBox15, "subParaTextBox15");
            this.subParaTextBox15.Name = "subParaTextBox15";
            this.subParaTextBox15.ParameterAccessPriority = Vendor.DriveServiceTool.Interfaces.OnlineAccessPriority.HighSpeedCyclic;
            this.subParaTextBox15.ToolTipEnable = true;
            // 
            // subParaTextBox16
            // 
            this.subParaTextBox16.F1Enable = true;
            this.subParaTextBox16.IdPara = "5022";
            this.subParaTextBox16.IdSubPara = "11";
            resources.ApplyResources(this.subParaTextBox16, "subParaTextBox16");
            this.subParaTextBox16.Name = "subParaTextBox16";
            this.subParaTextBox16.ParameterAccessPriority = Vendor.DriveServiceTool.Interfaces.OnlineAccessPriority.HighSpeedCyclic;
            this.subParaTextBox16.ToolTipEnable = true;
            // 
            // subParaTextBox17
            // 
            this.subParaTextBox17.F1Enable = true;
            this.subParaTextBox17.IdPara = "5022";
            this.subParaTextBox17.IdSubPara = "9";
            resources.ApplyResources(this.subParaTextBox17, "subParaTextBox17");
            this.subParaTextBox17.Name = "subParaTextBox17";
            this.subParaTextBox17.ParameterAccessPriority = Vendor.DriveServiceTool.Interfaces.OnlineAccessPriority.HighSpeedCyclic;
            this.subParaTextBox17.ToolTipEnable = true;
            // 
            // subParaTextBox18
            // 
            this.subParaTextBox18.F1Enable = true;
            this.subParaTextBox18.IdPara = "5022";
            this.subParaTextBox18.IdSubPara = "7";
            resources.ApplyResources(this.subParaTextBox18, "subParaTextBox18");
            this.subParaTextBox18.Name = "subParaTextBox18";
            this.subParaTextBox18.ParameterAccessPriority = Vendor.DriveServiceTool.Interfaces.OnlineAccessPriority.HighSpeedCyclic;
            this.subParaTextBox18.ToolTipEnable = true;
            // 
            // subParaTextBox19
            // 
            this.subParaTextBox19.F1Enable = true;
            this.subParaTextBox19.IdPara = "5022";
            this.subParaTextBox19.IdSubPara = "5";
            resources.ApplyResources(this.subParaTextBox19, "subParaTextBox19");
            this.subParaTextBox19.Name = "subParaTextBox19";
            this.subParaTextBox19.ParameterAccessPriority = Vendor.DriveServiceTool.Interfaces.OnlineAccessPriority.HighSpeedCyclic;
            this.subParaTextBox19.ToolTipEnable = true;
            // 
            // subParaTextBox20
            // 
            this.subParaTextBox20.F1Enable = true;
            this.subParaTextBox20.IdPara = "5022";
            this.subParaTextBox20.IdSubPara = "3";
            resources.ApplyResources(this.subParaTextBox20, "subParaTextBox20");
            this.subParaTextBox20.Name = "subParaTextBox20";
            this.subParaTextBox20.ParameterAccessPriority = Vendor.DriveServiceTool.Interfaces.OnlineAccessPriority.HighSpeedCyclic;
            this.subParaTextBox20.ToolTipEnable = true;
            // 
            // subParaTextBox21
            // 
            this.subParaTextBox21.F1Enable = true;
            this.subParaTextBox21.IdPara = "5022";
            this.subParaTextBox21.IdSubPara = "1";
            resources.ApplyResources(this.subParaTextBox21, "subParaTextBox21");
            this.subParaTextBox21.Name = "subParaTextBox21";
            this.subParaTextBox21.ParameterAccessPriority = Vendor.DriveServiceTool.Interfaces.OnlineAccessPriority.HighSpeedCyclic;
            this.subParaTextBox21.ToolTipEnable = true;
            // 
            // subParaTextBox22
            // 
            this.subParaTextBox22.F1Enable = true;
            this.subParaTextBox22.IdPara = "314";
            this.subParaTextBox22.IdSubPara = "1";
            resources.ApplyResources(this.subParaTextBox22, "subParaTextBox22");
            this.subParaTextBox22.Name = "subParaTextBox22";
            this.subParaTextBox22.ParameterAccessPriority = Vendor.DriveServiceTool.Interfaces.OnlineAccessPriority.HighSpeedCyclic;
            this.subParaTextBox22.ToolTipEnable = true;
            // 
            // subParaTextBox23
            // 
            this.subParaTextBox23.F1Enable = true;
            this.subParaTextBox23.IdPara = "5021";
            this.subParaTextBox23.IdSubPara = "11";
            resources.ApplyResources(this.subParaTextBox23, "subParaTextBox23");
            this.subParaTextBox23.Name = "subParaTextBox23";
            this.subParaTextBox23.ParameterAccessPriority = Vendor.DriveServiceTool.Interfaces.OnlineAccessPriority.HighSpeedCyclic;
            this.subParaTextBox23.ToolTipEnable = true;
            // 
            // subParaTextBox24
            // 
            this.subParaTextBox24.F1Enable = true;
            this.subParaTextBox24.IdPara = "5021";
            this.subParaTextBox24.IdSubPara = "9";
            resources.ApplyResources(this.subParaTextBox24, "subParaTextBox24");
            this.subParaTextBox24.Name = "subParaTextBox24";
            this.subParaTextBox24.ParameterAccessPriority = Vendor.DriveServiceTool.Interfaces.OnlineAccessPriority.HighSpeedCyclic;
            this.subParaTextBox24.ToolTipEnable = true;
            // 
            // subParaTextBox25
            // 
            this.subParaTextBox25.F1Enable = true;
            this.subParaTextBox25.IdPara = "5021";
            this.subParaTextBox25.IdSubPara = "7";
            resources.ApplyResources(this.subParaTextBox25, "subParaTextBox25");
            this.subParaTextBox25.Name = "subParaTextBox25";
            this.subParaTextBox25.ParameterAccessPriority = Vendor.DriveServiceTool.Interfaces.OnlineAccessPriority.HighSpeedCyclic;
            this.subParaTextBox25.ToolTipEnable = true;
            // 
            // subParaTextBox26
            // 
            this.subParaTextBox26.F1Enable = true;
            this.subParaTextBox26.IdPara = "5021";
            this.subParaTextBox26.IdSubPara = "5";
            resources.ApplyResources(this.subParaTextBox26, "subParaTextBox26");
            this.subParaTextBox26.Name = "subParaTextBox26";
            this.subParaTextBox26.ParameterAccessPriority = Vendor.DriveServiceTool.Interfaces.OnlineAccessPriority.HighSpeedCyclic;
            this.subParaTextBox26.ToolTipEnable = true;
            // 
            // subParaTextBox27
            // 
            this.subParaTextBox27.F1Enable = true;
            this.subParaTextBox27.IdPara = "5021";
            this.subParaTextBox27.IdSubPara = "3";
            resources.ApplyResources(this.subParaTextBox27, "subParaTextBox27");
            this.subParaTextBox27.Name = "subParaTextBox27";
            this.subParaTextBox27.ParameterAccessPriority = Vendor.DriveServiceTool.Interfaces.OnlineAccessPriority.HighSpeedCyclic;
            this.subParaTextBox27.ToolTipEnable = true;
            // 
            // subParaTextBox28
            // 
            this.subParaTextBox28.F1Enable = true;
            this.subParaTextBox28.IdPara = "5021";
            this.subParaTextBox28.IdSubPara = "1";
            resources.ApplyResources(this.subParaTextBox28, "subParaTextBox28");
            this.subParaTextBox28.Name = "subParaTextBox28";
            this.subParaTextBox28.ParameterAccessPriority = Vendor.DriveServiceTool.Interfaces.OnlineAccessPriority.HighSpeedCyclic;
            this.subParaTextBox28.ToolTipEnable = true;
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // graphicArrow1
            // 
            this.graphicArrow1.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow1.ArrowHeadLength = 10;
            this.graphicArrow1.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.STICK;
            this.graphicArrow1.ArrowHeadWidth = 9;
            this.graphicArrow1.ArrowLabel = null;
            this.graphicArrow1.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
            this.graphicArrow1.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SINGLE;
            this.graphicArrow1.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow1, "graphicArrow1");
            this.graphicArrow1.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow1.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow1.Image")));
            this.graphicArrow1.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomLeft;
            this.graphicArrow1.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomLeft;
            this.graphicArrow1.Name = "graphicArrow1";
            this.graphicArrow1.TabStop = false;
            // 
            // graphicArrow2
            // 
            this.graphicArrow2.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow2.ArrowHeadLength = 10;
            this.graphicArrow2.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.STICK;
            this.graphicArrow2.ArrowHeadWidth = 9;
            this.graphicArrow2.ArrowLabel = null;
            this.graphicArrow2.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow2.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SINGLE;
            this.graphicArrow2.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow2, "graphicArrow2");
            this.graphicArrow2.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow2.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow2.Image")));
            this.graphicArrow2.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomLeft;
            this.graphicArrow2.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomLeft;
            this.graphicArrow2.Name = "graphicArrow2";
            this.graphicArrow2.TabStop = false;
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // subParaFullTextBox3
            // 
            this.subParaFullTextBox3.AutoArrange = false;
            this.subParaFullTextBox3.F1Enable = true;
            this.subParaFullTextBox3.IdPara = "5006";
            this.subParaFullTextBox3.IdSubPara = "0";
            resources.ApplyResources(this.subParaFullTextBox3, "subParaFullTextBox3");
            this.subParaFullTextBox3.Name = "subParaFullTextBox3";
            this.subParaFullTextBox3.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox3.TextBox
            // 
            this.subParaFullTextBox3.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox3.TextBox.Dock")));
            this.subParaFullTextBox3.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox3.TextBox.Location")));
            this.subParaFullTextBox3.TextBox.Name = "textBox1";
            this.subParaFullTextBox3.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox3.TextBox.Size")));
            this.subParaFullTextBox3.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox3.TextBox.TabIndex")));
            this.subParaFullTextBox3.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox3.TextBox.TextAlign")));
            this.subParaFullTextBox3.Timer_Enabled = false;
            this.subParaFullTextBox3.ToolTipEnable = true;
            // 
            // subParaFullTextBox2
            // 
            this.subParaFullTextBox2.AutoArrange = false;
            this.subParaFullTextBox2.F1Enable = true;
            this.subParaFullTextBox2.IdPara = "5003";
            this.subParaFullTextBox2.IdSubPara = "0";
            resources.ApplyResources(this.subParaFullTextBox2, "subParaFullTextBox2");
            this.subParaFullTextBox2.Name = "subParaFullTextBox2";
            this.subParaFullTextBox2.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox2.TextBox
            // 
            this.subParaFullTextBox2.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox2.TextBox.Dock")));
            this.subParaFullTextBox2.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox2.TextBox.Location")));
            this.subParaFullTextBox2.TextBox.Name = "textBox1";
            this.subParaFullTextBox2.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox2.TextBox.Size")));
            this.subParaFullTextBox2.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox2.TextBox.TabIndex")));
            this.subParaFullTextBox2.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox2.TextBox.TextAlign")));
            this.subParaFullTextBox2.Timer_Enabled = false;
            this.subParaFullTextBox2.ToolTipEnable = true;
            // 
            // subParaTextBox14
            // 
            this.subParaTextBox14.F1Enable = true;
            this.subParaTextBox14.IdPara = "315";
            this.subParaTextBox14.IdSubPara = "0";
            resources.ApplyResources(this.subParaTextBox14, "subParaTextBox14");
            this.subParaTextBox14.Name = "subParaTextBox14";
            this.subParaTextBox14.ParameterAccessPriority = Vendor.DriveServiceTool.Interfaces.OnlineAccessPriority.HighSpeedCyclic;
            this.subParaTextBox14.ToolTipEnable = true;
            // 
            // subParaTextBox13
            // 
            this.subParaTextBox13.F1Enable = true;
            this.subParaTextBox13.IdPara = "5022";
            this.subParaTextBox13.IdSubPara = "10";
            resources.ApplyResources(this.subParaTextBox13, "subParaTextBox13");
            this.subParaTextBox13.Name = "subParaTextBox13";
            this.subParaTextBox13.ParameterAccessPriority = Vendor.DriveServiceTool.Interfaces.OnlineAccessPriority.HighSpeedCyclic;
            this.subParaTextBox13.ToolTipEnable = true;
            // 
            // subParaTextBox12
            // 
            this.subParaTextBox12.F1Enable = true;
            this.subParaTextBox12.IdPara = "5022";
            this.subParaTextBox12.IdSubPara = "8";
            resources.ApplyResources(this.subParaTextBox12, "subParaTextBox12");
            this.subParaTextBox12.Name = "subParaTextBox12";
            this.subParaTextBox12.ParameterAccessPriority = Vendor.DriveServiceTool.Interfaces.OnlineAccessPriority.HighSpeedCyclic;
            this.subParaTextBox12.ToolTipEnable = true;
            // 
            // subParaTextBox11
            // 
            this.subParaTextBox11.F1Enable = true;
            this.subParaTextBox11.IdPara = "5022";
            this.subParaTextBox11.IdSubPara = "6";
            resources.ApplyResources(this.subParaTextBox11, "subParaTextBox11");
            this.subParaTextBox11.Name = "subParaTextBox11";
            this.subParaTextBox11.ParameterAccessPriority = Vendor.DriveServiceTool.Interfaces.OnlineAccessPriority.HighSpeedCyclic;
            this.subParaTextBox11.ToolTipEnable = true;
            // 
            // subParaTextBox10
            // 
            this.subParaTextBox10.F1Enable = true;
            this.subParaTextBox10.IdPara = "5022";
            this.subParaTextBox10.IdSubPara = "4";
            resources.ApplyResources(this.subParaTextBox10, "subParaTextBox10");
            this.subParaTextBox10.Name = "subParaTextBox10";
            this.subParaTextBox10.ParameterAccessPriority = Vendor.DriveServiceTool.Interfaces.OnlineAccessPriority.HighSpeedCyclic;
            this.subParaTextBox10.ToolTipEnable = true;
            // 
            // subParaTextBox9
            // 
            this.subParaTextBox9.F1Enable = true;
            this.subParaTextBox9.IdPara = "5022";
            this.subParaTextBox9.IdSubPara = "2";
            resources.ApplyResources(this.subParaTextBox9, "subParaTextBox9");
            this.subParaTextBox9.Name = "subParaTextBox9";
            this.subParaTextBox9.ParameterAccessPriority = Vendor.DriveServiceTool.Interfaces.OnlineAccessPriority.HighSpeedCyclic;
            this.subParaTextBox9.ToolTipEnable = true;
            // 
            // subParaTextBox8
            // 
            this.subParaTextBox8.F1Enable = true;
            this.subParaTextBox8.IdPara = "5022";
            this.subParaTextBox8.IdSubPara = "0";
            resources.ApplyResources(this.subParaTextBox8, "subParaTextBox8");
            this.subParaTextBox8.Name = "subParaTextBox8";
            this.subParaTextBox8.ParameterAccessPriority = Vendor.DriveServiceTool.Interfaces.OnlineAccessPriority.HighSpeedCyclic;
            this.subParaTextBox8.ToolTipEnable = true;
            // 
            // subParaTextBox7
            // 
            this.subParaTextBox7.F1Enable = true;
            this.subParaTextBox7.IdPara = "314";
            this.subParaTextBox7.IdSubPara = "0";
            resources.ApplyResources(this.subParaTextBox7, "subParaTextBox7");
            this.subParaTextBox7.Name = "subParaTextBox7";
            this.subParaTextBox7.ParameterAccessPriority = Vendor.DriveServiceTool.Interfaces.OnlineAccessPriority.HighSpeedCyclic;
            this.subParaTextBox7.ToolTipEnable = true;
            // 
            // subParaTextBox6
            // 
            this.subParaTextBox6.F1Enable = true;
            this.subParaTextBox6.IdPara = "5021";
            this.subParaTextBox6.IdSubPara = "10";
            resources.ApplyResources(this.subParaTextBox6, "subParaTextBox6");
            this.subParaTextBox6.Name = "subParaTextBox6";
            this.subParaTextBox6.ParameterAccessPriority = Vendor.DriveServiceTool.Interfaces.OnlineAccessPriority.HighSpeedCyclic;
            this.subParaTextBox6.ToolTipEnable = true;
            // 
            // subParaTextBox5
            // 
            this.subParaTextBox5.F1Enable = true;
            this.subParaTextBox5.IdPara = "5021";
            this.subParaTextBox5.IdSubPara = "8";
            resources.ApplyResources(this.subParaTextBox5, "subParaTextBox5");
            this.subParaTextBox5.Name = "subParaTextBox5";
            this.subParaTextBox5.ParameterAccessPriority = Vendor.DriveServiceTool.Interfaces.OnlineAccessPriority.HighSpeedCyclic;
            this.subParaTextBox5.ToolTipEnable = true;
            // 
            // subParaTextBox4
            // 
            this.subParaTextBox4.F1Enable = true;
            this.subParaTextBox4.IdPara = "5021";
            this.subParaTextBox4.IdSubPara = "6";
            resources.ApplyResources(this.subParaTextBox4, "subParaTextBox4");
            this.subParaTextBox4.Name = "subParaTextBox4";
            this.subParaTextBox4.ParameterAccessPriority = Vendor.DriveServiceTool.Interfaces.OnlineAccessPriority.HighSpeedCyclic;
            this.subParaTextBox4.ToolTipEnable = true;
            // 
            // subParaTextBox3
            // 
            this.subParaTextBox3.F1Enable = true;
            this.subParaTextBox3.IdPara = "5021";
            this.subParaTextBox3.IdSubPara = "4";
            resources.ApplyResources(this.subParaTextBox3, "subParaTextBox3");
            this.subParaTextBox3.Name = "subParaTextBox3";
            this.subParaTextBox3.ParameterAccessPriority = Vendor.DriveServiceTool.Interfaces.OnlineAccessPriority.HighSpeedCyclic;
            this.subParaTextBox3.ToolTipEnable = true;
            // 
            // subParaTextBox2
            // 
            this.subParaTextBox2.F1Enable = true;
            this.subParaTextBox2.IdPara = "5021";
            this.subParaTextBox2.IdSubPara = "2";
            resources.ApplyResources(this.subParaTextBox2, "subParaTextBox2");
            this.subParaTextBox2.Name = "subParaTextBox2";
            this.subParaTextBox2.ParameterAccessPriority = Vendor.DriveServiceTool.Interfaces.OnlineAccessPriority.HighSpeedCyclic;
            this.subParaTextBox2.ToolTipEnable = true;
            // 
            // subParaTextBox1
            // 
            this.subParaTextBox1.F1Enable = true;
            this.subParaTextBox1.IdPara = "5021";
            this.subParaTextBox1.IdSubPara = "0";
            resources.ApplyResources(this.subParaTextBox1, "subParaTextBox1");
            this.subParaTextBox1.Name = "subParaTextBox1";
            this.subParaTextBox1.ParameterAccessPriority = Vendor.DriveServiceTool.Interfaces.OnlineAccessPriority.HighSpeedCyclic;
            this.subParaTextBox1.ToolTipEnable = true;
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // subParaFullTextBox1
            // 
            this.subParaFullTextBox1.AutoArrange = false;
            this.subParaFullTextBox1.F1Enable = true;
            this.subParaFullTextBox1.IdPara = "313";
            this.subParaFullTextBox1.IdSubPara = "0";
            resources.ApplyResources(this.subParaFullTextBox1, "subParaFullTextBox1");
            this.subParaFullTextBox1.Name = "subParaFullTextBox1";
            this.subParaFullTextBox1.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox1.TextBox
            // 
            this.subParaFullTextBox1.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox1.TextBox.Dock")));
            this.subParaFullTextBox1.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox1.TextBox.Location")));
            this.subParaFullTextBox1.TextBox.Name = "textBox1";
            this.subParaFullTextBox1.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox1.TextBox.Size")));
            this.subParaFullTextBox1.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox1.TextBox.TabIndex")));
            this.subParaFullTextBox1.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox1.TextBox.TextAlign")));
            this.subParaFullTextBox1.Timer_Enabled = false;
            this.subParaFullTextBox1.ToolTipEnable = true;
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // graphicArrow17
            // 
            this.graphicArrow17.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow17.ArrowHeadLength = 10;
            this.graphicArrow17.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.STICK;
            this.graphicArrow17.ArrowHeadWidth = 9;
            this.graphicArrow17.ArrowLabel = null;
            this.graphicArrow17.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
            this.graphicArrow17.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SINGLE;
            this.graphicArrow17.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow17, "graphicArrow17");
            this.graphicArrow17.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow17.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow17.Image")));
            this.graphicArrow17.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomLeft;
            this.graphicArrow17.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomLeft;
            this.graphicArrow17.Name = "graphicArrow17";
            this.graphicArrow17.TabStop = false;
            // 
            // graphicArrow15
            // 
            this.graphicArrow15.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow15.ArrowHeadLength = 10;
            this.graphicArrow15.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.STICK;
            this.graphicArrow15.ArrowHeadWidth = 9;
            this.graphicArrow15.ArrowLabel = null;
            this.graphicArrow15.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow15.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SINGLE;
            this.graphicArrow15.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow15, "graphicArrow15");
            this.graphicArrow15.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow15.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow15.Image")));
            this.graphicArrow15.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomLeft;
            this.graphicArrow15.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomLeft;
            this.graphicArrow15.Name = "graphicArrow15";
            this.graphicArrow15.TabStop = false;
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
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // HF_CharacteristicCurve
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "HF Characteristic curve entry mask";
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "ServoOne HF";
            this.Guid = new System.Guid("467f7641-ac53-416f-8f67-358ff387bdfe");
            this.Name = "HF_CharacteristicCurve";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion

        #region Event handling...
        #region Timers...
        #region timer_ActivateAllowedChecker_Tick
        /// <summary>
        /// Cyclically checks if controls are allowed to be activated. This is e.g. not allowed
        /// if a controller is in bootup phase and only if all input data is valid.
        /// </summary>
        private void timer_ActivateAllowedChecker_Tick(object sender, System.EventArgs e)
        {
            // Stopping first keeps ticks from overlapping while ControlSelection reads the
            // parameter. If Stop reports false, the tick does nothing and the timer is not
            // restarted.
            if (ActivateAllowedTimer == null || !ActivateAllowedTimer.Stop())
                return;
            try
            {

                ControlSelection();

            }
            catch (Exception ex)
            {
                // Errors, such as a failed parameter read, are shown with this mask as owner
                // instead of being thrown out of the timer event.
                BService.Instance.ShowException(ex, this);
            }
            finally
            {
                // Restarts only if shutdown did not clear the controller during this tick, so a
                // closed view is never polled again.
                if (ActivateAllowedTimer != null)
                    ActivateAllowedTimer.Start();
            }
        }
        #endregion
        #endregion
        #endregion

        private ParaControlLibrary.SubParaTextBox subParaTextBox1;
        private ParaControlLibrary.SubParaTextBox subParaTextBox2;
        private ParaControlLibrary.SubParaTextBox subParaTextBox3;
        private ParaControlLibrary.SubParaTextBox subParaTextBox4;
        private ParaControlLibrary.SubParaTextBox subParaTextBox5;
        private ParaControlLibrary.SubParaTextBox subParaTextBox6;
        private ParaControlLibrary.SubParaTextBox subParaTextBox7;
        private ParaControlLibrary.SubParaTextBox subParaTextBox8;
        private ParaControlLibrary.SubParaTextBox subParaTextBox9;
        private ParaControlLibrary.SubParaTextBox subParaTextBox10;
        private ParaControlLibrary.SubParaTextBox subParaTextBox11;
        private ParaControlLibrary.SubParaTextBox subParaTextBox12;
        private ParaControlLibrary.SubParaTextBox subParaTextBox13;
        private ParaControlLibrary.SubParaTextBox subParaTextBox14;
        private ParaControlLibrary.SubParaTextBox subParaTextBox15;
        private ParaControlLibrary.SubParaTextBox subParaTextBox16;
        private ParaControlLibrary.SubParaTextBox subParaTextBox17;
        private ParaControlLibrary.SubParaTextBox subParaTextBox18;
        private ParaControlLibrary.SubParaTextBox subParaTextBox19;
        private ParaControlLibrary.SubParaTextBox subParaTextBox20;
        private ParaControlLibrary.SubParaTextBox subParaTextBox21;
        private ParaControlLibrary.SubParaTextBox subParaTextBox22;
        private ParaControlLibrary.SubParaTextBox subParaTextBox23;
        private ParaControlLibrary.SubParaTextBox subParaTextBox24;
        private ParaControlLibrary.SubParaTextBox subParaTextBox25;
        private ParaControlLibrary.SubParaTextBox subParaTextBox26;
        private ParaControlLibrary.SubParaTextBox subParaTextBox27;
        private ParaControlLibrary.SubParaTextBox subParaTextBox28;
        /// <summary>
        /// Container that the WinForms timer is registered with, so Dispose releases the timer
        /// through it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private Label label11;
        private Label label10;
        private Label label9;
        private Label label8;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label label3;
        /// <summary>
        /// label2 shows green when bit 1 of the status high byte is set, otherwise grey; label16
        /// shows the opposite.
        /// </summary>
        private Label label2;
        private Label label16;
        private Label label12;
        private Label label13;
        private Label label14;
        private Label label15;
        private Label label18;
        private Label label7;
        private Label label19;
        private GraphicArrow graphicArrow1;
        private ParaControlLibrary.ParaView paraView1;
        /// <summary>
        /// Bound to parameter 313 subindex 0. ControlSelection checks it for null as a sign that
        /// the layout exists.
        /// </summary>
        private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox1;
        private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox2;
        private GraphicArrow graphicArrow15;
        private GraphicArrow graphicArrow17;
        private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox3;
        private Label label27;
        private Label label28;
        private GraphicArrow graphicArrow2;
        private Label label29;
        private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox4;
    }
}
