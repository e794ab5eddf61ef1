namespace Vendor.DriveServiceTool.clineDevice {
    partial class CDx_control_OpenLoop {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CDx_control_OpenLoop));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.graphicArrow27 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow26 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow25 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow22 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow21 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow20 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow14 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow16 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow17 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame7 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicFrame8 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicArrow18 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow19 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow9 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow10 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow11 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame5 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicFrame6 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicArrow12 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow13 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow5 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow8 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow7 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow6 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame4 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicFrame3 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicFrame2 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicFrame1 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicArrow4 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow3 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow2 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow1 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow23 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.callParaAppli_Button12 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.callParaAppli_Button11 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.callParaAppli_Button10 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.callParaAppli_Button9 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.callParaAppli_Button8 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.callParaAppli_Button7 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.callParaAppli_Button6 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.callParaAppli_Button5 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.callParaAppli_Button4 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.callParaAppli_Button3 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.callParaAppli_Button2 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.callParaAppli_Button1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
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
            this.panel1.Controls.Add(this.graphicArrow27);
            this.panel1.Controls.Add(this.graphicArrow26);
            this.panel1.Controls.Add(this.graphicArrow25);
            this.panel1.Controls.Add(this.graphicArrow22);
            this.panel1.Controls.Add(this.graphicArrow21);
            this.panel1.Controls.Add(this.graphicArrow20);
            this.panel1.Controls.Add(this.graphicArrow14);
            this.panel1.Controls.Add(this.graphicArrow16);
            this.panel1.Controls.Add(this.graphicArrow17);
            this.panel1.Controls.Add(this.graphicFrame7);
            this.panel1.Controls.Add(this.graphicFrame8);
            this.panel1.Controls.Add(this.graphicArrow18);
            this.panel1.Controls.Add(this.graphicArrow19);
            this.panel1.Controls.Add(this.graphicArrow9);
            this.panel1.Controls.Add(this.graphicArrow10);
            this.panel1.Controls.Add(this.graphicArrow11);
            this.panel1.Controls.Add(this.graphicFrame5);
            this.panel1.Controls.Add(this.graphicFrame6);
            this.panel1.Controls.Add(this.graphicArrow12);
            this.panel1.Controls.Add(this.graphicArrow13);
            this.panel1.Controls.Add(this.graphicArrow5);
            this.panel1.Controls.Add(this.graphicArrow8);
            this.panel1.Controls.Add(this.graphicArrow7);
            this.panel1.Controls.Add(this.graphicArrow6);
            this.panel1.Controls.Add(this.graphicFrame4);
            this.panel1.Controls.Add(this.graphicFrame3);
            this.panel1.Controls.Add(this.graphicFrame2);
            this.panel1.Controls.Add(this.graphicFrame1);
            this.panel1.Controls.Add(this.graphicArrow4);
            this.panel1.Controls.Add(this.graphicArrow3);
            this.panel1.Controls.Add(this.graphicArrow2);
            this.panel1.Controls.Add(this.graphicArrow1);
            this.panel1.Controls.Add(this.graphicArrow23);
            this.panel1.Controls.Add(this.callParaAppli_Button12);
            this.panel1.Controls.Add(this.callParaAppli_Button11);
            this.panel1.Controls.Add(this.callParaAppli_Button10);
            this.panel1.Controls.Add(this.callParaAppli_Button9);
            this.panel1.Controls.Add(this.callParaAppli_Button8);
            this.panel1.Controls.Add(this.callParaAppli_Button7);
            this.panel1.Controls.Add(this.callParaAppli_Button6);
            this.panel1.Controls.Add(this.callParaAppli_Button5);
            this.panel1.Controls.Add(this.callParaAppli_Button4);
            this.panel1.Controls.Add(this.callParaAppli_Button3);
            this.panel1.Controls.Add(this.callParaAppli_Button2);
            this.panel1.Controls.Add(this.callParaAppli_Button1);
            this.panel1.Name = "panel1";
            // 
            // graphicArrow27
            // 
            this.graphicArrow27.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow27.ArrowHeadLength = 10;
            this.graphicArrow27.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Upward;
            this.graphicArrow27.ArrowHeadWidth = 9;
            this.graphicArrow27.ArrowLabel = null;
            this.graphicArrow27.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Up;
            this.graphicArrow27.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.LineAndHead;
            this.graphicArrow27.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow27, "graphicArrow27");
            this.graphicArrow27.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow27.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow27.Image")));
            this.graphicArrow27.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow27.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow27.LabelPadding = 0;
            this.graphicArrow27.Name = "graphicArrow27";
            // 
            // graphicArrow26
            // 
            this.graphicArrow26.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow26.ArrowHeadLength = 10;
            this.graphicArrow26.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Upward;
            this.graphicArrow26.ArrowHeadWidth = 9;
            this.graphicArrow26.ArrowLabel = null;
            this.graphicArrow26.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow26.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.LineAndHead;
            this.graphicArrow26.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow26, "graphicArrow26");
            this.graphicArrow26.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow26.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow26.Image")));
            this.graphicArrow26.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow26.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopRight;
            this.graphicArrow26.Name = "graphicArrow26";
            // 
            // graphicArrow25
            // 
            this.graphicArrow25.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow25.ArrowHeadLength = 10;
            this.graphicArrow25.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Downward;
            this.graphicArrow25.ArrowHeadWidth = 9;
            this.graphicArrow25.ArrowLabel = null;
            this.graphicArrow25.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow25.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.LineAndHead;
            this.graphicArrow25.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow25, "graphicArrow25");
            this.graphicArrow25.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow25.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow25.Image")));
            this.graphicArrow25.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow25.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopRight;
            this.graphicArrow25.Name = "graphicArrow25";
            // 
            // graphicArrow22
            // 
            this.graphicArrow22.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow22.ArrowHeadLength = 10;
            this.graphicArrow22.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Left;
            this.graphicArrow22.ArrowHeadWidth = 9;
            this.graphicArrow22.ArrowLabel = null;
            this.graphicArrow22.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow22.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.LineAndHead;
            this.graphicArrow22.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow22, "graphicArrow22");
            this.graphicArrow22.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow22.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow22.Image")));
            this.graphicArrow22.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow22.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopRight;
            this.graphicArrow22.Name = "graphicArrow22";
            // 
            // graphicArrow21
            // 
            this.graphicArrow21.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow21.ArrowHeadLength = 10;
            this.graphicArrow21.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Upward;
            this.graphicArrow21.ArrowHeadWidth = 9;
            this.graphicArrow21.ArrowLabel = null;
            this.graphicArrow21.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow21.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.LineAndHead;
            this.graphicArrow21.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow21, "graphicArrow21");
            this.graphicArrow21.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow21.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow21.Image")));
            this.graphicArrow21.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow21.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopRight;
            this.graphicArrow21.Name = "graphicArrow21";
            // 
            // graphicArrow20
            // 
            this.graphicArrow20.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow20.ArrowHeadLength = 10;
            this.graphicArrow20.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Upward;
            this.graphicArrow20.ArrowHeadWidth = 9;
            this.graphicArrow20.ArrowLabel = null;
            this.graphicArrow20.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow20.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.LineAndHead;
            this.graphicArrow20.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow20, "graphicArrow20");
            this.graphicArrow20.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow20.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow20.Image")));
            this.graphicArrow20.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow20.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopRight;
            this.graphicArrow20.Name = "graphicArrow20";
            // 
            // graphicArrow14
            // 
            this.graphicArrow14.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow14.ArrowHeadLength = 10;
            this.graphicArrow14.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Upward;
            this.graphicArrow14.ArrowHeadWidth = 9;
            this.graphicArrow14.ArrowLabel = null;
            this.graphicArrow14.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Up;
            this.graphicArrow14.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.LineAndHead;
            this.graphicArrow14.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow14, "graphicArrow14");
            this.graphicArrow14.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow14.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow14.Image")));
            this.graphicArrow14.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow14.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow14.LabelPadding = 0;
            this.graphicArrow14.Name = "graphicArrow14";
            // 
            // graphicArrow16
            // 
            this.graphicArrow16.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow16.ArrowHeadLength = 10;
            this.graphicArrow16.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Downward;
            this.graphicArrow16.ArrowHeadWidth = 9;
            this.graphicArrow16.ArrowLabel = "+";
            this.graphicArrow16.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Up;
            this.graphicArrow16.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.LineAndHead;
            this.graphicArrow16.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow16, "graphicArrow16");
            this.graphicArrow16.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow16.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow16.Image")));
            this.graphicArrow16.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow16.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopRight;
            this.graphicArrow16.LabelPadding = 0;
            this.graphicArrow16.Name = "graphicArrow16";
            // 
            // graphicArrow17
            // 
            this.graphicArrow17.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow17.ArrowHeadLength = 10;
            this.graphicArrow17.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Downward;
            this.graphicArrow17.ArrowHeadWidth = 9;
            this.graphicArrow17.ArrowLabel = "+";
            this.graphicArrow17.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Up;
            this.graphicArrow17.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.LineAndHead;
            this.graphicArrow17.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow17, "graphicArrow17");
            this.graphicArrow17.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow17.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow17.Image")));
            this.graphicArrow17.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow17.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopRight;
            this.graphicArrow17.LabelPadding = 0;
            this.graphicArrow17.Name = "graphicArrow17";
            // 
            // graphicFrame7
            // 
            this.graphicFrame7.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame7.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Round;
            this.graphicFrame7.FrameText = "";
            resources.ApplyResources(this.graphicFrame7, "graphicFrame7");
            this.graphicFrame7.Name = "graphicFrame7";
            this.graphicFrame7.ShowCross = false;
            this.graphicFrame7.TabStop = false;
            // 
            // graphicFrame8
            // 
            this.graphicFrame8.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame8.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Round;
            this.graphicFrame8.FrameText = "";
            resources.ApplyResources(this.graphicFrame8, "graphicFrame8");
            this.graphicFrame8.Name = "graphicFrame8";
            this.graphicFrame8.ShowCross = false;
            this.graphicFrame8.TabStop = false;
            // 
            // graphicArrow18
            // 
            this.graphicArrow18.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow18.ArrowHeadLength = 10;
            this.graphicArrow18.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Left;
            this.graphicArrow18.ArrowHeadWidth = 9;
            this.graphicArrow18.ArrowLabel = null;
            this.graphicArrow18.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow18.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.LineAndHead;
            this.graphicArrow18.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow18, "graphicArrow18");
            this.graphicArrow18.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow18.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow18.Image")));
            this.graphicArrow18.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow18.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopRight;
            this.graphicArrow18.Name = "graphicArrow18";
            // 
            // graphicArrow19
            // 
            this.graphicArrow19.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow19.ArrowHeadLength = 10;
            this.graphicArrow19.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Left;
            this.graphicArrow19.ArrowHeadWidth = 9;
            this.graphicArrow19.ArrowLabel = null;
            this.graphicArrow19.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow19.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.LineAndHead;
            this.graphicArrow19.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow19, "graphicArrow19");
            this.graphicArrow19.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow19.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow19.Image")));
            this.graphicArrow19.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow19.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopRight;
            this.graphicArrow19.Name = "graphicArrow19";
            // 
            // graphicArrow9
            // 
            this.graphicArrow9.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow9.ArrowHeadLength = 10;
            this.graphicArrow9.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Downward;
            this.graphicArrow9.ArrowHeadWidth = 9;
            this.graphicArrow9.ArrowLabel = null;
            this.graphicArrow9.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Up;
            this.graphicArrow9.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.LineAndHead;
            this.graphicArrow9.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow9, "graphicArrow9");
            this.graphicArrow9.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow9.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow9.Image")));
            this.graphicArrow9.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow9.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow9.LabelPadding = 0;
            this.graphicArrow9.Name = "graphicArrow9";
            // 
            // graphicArrow10
            // 
            this.graphicArrow10.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow10.ArrowHeadLength = 10;
            this.graphicArrow10.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Downward;
            this.graphicArrow10.ArrowHeadWidth = 9;
            this.graphicArrow10.ArrowLabel = "+";
            this.graphicArrow10.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Up;
            this.graphicArrow10.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.LineAndHead;
            this.graphicArrow10.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow10, "graphicArrow10");
            this.graphicArrow10.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow10.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow10.Image")));
            this.graphicArrow10.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow10.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopRight;
            this.graphicArrow10.LabelPadding = 0;
            this.graphicArrow10.Name = "graphicArrow10";
            // 
            // graphicArrow11
            // 
            this.graphicArrow11.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow11.ArrowHeadLength = 10;
            this.graphicArrow11.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Downward;
            this.graphicArrow11.ArrowHeadWidth = 9;
            this.graphicArrow11.ArrowLabel = "+";
            this.graphicArrow11.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Up;
            this.graphicArrow11.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.LineAndHead;
            this.graphicArrow11.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow11, "graphicArrow11");
            this.graphicArrow11.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow11.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow11.Image")));
            this.graphicArrow11.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow11.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopRight;
            this.graphicArrow11.LabelPadding = 0;
            this.graphicArrow11.Name = "graphicArrow11";
            // 
            // graphicFrame5
            // 
            this.graphicFrame5.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame5.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Round;
            this.graphicFrame5.FrameText = "";
            resources.ApplyResources(this.graphicFrame5, "graphicFrame5");
            this.graphicFrame5.Name = "graphicFrame5";
            this.graphicFrame5.ShowCross = false;
            this.graphicFrame5.TabStop = false;
            // 
            // graphicFrame6
            // 
            this.graphicFrame6.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame6.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Round;
            this.graphicFrame6.FrameText = "";
            resources.ApplyResources(this.graphicFrame6, "graphicFrame6");
            this.graphicFrame6.Name = "graphicFrame6";
            this.graphicFrame6.ShowCross = false;
            this.graphicFrame6.TabStop = false;
            // 
            // graphicArrow12
            // 
            this.graphicArrow12.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow12.ArrowHeadLength = 10;
            this.graphicArrow12.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Left;
            this.graphicArrow12.ArrowHeadWidth = 9;
            this.graphicArrow12.ArrowLabel = null;
            this.graphicArrow12.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow12.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.LineAndHead;
            this.graphicArrow12.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow12, "graphicArrow12");
            this.graphicArrow12.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow12.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow12.Image")));
            this.graphicArrow12.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow12.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopRight;
            this.graphicArrow12.Name = "graphicArrow12";
            // 
            // graphicArrow13
            // 
            this.graphicArrow13.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow13.ArrowHeadLength = 10;
            this.graphicArrow13.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Left;
            this.graphicArrow13.ArrowHeadWidth = 9;
            this.graphicArrow13.ArrowLabel = null;
            this.graphicArrow13.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow13.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.LineAndHead;
            this.graphicArrow13.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow13, "graphicArrow13");
            this.graphicArrow13.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow13.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow13.Image")));
            this.graphicArrow13.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow13.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopRight;
            this.graphicArrow13.Name = "graphicArrow13";
            // 
            // graphicArrow5
            // 
            this.graphicArrow5.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow5.ArrowHeadLength = 10;
            this.graphicArrow5.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Downward;
            this.graphicArrow5.ArrowHeadWidth = 9;
            this.graphicArrow5.ArrowLabel = "+";
            this.graphicArrow5.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Up;
            this.graphicArrow5.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.LineAndHead;
            this.graphicArrow5.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow5, "graphicArrow5");
            this.graphicArrow5.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow5.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow5.Image")));
            this.graphicArrow5.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow5.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopRight;
            this.graphicArrow5.LabelPadding = 0;
            this.graphicArrow5.Name = "graphicArrow5";
            // 
            // graphicArrow8
            // 
            this.graphicArrow8.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow8.ArrowHeadLength = 10;
            this.graphicArrow8.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Downward;
            this.graphicArrow8.ArrowHeadWidth = 9;
            this.graphicArrow8.ArrowLabel = "+";
            this.graphicArrow8.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Up;
            this.graphicArrow8.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.LineAndHead;
            this.graphicArrow8.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow8, "graphicArrow8");
            this.graphicArrow8.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow8.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow8.Image")));
            this.graphicArrow8.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow8.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopRight;
            this.graphicArrow8.LabelPadding = 0;
            this.graphicArrow8.Name = "graphicArrow8";
            // 
            // graphicArrow7
            // 
            this.graphicArrow7.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow7.ArrowHeadLength = 10;
            this.graphicArrow7.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Downward;
            this.graphicArrow7.ArrowHeadWidth = 9;
            this.graphicArrow7.ArrowLabel = "+";
            this.graphicArrow7.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Up;
            this.graphicArrow7.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.LineAndHead;
            this.graphicArrow7.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow7, "graphicArrow7");
            this.graphicArrow7.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow7.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow7.Image")));
            this.graphicArrow7.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow7.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopRight;
            this.graphicArrow7.LabelPadding = 0;
            this.graphicArrow7.Name = "graphicArrow7";
            // 
            // graphicArrow6
            // 
            this.graphicArrow6.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow6.ArrowHeadLength = 10;
            this.graphicArrow6.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Downward;
            this.graphicArrow6.ArrowHeadWidth = 9;
            this.graphicArrow6.ArrowLabel = "+";
            this.graphicArrow6.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Up;
            this.graphicArrow6.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.LineAndHead;
            this.graphicArrow6.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow6, "graphicArrow6");
            this.graphicArrow6.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow6.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow6.Image")));
            this.graphicArrow6.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow6.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopRight;
            this.graphicArrow6.LabelPadding = 0;
            this.graphicArrow6.Name = "graphicArrow6";
            // 
            // graphicFrame4
            // 
            this.graphicFrame4.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame4.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Round;
            this.graphicFrame4.FrameText = "";
            resources.ApplyResources(this.graphicFrame4, "graphicFrame4");
            this.graphicFrame4.Name = "graphicFrame4";
            this.graphicFrame4.ShowCross = false;
            this.graphicFrame4.TabStop = false;
            // 
            // graphicFrame3
            // 
            this.graphicFrame3.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame3.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Round;
            this.graphicFrame3.FrameText = "";
            resources.ApplyResources(this.graphicFrame3, "graphicFrame3");
            this.graphicFrame3.Name = "graphicFrame3";
            this.graphicFrame3.ShowCross = false;
            this.graphicFrame3.TabStop = false;
            // 
            // graphicFrame2
            // 
            this.graphicFrame2.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame2.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Round;
            this.graphicFrame2.FrameText = "";
            resources.ApplyResources(this.graphicFrame2, "graphicFrame2");
            this.graphicFrame2.Name = "graphicFrame2";
            this.graphicFrame2.ShowCross = false;
            this.graphicFrame2.TabStop = false;
            // 
            // graphicFrame1
            // 
            this.graphicFrame1.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame1.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Round;
            this.graphicFrame1.FrameText = "";
            resources.ApplyResources(this.graphicFrame1, "graphicFrame1");
            this.graphicFrame1.Name = "graphicFrame1";
            this.graphicFrame1.ShowCross = false;
            this.graphicFrame1.TabStop = false;
            // 
            // graphicArrow4
            // 
            this.graphicArrow4.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow4.ArrowHeadLength = 10;
            this.graphicArrow4.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Left;
            this.graphicArrow4.ArrowHeadWidth = 9;
            this.graphicArrow4.ArrowLabel = null;
            this.graphicArrow4.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow4.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.LineAndHead;
            this.graphicArrow4.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow4, "graphicArrow4");
            this.graphicArrow4.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow4.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow4.Image")));
            this.graphicArrow4.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow4.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopRight;
            this.graphicArrow4.Name = "graphicArrow4";
            // 
            // graphicArrow3
            // 
            this.graphicArrow3.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow3.ArrowHeadLength = 10;
            this.graphicArrow3.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Left;
            this.graphicArrow3.ArrowHeadWidth = 9;
            this.graphicArrow3.ArrowLabel = null;
            this.graphicArrow3.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow3.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.LineAndHead;
            this.graphicArrow3.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow3, "graphicArrow3");
            this.graphicArrow3.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow3.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow3.Image")));
            this.graphicArrow3.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow3.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopRight;
            this.graphicArrow3.Name = "graphicArrow3";
            // 
            // graphicArrow2
            // 
            this.graphicArrow2.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow2.ArrowHeadLength = 10;
            this.graphicArrow2.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Left;
            this.graphicArrow2.ArrowHeadWidth = 9;
            this.graphicArrow2.ArrowLabel = null;
            this.graphicArrow2.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow2.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.LineAndHead;
            this.graphicArrow2.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow2, "graphicArrow2");
            this.graphicArrow2.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow2.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow2.Image")));
            this.graphicArrow2.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow2.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopRight;
            this.graphicArrow2.Name = "graphicArrow2";
            // 
            // graphicArrow1
            // 
            this.graphicArrow1.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow1.ArrowHeadLength = 10;
            this.graphicArrow1.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Left;
            this.graphicArrow1.ArrowHeadWidth = 9;
            this.graphicArrow1.ArrowLabel = null;
            this.graphicArrow1.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow1.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.LineAndHead;
            this.graphicArrow1.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow1, "graphicArrow1");
            this.graphicArrow1.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow1.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow1.Image")));
            this.graphicArrow1.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow1.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow1.LabelPadding = 0;
            this.graphicArrow1.Name = "graphicArrow1";
            // 
            // graphicArrow23
            // 
            this.graphicArrow23.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow23.ArrowHeadLength = 10;
            this.graphicArrow23.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Downward;
            this.graphicArrow23.ArrowHeadWidth = 9;
            this.graphicArrow23.ArrowLabel = null;
            this.graphicArrow23.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Up;
            this.graphicArrow23.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.LineAndHead;
            this.graphicArrow23.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow23, "graphicArrow23");
            this.graphicArrow23.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow23.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow23.Image")));
            this.graphicArrow23.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow23.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow23.Name = "graphicArrow23";
            // 
            // callParaAppli_Button12
            // 
            this.callParaAppli_Button12.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.callParaAppli_Button12, "callParaAppli_Button12");
            this.callParaAppli_Button12.Guid = null;
            this.callParaAppli_Button12.Name = "callParaAppli_Button12";
            // 
            // callParaAppli_Button11
            // 
            this.callParaAppli_Button11.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.callParaAppli_Button11, "callParaAppli_Button11");
            this.callParaAppli_Button11.Guid = null;
            this.callParaAppli_Button11.Name = "callParaAppli_Button11";
            // 
            // callParaAppli_Button10
            // 
            this.callParaAppli_Button10.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.callParaAppli_Button10, "callParaAppli_Button10");
            this.callParaAppli_Button10.Guid = null;
            this.callParaAppli_Button10.Name = "callParaAppli_Button10";
            // 
            // callParaAppli_Button9
            // 
            this.callParaAppli_Button9.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.callParaAppli_Button9, "callParaAppli_Button9");
            this.callParaAppli_Button9.Guid = null;
            this.callParaAppli_Button9.Name = "callParaAppli_Button9";
            // 
            // callParaAppli_Button8
            // 
            this.callParaAppli_Button8.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.callParaAppli_Button8, "callParaAppli_Button8");
            this.callParaAppli_Button8.Guid = null;
            this.callParaAppli_Button8.Name = "callParaAppli_Button8";
            // 
            // callParaAppli_Button7
            // 
            this.callParaAppli_Button7.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.callParaAppli_Button7, "callParaAppli_Button7");
            this.callParaAppli_Button7.Guid = null;
            this.callParaAppli_Button7.Name = "callParaAppli_Button7";
            // 
            // callParaAppli_Button6
            // 
            this.callParaAppli_Button6.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.callParaAppli_Button6, "callParaAppli_Button6");
            this.callParaAppli_Button6.Guid = null;
            this.callParaAppli_Button6.Name = "callParaAppli_Button6";
            // 
            // callParaAppli_Button5
            // 
            this.callParaAppli_Button5.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.callParaAppli_Button5, "callParaAppli_Button5");
            this.callParaAppli_Button5.Guid = null;
            this.callParaAppli_Button5.Name = "callParaAppli_Button5";
            // 
            // callParaAppli_Button4
            // 
            this.callParaAppli_Button4.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.callParaAppli_Button4, "callParaAppli_Button4");
            this.callParaAppli_Button4.Guid = null;
            this.callParaAppli_Button4.Name = "callParaAppli_Button4";
            // 
            // callParaAppli_Button3
            // 
            this.callParaAppli_Button3.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.callParaAppli_Button3, "callParaAppli_Button3");
            this.callParaAppli_Button3.Guid = null;
            this.callParaAppli_Button3.Name = "callParaAppli_Button3";
            // 
            // callParaAppli_Button2
            // 
            this.callParaAppli_Button2.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.callParaAppli_Button2, "callParaAppli_Button2");
            this.callParaAppli_Button2.Guid = null;
            this.callParaAppli_Button2.Name = "callParaAppli_Button2";
            // 
            // callParaAppli_Button1
            // 
            this.callParaAppli_Button1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
            this.callParaAppli_Button1.Guid = null;
            this.callParaAppli_Button1.Name = "callParaAppli_Button1";
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // CDx_control_OpenLoop
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Entry mask for CDB open loop.";
            DesignedBy = "Max Mustermann";
            DesignedFor = "CDB";
            this.Guid = new System.Guid("8e0431c9-4ffc-457a-9a7d-7a5518bf069c");
            this.Name = "CDx_control_OpenLoop";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button12;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button11;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button10;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button9;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button8;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button7;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button6;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button5;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button4;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button3;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button2;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button1;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow23;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow4;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow3;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow2;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow1;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow5;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow8;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow7;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow6;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame4;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame3;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame2;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame1;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow9;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow10;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow11;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame5;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame6;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow12;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow13;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow14;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow16;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow17;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame7;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame8;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow18;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow19;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow21;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow20;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow27;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow26;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow25;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow22;
    }
}
