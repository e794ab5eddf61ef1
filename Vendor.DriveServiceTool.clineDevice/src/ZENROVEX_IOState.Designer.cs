namespace Vendor.DriveServiceTool.clineDevice
{
    partial class ZENROVEX_IOState
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZENROVEX_IOState));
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
            this.callParaAppli_Button1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.subParaProviderPanel2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.provided_IO17 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO18 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO19 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO20 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO21 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO22 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO23 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO24 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO25 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO26 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO27 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO28 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.Content_panel.SuspendLayout();
            this.subParaProviderPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.subParaProviderPanel2.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // Content_panel
            // 
            this.Content_panel.Controls.Add(this.subParaProviderPanel2);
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
            resources.ApplyResources(this.subParaProviderPanel1, "subParaProviderPanel1");
            this.subParaProviderPanel1.Controls.Add(this.flowLayoutPanel1);
            this.subParaProviderPanel1.F1Enable = true;
            this.subParaProviderPanel1.IdPara = "419";
            this.subParaProviderPanel1.IdSubPara = "0";
            this.subParaProviderPanel1.Name = "subParaProviderPanel1";
            this.subParaProviderPanel1.ParaId = ((uint)(419u));
            this.subParaProviderPanel1.ParaSubId = ((uint)(0u));
            this.subParaProviderPanel1.ToolTipEnable = true;
            // 
            // flowLayoutPanel1
            // 
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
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
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // provided_IO1
            // 
            this.provided_IO1.Bit = ((int)(0u));
            this.provided_IO1.FunctionDescriptor_IdPara = "419";
            resources.ApplyResources(this.provided_IO1, "provided_IO1");
            this.provided_IO1.Name = "provided_IO1";
            // 
            // provided_IO2
            // 
            this.provided_IO2.Bit = ((int)(15u));
            this.provided_IO2.FunctionDescriptor_IdPara = "419";
            resources.ApplyResources(this.provided_IO2, "provided_IO2");
            this.provided_IO2.Name = "provided_IO2";
            // 
            // provided_IO3
            // 
            this.provided_IO3.Bit = ((int)(1u));
            this.provided_IO3.FunctionDescriptor_IdPara = "210";
            resources.ApplyResources(this.provided_IO3, "provided_IO3");
            this.provided_IO3.Name = "provided_IO3";
            // 
            // provided_IO4
            // 
            this.provided_IO4.Bit = ((int)(2u));
            this.provided_IO4.FunctionDescriptor_IdPara = "211";
            resources.ApplyResources(this.provided_IO4, "provided_IO4");
            this.provided_IO4.Name = "provided_IO4";
            // 
            // provided_IO5
            // 
            this.provided_IO5.Bit = ((int)(3u));
            this.provided_IO5.FunctionDescriptor_IdPara = "212";
            resources.ApplyResources(this.provided_IO5, "provided_IO5");
            this.provided_IO5.Name = "provided_IO5";
            // 
            // provided_IO6
            // 
            this.provided_IO6.Bit = ((int)(4u));
            this.provided_IO6.FunctionDescriptor_IdPara = "213";
            resources.ApplyResources(this.provided_IO6, "provided_IO6");
            this.provided_IO6.Name = "provided_IO6";
            // 
            // provided_IO7
            // 
            this.provided_IO7.Bit = ((int)(12u));
            this.provided_IO7.FunctionDescriptor_IdPara = "224";
            resources.ApplyResources(this.provided_IO7, "provided_IO7");
            this.provided_IO7.Name = "provided_IO7";
            // 
            // provided_IO8
            // 
            this.provided_IO8.Bit = ((int)(13u));
            this.provided_IO8.FunctionDescriptor_IdPara = "225";
            resources.ApplyResources(this.provided_IO8, "provided_IO8");
            this.provided_IO8.Name = "provided_IO8";
            // 
            // provided_IO9
            // 
            this.provided_IO9.Bit = ((int)(14u));
            this.provided_IO9.FunctionDescriptor_IdPara = "226";
            resources.ApplyResources(this.provided_IO9, "provided_IO9");
            this.provided_IO9.Name = "provided_IO9";
            // 
            // provided_IO10
            // 
            resources.ApplyResources(this.provided_IO10, "provided_IO10");
            this.provided_IO10.Bit = ((int)(5u));
            this.provided_IO10.FunctionDescriptor_IdPara = "240";
            this.provided_IO10.Name = "provided_IO10";
            // 
            // provided_IO11
            // 
            this.provided_IO11.Bit = ((int)(6u));
            this.provided_IO11.FunctionDescriptor_IdPara = "241";
            resources.ApplyResources(this.provided_IO11, "provided_IO11");
            this.provided_IO11.Name = "provided_IO11";
            // 
            // provided_IO12
            // 
            this.provided_IO12.Bit = ((int)(7u));
            this.provided_IO12.FunctionDescriptor_IdPara = "242";
            resources.ApplyResources(this.provided_IO12, "provided_IO12");
            this.provided_IO12.Name = "provided_IO12";
            // 
            // provided_IO13
            // 
            this.provided_IO13.Bit = ((int)(10u));
            this.provided_IO13.FunctionDescriptor_IdPara = "251";
            resources.ApplyResources(this.provided_IO13, "provided_IO13");
            this.provided_IO13.Name = "provided_IO13";
            // 
            // provided_IO14
            // 
            this.provided_IO14.Bit = ((int)(11u));
            this.provided_IO14.FunctionDescriptor_IdPara = "250";
            resources.ApplyResources(this.provided_IO14, "provided_IO14");
            this.provided_IO14.Name = "provided_IO14";
            // 
            // provided_IO15
            // 
            this.provided_IO15.Bit = ((int)(8u));
            this.provided_IO15.FunctionDescriptor_IdPara = "180";
            resources.ApplyResources(this.provided_IO15, "provided_IO15");
            this.provided_IO15.Name = "provided_IO15";
            // 
            // provided_IO16
            // 
            this.provided_IO16.Bit = ((int)(9u));
            this.provided_IO16.FunctionDescriptor_IdPara = "181";
            resources.ApplyResources(this.provided_IO16, "provided_IO16");
            this.provided_IO16.Name = "provided_IO16";
            // 
            // callParaAppli_Button1
            // 
            this.callParaAppli_Button1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
            this.callParaAppli_Button1.Guid = "4177e4ee-7a34-4ee7-8b93-df0681e6bc27";
            this.callParaAppli_Button1.Name = "callParaAppli_Button1";
            // 
            // subParaProviderPanel2
            // 
            this.subParaProviderPanel2.Controls.Add(this.flowLayoutPanel2);
            this.subParaProviderPanel2.F1Enable = true;
            this.subParaProviderPanel2.IdPara = "583";
            this.subParaProviderPanel2.IdSubPara = "0";
            resources.ApplyResources(this.subParaProviderPanel2, "subParaProviderPanel2");
            this.subParaProviderPanel2.Name = "subParaProviderPanel2";
            this.subParaProviderPanel2.ParaId = ((uint)(583u));
            this.subParaProviderPanel2.ParaSubId = ((uint)(0u));
            this.subParaProviderPanel2.ToolTipEnable = true;
            // 
            // flowLayoutPanel2
            // 
            resources.ApplyResources(this.flowLayoutPanel2, "flowLayoutPanel2");
            this.flowLayoutPanel2.Controls.Add(this.provided_IO17);
            this.flowLayoutPanel2.Controls.Add(this.provided_IO18);
            this.flowLayoutPanel2.Controls.Add(this.provided_IO19);
            this.flowLayoutPanel2.Controls.Add(this.provided_IO20);
            this.flowLayoutPanel2.Controls.Add(this.provided_IO21);
            this.flowLayoutPanel2.Controls.Add(this.provided_IO22);
            this.flowLayoutPanel2.Controls.Add(this.provided_IO23);
            this.flowLayoutPanel2.Controls.Add(this.provided_IO24);
            this.flowLayoutPanel2.Controls.Add(this.provided_IO25);
            this.flowLayoutPanel2.Controls.Add(this.provided_IO26);
            this.flowLayoutPanel2.Controls.Add(this.provided_IO27);
            this.flowLayoutPanel2.Controls.Add(this.provided_IO28);
            this.flowLayoutPanel2.Controls.Add(this.callParaAppli_Button1);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            // 
            // provided_IO17
            // 
            this.provided_IO17.Bit = ((int)(0u));
            this.provided_IO17.FunctionDescriptor_IdPara = "214";
            resources.ApplyResources(this.provided_IO17, "provided_IO17");
            this.provided_IO17.Name = "provided_IO17";
            // 
            // provided_IO18
            // 
            this.provided_IO18.Bit = ((int)(1u));
            this.provided_IO18.FunctionDescriptor_IdPara = "215";
            resources.ApplyResources(this.provided_IO18, "provided_IO18");
            this.provided_IO18.Name = "provided_IO18";
            // 
            // provided_IO19
            // 
            this.provided_IO19.Bit = ((int)(2u));
            this.provided_IO19.FunctionDescriptor_IdPara = "216";
            resources.ApplyResources(this.provided_IO19, "provided_IO19");
            this.provided_IO19.Name = "provided_IO19";
            // 
            // provided_IO20
            // 
            this.provided_IO20.Bit = ((int)(3u));
            this.provided_IO20.FunctionDescriptor_IdPara = "217";
            resources.ApplyResources(this.provided_IO20, "provided_IO20");
            this.provided_IO20.Name = "provided_IO20";
            // 
            // provided_IO21
            // 
            this.provided_IO21.Bit = ((int)(4u));
            this.provided_IO21.FunctionDescriptor_IdPara = "218";
            resources.ApplyResources(this.provided_IO21, "provided_IO21");
            this.provided_IO21.Name = "provided_IO21";
            // 
            // provided_IO22
            // 
            this.provided_IO22.Bit = ((int)(5u));
            this.provided_IO22.FunctionDescriptor_IdPara = "219";
            resources.ApplyResources(this.provided_IO22, "provided_IO22");
            this.provided_IO22.Name = "provided_IO22";
            // 
            // provided_IO23
            // 
            this.provided_IO23.Bit = ((int)(6u));
            this.provided_IO23.FunctionDescriptor_IdPara = "220";
            resources.ApplyResources(this.provided_IO23, "provided_IO23");
            this.provided_IO23.Name = "provided_IO23";
            // 
            // provided_IO24
            // 
            this.provided_IO24.Bit = ((int)(7u));
            this.provided_IO24.FunctionDescriptor_IdPara = "221";
            resources.ApplyResources(this.provided_IO24, "provided_IO24");
            this.provided_IO24.Name = "provided_IO24";
            // 
            // provided_IO25
            // 
            this.provided_IO25.Bit = ((int)(8u));
            this.provided_IO25.FunctionDescriptor_IdPara = "243";
            resources.ApplyResources(this.provided_IO25, "provided_IO25");
            this.provided_IO25.Name = "provided_IO25";
            // 
            // provided_IO26
            // 
            this.provided_IO26.Bit = ((int)(9u));
            this.provided_IO26.FunctionDescriptor_IdPara = "244";
            resources.ApplyResources(this.provided_IO26, "provided_IO26");
            this.provided_IO26.Name = "provided_IO26";
            // 
            // provided_IO27
            // 
            this.provided_IO27.Bit = ((int)(10u));
            this.provided_IO27.FunctionDescriptor_IdPara = "245";
            resources.ApplyResources(this.provided_IO27, "provided_IO27");
            this.provided_IO27.Name = "provided_IO27";
            // 
            // provided_IO28
            // 
            this.provided_IO28.Bit = ((int)(11u));
            this.provided_IO28.FunctionDescriptor_IdPara = "246";
            resources.ApplyResources(this.provided_IO28, "provided_IO28");
            this.provided_IO28.Name = "provided_IO28";
            // 
            // ZENROVEX_IOState
            // 
            this.Controls.Add(this.paraView1);
            this.Description = "Input- Ouptut state dialog for ZENROVEX.";
            this.DesignedBy = "Hans Beispiel";
            this.DesignedFor = "ZENROVEX";
            this.Docked = true;
            this.Guid = new System.Guid("481d7f0b-b730-4dcb-8ecf-364dc42a89c1");
            this.Name = "ZENROVEX_IOState";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.Content_panel, 0);
            this.Content_panel.ResumeLayout(false);
            this.subParaProviderPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.subParaProviderPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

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
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO12;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO13;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO14;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO15;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO16;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button1;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel subParaProviderPanel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO17;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO18;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO19;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO20;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO21;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO22;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO23;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO24;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO25;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO26;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO27;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO provided_IO28;

    }

}
