using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;

namespace Vendor.DriveServiceTool.SO8.ServoPump.Visualization
{
    partial class HydraulicControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HydraulicControl));
            this.paraView1 = new ParaView();
            this.panel1 = new Panel();
            this.panel4 = new Panel();
            this.graphicArrow22 = new GraphicArrow();
            this.graphicArrow21 = new GraphicArrow();
            this.graphicArrow20 = new GraphicArrow();
            this.callParaAppli_OwnDrawButton8 = new CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButton7 = new CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButton1 = new CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButton6 = new CallParaAppli_OwnDrawButton();
            this.graphicArrow5 = new GraphicArrow();
            this.callParaAppli_OwnDrawButton5 = new CallParaAppli_OwnDrawButton();
            this.graphicArrow1 = new GraphicArrow();
            this.callParaAppli_OwnDrawButton4 = new CallParaAppli_OwnDrawButton();
            this.graphicArrow2 = new GraphicArrow();
            this.callParaAppli_OwnDrawButton3 = new CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButton2 = new CallParaAppli_OwnDrawButton();
            this.label1 = new Label();
            this.subParaComboBox1 = new SubParaComboBox();
            this.timer_ActivateAllowedChecker = new Timer(this.components);
            this.panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.BackColor = Color.Red;
            this.paraView1.LinkObject = null;
            this.paraView1.Name = "paraView1";
            this.paraView1.AfterShutDown += new IParaViewHandler(this.paraView1_AfterShutDown);
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.subParaComboBox1);
            this.panel1.Name = "panel1";
            // 
            // panel4
            // 
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Controls.Add(this.graphicArrow22);
            this.panel4.Controls.Add(this.graphicArrow21);
            this.panel4.Controls.Add(this.graphicArrow20);
            this.panel4.Controls.Add(this.callParaAppli_OwnDrawButton8);
            this.panel4.Controls.Add(this.callParaAppli_OwnDrawButton7);
            this.panel4.Controls.Add(this.callParaAppli_OwnDrawButton1);
            this.panel4.Controls.Add(this.callParaAppli_OwnDrawButton6);
            this.panel4.Controls.Add(this.graphicArrow5);
            this.panel4.Controls.Add(this.callParaAppli_OwnDrawButton5);
            this.panel4.Controls.Add(this.graphicArrow1);
            this.panel4.Controls.Add(this.callParaAppli_OwnDrawButton4);
            this.panel4.Controls.Add(this.graphicArrow2);
            this.panel4.Controls.Add(this.callParaAppli_OwnDrawButton3);
            this.panel4.Controls.Add(this.callParaAppli_OwnDrawButton2);
            this.panel4.Name = "panel4";
            // 
            // graphicArrow22
            // 
            resources.ApplyResources(this.graphicArrow22, "graphicArrow22");
            this.graphicArrow22.ArrowColor = Color.Black;
            this.graphicArrow22.ArrowHeadLength = 10;
            this.graphicArrow22.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.Closed;
            this.graphicArrow22.ArrowHeadWidth = 9;
            this.graphicArrow22.ArrowLabel = null;
            this.graphicArrow22.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow22.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow22.ArrowWidth = 1;
            this.graphicArrow22.BackColor = Color.Transparent;
            this.graphicArrow22.Image = (Bitmap)resources.GetObject("graphicArrow22.Image");
            this.graphicArrow22.ImageAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow22.LabelAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow22.Name = "graphicArrow22";
            this.graphicArrow22.Signals = new ISignal[0];
            this.graphicArrow22.TabStop = false;
            // 
            // graphicArrow21
            // 
            resources.ApplyResources(this.graphicArrow21, "graphicArrow21");
            this.graphicArrow21.ArrowColor = Color.Black;
            this.graphicArrow21.ArrowHeadLength = 10;
            this.graphicArrow21.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.Open;
            this.graphicArrow21.ArrowHeadWidth = 9;
            this.graphicArrow21.ArrowLabel = null;
            this.graphicArrow21.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Vertical;
            this.graphicArrow21.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow21.ArrowWidth = 1;
            this.graphicArrow21.BackColor = Color.Transparent;
            this.graphicArrow21.Image = (Bitmap)resources.GetObject("graphicArrow21.Image");
            this.graphicArrow21.ImageAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow21.LabelAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow21.Name = "graphicArrow21";
            this.graphicArrow21.Signals = new ISignal[0];
            // 
            // graphicArrow20
            // 
            resources.ApplyResources(this.graphicArrow20, "graphicArrow20");
            this.graphicArrow20.ArrowColor = Color.Black;
            this.graphicArrow20.ArrowHeadLength = 10;
            this.graphicArrow20.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.Open;
            this.graphicArrow20.ArrowHeadWidth = 9;
            this.graphicArrow20.ArrowLabel = null;
            this.graphicArrow20.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow20.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow20.ArrowWidth = 1;
            this.graphicArrow20.BackColor = Color.Transparent;
            this.graphicArrow20.Image = (Bitmap)resources.GetObject("graphicArrow20.Image");
            this.graphicArrow20.ImageAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow20.LabelAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow20.Name = "graphicArrow20";
            this.graphicArrow20.Signals = new ISignal[0];
            this.graphicArrow20.TabStop = false;
            // 
            // callParaAppli_OwnDrawButton8
            // 
            resources.ApplyResources(this.callParaAppli_OwnDrawButton8, "callParaAppli_OwnDrawButton8");
            this.callParaAppli_OwnDrawButton8.BorderStyle = OwnerDrawButton.BorderStyleEnum.Raised;
            this.callParaAppli_OwnDrawButton8.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton8.ButtonColor = Color.LightGreen;
            this.callParaAppli_OwnDrawButton8.ButtonImage = null;
            this.callParaAppli_OwnDrawButton8.FocusColor = Color.Black;
            this.callParaAppli_OwnDrawButton8.GlowingColor = Color.Lime;
            this.callParaAppli_OwnDrawButton8.Guid = "671faeae-707e-4d67-9105-c31afa4dc76f";
            this.callParaAppli_OwnDrawButton8.ImagePosition = new Point(0, 0);
            this.callParaAppli_OwnDrawButton8.LightEdgeColor = Color.White;
            this.callParaAppli_OwnDrawButton8.Name = "callParaAppli_OwnDrawButton8";
            this.callParaAppli_OwnDrawButton8.ShadowColor = Color.DarkGray;
            this.callParaAppli_OwnDrawButton8.ShadowEdgeColor = Color.Black;
            this.callParaAppli_OwnDrawButton8.TextPosition = new Point(10, 10);
            // 
            // callParaAppli_OwnDrawButton7
            // 
            resources.ApplyResources(this.callParaAppli_OwnDrawButton7, "callParaAppli_OwnDrawButton7");
            this.callParaAppli_OwnDrawButton7.BorderStyle = OwnerDrawButton.BorderStyleEnum.Raised;
            this.callParaAppli_OwnDrawButton7.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton7.ButtonColor = Color.LightBlue;
            this.callParaAppli_OwnDrawButton7.ButtonImage = null;
            this.callParaAppli_OwnDrawButton7.FocusColor = Color.Black;
            this.callParaAppli_OwnDrawButton7.GlowingColor = Color.Cyan;
            this.callParaAppli_OwnDrawButton7.Guid = "35b178a1-196d-46f6-afbb-fd3ae545aa5e";
            this.callParaAppli_OwnDrawButton7.ImagePosition = new Point(0, 0);
            this.callParaAppli_OwnDrawButton7.LightEdgeColor = Color.White;
            this.callParaAppli_OwnDrawButton7.Name = "callParaAppli_OwnDrawButton7";
            this.callParaAppli_OwnDrawButton7.ShadowColor = Color.DarkGray;
            this.callParaAppli_OwnDrawButton7.ShadowEdgeColor = Color.Black;
            this.callParaAppli_OwnDrawButton7.TextPosition = new Point(10, 10);
            // 
            // callParaAppli_OwnDrawButton1
            // 
            resources.ApplyResources(this.callParaAppli_OwnDrawButton1, "callParaAppli_OwnDrawButton1");
            this.callParaAppli_OwnDrawButton1.BorderStyle = OwnerDrawButton.BorderStyleEnum.Raised;
            this.callParaAppli_OwnDrawButton1.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton1.ButtonColor = Color.NavajoWhite;
            this.callParaAppli_OwnDrawButton1.ButtonImage = null;
            this.callParaAppli_OwnDrawButton1.FocusColor = Color.Black;
            this.callParaAppli_OwnDrawButton1.GlowingColor = Color.Yellow;
            this.callParaAppli_OwnDrawButton1.Guid = "03cf6b4c-099f-43de-8d58-e230537976b1";
            this.callParaAppli_OwnDrawButton1.ImagePosition = new Point(0, 0);
            this.callParaAppli_OwnDrawButton1.LightEdgeColor = Color.White;
            this.callParaAppli_OwnDrawButton1.Name = "callParaAppli_OwnDrawButton1";
            this.callParaAppli_OwnDrawButton1.ShadowColor = Color.DarkGray;
            this.callParaAppli_OwnDrawButton1.ShadowEdgeColor = Color.Black;
            this.callParaAppli_OwnDrawButton1.TextPosition = new Point(10, 10);
            // 
            // callParaAppli_OwnDrawButton6
            // 
            resources.ApplyResources(this.callParaAppli_OwnDrawButton6, "callParaAppli_OwnDrawButton6");
            this.callParaAppli_OwnDrawButton6.BorderStyle = OwnerDrawButton.BorderStyleEnum.Raised;
            this.callParaAppli_OwnDrawButton6.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton6.ButtonColor = Color.LightBlue;
            this.callParaAppli_OwnDrawButton6.ButtonImage = null;
            this.callParaAppli_OwnDrawButton6.FocusColor = Color.Black;
            this.callParaAppli_OwnDrawButton6.GlowingColor = Color.Cyan;
            this.callParaAppli_OwnDrawButton6.Guid = "af439c6c-31ae-44f5-9299-4ffed1773b04";
            this.callParaAppli_OwnDrawButton6.ImagePosition = new Point(0, 0);
            this.callParaAppli_OwnDrawButton6.LightEdgeColor = Color.White;
            this.callParaAppli_OwnDrawButton6.Name = "callParaAppli_OwnDrawButton6";
            this.callParaAppli_OwnDrawButton6.ShadowColor = Color.DarkGray;
            this.callParaAppli_OwnDrawButton6.ShadowEdgeColor = Color.Black;
            this.callParaAppli_OwnDrawButton6.TextPosition = new Point(10, 10);
            // 
            // graphicArrow5
            // 
            resources.ApplyResources(this.graphicArrow5, "graphicArrow5");
            this.graphicArrow5.ArrowColor = Color.Black;
            this.graphicArrow5.ArrowHeadLength = 10;
            this.graphicArrow5.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.Closed;
            this.graphicArrow5.ArrowHeadWidth = 9;
            this.graphicArrow5.ArrowLabel = null;
            this.graphicArrow5.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow5.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow5.ArrowWidth = 1;
            this.graphicArrow5.BackColor = Color.Transparent;
            this.graphicArrow5.Image = (Bitmap)resources.GetObject("graphicArrow5.Image");
            this.graphicArrow5.ImageAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow5.LabelAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow5.Name = "graphicArrow5";
            this.graphicArrow5.Signals = new ISignal[0];
            this.graphicArrow5.TabStop = false;
            // 
            // callParaAppli_OwnDrawButton5
            // 
            resources.ApplyResources(this.callParaAppli_OwnDrawButton5, "callParaAppli_OwnDrawButton5");
            this.callParaAppli_OwnDrawButton5.BorderStyle = OwnerDrawButton.BorderStyleEnum.Raised;
            this.callParaAppli_OwnDrawButton5.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton5.ButtonColor = Color.LightBlue;
            this.callParaAppli_OwnDrawButton5.ButtonImage = null;
            this.callParaAppli_OwnDrawButton5.FocusColor = Color.Black;
            this.callParaAppli_OwnDrawButton5.GlowingColor = Color.Cyan;
            this.callParaAppli_OwnDrawButton5.Guid = "76555367-daa4-4c0c-8c02-b9e03cf0524c";
            this.callParaAppli_OwnDrawButton5.ImagePosition = new Point(0, 0);
            this.callParaAppli_OwnDrawButton5.LightEdgeColor = Color.White;
            this.callParaAppli_OwnDrawButton5.Name = "callParaAppli_OwnDrawButton5";
            this.callParaAppli_OwnDrawButton5.ShadowColor = Color.DarkGray;
            this.callParaAppli_OwnDrawButton5.ShadowEdgeColor = Color.Black;
            this.callParaAppli_OwnDrawButton5.TextPosition = new Point(10, 10);
            // 
            // graphicArrow1
            // 
            resources.ApplyResources(this.graphicArrow1, "graphicArrow1");
            this.graphicArrow1.ArrowColor = Color.Black;
            this.graphicArrow1.ArrowHeadLength = 10;
            this.graphicArrow1.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.Closed;
            this.graphicArrow1.ArrowHeadWidth = 9;
            this.graphicArrow1.ArrowLabel = null;
            this.graphicArrow1.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow1.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow1.ArrowWidth = 1;
            this.graphicArrow1.BackColor = Color.Transparent;
            this.graphicArrow1.Image = (Bitmap)resources.GetObject("graphicArrow1.Image");
            this.graphicArrow1.ImageAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow1.LabelAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow1.Name = "graphicArrow1";
            this.graphicArrow1.Signals = new ISignal[0];
            this.graphicArrow1.TabStop = false;
            // 
            // callParaAppli_OwnDrawButton4
            // 
            resources.ApplyResources(this.callParaAppli_OwnDrawButton4, "callParaAppli_OwnDrawButton4");
            this.callParaAppli_OwnDrawButton4.BorderStyle = OwnerDrawButton.BorderStyleEnum.Raised;
            this.callParaAppli_OwnDrawButton4.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton4.ButtonColor = Color.Silver;
            this.callParaAppli_OwnDrawButton4.ButtonImage = null;
            this.callParaAppli_OwnDrawButton4.FocusColor = Color.Black;
            this.callParaAppli_OwnDrawButton4.GlowingColor = Color.White;
            this.callParaAppli_OwnDrawButton4.Guid = "c102c375-e08d-451d-a2a8-6ae4a003ae0c";
            this.callParaAppli_OwnDrawButton4.ImagePosition = new Point(0, 0);
            this.callParaAppli_OwnDrawButton4.LightEdgeColor = Color.White;
            this.callParaAppli_OwnDrawButton4.Name = "callParaAppli_OwnDrawButton4";
            this.callParaAppli_OwnDrawButton4.ShadowColor = Color.DarkGray;
            this.callParaAppli_OwnDrawButton4.ShadowEdgeColor = Color.Black;
            this.callParaAppli_OwnDrawButton4.TextPosition = new Point(10, 10);
            // 
            // graphicArrow2
            // 
            resources.ApplyResources(this.graphicArrow2, "graphicArrow2");
            this.graphicArrow2.ArrowColor = Color.Black;
            this.graphicArrow2.ArrowHeadLength = 10;
            this.graphicArrow2.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.Closed;
            this.graphicArrow2.ArrowHeadWidth = 9;
            this.graphicArrow2.ArrowLabel = null;
            this.graphicArrow2.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow2.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow2.ArrowWidth = 1;
            this.graphicArrow2.BackColor = Color.Transparent;
            this.graphicArrow2.Image = (Bitmap)resources.GetObject("graphicArrow2.Image");
            this.graphicArrow2.ImageAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow2.LabelAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow2.Name = "graphicArrow2";
            this.graphicArrow2.Signals = new ISignal[0];
            this.graphicArrow2.TabStop = false;
            // 
            // callParaAppli_OwnDrawButton3
            // 
            resources.ApplyResources(this.callParaAppli_OwnDrawButton3, "callParaAppli_OwnDrawButton3");
            this.callParaAppli_OwnDrawButton3.BorderStyle = OwnerDrawButton.BorderStyleEnum.Raised;
            this.callParaAppli_OwnDrawButton3.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton3.ButtonColor = Color.Silver;
            this.callParaAppli_OwnDrawButton3.ButtonImage = null;
            this.callParaAppli_OwnDrawButton3.FocusColor = Color.Black;
            this.callParaAppli_OwnDrawButton3.GlowingColor = Color.White;
            this.callParaAppli_OwnDrawButton3.Guid = "9bc77573-b739-4ef2-a72c-4d6092bce733";
            this.callParaAppli_OwnDrawButton3.ImagePosition = new Point(0, 0);
            this.callParaAppli_OwnDrawButton3.LightEdgeColor = Color.White;
            this.callParaAppli_OwnDrawButton3.Name = "callParaAppli_OwnDrawButton3";
            this.callParaAppli_OwnDrawButton3.ShadowColor = Color.DarkGray;
            this.callParaAppli_OwnDrawButton3.ShadowEdgeColor = Color.Black;
            this.callParaAppli_OwnDrawButton3.TextPosition = new Point(10, 10);
            // 
            // callParaAppli_OwnDrawButton2
            // 
            resources.ApplyResources(this.callParaAppli_OwnDrawButton2, "callParaAppli_OwnDrawButton2");
            this.callParaAppli_OwnDrawButton2.BorderStyle = OwnerDrawButton.BorderStyleEnum.Raised;
            this.callParaAppli_OwnDrawButton2.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton2.ButtonColor = Color.LightBlue;
            this.callParaAppli_OwnDrawButton2.ButtonImage = null;
            this.callParaAppli_OwnDrawButton2.FocusColor = Color.Black;
            this.callParaAppli_OwnDrawButton2.GlowingColor = Color.Cyan;
            this.callParaAppli_OwnDrawButton2.Guid = "9ceb00a5-2a34-4898-ae83-0d094c892f2f";
            this.callParaAppli_OwnDrawButton2.ImagePosition = new Point(0, 0);
            this.callParaAppli_OwnDrawButton2.LightEdgeColor = Color.White;
            this.callParaAppli_OwnDrawButton2.Name = "callParaAppli_OwnDrawButton2";
            this.callParaAppli_OwnDrawButton2.ShadowColor = Color.DarkGray;
            this.callParaAppli_OwnDrawButton2.ShadowEdgeColor = Color.Black;
            this.callParaAppli_OwnDrawButton2.TextPosition = new Point(10, 10);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // subParaComboBox1
            // 
            resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
            // 
            // 
            // 
            this.subParaComboBox1.ComboBox.AccessibleDescription = resources.GetString("subParaComboBox1.ComboBox.AccessibleDescription");
            this.subParaComboBox1.ComboBox.AccessibleName = resources.GetString("subParaComboBox1.ComboBox.AccessibleName");
            this.subParaComboBox1.ComboBox.Anchor = (AnchorStyles)resources.GetObject("subParaComboBox1.ComboBox.Anchor");
            this.subParaComboBox1.ComboBox.BackgroundImage = (Image)resources.GetObject("subParaComboBox1.ComboBox.BackgroundImage");
            this.subParaComboBox1.ComboBox.BackgroundImageLayout = (ImageLayout)resources.GetObject("subParaComboBox1.ComboBox.BackgroundImageLayout");
            this.subParaComboBox1.ComboBox.Dock = (DockStyle)resources.GetObject("subParaComboBox1.ComboBox.Dock");
            this.subParaComboBox1.ComboBox.FlatStyle = (FlatStyle)resources.GetObject("subParaComboBox1.ComboBox.FlatStyle");
            this.subParaComboBox1.ComboBox.Font = (Font)resources.GetObject("subParaComboBox1.ComboBox.Font");
            this.subParaComboBox1.ComboBox.FormattingEnabled = true;
            this.subParaComboBox1.ComboBox.ImeMode = (ImeMode)resources.GetObject("subParaComboBox1.ComboBox.ImeMode");
            this.subParaComboBox1.ComboBox.IntegralHeight = (bool)resources.GetObject("subParaComboBox1.ComboBox.IntegralHeight");
            this.subParaComboBox1.ComboBox.Location = (Point)resources.GetObject("subParaComboBox1.ComboBox.Location");
            this.subParaComboBox1.ComboBox.MaxDropDownItems = (int)resources.GetObject("subParaComboBox1.ComboBox.MaxDropDownItems");
            this.subParaComboBox1.ComboBox.MaximumSize = (Size)resources.GetObject("subParaComboBox1.ComboBox.MaximumSize");
            this.subParaComboBox1.ComboBox.MaxLength = (int)resources.GetObject("subParaComboBox1.ComboBox.MaxLength");
            this.subParaComboBox1.ComboBox.Name = "comboBox1";
            this.subParaComboBox1.ComboBox.RightToLeft = (RightToLeft)resources.GetObject("subParaComboBox1.ComboBox.RightToLeft");
            this.subParaComboBox1.ComboBox.Size = (Size)resources.GetObject("subParaComboBox1.ComboBox.Size");
            this.subParaComboBox1.ComboBox.TabIndex = (int)resources.GetObject("subParaComboBox1.ComboBox.TabIndex");
            this.subParaComboBox1.F1Enable = true;
            this.subParaComboBox1.IdPara = "300";
            this.subParaComboBox1.IdSubPara = "0";
            this.subParaComboBox1.Name = "subParaComboBox1";
            this.subParaComboBox1.Timer_ms = 5000;
            this.subParaComboBox1.ToolTipEnable = true;
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 500;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // HydraulicControl
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Control mask for hydraulic software.";
            this.DesignedBy = "Jan Beispiel";
            this.DesignedFor = "ServoOne Servo Pump";
            this.Guid = new System.Guid("ecb09da1-1f7b-44d0-9597-6654ac0f16da");
            this.Name = "HydraulicControl";
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ParaView paraView1;
        private Panel panel1;
        private Timer timer_ActivateAllowedChecker;
        private Panel panel4;
        private GraphicArrow graphicArrow22;
        private GraphicArrow graphicArrow21;
        private GraphicArrow graphicArrow20;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton8;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton7;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton1;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton6;
        private GraphicArrow graphicArrow5;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton5;
        private GraphicArrow graphicArrow1;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton4;
        private GraphicArrow graphicArrow2;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton3;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton2;
        private Label label1;
        private SubParaComboBox subParaComboBox1;
    }
}
