namespace Vendor.DriveServiceTool.SO8.VisuApplications
{
    partial class AnalogChannelIEA04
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Vendor.DriveServiceTool.SO8.VisuApplications.AnalogChannelIEA04));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.PCON_panel = new System.Windows.Forms.Panel();
            this.subParaFullTextBox16 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox17 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox18 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox19 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox20 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.TCON_panel = new System.Windows.Forms.Panel();
            this.subParaFullTextBox11 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox12 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox13 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox14 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox15 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.VFCON_panel = new System.Windows.Forms.Panel();
            this.subParaFullTextBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox9 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox10 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.PCON_panel.SuspendLayout();
            this.TCON_panel.SuspendLayout();
            this.VFCON_panel.SuspendLayout();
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
            this.panel1.Controls.Add(this.PCON_panel);
            this.panel1.Controls.Add(this.TCON_panel);
            this.panel1.Controls.Add(this.VFCON_panel);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Name = "panel1";
            // 
            // PCON_panel
            // 
            this.PCON_panel.Controls.Add(this.subParaFullTextBox16);
            this.PCON_panel.Controls.Add(this.subParaFullTextBox17);
            this.PCON_panel.Controls.Add(this.subParaFullTextBox18);
            this.PCON_panel.Controls.Add(this.subParaFullTextBox19);
            this.PCON_panel.Controls.Add(this.subParaFullTextBox20);
            this.PCON_panel.Controls.Add(this.label22);
            this.PCON_panel.Controls.Add(this.label23);
            this.PCON_panel.Controls.Add(this.label24);
            this.PCON_panel.Controls.Add(this.label25);
            this.PCON_panel.Controls.Add(this.label26);
            this.PCON_panel.Controls.Add(this.label27);
            this.PCON_panel.Controls.Add(this.label28);
            resources.ApplyResources(this.PCON_panel, "PCON_panel");
            this.PCON_panel.Name = "PCON_panel";
            // 
            // subParaFullTextBox16
            // 
            this.subParaFullTextBox16.AutoArrange = false;
            this.subParaFullTextBox16.F1Enable = true;
            this.subParaFullTextBox16.IdPara = "2727";
            this.subParaFullTextBox16.IdSubPara = "0";
            resources.ApplyResources(this.subParaFullTextBox16, "subParaFullTextBox16");
            this.subParaFullTextBox16.Name = "subParaFullTextBox16";
            this.subParaFullTextBox16.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox16.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox16.TextBox.Dock")));
            this.subParaFullTextBox16.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox16.TextBox.Location")));
            this.subParaFullTextBox16.TextBox.Name = "textBox1";
            this.subParaFullTextBox16.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox16.TextBox.Size")));
            this.subParaFullTextBox16.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox16.TextBox.TabIndex")));
            this.subParaFullTextBox16.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox16.TextBox.TextAlign")));
            this.subParaFullTextBox16.Timer_Enabled = false;
            this.subParaFullTextBox16.ToolTipEnable = true;
            // 
            // subParaFullTextBox17
            // 
            this.subParaFullTextBox17.AutoArrange = false;
            this.subParaFullTextBox17.F1Enable = true;
            this.subParaFullTextBox17.IdPara = "2727";
            this.subParaFullTextBox17.IdSubPara = "1";
            resources.ApplyResources(this.subParaFullTextBox17, "subParaFullTextBox17");
            this.subParaFullTextBox17.Name = "subParaFullTextBox17";
            this.subParaFullTextBox17.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox17.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox17.TextBox.Dock")));
            this.subParaFullTextBox17.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox17.TextBox.Location")));
            this.subParaFullTextBox17.TextBox.Name = "textBox1";
            this.subParaFullTextBox17.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox17.TextBox.Size")));
            this.subParaFullTextBox17.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox17.TextBox.TabIndex")));
            this.subParaFullTextBox17.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox17.TextBox.TextAlign")));
            this.subParaFullTextBox17.Timer_Enabled = false;
            this.subParaFullTextBox17.ToolTipEnable = true;
            // 
            // subParaFullTextBox18
            // 
            this.subParaFullTextBox18.AutoArrange = false;
            this.subParaFullTextBox18.F1Enable = true;
            this.subParaFullTextBox18.IdPara = "2729";
            this.subParaFullTextBox18.IdSubPara = "2";
            resources.ApplyResources(this.subParaFullTextBox18, "subParaFullTextBox18");
            this.subParaFullTextBox18.Name = "subParaFullTextBox18";
            this.subParaFullTextBox18.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox18.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox18.TextBox.Dock")));
            this.subParaFullTextBox18.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox18.TextBox.Location")));
            this.subParaFullTextBox18.TextBox.Name = "textBox1";
            this.subParaFullTextBox18.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox18.TextBox.Size")));
            this.subParaFullTextBox18.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox18.TextBox.TabIndex")));
            this.subParaFullTextBox18.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox18.TextBox.TextAlign")));
            this.subParaFullTextBox18.Timer_Enabled = false;
            this.subParaFullTextBox18.ToolTipEnable = true;
            // 
            // subParaFullTextBox19
            // 
            this.subParaFullTextBox19.AutoArrange = false;
            this.subParaFullTextBox19.F1Enable = true;
            this.subParaFullTextBox19.IdPara = "2728";
            this.subParaFullTextBox19.IdSubPara = "2";
            resources.ApplyResources(this.subParaFullTextBox19, "subParaFullTextBox19");
            this.subParaFullTextBox19.Name = "subParaFullTextBox19";
            this.subParaFullTextBox19.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox19.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox19.TextBox.Dock")));
            this.subParaFullTextBox19.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox19.TextBox.Location")));
            this.subParaFullTextBox19.TextBox.Name = "textBox1";
            this.subParaFullTextBox19.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox19.TextBox.Size")));
            this.subParaFullTextBox19.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox19.TextBox.TabIndex")));
            this.subParaFullTextBox19.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox19.TextBox.TextAlign")));
            this.subParaFullTextBox19.Timer_Enabled = false;
            this.subParaFullTextBox19.ToolTipEnable = true;
            // 
            // subParaFullTextBox20
            // 
            this.subParaFullTextBox20.AutoArrange = false;
            this.subParaFullTextBox20.F1Enable = true;
            this.subParaFullTextBox20.IdPara = "2727";
            this.subParaFullTextBox20.IdSubPara = "2";
            resources.ApplyResources(this.subParaFullTextBox20, "subParaFullTextBox20");
            this.subParaFullTextBox20.Name = "subParaFullTextBox20";
            this.subParaFullTextBox20.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox20.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox20.TextBox.Dock")));
            this.subParaFullTextBox20.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox20.TextBox.Location")));
            this.subParaFullTextBox20.TextBox.Name = "textBox1";
            this.subParaFullTextBox20.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox20.TextBox.Size")));
            this.subParaFullTextBox20.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox20.TextBox.TabIndex")));
            this.subParaFullTextBox20.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox20.TextBox.TextAlign")));
            this.subParaFullTextBox20.Timer_Enabled = false;
            this.subParaFullTextBox20.ToolTipEnable = true;
            // 
            // label22
            // 
            this.label22.AutoEllipsis = true;
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // label23
            // 
            this.label23.AutoEllipsis = true;
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // label24
            // 
            this.label24.AutoEllipsis = true;
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // label25
            // 
            this.label25.AutoEllipsis = true;
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // label26
            // 
            this.label26.AutoEllipsis = true;
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // label27
            // 
            this.label27.AutoEllipsis = true;
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // label28
            // 
            this.label28.AutoEllipsis = true;
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // TCON_panel
            // 
            this.TCON_panel.Controls.Add(this.subParaFullTextBox11);
            this.TCON_panel.Controls.Add(this.subParaFullTextBox12);
            this.TCON_panel.Controls.Add(this.subParaFullTextBox13);
            this.TCON_panel.Controls.Add(this.subParaFullTextBox14);
            this.TCON_panel.Controls.Add(this.subParaFullTextBox15);
            this.TCON_panel.Controls.Add(this.label15);
            this.TCON_panel.Controls.Add(this.label16);
            this.TCON_panel.Controls.Add(this.label17);
            this.TCON_panel.Controls.Add(this.label18);
            this.TCON_panel.Controls.Add(this.label19);
            this.TCON_panel.Controls.Add(this.label20);
            this.TCON_panel.Controls.Add(this.label21);
            resources.ApplyResources(this.TCON_panel, "TCON_panel");
            this.TCON_panel.Name = "TCON_panel";
            // 
            // subParaFullTextBox11
            // 
            this.subParaFullTextBox11.AutoArrange = false;
            this.subParaFullTextBox11.F1Enable = true;
            this.subParaFullTextBox11.IdPara = "2730";
            this.subParaFullTextBox11.IdSubPara = "1";
            resources.ApplyResources(this.subParaFullTextBox11, "subParaFullTextBox11");
            this.subParaFullTextBox11.Name = "subParaFullTextBox11";
            this.subParaFullTextBox11.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox11.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox11.TextBox.Dock")));
            this.subParaFullTextBox11.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox11.TextBox.Location")));
            this.subParaFullTextBox11.TextBox.Name = "textBox1";
            this.subParaFullTextBox11.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox11.TextBox.Size")));
            this.subParaFullTextBox11.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox11.TextBox.TabIndex")));
            this.subParaFullTextBox11.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox11.TextBox.TextAlign")));
            this.subParaFullTextBox11.Timer_Enabled = false;
            this.subParaFullTextBox11.ToolTipEnable = true;
            // 
            // subParaFullTextBox12
            // 
            this.subParaFullTextBox12.AutoArrange = false;
            this.subParaFullTextBox12.F1Enable = true;
            this.subParaFullTextBox12.IdPara = "2730";
            this.subParaFullTextBox12.IdSubPara = "0";
            resources.ApplyResources(this.subParaFullTextBox12, "subParaFullTextBox12");
            this.subParaFullTextBox12.Name = "subParaFullTextBox12";
            this.subParaFullTextBox12.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox12.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox12.TextBox.Dock")));
            this.subParaFullTextBox12.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox12.TextBox.Location")));
            this.subParaFullTextBox12.TextBox.Name = "textBox1";
            this.subParaFullTextBox12.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox12.TextBox.Size")));
            this.subParaFullTextBox12.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox12.TextBox.TabIndex")));
            this.subParaFullTextBox12.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox12.TextBox.TextAlign")));
            this.subParaFullTextBox12.Timer_Enabled = false;
            this.subParaFullTextBox12.ToolTipEnable = true;
            // 
            // subParaFullTextBox13
            // 
            this.subParaFullTextBox13.AutoArrange = false;
            this.subParaFullTextBox13.F1Enable = true;
            this.subParaFullTextBox13.IdPara = "2729";
            this.subParaFullTextBox13.IdSubPara = "0";
            resources.ApplyResources(this.subParaFullTextBox13, "subParaFullTextBox13");
            this.subParaFullTextBox13.Name = "subParaFullTextBox13";
            this.subParaFullTextBox13.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox13.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox13.TextBox.Dock")));
            this.subParaFullTextBox13.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox13.TextBox.Location")));
            this.subParaFullTextBox13.TextBox.Name = "textBox1";
            this.subParaFullTextBox13.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox13.TextBox.Size")));
            this.subParaFullTextBox13.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox13.TextBox.TabIndex")));
            this.subParaFullTextBox13.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox13.TextBox.TextAlign")));
            this.subParaFullTextBox13.Timer_Enabled = false;
            this.subParaFullTextBox13.ToolTipEnable = true;
            // 
            // subParaFullTextBox14
            // 
            this.subParaFullTextBox14.AutoArrange = false;
            this.subParaFullTextBox14.F1Enable = true;
            this.subParaFullTextBox14.IdPara = "2728";
            this.subParaFullTextBox14.IdSubPara = "0";
            resources.ApplyResources(this.subParaFullTextBox14, "subParaFullTextBox14");
            this.subParaFullTextBox14.Name = "subParaFullTextBox14";
            this.subParaFullTextBox14.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox14.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox14.TextBox.Dock")));
            this.subParaFullTextBox14.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox14.TextBox.Location")));
            this.subParaFullTextBox14.TextBox.Name = "textBox1";
            this.subParaFullTextBox14.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox14.TextBox.Size")));
            this.subParaFullTextBox14.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox14.TextBox.TabIndex")));
            this.subParaFullTextBox14.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox14.TextBox.TextAlign")));
            this.subParaFullTextBox14.Timer_Enabled = false;
            this.subParaFullTextBox14.ToolTipEnable = true;
            // 
            // subParaFullTextBox15
            // 
            this.subParaFullTextBox15.AutoArrange = false;
            this.subParaFullTextBox15.F1Enable = true;
            this.subParaFullTextBox15.IdPara = "2727";
            this.subParaFullTextBox15.IdSubPara = "0";
            resources.ApplyResources(this.subParaFullTextBox15, "subParaFullTextBox15");
            this.subParaFullTextBox15.Name = "subParaFullTextBox15";
            this.subParaFullTextBox15.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox15.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox15.TextBox.Dock")));
            this.subParaFullTextBox15.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox15.TextBox.Location")));
            this.subParaFullTextBox15.TextBox.Name = "textBox1";
            this.subParaFullTextBox15.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox15.TextBox.Size")));
            this.subParaFullTextBox15.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox15.TextBox.TabIndex")));
            this.subParaFullTextBox15.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox15.TextBox.TextAlign")));
            this.subParaFullTextBox15.Timer_Enabled = false;
            this.subParaFullTextBox15.ToolTipEnable = true;
            // 
            // label15
            // 
            this.label15.AutoEllipsis = true;
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label16
            // 
            this.label16.AutoEllipsis = true;
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // label17
            // 
            this.label17.AutoEllipsis = true;
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // label18
            // 
            this.label18.AutoEllipsis = true;
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // label19
            // 
            this.label19.AutoEllipsis = true;
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // label20
            // 
            this.label20.AutoEllipsis = true;
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // label21
            // 
            this.label21.AutoEllipsis = true;
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // VFCON_panel
            // 
            this.VFCON_panel.Controls.Add(this.subParaFullTextBox6);
            this.VFCON_panel.Controls.Add(this.subParaFullTextBox7);
            this.VFCON_panel.Controls.Add(this.subParaFullTextBox8);
            this.VFCON_panel.Controls.Add(this.subParaFullTextBox9);
            this.VFCON_panel.Controls.Add(this.subParaFullTextBox10);
            this.VFCON_panel.Controls.Add(this.label8);
            this.VFCON_panel.Controls.Add(this.label9);
            this.VFCON_panel.Controls.Add(this.label10);
            this.VFCON_panel.Controls.Add(this.label11);
            this.VFCON_panel.Controls.Add(this.label12);
            this.VFCON_panel.Controls.Add(this.label13);
            this.VFCON_panel.Controls.Add(this.label14);
            resources.ApplyResources(this.VFCON_panel, "VFCON_panel");
            this.VFCON_panel.Name = "VFCON_panel";
            // 
            // subParaFullTextBox6
            // 
            this.subParaFullTextBox6.AutoArrange = false;
            this.subParaFullTextBox6.F1Enable = true;
            this.subParaFullTextBox6.IdPara = "2731";
            this.subParaFullTextBox6.IdSubPara = "1";
            resources.ApplyResources(this.subParaFullTextBox6, "subParaFullTextBox6");
            this.subParaFullTextBox6.Name = "subParaFullTextBox6";
            this.subParaFullTextBox6.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox6.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox6.TextBox.Dock")));
            this.subParaFullTextBox6.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox6.TextBox.Location")));
            this.subParaFullTextBox6.TextBox.Name = "textBox1";
            this.subParaFullTextBox6.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox6.TextBox.Size")));
            this.subParaFullTextBox6.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox6.TextBox.TabIndex")));
            this.subParaFullTextBox6.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox6.TextBox.TextAlign")));
            this.subParaFullTextBox6.Timer_Enabled = false;
            this.subParaFullTextBox6.ToolTipEnable = true;
            // 
            // subParaFullTextBox7
            // 
            this.subParaFullTextBox7.AutoArrange = false;
            this.subParaFullTextBox7.F1Enable = true;
            this.subParaFullTextBox7.IdPara = "2731";
            this.subParaFullTextBox7.IdSubPara = "0";
            resources.ApplyResources(this.subParaFullTextBox7, "subParaFullTextBox7");
            this.subParaFullTextBox7.Name = "subParaFullTextBox7";
            this.subParaFullTextBox7.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox7.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox7.TextBox.Dock")));
            this.subParaFullTextBox7.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox7.TextBox.Location")));
            this.subParaFullTextBox7.TextBox.Name = "textBox1";
            this.subParaFullTextBox7.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox7.TextBox.Size")));
            this.subParaFullTextBox7.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox7.TextBox.TabIndex")));
            this.subParaFullTextBox7.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox7.TextBox.TextAlign")));
            this.subParaFullTextBox7.Timer_Enabled = false;
            this.subParaFullTextBox7.ToolTipEnable = true;
            // 
            // subParaFullTextBox8
            // 
            this.subParaFullTextBox8.AutoArrange = false;
            this.subParaFullTextBox8.F1Enable = true;
            this.subParaFullTextBox8.IdPara = "2729";
            this.subParaFullTextBox8.IdSubPara = "1";
            resources.ApplyResources(this.subParaFullTextBox8, "subParaFullTextBox8");
            this.subParaFullTextBox8.Name = "subParaFullTextBox8";
            this.subParaFullTextBox8.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox8.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox8.TextBox.Dock")));
            this.subParaFullTextBox8.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox8.TextBox.Location")));
            this.subParaFullTextBox8.TextBox.Name = "textBox1";
            this.subParaFullTextBox8.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox8.TextBox.Size")));
            this.subParaFullTextBox8.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox8.TextBox.TabIndex")));
            this.subParaFullTextBox8.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox8.TextBox.TextAlign")));
            this.subParaFullTextBox8.Timer_Enabled = false;
            this.subParaFullTextBox8.ToolTipEnable = true;
            // 
            // subParaFullTextBox9
            // 
            this.subParaFullTextBox9.AutoArrange = false;
            this.subParaFullTextBox9.F1Enable = true;
            this.subParaFullTextBox9.IdPara = "2728";
            this.subParaFullTextBox9.IdSubPara = "1";
            resources.ApplyResources(this.subParaFullTextBox9, "subParaFullTextBox9");
            this.subParaFullTextBox9.Name = "subParaFullTextBox9";
            this.subParaFullTextBox9.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox9.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox9.TextBox.Dock")));
            this.subParaFullTextBox9.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox9.TextBox.Location")));
            this.subParaFullTextBox9.TextBox.Name = "textBox1";
            this.subParaFullTextBox9.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox9.TextBox.Size")));
            this.subParaFullTextBox9.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox9.TextBox.TabIndex")));
            this.subParaFullTextBox9.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox9.TextBox.TextAlign")));
            this.subParaFullTextBox9.Timer_Enabled = false;
            this.subParaFullTextBox9.ToolTipEnable = true;
            // 
            // subParaFullTextBox10
            // 
            this.subParaFullTextBox10.AutoArrange = false;
            this.subParaFullTextBox10.F1Enable = true;
            this.subParaFullTextBox10.IdPara = "2727";
            this.subParaFullTextBox10.IdSubPara = "1";
            resources.ApplyResources(this.subParaFullTextBox10, "subParaFullTextBox10");
            this.subParaFullTextBox10.Name = "subParaFullTextBox10";
            this.subParaFullTextBox10.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox10.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox10.TextBox.Dock")));
            this.subParaFullTextBox10.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox10.TextBox.Location")));
            this.subParaFullTextBox10.TextBox.Name = "textBox1";
            this.subParaFullTextBox10.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox10.TextBox.Size")));
            this.subParaFullTextBox10.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox10.TextBox.TabIndex")));
            this.subParaFullTextBox10.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox10.TextBox.TextAlign")));
            this.subParaFullTextBox10.Timer_Enabled = false;
            this.subParaFullTextBox10.ToolTipEnable = true;
            // 
            // label8
            // 
            this.label8.AutoEllipsis = true;
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label9
            // 
            this.label9.AutoEllipsis = true;
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label10
            // 
            this.label10.AutoEllipsis = true;
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label11
            // 
            this.label11.AutoEllipsis = true;
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label12
            // 
            this.label12.AutoEllipsis = true;
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label13
            // 
            this.label13.AutoEllipsis = true;
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label14
            // 
            this.label14.AutoEllipsis = true;
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = global::Vendor.DriveServiceTool.SO8.VisuApplications.Resource1.ISA00;
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Name = "panel2";
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // AnalogChannelIEA04
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Settings for analog inputs for MIO.";
            this.DesignedBy = "Jane Doe";
            this.DesignedFor = "ServoOne";
            this.Guid = new System.Guid("ca78718e-7834-4506-ac7d-ac7db929a218");
            this.Name = "AnalogChannelIEA04";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.PCON_panel.ResumeLayout(false);
            this.TCON_panel.ResumeLayout(false);
            this.VFCON_panel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private System.Windows.Forms.Panel PCON_panel;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox16;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox17;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox18;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox19;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox20;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Panel TCON_panel;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox11;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox12;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox13;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox14;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox15;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Panel VFCON_panel;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox6;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox7;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox8;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox9;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Panel panel2;

    }
}
