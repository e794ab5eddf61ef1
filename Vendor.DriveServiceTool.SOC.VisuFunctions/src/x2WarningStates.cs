/*
 * A WinForms panel holding 32 red LEDs, assigned bit indices 0 to 31, inside a sub-parameter
 * provider panel configured with parameter id 2151 and sub-id 0. The group constructor builds the
 * controls and hooks the parameter view to this panel. The string-array constructor resolves its
 * first argument to a project child and forwards it to the group constructor. The parameterless
 * constructor sets identity metadata and builds the same controls without that hook.
 */
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.Interfaces;
using System;
using System.Windows.Forms;
using System.ComponentModel;
using static Vendor.DriveServiceTool.Controls.LabeledLED;

namespace Vendor.DriveServiceTool.SOC.VisuFunctions
{
    public class x2WarningStates : SingedSimpleAppli
    {
        #region Construction / Destruction
        /// <summary>
        /// InitializeComponent assigns the same Guid, Description and designer values again, so a
        /// change here must be repeated there.
        /// </summary>
        public x2WarningStates()
        {
            Guid = new Guid("f96af1b5-1513-4766-afe4-d41339578821");
            Description = "Warning states";
            DesignedBy = "Max Sample";
            DesignedFor = "ServoOne CM";
            InitializeComponent();
        }

        /// <summary>
        /// Only this constructor links paraView1 and exposes it as ParaView; both steps must come
        /// after InitializeComponent, which creates paraView1.
        /// </summary>
        public x2WarningStates(IDmObject group)
            : base(group)
        {
            InitializeComponent();
            paraView1.ParentControl = this;
            ParaView = paraView1;
        }

        /// <summary>
        /// args[0] is read without a check, so an empty array throws before any control is built.
        /// </summary>
        public x2WarningStates(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }

        /// <summary>
        /// Disposes the designer container first, then lets the base class release the remaining
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer
        private IContainer components;

        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel subParaProviderPanel1;
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        FlowLayoutPanel flowLayoutPanel1;
        /// <summary>
        /// ApplyResources takes each control's layout and text from resource keys matching its
        /// name, so renaming a control needs its resource keys renamed too.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(x2WarningStates));
            paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            subParaProviderPanel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.provided_LED1 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED2 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED3 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED4 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED5 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED6 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED7 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED8 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED9 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED10 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED11 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED12 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED13 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED14 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED15 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED16 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED17 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED18 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED19 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED20 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED21 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED22 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED23 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED24 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED25 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED26 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED27 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED28 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED29 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED30 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED31 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED32 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.Content_panel.SuspendLayout();
            this.subParaProviderPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Content_panel
            // 
            this.Content_panel.Controls.Add(subParaProviderPanel1);
            this.Content_panel.Controls.Add(paraView1);
            resources.ApplyResources(this.Content_panel, "Content_panel");
            // 
            // paraView1
            // 
            paraView1.BackColor = System.Drawing.Color.Red;
            paraView1.LinkObject = null;
            resources.ApplyResources(paraView1, "paraView1");
            paraView1.Name = "paraView1";
            // 
            // subParaProviderPanel1
            // 
            this.subParaProviderPanel1.Controls.Add(this.flowLayoutPanel1);
            resources.ApplyResources(subParaProviderPanel1, "subParaProviderPanel1");
            subParaProviderPanel1.F1Enable = true;
            subParaProviderPanel1.IdPara = "2151";
            subParaProviderPanel1.IdSubPara = "0";
            subParaProviderPanel1.Name = "subParaProviderPanel1";
            subParaProviderPanel1.ParaId = ((uint)(2151u));
            subParaProviderPanel1.ParaSubId = ((uint)(0u));
            subParaProviderPanel1.ToolTipEnable = true;
            // 
            // flowLayoutPanel1
            // 
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Controls.Add(this.provided_LED1);
            this.flowLayoutPanel1.Controls.Add(this.provided_LED2);
            this.flowLayoutPanel1.Controls.Add(this.provided_LED3);
            this.flowLayoutPanel1.Controls.Add(this.provided_LED4);
            this.flowLayoutPanel1.Controls.Add(this.provided_LED5);
            this.flowLayoutPanel1.Controls.Add(this.provided_LED6);
            this.flowLayoutPanel1.Controls.Add(this.provided_LED7);
            this.flowLayoutPanel1.Controls.Add(this.provided_LED8);
            this.flowLayoutPanel1.Controls.Add(this.provided_LED9);
            this.flowLayoutPanel1.Controls.Add(this.provided_LED10);
            this.flowLayoutPanel1.Controls.Add(this.provided_LED11);
            this.flowLayoutPanel1.Controls.Add(this.provided_LED12);
            this.flowLayoutPanel1.Controls.Add(this.provided_LED13);
            this.flowLayoutPanel1.Controls.Add(this.provided_LED14);
            this.flowLayoutPanel1.Controls.Add(this.provided_LED15);
            this.flowLayoutPanel1.Controls.Add(this.provided_LED16);
            this.flowLayoutPanel1.Controls.Add(this.provided_LED17);
            this.flowLayoutPanel1.Controls.Add(this.provided_LED18);
            this.flowLayoutPanel1.Controls.Add(this.provided_LED19);
            this.flowLayoutPanel1.Controls.Add(this.provided_LED20);
            this.flowLayoutPanel1.Controls.Add(this.provided_LED21);
            this.flowLayoutPanel1.Controls.Add(this.provided_LED22);
            this.flowLayoutPanel1.Controls.Add(this.provided_LED23);
            this.flowLayoutPanel1.Controls.Add(this.provided_LED24);
            this.flowLayoutPanel1.Controls.Add(this.provided_LED25);
            this.flowLayoutPanel1.Controls.Add(this.provided_LED26);
            this.flowLayoutPanel1.Controls.Add(this.provided_LED27);
            this.flowLayoutPanel1.Controls.Add(this.provided_LED28);
            this.flowLayoutPanel1.Controls.Add(this.provided_LED29);
            this.flowLayoutPanel1.Controls.Add(this.provided_LED30);
            this.flowLayoutPanel1.Controls.Add(this.provided_LED31);
            this.flowLayoutPanel1.Controls.Add(this.provided_LED32);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // provided_LED1
            // 
            this.provided_LED1.Bit = 0;
            resources.ApplyResources(this.provided_LED1, "provided_LED1");
            this.provided_LED1.Name = "provided_LED1";
            this.provided_LED1.OnColor = Vendor.DriveServiceTool.Controls.LabeledLED.LED_Colors.Red;
            // 
            // provided_LED2
            // 
            this.provided_LED2.Bit = 1;
            resources.ApplyResources(this.provided_LED2, "provided_LED2");
            this.provided_LED2.Name = "provided_LED2";
            this.provided_LED2.OnColor = Vendor.DriveServiceTool.Controls.LabeledLED.LED_Colors.Red;
            // 
            // provided_LED3
            // 
            this.provided_LED3.Bit = 2;
            resources.ApplyResources(this.provided_LED3, "provided_LED3");
            this.provided_LED3.Name = "provided_LED3";
            this.provided_LED3.OnColor = Vendor.DriveServiceTool.Controls.LabeledLED.LED_Colors.Red;
            // 
            // provided_LED4
            // 
            this.provided_LED4.Bit = 3;
            resources.ApplyResources(this.provided_LED4, "provided_LED4");
            this.provided_LED4.Name = "provided_LED4";
            this.provided_LED4.OnColor = Vendor.DriveServiceTool.Controls.LabeledLED.LED_Colors.Red;
            // 
            // provided_LED5
            // 
            this.provided_LED5.Bit = 4;
            resources.ApplyResources(this.provided_LED5, "provided_LED5");
            this.provided_LED5.Name = "provided_LED5";
            this.provided_LED5.OnColor = Vendor.DriveServiceTool.Controls.LabeledLED.LED_Colors.Red;
            // 
            // provided_LED6
            // 
            this.provided_LED6.Bit = 5;
            resources.ApplyResources(this.provided_LED6, "provided_LED6");
            this.provided_LED6.Name = "provided_LED6";
            this.provided_LED6.OnColor = Vendor.DriveServiceTool.Controls.LabeledLED.LED_Colors.Red;
            // 
            // provided_LED7
            // 
            this.provided_LED7.Bit = 6;
            resources.ApplyResources(this.provided_LED7, "provided_LED7");
            this.provided_LED7.Name = "provided_LED7";
            this.provided_LED7.OnColor = Vendor.DriveServiceTool.Controls.LabeledLED.LED_Colors.Red;
            // 
            // provided_LED8
            // 
            this.provided_LED8.Bit = 7;
            resources.ApplyResources(this.provided_LED8, "provided_LED8");
            this.provided_LED8.Name = "provided_LED8";
            this.provided_LED8.OnColor = Vendor.DriveServiceTool.Controls.LabeledLED.LED_Colors.Red;
            // 
            // provided_LED9
            // 
            this.provided_LED9.Bit = 8;
            resources.ApplyResources(this.provided_LED9, "provided_LED9");
            this.provided_LED9.Name = "provided_LED9";
            this.provided_LED9.OnColor = Vendor.DriveServiceTool.Controls.LabeledLED.LED_Colors.Red;
            // 
            // provided_LED10
            // 
            this.provided_LED10.Bit = 9;
            resources.ApplyResources(this.provided_LED10, "provided_LED10");
            this.provided_LED10.Name = "provided_LED10";
            this.provided_LED10.OnColor = Vendor.DriveServiceTool.Controls.LabeledLED.LED_Colors.Red;
            // 
            // provided_LED11
            // 
            this.provided_LED11.Bit = 10;
            resources.ApplyResources(this.provided_LED11, "provided_LED11");
            this.provided_LED11.Name = "provided_LED11";
            this.provided_LED11.OnColor = Vendor.DriveServiceTool.Controls.LabeledLED.LED_Colors.Red;
            // 
            // provided_LED12
            // 
            this.provided_LED12.Bit = 11;
            resources.ApplyResources(this.provided_LED12, "provided_LED12");
            this.provided_LED12.Name = "provided_LED12";
            this.provided_LED12.OnColor = Vendor.DriveServiceTool.Controls.LabeledLED.LED_Colors.Red;
            // 
            // provided_LED13
            // 
            this.provided_LED13.Bit = 12;
            resources.ApplyResources(this.provided_LED13, "provided_LED13");
            this.provided_LED13.Name = "provided_LED13";
            this.provided_LED13.OnColor = Vendor.DriveServiceTool.Controls.LabeledLED.LED_Colors.Red;
            // 
            // provided_LED14
            // 
            this.provided_LED14.Bit = 13;
            resources.ApplyResources(this.provided_LED14, "provided_LED14");
            this.provided_LED14.Name = "provided_LED14";
            this.provided_LED14.OnColor = Vendor.DriveServiceTool.Controls.LabeledLED.LED_Colors.Red;
            // 
            // provided_LED15
            // 
            this.provided_LED15.Bit = 14;
            resources.ApplyResources(this.provided_LED15, "provided_LED15");
            this.provided_LED15.Name = "provided_LED15";
            this.provided_LED15.OnColor = Vendor.DriveServiceTool.Controls.LabeledLED.LED_Colors.Red;
            // 
            // provided_LED16
            // 
            this.provided_LED16.Bit = 15;
            resources.ApplyResources(this.provided_LED16, "provided_LED16");
            this.provided_LED16.Name = "provided_LED16";
            this.provided_LED16.OnColor = Vendor.DriveServiceTool.Controls.LabeledLED.LED_Colors.Red;
            // 
            // provided_LED17
            // 
            this.provided_LED17.Bit = 16;
            resources.ApplyResources(this.provided_LED17, "provided_LED17");
            this.provided_LED17.Name = "provided_LED17";
            this.provided_LED17.OnColor = Vendor.DriveServiceTool.Controls.LabeledLED.LED_Colors.Red;
            // 
            // provided_LED18
            // 
            this.provided_LED18.Bit = 17;
            resources.ApplyResources(this.provided_LED18, "provided_LED18");
            this.provided_LED18.Name = "provided_LED18";
            this.provided_LED18.OnColor = Vendor.DriveServiceTool.Controls.LabeledLED.LED_Colors.Red;
            // 
            // provided_LED19
            // 
            this.provided_LED19.Bit = 18;
            resources.ApplyResources(this.provided_LED19, "provided_LED19");
            this.provided_LED19.Name = "provided_LED19";
            this.provided_LED19.OnColor = Vendor.DriveServiceTool.Controls.LabeledLED.LED_Colors.Red;
            // 
            // provided_LED20
            // 
            this.provided_LED20.Bit = 19;
            resources.ApplyResources(this.provided_LED20, "provided_LED20");
            this.provided_LED20.Name = "provided_LED20";
            this.provided_LED20.OnColor = Vendor.DriveServiceTool.Controls.LabeledLED.LED_Colors.Red;
            // 
            // provided_LED21
            // 
            this.provided_LED21.Bit = 20;
            resources.ApplyResources(this.provided_LED21, "provided_LED21");
            this.provided_LED21.Name = "provided_LED21";
            this.provided_LED21.OnColor = Vendor.DriveServiceTool.Controls.LabeledLED.LED_Colors.Red;
            // 
            // provided_LED22
            // 
            this.provided_LED22.Bit = 21;
            resources.ApplyResources(this.provided_LED22, "provided_LED22");
            this.provided_LED22.Name = "provided_LED22";
            this.provided_LED22.OnColor = Vendor.DriveServiceTool.Controls.LabeledLED.LED_Colors.Red;
            // 
            // provided_LED23
            // 
            this.provided_LED23.Bit = 22;
            resources.ApplyResources(this.provided_LED23, "provided_LED23");
            this.provided_LED23.Name = "provided_LED23";
            this.provided_LED23.OnColor = Vendor.DriveServiceTool.Controls.LabeledLED.LED_Colors.Red;
            // 
            // provided_LED24
            // 
            this.provided_LED24.Bit = 23;
            resources.ApplyResources(this.provided_LED24, "provided_LED24");
            this.provided_LED24.Name = "provided_LED24";
            this.provided_LED24.OnColor = Vendor.DriveServiceTool.Controls.LabeledLED.LED_Colors.Red;
            // 
            // provided_LED25
            // 
            this.provided_LED25.Bit = 24;
            resources.ApplyResources(this.provided_LED25, "provided_LED25");
            this.provided_LED25.Name = "provided_LED25";
            this.provided_LED25.OnColor = Vendor.DriveServiceTool.Controls.LabeledLED.LED_Colors.Red;
            // 
            // provided_LED26
            // 
            this.provided_LED26.Bit = 25;
            resources.ApplyResources(this.provided_LED26, "provided_LED26");
            this.provided_LED26.Name = "provided_LED26";
            this.provided_LED26.OnColor = Vendor.DriveServiceTool.Controls.LabeledLED.LED_Colors.Red;
            // 
            // provided_LED27
            // 
            this.provided_LED27.Bit = 26;
            resources.ApplyResources(this.provided_LED27, "provided_LED27");
            this.provided_LED27.Name = "provided_LED27";
            this.provided_LED27.OnColor = Vendor.DriveServiceTool.Controls.LabeledLED.LED_Colors.Red;
            // 
            // provided_LED28
            // 
            this.provided_LED28.Bit = 27;
            resources.ApplyResources(this.provided_LED28, "provided_LED28");
            this.provided_LED28.Name = "provided_LED28";
            this.provided_LED28.OnColor = Vendor.DriveServiceTool.Controls.LabeledLED.LED_Colors.Red;
            // 
            // provided_LED29
            // 
            this.provided_LED29.Bit = 28;
            resources.ApplyResources(this.provided_LED29, "provided_LED29");
            this.provided_LED29.Name = "provided_LED29";
            this.provided_LED29.OnColor = Vendor.DriveServiceTool.Controls.LabeledLED.LED_Colors.Red;
            // 
            // provided_LED30
            // 
            this.provided_LED30.Bit = 29;
            resources.ApplyResources(this.provided_LED30, "provided_LED30");
            this.provided_LED30.Name = "provided_LED30";
            this.provided_LED30.OnColor = Vendor.DriveServiceTool.Controls.LabeledLED.LED_Colors.Red;
            // 
            // provided_LED31
            // 
            this.provided_LED31.Bit = 30;
            resources.ApplyResources(this.provided_LED31, "provided_LED31");
            this.provided_LED31.Name = "provided_LED31";
            this.provided_LED31.OnColor = Vendor.DriveServiceTool.Controls.LabeledLED.LED_Colors.Red;
            // 
            // provided_LED32
            // 
            this.provided_LED32.Bit = 31;
            resources.ApplyResources(this.provided_LED32, "provided_LED32");
            this.provided_LED32.Name = "provided_LED32";
            this.provided_LED32.OnColor = Vendor.DriveServiceTool.Controls.LabeledLED.LED_Colors.Red;
            // 
            // x2WarningStates
            // 
            this.Description = "Warning states";
            this.DesignedBy = "Max Sample";
            this.DesignedFor = "ServoOne CM";
            this.Docked = true;
            this.Guid = new System.Guid("f96af1b5-1513-4766-afe4-d41339578821");
            this.Name = "x2WarningStates";
            resources.ApplyResources(this, "$this");
            this.Content_panel.ResumeLayout(false);
            this.subParaProviderPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Each LED's Bit is its field number minus one, so provided_LED1 has bit 0 and
        /// provided_LED32 has bit 31.
        /// </summary>
        private Provided_LED provided_LED1;
        private Provided_LED provided_LED2;
        private Provided_LED provided_LED3;
        private Provided_LED provided_LED4;
        private Provided_LED provided_LED5;
        private Provided_LED provided_LED6;
        private Provided_LED provided_LED7;
        private Provided_LED provided_LED8;
        private Provided_LED provided_LED9;
        private Provided_LED provided_LED10;
        private Provided_LED provided_LED11;
        private Provided_LED provided_LED12;
        private Provided_LED provided_LED13;
        private Provided_LED provided_LED14;
        private Provided_LED provided_LED15;
        private Provided_LED provided_LED16;
        private Provided_LED provided_LED17;
        private Provided_LED provided_LED18;
        private Provided_LED provided_LED19;
        private Provided_LED provided_LED20;
        private Provided_LED provided_LED21;
        private Provided_LED provided_LED22;
        private Provided_LED provided_LED23;
        private Provided_LED provided_LED24;
        private Provided_LED provided_LED25;
        private Provided_LED provided_LED26;
        private Provided_LED provided_LED27;
        private Provided_LED provided_LED28;
        private Provided_LED provided_LED29;
        private Provided_LED provided_LED30;
        private Provided_LED provided_LED31;
        private Provided_LED provided_LED32;
    }
}
