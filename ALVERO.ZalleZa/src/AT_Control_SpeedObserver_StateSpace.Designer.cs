using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;

namespace Vendor.DriveServiceTool.SE.ZalleZa
{
    partial class AT_Control_SpeedObserver_StateSpace
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AT_Control_SpeedObserver_StateSpace));
            GraphicArrow.ID id1 = new GraphicArrow.ID();
            GraphicArrow.ID id2 = new GraphicArrow.ID();
            GraphicArrow.ID id3 = new GraphicArrow.ID();
            GraphicArrow.ID id4 = new GraphicArrow.ID();
            GraphicArrow.ID id5 = new GraphicArrow.ID();
            GraphicArrow.ID id6 = new GraphicArrow.ID();
            this.paraView1 = new ParaView();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.graphicFrame3 = new GraphicFrame();
            this.graphicArrow9 = new GraphicArrow();
            this.graphicArrowAcceleration3 = new GraphicArrow();
            this.graphicFrame5 = new GraphicFrame();
            this.subParaFullTextBox3 = new SubParaFullTextBox();
            this.subParaFullTextBox4 = new SubParaFullTextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.graphicArrow23 = new GraphicArrow();
            this.graphicFrame7 = new GraphicFrame();
            this.graphicFrame17 = new GraphicFrame();
            this.callParaAppli_ButtonTorque = new CallParaAppli_Button();
            this.label7 = new System.Windows.Forms.Label();
            this.graphicArrow8 = new GraphicArrow();
            this.graphicFramePT1Filter = new GraphicFrame();
            this.subParaFullTextBoxPT1Filter = new SubParaFullTextBox();
            this.labelPT1Filter = new System.Windows.Forms.Label();
            this.graphicArrowAcceleration4 = new GraphicArrow();
            this.labelMotorspeed = new System.Windows.Forms.Label();
            this.labelAcceleration = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.graphicArrowMotorSpeed1 = new GraphicArrow();
            this.graphicArrowTotalSumLong = new GraphicArrow();
            this.MethodSelectComboBox = new SubParaComboBox();
            this.graphicFrameK_d = new GraphicFrame();
            this.labelK_dImage = new System.Windows.Forms.Label();
            this.subParaTextBoxKdFilter = new SubParaTextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.graphicFrame4 = new GraphicFrame();
            this.graphicArrow5 = new GraphicArrow();
            this.graphicArrow7 = new GraphicArrow();
            this.label1 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.labelK_d = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelRefSpeed = new System.Windows.Forms.Label();
            this.labelKpScale = new System.Windows.Forms.Label();
            this.graphicArrowAcceleration1 = new GraphicArrow();
            this.labelMotorSpeedMinus = new System.Windows.Forms.Label();
            this.labelMotorspeedMinus2 = new System.Windows.Forms.Label();
            this.labelAccelationMinus = new System.Windows.Forms.Label();
            this.graphicArrowAcceleration2 = new GraphicArrow();
            this.graphicFrameTotalSum = new GraphicFrame();
            this.graphicArrowMotorSpeed4 = new GraphicArrow();
            this.graphicArrowMotorSpeed3 = new GraphicArrow();
            this.graphicArrowMotorSpeed2 = new GraphicArrow();
            this.subParaTextBoxKpScale = new SubParaTextBox();
            this.labelKpScaleImage = new System.Windows.Forms.Label();
            this.graphicFrameKpScale = new GraphicFrame();
            this.graphicFrameMotorSpeed = new GraphicFrame();
            this.graphicFrameRefSpeed = new GraphicFrame();
            this.graphicArrowRefSpeed2 = new GraphicArrow();
            this.graphicFrameAccelerationSum = new GraphicFrame();
            this.graphicArrowRefSpeed1 = new GraphicArrow();
            this.graphicArrowTotalSum = new GraphicArrow();
            this.labelKp2 = new System.Windows.Forms.Label();
            this.subParaTextBoxKp = new SubParaTextBox();
            this.labelKp1 = new System.Windows.Forms.Label();
            this.graphicFrameKp = new GraphicFrame();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
            this.paraView1.TabStop = false;
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 500;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // graphicFrame3
            // 
            this.graphicFrame3.FrameColor = System.Drawing.Color.DarkGray;
            this.graphicFrame3.FrameStyle = GraphicFrame.FrameStyleEnum.Rectangle;
            this.graphicFrame3.FrameText = "";
            resources.ApplyResources(this.graphicFrame3, "graphicFrame3");
            this.graphicFrame3.Name = "graphicFrame3";
            this.graphicFrame3.ShowCross = false;
            this.graphicFrame3.TabStop = false;
            // 
            // graphicArrow9
            // 
            this.graphicArrow9.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow9.ArrowHeadLength = 10;
            this.graphicArrow9.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.Standard;
            this.graphicArrow9.ArrowHeadWidth = 9;
            this.graphicArrow9.ArrowLabel = null;
            this.graphicArrow9.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow9.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow9.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow9, "graphicArrow9");
            this.graphicArrow9.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow9.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow9.Image")));
            this.graphicArrow9.ImageAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow9.LabelAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow9.Name = "graphicArrow9";
            this.graphicArrow9.Signals = new ISignal[0];
            this.graphicArrow9.TabStop = false;
            // 
            // graphicArrowAcceleration3
            // 
            this.graphicArrowAcceleration3.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrowAcceleration3.ArrowHeadLength = 10;
            this.graphicArrowAcceleration3.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.Open;
            this.graphicArrowAcceleration3.ArrowHeadWidth = 9;
            this.graphicArrowAcceleration3.ArrowLabel = null;
            this.graphicArrowAcceleration3.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrowAcceleration3.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrowAcceleration3.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrowAcceleration3, "graphicArrowAcceleration3");
            this.graphicArrowAcceleration3.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrowAcceleration3.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrowAcceleration3.Image")));
            this.graphicArrowAcceleration3.ImageAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrowAcceleration3.LabelAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrowAcceleration3.Name = "graphicArrowAcceleration3";
            this.graphicArrowAcceleration3.Signals = new ISignal[0];
            this.graphicArrowAcceleration3.TabStop = false;
            // 
            // graphicFrame5
            // 
            this.graphicFrame5.BackColor = System.Drawing.Color.LightGray;
            this.graphicFrame5.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame5.FrameStyle = GraphicFrame.FrameStyleEnum.Rectangle;
            this.graphicFrame5.FrameText = "";
            resources.ApplyResources(this.graphicFrame5, "graphicFrame5");
            this.graphicFrame5.Name = "graphicFrame5";
            this.graphicFrame5.ShowCross = false;
            this.graphicFrame5.TabStop = false;
            // 
            // subParaFullTextBox3
            // 
            this.subParaFullTextBox3.AutoArrange = false;
            this.subParaFullTextBox3.BackColor = System.Drawing.Color.LightGray;
            this.subParaFullTextBox3.F1Enable = true;
            this.subParaFullTextBox3.IdPara = "1220";
            this.subParaFullTextBox3.IdSubPara = "0";
            resources.ApplyResources(this.subParaFullTextBox3, "subParaFullTextBox3");
            this.subParaFullTextBox3.Name = "subParaFullTextBox3";
            this.subParaFullTextBox3.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox3.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox3.TextBox.Dock")));
            this.subParaFullTextBox3.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox3.TextBox.Location")));
            this.subParaFullTextBox3.TextBox.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("subParaFullTextBox3.TextBox.Margin")));
            this.subParaFullTextBox3.TextBox.Name = "textBox1";
            this.subParaFullTextBox3.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox3.TextBox.Size")));
            this.subParaFullTextBox3.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox3.TextBox.TabIndex")));
            this.subParaFullTextBox3.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox3.TextBox.TextAlign")));
            this.subParaFullTextBox3.Timer_Enabled = false;
            this.subParaFullTextBox3.ToolTipEnable = true;
            // 
            // subParaFullTextBox4
            // 
            this.subParaFullTextBox4.AutoArrange = false;
            this.subParaFullTextBox4.BackColor = System.Drawing.Color.LightGray;
            this.subParaFullTextBox4.F1Enable = true;
            this.subParaFullTextBox4.IdPara = "1221";
            this.subParaFullTextBox4.IdSubPara = "0";
            resources.ApplyResources(this.subParaFullTextBox4, "subParaFullTextBox4");
            this.subParaFullTextBox4.Name = "subParaFullTextBox4";
            this.subParaFullTextBox4.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox4.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox4.TextBox.Dock")));
            this.subParaFullTextBox4.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox4.TextBox.Location")));
            this.subParaFullTextBox4.TextBox.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("subParaFullTextBox4.TextBox.Margin")));
            this.subParaFullTextBox4.TextBox.Name = "textBox1";
            this.subParaFullTextBox4.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox4.TextBox.Size")));
            this.subParaFullTextBox4.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox4.TextBox.TabIndex")));
            this.subParaFullTextBox4.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox4.TextBox.TextAlign")));
            this.subParaFullTextBox4.Timer_Enabled = false;
            this.subParaFullTextBox4.ToolTipEnable = true;
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.LightGray;
            this.label19.Image = Properties.Resource.actuator_PI;
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // graphicArrow23
            // 
            this.graphicArrow23.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow23.ArrowHeadLength = 10;
            this.graphicArrow23.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.Standard;
            this.graphicArrow23.ArrowHeadWidth = 9;
            this.graphicArrow23.ArrowLabel = null;
            this.graphicArrow23.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow23.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow23.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow23, "graphicArrow23");
            this.graphicArrow23.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow23.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow23.Image")));
            this.graphicArrow23.ImageAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow23.LabelAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow23.Name = "graphicArrow23";
            this.graphicArrow23.Signals = new ISignal[0];
            this.graphicArrow23.TabStop = false;
            // 
            // graphicFrame7
            // 
            this.graphicFrame7.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame7.FrameStyle = GraphicFrame.FrameStyleEnum.Circle;
            this.graphicFrame7.FrameText = "";
            resources.ApplyResources(this.graphicFrame7, "graphicFrame7");
            this.graphicFrame7.Name = "graphicFrame7";
            this.graphicFrame7.ShowCross = false;
            this.graphicFrame7.TabStop = false;
            // 
            // graphicFrame17
            // 
            this.graphicFrame17.BackColor = System.Drawing.Color.LightGray;
            this.graphicFrame17.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame17.FrameStyle = GraphicFrame.FrameStyleEnum.Rectangle;
            this.graphicFrame17.FrameText = "";
            resources.ApplyResources(this.graphicFrame17, "graphicFrame17");
            this.graphicFrame17.Name = "graphicFrame17";
            this.graphicFrame17.ShowCross = false;
            this.graphicFrame17.TabStop = false;
            // 
            // callParaAppli_ButtonTorque
            // 
            this.callParaAppli_ButtonTorque.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.callParaAppli_ButtonTorque, "callParaAppli_ButtonTorque");
            this.callParaAppli_ButtonTorque.Guid = "76555367-daa4-4c0c-8c02-b9e03cf0524c";
            this.callParaAppli_ButtonTorque.Name = "callParaAppli_ButtonTorque";
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.LightGray;
            this.label7.Image = Properties.Resource.actuator_PT2;
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // graphicArrow8
            // 
            this.graphicArrow8.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow8.ArrowHeadLength = 10;
            this.graphicArrow8.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.Standard;
            this.graphicArrow8.ArrowHeadWidth = 9;
            this.graphicArrow8.ArrowLabel = "isqref";
            this.graphicArrow8.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow8.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow8.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow8, "graphicArrow8");
            this.graphicArrow8.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow8.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow8.Image")));
            this.graphicArrow8.ImageAlignment = GraphicArrow.ImageAlignments.Left;
            this.graphicArrow8.LabelAlignment = GraphicArrow.ImageAlignments.Right;
            this.graphicArrow8.Name = "graphicArrow8";
            id1.Id = 4732u;
            id1.SubId = 0u;
            this.graphicArrow8.NativeSignalList = new GraphicArrow.ID[] { id1 };
            this.graphicArrow8.Signals = new ISignal[0];
            this.graphicArrow8.TabStop = false;
            // 
            // graphicFramePT1Filter
            // 
            this.graphicFramePT1Filter.BackColor = System.Drawing.Color.LightGray;
            this.graphicFramePT1Filter.FrameColor = System.Drawing.Color.Black;
            this.graphicFramePT1Filter.FrameStyle = GraphicFrame.FrameStyleEnum.Rectangle;
            this.graphicFramePT1Filter.FrameText = "";
            resources.ApplyResources(this.graphicFramePT1Filter, "graphicFramePT1Filter");
            this.graphicFramePT1Filter.Name = "graphicFramePT1Filter";
            this.graphicFramePT1Filter.ShowCross = false;
            this.graphicFramePT1Filter.TabStop = false;
            // 
            // subParaFullTextBoxPT1Filter
            // 
            this.subParaFullTextBoxPT1Filter.AutoArrange = false;
            this.subParaFullTextBoxPT1Filter.BackColor = System.Drawing.Color.LightGray;
            this.subParaFullTextBoxPT1Filter.F1Enable = true;
            this.subParaFullTextBoxPT1Filter.IdPara = "1224";
            this.subParaFullTextBoxPT1Filter.IdSubPara = "0";
            resources.ApplyResources(this.subParaFullTextBoxPT1Filter, "subParaFullTextBoxPT1Filter");
            this.subParaFullTextBoxPT1Filter.Name = "subParaFullTextBoxPT1Filter";
            this.subParaFullTextBoxPT1Filter.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBoxPT1Filter.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBoxPT1Filter.TextBox.Dock")));
            this.subParaFullTextBoxPT1Filter.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBoxPT1Filter.TextBox.Location")));
            this.subParaFullTextBoxPT1Filter.TextBox.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("subParaFullTextBoxPT1Filter.TextBox.Margin")));
            this.subParaFullTextBoxPT1Filter.TextBox.Name = "textBox1";
            this.subParaFullTextBoxPT1Filter.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBoxPT1Filter.TextBox.Size")));
            this.subParaFullTextBoxPT1Filter.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBoxPT1Filter.TextBox.TabIndex")));
            this.subParaFullTextBoxPT1Filter.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBoxPT1Filter.TextBox.TextAlign")));
            this.subParaFullTextBoxPT1Filter.Timer_Enabled = false;
            this.subParaFullTextBoxPT1Filter.ToolTipEnable = true;
            // 
            // labelPT1Filter
            // 
            this.labelPT1Filter.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.labelPT1Filter, "labelPT1Filter");
            this.labelPT1Filter.Name = "labelPT1Filter";
            // 
            // graphicArrowAcceleration4
            // 
            this.graphicArrowAcceleration4.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrowAcceleration4.ArrowHeadLength = 10;
            this.graphicArrowAcceleration4.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.Open;
            this.graphicArrowAcceleration4.ArrowHeadWidth = 9;
            this.graphicArrowAcceleration4.ArrowLabel = null;
            this.graphicArrowAcceleration4.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrowAcceleration4.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrowAcceleration4.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrowAcceleration4, "graphicArrowAcceleration4");
            this.graphicArrowAcceleration4.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrowAcceleration4.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrowAcceleration4.Image")));
            this.graphicArrowAcceleration4.ImageAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrowAcceleration4.LabelAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrowAcceleration4.Name = "graphicArrowAcceleration4";
            this.graphicArrowAcceleration4.Signals = new ISignal[0];
            this.graphicArrowAcceleration4.TabStop = false;
            // 
            // labelMotorspeed
            // 
            resources.ApplyResources(this.labelMotorspeed, "labelMotorspeed");
            this.labelMotorspeed.Name = "labelMotorspeed";
            // 
            // labelAcceleration
            // 
            resources.ApplyResources(this.labelAcceleration, "labelAcceleration");
            this.labelAcceleration.Name = "labelAcceleration";
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // graphicArrowMotorSpeed1
            // 
            this.graphicArrowMotorSpeed1.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrowMotorSpeed1.ArrowHeadLength = 10;
            this.graphicArrowMotorSpeed1.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.Open;
            this.graphicArrowMotorSpeed1.ArrowHeadWidth = 9;
            this.graphicArrowMotorSpeed1.ArrowLabel = "nact_obs";
            this.graphicArrowMotorSpeed1.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrowMotorSpeed1.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrowMotorSpeed1.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrowMotorSpeed1, "graphicArrowMotorSpeed1");
            this.graphicArrowMotorSpeed1.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrowMotorSpeed1.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrowMotorSpeed1.Image")));
            this.graphicArrowMotorSpeed1.ImageAlignment = GraphicArrow.ImageAlignments.Right;
            this.graphicArrowMotorSpeed1.LabelAlignment = GraphicArrow.ImageAlignments.Left;
            this.graphicArrowMotorSpeed1.Name = "graphicArrowMotorSpeed1";
            id2.Id = 4720u;
            id2.SubId = 0u;
            this.graphicArrowMotorSpeed1.NativeSignalList = new GraphicArrow.ID[] { id2 };
            this.graphicArrowMotorSpeed1.Signals = new ISignal[0];
            this.graphicArrowMotorSpeed1.TabStop = false;
            // 
            // graphicArrowTotalSumLong
            // 
            this.graphicArrowTotalSumLong.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrowTotalSumLong.ArrowHeadLength = 10;
            this.graphicArrowTotalSumLong.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.Standard;
            this.graphicArrowTotalSumLong.ArrowHeadWidth = 9;
            this.graphicArrowTotalSumLong.ArrowLabel = null;
            this.graphicArrowTotalSumLong.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Vertical;
            this.graphicArrowTotalSumLong.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrowTotalSumLong.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrowTotalSumLong, "graphicArrowTotalSumLong");
            this.graphicArrowTotalSumLong.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrowTotalSumLong.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrowTotalSumLong.Image")));
            this.graphicArrowTotalSumLong.ImageAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrowTotalSumLong.LabelAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrowTotalSumLong.Name = "graphicArrowTotalSumLong";
            this.graphicArrowTotalSumLong.Signals = new ISignal[0];
            this.graphicArrowTotalSumLong.TabStop = false;
            // 
            // MethodSelectComboBox
            // 
            this.MethodSelectComboBox.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("MethodSelectComboBox.ComboBox.Dock")));
            this.MethodSelectComboBox.ComboBox.FormattingEnabled = true;
            this.MethodSelectComboBox.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("MethodSelectComboBox.ComboBox.Location")));
            this.MethodSelectComboBox.ComboBox.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("MethodSelectComboBox.ComboBox.Margin")));
            this.MethodSelectComboBox.ComboBox.Name = "comboBox1";
            this.MethodSelectComboBox.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("MethodSelectComboBox.ComboBox.Size")));
            this.MethodSelectComboBox.ComboBox.TabIndex = ((int)(resources.GetObject("MethodSelectComboBox.ComboBox.TabIndex")));
            this.MethodSelectComboBox.F1Enable = true;
            this.MethodSelectComboBox.IdPara = "1254";
            this.MethodSelectComboBox.IdSubPara = "0";
            resources.ApplyResources(this.MethodSelectComboBox, "MethodSelectComboBox");
            this.MethodSelectComboBox.Name = "MethodSelectComboBox";
            this.MethodSelectComboBox.ToolTipEnable = true;
            this.MethodSelectComboBox.AfterSubParaValueChanged += new SubParaChangedHandler(this.MethodSelect_AfterSubParaValueChanged);
            // 
            // graphicFrameK_d
            // 
            this.graphicFrameK_d.BackColor = System.Drawing.Color.LightGray;
            this.graphicFrameK_d.FrameColor = System.Drawing.Color.Black;
            this.graphicFrameK_d.FrameStyle = GraphicFrame.FrameStyleEnum.Rectangle;
            this.graphicFrameK_d.FrameText = "";
            resources.ApplyResources(this.graphicFrameK_d, "graphicFrameK_d");
            this.graphicFrameK_d.Name = "graphicFrameK_d";
            this.graphicFrameK_d.ShowCross = false;
            this.graphicFrameK_d.TabStop = false;
            // 
            // labelK_dImage
            // 
            this.labelK_dImage.BackColor = System.Drawing.Color.LightGray;
            this.labelK_dImage.Image = Properties.Resource.actuator_P;
            resources.ApplyResources(this.labelK_dImage, "labelK_dImage");
            this.labelK_dImage.Name = "labelK_dImage";
            // 
            // subParaTextBoxKdFilter
            // 
            this.subParaTextBoxKdFilter.F1Enable = true;
            this.subParaTextBoxKdFilter.IdPara = "1223";
            this.subParaTextBoxKdFilter.IdSubPara = "0";
            resources.ApplyResources(this.subParaTextBoxKdFilter, "subParaTextBoxKdFilter");
            this.subParaTextBoxKdFilter.Name = "subParaTextBoxKdFilter";
            this.subParaTextBoxKdFilter.ToolTipEnable = true;
            // 
            // label27
            // 
            this.label27.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // graphicFrame4
            // 
            this.graphicFrame4.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame4.FrameStyle = GraphicFrame.FrameStyleEnum.Circle;
            this.graphicFrame4.FrameText = "";
            resources.ApplyResources(this.graphicFrame4, "graphicFrame4");
            this.graphicFrame4.Name = "graphicFrame4";
            this.graphicFrame4.ShowCross = false;
            this.graphicFrame4.TabStop = false;
            // 
            // graphicArrow5
            // 
            this.graphicArrow5.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow5.ArrowHeadLength = 10;
            this.graphicArrow5.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.Standard;
            this.graphicArrow5.ArrowHeadWidth = 9;
            this.graphicArrow5.ArrowLabel = "nref";
            this.graphicArrow5.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow5.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow5.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow5, "graphicArrow5");
            this.graphicArrow5.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow5.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow5.Image")));
            this.graphicArrow5.ImageAlignment = GraphicArrow.ImageAlignments.Left;
            this.graphicArrow5.LabelAlignment = GraphicArrow.ImageAlignments.Right;
            this.graphicArrow5.Name = "graphicArrow5";
            id3.Id = 4746u;
            id3.SubId = 0u;
            this.graphicArrow5.NativeSignalList = new GraphicArrow.ID[] { id3 };
            id4.Id = 1342u;
            id4.SubId = 0u;
            this.graphicArrow5.ParameterSignalList = new GraphicArrow.ID[] { id4 };
            this.graphicArrow5.Signals = new ISignal[0];
            this.graphicArrow5.TabStop = false;
            // 
            // graphicArrow7
            // 
            this.graphicArrow7.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow7.ArrowHeadLength = 10;
            this.graphicArrow7.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.Standard;
            this.graphicArrow7.ArrowHeadWidth = 9;
            this.graphicArrow7.ArrowLabel = "nact";
            this.graphicArrow7.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Vertical;
            this.graphicArrow7.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow7.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow7, "graphicArrow7");
            this.graphicArrow7.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow7.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow7.Image")));
            this.graphicArrow7.ImageAlignment = GraphicArrow.ImageAlignments.Left;
            this.graphicArrow7.LabelAlignment = GraphicArrow.ImageAlignments.Right;
            this.graphicArrow7.Name = "graphicArrow7";
            id5.Id = 4747u;
            id5.SubId = 0u;
            this.graphicArrow7.NativeSignalList = new GraphicArrow.ID[] { id5 };
            id6.Id = 1341u;
            id6.SubId = 0u;
            this.graphicArrow7.ParameterSignalList = new GraphicArrow.ID[] { id6 };
            this.graphicArrow7.Signals = new ISignal[0];
            this.graphicArrow7.TabStop = false;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // labelK_d
            // 
            this.labelK_d.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.labelK_d, "labelK_d");
            this.labelK_d.Name = "labelK_d";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.labelRefSpeed);
            this.panel1.Controls.Add(this.labelKpScale);
            this.panel1.Controls.Add(this.graphicArrowAcceleration1);
            this.panel1.Controls.Add(this.labelMotorSpeedMinus);
            this.panel1.Controls.Add(this.labelMotorspeedMinus2);
            this.panel1.Controls.Add(this.labelAccelationMinus);
            this.panel1.Controls.Add(this.graphicArrowAcceleration2);
            this.panel1.Controls.Add(this.graphicFrameTotalSum);
            this.panel1.Controls.Add(this.graphicArrowMotorSpeed4);
            this.panel1.Controls.Add(this.graphicArrowMotorSpeed3);
            this.panel1.Controls.Add(this.graphicArrowMotorSpeed2);
            this.panel1.Controls.Add(this.subParaTextBoxKpScale);
            this.panel1.Controls.Add(this.labelKpScaleImage);
            this.panel1.Controls.Add(this.graphicFrameKpScale);
            this.panel1.Controls.Add(this.graphicFrameMotorSpeed);
            this.panel1.Controls.Add(this.graphicFrameRefSpeed);
            this.panel1.Controls.Add(this.graphicArrowRefSpeed2);
            this.panel1.Controls.Add(this.graphicFrameAccelerationSum);
            this.panel1.Controls.Add(this.graphicArrowRefSpeed1);
            this.panel1.Controls.Add(this.graphicArrowTotalSum);
            this.panel1.Controls.Add(this.labelKp2);
            this.panel1.Controls.Add(this.subParaTextBoxKp);
            this.panel1.Controls.Add(this.labelKp1);
            this.panel1.Controls.Add(this.graphicFrameKp);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.labelK_d);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.graphicArrow7);
            this.panel1.Controls.Add(this.graphicArrow5);
            this.panel1.Controls.Add(this.graphicFrame4);
            this.panel1.Controls.Add(this.label27);
            this.panel1.Controls.Add(this.subParaTextBoxKdFilter);
            this.panel1.Controls.Add(this.labelK_dImage);
            this.panel1.Controls.Add(this.graphicFrameK_d);
            this.panel1.Controls.Add(this.MethodSelectComboBox);
            this.panel1.Controls.Add(this.graphicArrowTotalSumLong);
            this.panel1.Controls.Add(this.graphicArrowMotorSpeed1);
            this.panel1.Controls.Add(this.label21);
            this.panel1.Controls.Add(this.labelAcceleration);
            this.panel1.Controls.Add(this.labelMotorspeed);
            this.panel1.Controls.Add(this.graphicArrowAcceleration4);
            this.panel1.Controls.Add(this.labelPT1Filter);
            this.panel1.Controls.Add(this.subParaFullTextBoxPT1Filter);
            this.panel1.Controls.Add(this.graphicFramePT1Filter);
            this.panel1.Controls.Add(this.graphicArrow8);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.callParaAppli_ButtonTorque);
            this.panel1.Controls.Add(this.graphicFrame17);
            this.panel1.Controls.Add(this.graphicFrame7);
            this.panel1.Controls.Add(this.graphicArrow23);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.subParaFullTextBox4);
            this.panel1.Controls.Add(this.subParaFullTextBox3);
            this.panel1.Controls.Add(this.graphicFrame5);
            this.panel1.Controls.Add(this.graphicArrowAcceleration3);
            this.panel1.Controls.Add(this.graphicArrow9);
            this.panel1.Controls.Add(this.graphicFrame3);
            this.panel1.Name = "panel1";
            // 
            // labelRefSpeed
            // 
            resources.ApplyResources(this.labelRefSpeed, "labelRefSpeed");
            this.labelRefSpeed.Name = "labelRefSpeed";
            // 
            // labelKpScale
            // 
            this.labelKpScale.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.labelKpScale, "labelKpScale");
            this.labelKpScale.Name = "labelKpScale";
            // 
            // graphicArrowAcceleration1
            // 
            this.graphicArrowAcceleration1.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrowAcceleration1.ArrowHeadLength = 10;
            this.graphicArrowAcceleration1.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.Open;
            this.graphicArrowAcceleration1.ArrowHeadWidth = 9;
            this.graphicArrowAcceleration1.ArrowLabel = null;
            this.graphicArrowAcceleration1.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrowAcceleration1.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrowAcceleration1.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrowAcceleration1, "graphicArrowAcceleration1");
            this.graphicArrowAcceleration1.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrowAcceleration1.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrowAcceleration1.Image")));
            this.graphicArrowAcceleration1.ImageAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrowAcceleration1.LabelAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrowAcceleration1.Name = "graphicArrowAcceleration1";
            this.graphicArrowAcceleration1.Signals = new ISignal[0];
            this.graphicArrowAcceleration1.TabStop = false;
            // 
            // labelMotorSpeedMinus
            // 
            resources.ApplyResources(this.labelMotorSpeedMinus, "labelMotorSpeedMinus");
            this.labelMotorSpeedMinus.BackColor = System.Drawing.Color.Transparent;
            this.labelMotorSpeedMinus.Name = "labelMotorSpeedMinus";
            // 
            // labelMotorspeedMinus2
            // 
            resources.ApplyResources(this.labelMotorspeedMinus2, "labelMotorspeedMinus2");
            this.labelMotorspeedMinus2.BackColor = System.Drawing.Color.Transparent;
            this.labelMotorspeedMinus2.Name = "labelMotorspeedMinus2";
            // 
            // labelAccelationMinus
            // 
            resources.ApplyResources(this.labelAccelationMinus, "labelAccelationMinus");
            this.labelAccelationMinus.BackColor = System.Drawing.Color.Transparent;
            this.labelAccelationMinus.Name = "labelAccelationMinus";
            // 
            // graphicArrowAcceleration2
            // 
            this.graphicArrowAcceleration2.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrowAcceleration2.ArrowHeadLength = 10;
            this.graphicArrowAcceleration2.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.Open;
            this.graphicArrowAcceleration2.ArrowHeadWidth = 9;
            this.graphicArrowAcceleration2.ArrowLabel = null;
            this.graphicArrowAcceleration2.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrowAcceleration2.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrowAcceleration2.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrowAcceleration2, "graphicArrowAcceleration2");
            this.graphicArrowAcceleration2.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrowAcceleration2.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrowAcceleration2.Image")));
            this.graphicArrowAcceleration2.ImageAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrowAcceleration2.LabelAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrowAcceleration2.Name = "graphicArrowAcceleration2";
            this.graphicArrowAcceleration2.Signals = new ISignal[0];
            this.graphicArrowAcceleration2.TabStop = false;
            // 
            // graphicFrameTotalSum
            // 
            this.graphicFrameTotalSum.FrameColor = System.Drawing.Color.Black;
            this.graphicFrameTotalSum.FrameStyle = GraphicFrame.FrameStyleEnum.Circle;
            this.graphicFrameTotalSum.FrameText = "";
            resources.ApplyResources(this.graphicFrameTotalSum, "graphicFrameTotalSum");
            this.graphicFrameTotalSum.Name = "graphicFrameTotalSum";
            this.graphicFrameTotalSum.ShowCross = false;
            this.graphicFrameTotalSum.TabStop = false;
            // 
            // graphicArrowMotorSpeed4
            // 
            this.graphicArrowMotorSpeed4.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrowMotorSpeed4.ArrowHeadLength = 10;
            this.graphicArrowMotorSpeed4.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.Standard;
            this.graphicArrowMotorSpeed4.ArrowHeadWidth = 9;
            this.graphicArrowMotorSpeed4.ArrowLabel = null;
            this.graphicArrowMotorSpeed4.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Vertical;
            this.graphicArrowMotorSpeed4.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrowMotorSpeed4.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrowMotorSpeed4, "graphicArrowMotorSpeed4");
            this.graphicArrowMotorSpeed4.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrowMotorSpeed4.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrowMotorSpeed4.Image")));
            this.graphicArrowMotorSpeed4.ImageAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrowMotorSpeed4.LabelAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrowMotorSpeed4.Name = "graphicArrowMotorSpeed4";
            this.graphicArrowMotorSpeed4.Signals = new ISignal[0];
            this.graphicArrowMotorSpeed4.TabStop = false;
            // 
            // graphicArrowMotorSpeed3
            // 
            this.graphicArrowMotorSpeed3.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrowMotorSpeed3.ArrowHeadLength = 10;
            this.graphicArrowMotorSpeed3.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.None;
            this.graphicArrowMotorSpeed3.ArrowHeadWidth = 9;
            this.graphicArrowMotorSpeed3.ArrowLabel = null;
            this.graphicArrowMotorSpeed3.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrowMotorSpeed3.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrowMotorSpeed3.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrowMotorSpeed3, "graphicArrowMotorSpeed3");
            this.graphicArrowMotorSpeed3.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrowMotorSpeed3.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrowMotorSpeed3.Image")));
            this.graphicArrowMotorSpeed3.ImageAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrowMotorSpeed3.LabelAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrowMotorSpeed3.Name = "graphicArrowMotorSpeed3";
            this.graphicArrowMotorSpeed3.Signals = new ISignal[0];
            this.graphicArrowMotorSpeed3.TabStop = false;
            // 
            // graphicArrowMotorSpeed2
            // 
            this.graphicArrowMotorSpeed2.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrowMotorSpeed2.ArrowHeadLength = 10;
            this.graphicArrowMotorSpeed2.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.Open;
            this.graphicArrowMotorSpeed2.ArrowHeadWidth = 9;
            this.graphicArrowMotorSpeed2.ArrowLabel = null;
            this.graphicArrowMotorSpeed2.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrowMotorSpeed2.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrowMotorSpeed2.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrowMotorSpeed2, "graphicArrowMotorSpeed2");
            this.graphicArrowMotorSpeed2.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrowMotorSpeed2.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrowMotorSpeed2.Image")));
            this.graphicArrowMotorSpeed2.ImageAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrowMotorSpeed2.LabelAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrowMotorSpeed2.Name = "graphicArrowMotorSpeed2";
            this.graphicArrowMotorSpeed2.Signals = new ISignal[0];
            this.graphicArrowMotorSpeed2.TabStop = false;
            // 
            // subParaTextBoxKpScale
            // 
            this.subParaTextBoxKpScale.F1Enable = true;
            this.subParaTextBoxKpScale.IdPara = "1222";
            this.subParaTextBoxKpScale.IdSubPara = "0";
            resources.ApplyResources(this.subParaTextBoxKpScale, "subParaTextBoxKpScale");
            this.subParaTextBoxKpScale.Name = "subParaTextBoxKpScale";
            this.subParaTextBoxKpScale.ToolTipEnable = true;
            // 
            // labelKpScaleImage
            // 
            this.labelKpScaleImage.BackColor = System.Drawing.Color.LightGray;
            this.labelKpScaleImage.Image = Properties.Resource.actuator_P;
            resources.ApplyResources(this.labelKpScaleImage, "labelKpScaleImage");
            this.labelKpScaleImage.Name = "labelKpScaleImage";
            // 
            // graphicFrameKpScale
            // 
            this.graphicFrameKpScale.BackColor = System.Drawing.Color.LightGray;
            this.graphicFrameKpScale.FrameColor = System.Drawing.Color.Black;
            this.graphicFrameKpScale.FrameStyle = GraphicFrame.FrameStyleEnum.Rectangle;
            this.graphicFrameKpScale.FrameText = "";
            resources.ApplyResources(this.graphicFrameKpScale, "graphicFrameKpScale");
            this.graphicFrameKpScale.Name = "graphicFrameKpScale";
            this.graphicFrameKpScale.ShowCross = false;
            this.graphicFrameKpScale.TabStop = false;
            // 
            // graphicFrameMotorSpeed
            // 
            this.graphicFrameMotorSpeed.FrameColor = System.Drawing.Color.Black;
            this.graphicFrameMotorSpeed.FrameStyle = GraphicFrame.FrameStyleEnum.Circle;
            this.graphicFrameMotorSpeed.FrameText = "";
            resources.ApplyResources(this.graphicFrameMotorSpeed, "graphicFrameMotorSpeed");
            this.graphicFrameMotorSpeed.Name = "graphicFrameMotorSpeed";
            this.graphicFrameMotorSpeed.ShowCross = false;
            this.graphicFrameMotorSpeed.TabStop = false;
            // 
            // graphicFrameRefSpeed
            // 
            this.graphicFrameRefSpeed.FrameColor = System.Drawing.Color.Black;
            this.graphicFrameRefSpeed.FrameStyle = GraphicFrame.FrameStyleEnum.Circle;
            this.graphicFrameRefSpeed.FrameText = "";
            resources.ApplyResources(this.graphicFrameRefSpeed, "graphicFrameRefSpeed");
            this.graphicFrameRefSpeed.Name = "graphicFrameRefSpeed";
            this.graphicFrameRefSpeed.ShowCross = false;
            this.graphicFrameRefSpeed.TabStop = false;
            // 
            // graphicArrowRefSpeed2
            // 
            this.graphicArrowRefSpeed2.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrowRefSpeed2.ArrowHeadLength = 10;
            this.graphicArrowRefSpeed2.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.None;
            this.graphicArrowRefSpeed2.ArrowHeadWidth = 9;
            this.graphicArrowRefSpeed2.ArrowLabel = null;
            this.graphicArrowRefSpeed2.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrowRefSpeed2.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrowRefSpeed2.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrowRefSpeed2, "graphicArrowRefSpeed2");
            this.graphicArrowRefSpeed2.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrowRefSpeed2.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrowRefSpeed2.Image")));
            this.graphicArrowRefSpeed2.ImageAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrowRefSpeed2.LabelAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrowRefSpeed2.Name = "graphicArrowRefSpeed2";
            this.graphicArrowRefSpeed2.Signals = new ISignal[0];
            this.graphicArrowRefSpeed2.TabStop = false;
            // 
            // graphicFrameAccelerationSum
            // 
            this.graphicFrameAccelerationSum.FrameColor = System.Drawing.Color.Black;
            this.graphicFrameAccelerationSum.FrameStyle = GraphicFrame.FrameStyleEnum.Circle;
            this.graphicFrameAccelerationSum.FrameText = "";
            resources.ApplyResources(this.graphicFrameAccelerationSum, "graphicFrameAccelerationSum");
            this.graphicFrameAccelerationSum.Name = "graphicFrameAccelerationSum";
            this.graphicFrameAccelerationSum.ShowCross = false;
            this.graphicFrameAccelerationSum.TabStop = false;
            // 
            // graphicArrowRefSpeed1
            // 
            this.graphicArrowRefSpeed1.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrowRefSpeed1.ArrowHeadLength = 10;
            this.graphicArrowRefSpeed1.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.Both;
            this.graphicArrowRefSpeed1.ArrowHeadWidth = 9;
            this.graphicArrowRefSpeed1.ArrowLabel = null;
            this.graphicArrowRefSpeed1.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Vertical;
            this.graphicArrowRefSpeed1.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrowRefSpeed1.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrowRefSpeed1, "graphicArrowRefSpeed1");
            this.graphicArrowRefSpeed1.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrowRefSpeed1.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrowRefSpeed1.Image")));
            this.graphicArrowRefSpeed1.ImageAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrowRefSpeed1.LabelAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrowRefSpeed1.Name = "graphicArrowRefSpeed1";
            this.graphicArrowRefSpeed1.Signals = new ISignal[0];
            this.graphicArrowRefSpeed1.TabStop = false;
            // 
            // graphicArrowTotalSum
            // 
            this.graphicArrowTotalSum.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrowTotalSum.ArrowHeadLength = 10;
            this.graphicArrowTotalSum.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.Standard;
            this.graphicArrowTotalSum.ArrowHeadWidth = 9;
            this.graphicArrowTotalSum.ArrowLabel = null;
            this.graphicArrowTotalSum.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Vertical;
            this.graphicArrowTotalSum.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrowTotalSum.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrowTotalSum, "graphicArrowTotalSum");
            this.graphicArrowTotalSum.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrowTotalSum.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrowTotalSum.Image")));
            this.graphicArrowTotalSum.ImageAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrowTotalSum.LabelAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrowTotalSum.Name = "graphicArrowTotalSum";
            this.graphicArrowTotalSum.Signals = new ISignal[0];
            this.graphicArrowTotalSum.TabStop = false;
            // 
            // labelKp2
            // 
            this.labelKp2.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.labelKp2, "labelKp2");
            this.labelKp2.Name = "labelKp2";
            // 
            // subParaTextBoxKp
            // 
            this.subParaTextBoxKp.F1Enable = true;
            this.subParaTextBoxKp.IdPara = "1220";
            this.subParaTextBoxKp.IdSubPara = "0";
            resources.ApplyResources(this.subParaTextBoxKp, "subParaTextBoxKp");
            this.subParaTextBoxKp.Name = "subParaTextBoxKp";
            this.subParaTextBoxKp.ToolTipEnable = true;
            // 
            // labelKp1
            // 
            this.labelKp1.BackColor = System.Drawing.Color.LightGray;
            this.labelKp1.Image = Properties.Resource.actuator_P;
            resources.ApplyResources(this.labelKp1, "labelKp1");
            this.labelKp1.Name = "labelKp1";
            // 
            // graphicFrameKp
            // 
            this.graphicFrameKp.BackColor = System.Drawing.Color.LightGray;
            this.graphicFrameKp.FrameColor = System.Drawing.Color.Black;
            this.graphicFrameKp.FrameStyle = GraphicFrame.FrameStyleEnum.Rectangle;
            this.graphicFrameKp.FrameText = "";
            resources.ApplyResources(this.graphicFrameKp, "graphicFrameKp");
            this.graphicFrameKp.Name = "graphicFrameKp";
            this.graphicFrameKp.ShowCross = false;
            this.graphicFrameKp.TabStop = false;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // AT_Control_SpeedObserver_StateSpace
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.paraView1);
            this.Controls.Add(this.panel1);
            this.Description = "Speed observer and state space control";
            this.DesignedBy = "Jane Doe";
            this.DesignedFor = "SmartEnergy";
            this.Guid = new System.Guid("0610d6ce-afaa-4630-8d56-2b4686ccb8c8");
            this.Name = "AT_Control_SpeedObserver_StateSpace";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private ParaView paraView1;
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private GraphicFrame graphicFrame3;
        private GraphicArrow graphicArrow9;
        private GraphicArrow graphicArrowAcceleration3;
        private GraphicFrame graphicFrame5;
        private SubParaFullTextBox subParaFullTextBox3;
        private SubParaFullTextBox subParaFullTextBox4;
        private System.Windows.Forms.Label label19;
        private GraphicArrow graphicArrow23;
        private GraphicFrame graphicFrame7;
        private GraphicFrame graphicFrame17;
        private CallParaAppli_Button callParaAppli_ButtonTorque;
        private System.Windows.Forms.Label label7;
        private GraphicArrow graphicArrow8;
        private GraphicFrame graphicFramePT1Filter;
        private SubParaFullTextBox subParaFullTextBoxPT1Filter;
        private System.Windows.Forms.Label labelPT1Filter;
        private GraphicArrow graphicArrowAcceleration4;
        private System.Windows.Forms.Label labelMotorspeed;
        private System.Windows.Forms.Label labelAcceleration;
        private System.Windows.Forms.Label label21;
        private GraphicArrow graphicArrowMotorSpeed1;
        private GraphicArrow graphicArrowTotalSumLong;
        private SubParaComboBox MethodSelectComboBox;
        private GraphicFrame graphicFrameK_d;
        private System.Windows.Forms.Label labelK_dImage;
        private SubParaTextBox subParaTextBoxKdFilter;
        private System.Windows.Forms.Label label27;
        private GraphicFrame graphicFrame4;
        private GraphicArrow graphicArrow5;
        private GraphicArrow graphicArrow7;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label labelK_d;
        private System.Windows.Forms.Panel panel1;
        private GraphicArrow graphicArrowTotalSum;
        private System.Windows.Forms.Label labelKp2;
        private SubParaTextBox subParaTextBoxKp;
        private System.Windows.Forms.Label labelKp1;
        private GraphicFrame graphicFrameKp;
        private System.Windows.Forms.Label label2;
        private GraphicArrow graphicArrowRefSpeed2;
        private GraphicFrame graphicFrameAccelerationSum;
        private GraphicArrow graphicArrowRefSpeed1;
        private GraphicFrame graphicFrameRefSpeed;
        private GraphicFrame graphicFrameMotorSpeed;
        private GraphicArrow graphicArrowAcceleration1;
        private System.Windows.Forms.Label labelMotorSpeedMinus;
        private System.Windows.Forms.Label labelMotorspeedMinus2;
        private System.Windows.Forms.Label labelAccelationMinus;
        private GraphicArrow graphicArrowAcceleration2;
        private GraphicFrame graphicFrameTotalSum;
        private GraphicArrow graphicArrowMotorSpeed4;
        private GraphicArrow graphicArrowMotorSpeed3;
        private GraphicArrow graphicArrowMotorSpeed2;
        private SubParaTextBox subParaTextBoxKpScale;
        private System.Windows.Forms.Label labelKpScaleImage;
        private GraphicFrame graphicFrameKpScale;
        private System.Windows.Forms.Label labelKpScale;
        private System.Windows.Forms.Label labelRefSpeed;
    }
}
