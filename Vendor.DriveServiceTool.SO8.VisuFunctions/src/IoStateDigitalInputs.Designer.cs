namespace Vendor.DriveServiceTool.SO8.VisuFunctions
{
    partial class IoStateDigitalInputs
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IoStateDigitalInputs));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.subParaProviderPanel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.provided_IO1 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO2 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO3 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO4 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO5 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO6 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO7 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO8 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO9 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO10 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO11 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO12 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO13 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO14 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO15 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO16 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO17 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO18 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO19 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.callParaAppli_Button1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.provided_IO20 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO21 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.Content_panel.SuspendLayout();
            this.subParaProviderPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Content_panel
            // 
            this.Content_panel.BackColor = System.Drawing.SystemColors.ControlDark;
            this.Content_panel.Controls.Add(this.subParaProviderPanel1);
            resources.ApplyResources(this.Content_panel, "Content_panel");
            // 
            // paraView1
            // 
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
            // 
            // subParaProviderPanel1
            // 
            this.subParaProviderPanel1.BackColor = System.Drawing.SystemColors.Control;
            this.subParaProviderPanel1.Controls.Add(this.flowLayoutPanel1);
            resources.ApplyResources(this.subParaProviderPanel1, "subParaProviderPanel1");
            this.subParaProviderPanel1.F1Enable = true;
            this.subParaProviderPanel1.IdPara = "119";
            this.subParaProviderPanel1.IdSubPara = "0";
            this.subParaProviderPanel1.Name = "subParaProviderPanel1";
            this.subParaProviderPanel1.ParaId = ((uint)(119u));
            this.subParaProviderPanel1.ParaSubId = ((uint)(0u));
            this.subParaProviderPanel1.Timer_ms = 300;
            this.subParaProviderPanel1.ToolTipEnable = true;
            // 
            // flowLayoutPanel1
            // 
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.BackColor = System.Drawing.SystemColors.Control;
            this.flowLayoutPanel1.Controls.Add(this.provided_IO1);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO2);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO3);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO4);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO5);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO6);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO7);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO8);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO9);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO10);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO11);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO12);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO13);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO14);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO15);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO16);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO17);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO18);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO19);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO20);
            this.flowLayoutPanel1.Controls.Add(this.provided_IO21);
            this.flowLayoutPanel1.Controls.Add(this.callParaAppli_Button1);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // provided_IO1
            // 
            this.provided_IO1.BackColor = System.Drawing.SystemColors.Control;
            this.provided_IO1.Bit = 0;
            this.provided_IO1.FunctionDescriptor_IdPara = "100";
            resources.ApplyResources(this.provided_IO1, "provided_IO1");
            this.provided_IO1.Name = "provided_IO1";
            // 
            // provided_IO2
            // 
            this.provided_IO2.BackColor = System.Drawing.SystemColors.Control;
            this.provided_IO2.Bit = 1;
            this.provided_IO2.FunctionDescriptor_IdPara = "101";
            resources.ApplyResources(this.provided_IO2, "provided_IO2");
            this.provided_IO2.Name = "provided_IO2";
            // 
            // provided_IO3
            // 
            this.provided_IO3.BackColor = System.Drawing.SystemColors.Control;
            this.provided_IO3.Bit = 2;
            this.provided_IO3.FunctionDescriptor_IdPara = "102";
            resources.ApplyResources(this.provided_IO3, "provided_IO3");
            this.provided_IO3.Name = "provided_IO3";
            // 
            // provided_IO4
            // 
            this.provided_IO4.BackColor = System.Drawing.SystemColors.Control;
            this.provided_IO4.Bit = 3;
            this.provided_IO4.FunctionDescriptor_IdPara = "103";
            resources.ApplyResources(this.provided_IO4, "provided_IO4");
            this.provided_IO4.Name = "provided_IO4";
            // 
            // provided_IO5
            // 
            this.provided_IO5.BackColor = System.Drawing.SystemColors.Control;
            this.provided_IO5.Bit = 4;
            this.provided_IO5.FunctionDescriptor_IdPara = "104";
            resources.ApplyResources(this.provided_IO5, "provided_IO5");
            this.provided_IO5.Name = "provided_IO5";
            // 
            // provided_IO6
            // 
            this.provided_IO6.BackColor = System.Drawing.SystemColors.Control;
            this.provided_IO6.Bit = 5;
            this.provided_IO6.FunctionDescriptor_IdPara = "105";
            resources.ApplyResources(this.provided_IO6, "provided_IO6");
            this.provided_IO6.Name = "provided_IO6";
            // 
            // provided_IO7
            // 
            this.provided_IO7.BackColor = System.Drawing.SystemColors.Control;
            this.provided_IO7.Bit = 6;
            this.provided_IO7.FunctionDescriptor_IdPara = "106";
            resources.ApplyResources(this.provided_IO7, "provided_IO7");
            this.provided_IO7.Name = "provided_IO7";
            // 
            // provided_IO8
            // 
            this.provided_IO8.BackColor = System.Drawing.SystemColors.Control;
            this.provided_IO8.Bit = 16;
            this.provided_IO8.FunctionDescriptor_IdPara = "107";
            resources.ApplyResources(this.provided_IO8, "provided_IO8");
            this.provided_IO8.Name = "provided_IO8";
            // 
            // provided_IO9
            // 
            this.provided_IO9.BackColor = System.Drawing.SystemColors.Control;
            this.provided_IO9.Bit = 7;
            this.provided_IO9.FunctionDescriptor_IdPara = "108";
            resources.ApplyResources(this.provided_IO9, "provided_IO9");
            this.provided_IO9.Name = "provided_IO9";
            // 
            // provided_IO10
            // 
            this.provided_IO10.BackColor = System.Drawing.SystemColors.Control;
            this.provided_IO10.Bit = 18;
            this.provided_IO10.FunctionDescriptor_IdPara = "109";
            resources.ApplyResources(this.provided_IO10, "provided_IO10");
            this.provided_IO10.Name = "provided_IO10";
            // 
            // provided_IO11
            // 
            this.provided_IO11.BackColor = System.Drawing.SystemColors.Control;
            this.provided_IO11.Bit = 19;
            this.provided_IO11.FunctionDescriptor_IdPara = "110";
            resources.ApplyResources(this.provided_IO11, "provided_IO11");
            this.provided_IO11.Name = "provided_IO11";
            // 
            // provided_IO12
            // 
            this.provided_IO12.BackColor = System.Drawing.SystemColors.Control;
            this.provided_IO12.Bit = 23;
            this.provided_IO12.FunctionDescriptor_IdPara = "113";
            resources.ApplyResources(this.provided_IO12, "provided_IO12");
            this.provided_IO12.Name = "provided_IO12";
            // 
            // provided_IO13
            // 
            this.provided_IO13.BackColor = System.Drawing.SystemColors.Control;
            this.provided_IO13.Bit = 24;
            this.provided_IO13.FunctionDescriptor_IdPara = "113";
            this.provided_IO13.FunctionDescriptor_IdSubPara = "1";
            resources.ApplyResources(this.provided_IO13, "provided_IO13");
            this.provided_IO13.Name = "provided_IO13";
            // 
            // provided_IO14
            // 
            this.provided_IO14.BackColor = System.Drawing.SystemColors.Control;
            this.provided_IO14.Bit = 25;
            this.provided_IO14.FunctionDescriptor_IdPara = "113";
            this.provided_IO14.FunctionDescriptor_IdSubPara = "2";
            resources.ApplyResources(this.provided_IO14, "provided_IO14");
            this.provided_IO14.Name = "provided_IO14";
            // 
            // provided_IO15
            // 
            this.provided_IO15.BackColor = System.Drawing.SystemColors.Control;
            this.provided_IO15.Bit = 26;
            this.provided_IO15.FunctionDescriptor_IdPara = "113";
            this.provided_IO15.FunctionDescriptor_IdSubPara = "3";
            resources.ApplyResources(this.provided_IO15, "provided_IO15");
            this.provided_IO15.Name = "provided_IO15";
            // 
            // provided_IO16
            // 
            this.provided_IO16.Bit = 23;
            this.provided_IO16.FunctionDescriptor_IdPara = "2738";
            resources.ApplyResources(this.provided_IO16, "provided_IO16");
            this.provided_IO16.Name = "provided_IO16";
            // 
            // provided_IO17
            // 
            this.provided_IO17.Bit = 24;
            this.provided_IO17.FunctionDescriptor_IdPara = "2738";
            this.provided_IO17.FunctionDescriptor_IdSubPara = "1";
            resources.ApplyResources(this.provided_IO17, "provided_IO17");
            this.provided_IO17.Name = "provided_IO17";
            // 
            // provided_IO18
            // 
            this.provided_IO18.Bit = 25;
            this.provided_IO18.FunctionDescriptor_IdPara = "2738";
            this.provided_IO18.FunctionDescriptor_IdSubPara = "2";
            resources.ApplyResources(this.provided_IO18, "provided_IO18");
            this.provided_IO18.Name = "provided_IO18";
            // 
            // provided_IO19
            // 
            this.provided_IO19.Bit = 26;
            this.provided_IO19.FunctionDescriptor_IdPara = "2738";
            this.provided_IO19.FunctionDescriptor_IdSubPara = "3";
            resources.ApplyResources(this.provided_IO19, "provided_IO19");
            this.provided_IO19.Name = "provided_IO19";
            // 
            // callParaAppli_Button1
            // 
            this.callParaAppli_Button1.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
            this.callParaAppli_Button1.Guid = "1aaaf351-c953-41cc-85e9-cfeaa5263077";
            this.callParaAppli_Button1.Name = "callParaAppli_Button1";
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // provided_IO20
            // 
            this.provided_IO20.Bit = 21;
            this.provided_IO20.FunctionDescriptor_IdPara = "111";
            resources.ApplyResources(this.provided_IO20, "provided_IO20");
            this.provided_IO20.Name = "provided_IO20";
            // 
            // provided_IO21
            // 
            this.provided_IO21.Bit = 22;
            this.provided_IO21.FunctionDescriptor_IdPara = "112";
            resources.ApplyResources(this.provided_IO21, "provided_IO21");
            this.provided_IO21.Name = "provided_IO21";
            // 
            // IoStateDigitalInputs
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.ControlDark;
            this.Controls.Add(this.paraView1);
            this.Description = "Status of digital inputs";
            this.DesignedBy = "Max Mustermann";
            this.DesignedFor = "ServoOne";
            this.Docked = true;
            this.Guid = new System.Guid("f2f43748-2835-417a-865a-78a74adf9503");
            this.Name = "IoStateDigitalInputs";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.Content_panel, 0);
            this.Content_panel.ResumeLayout(false);
            this.subParaProviderPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel subParaProviderPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO1;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO2;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO3;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO4;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO5;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO6;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO7;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO8;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO9;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO10;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO11;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button1;
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO12;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO13;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO14;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO15;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO16;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO17;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO18;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO19;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO20;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO21;
    }
}
