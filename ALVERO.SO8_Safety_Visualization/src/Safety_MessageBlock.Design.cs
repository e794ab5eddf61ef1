/*
 * Builds a designer-defined layout with a red parameter view and a panel. The panel holds eight
 * combo boxes bound to parameters 1813 and 1814 (subindices 0 to 3 each), four value labels
 * showing parameter 1812 (subindices 0 to 3), and fourteen plain labels. Sizes, positions and
 * texts come from the resource file rather than code.
 */
namespace Vendor.DriveServiceTool.SO8.Safety.Visualization
{
    partial class Safety_MessageBlock
    {
        private System.Windows.Forms.Panel panel1;
        private DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox7;
        private System.Windows.Forms.Label label13;
        private DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox8;
        private System.Windows.Forms.Label label14;
        private DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox5;
        private System.Windows.Forms.Label label11;
        private DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox6;
        private System.Windows.Forms.Label label12;
        private DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox3;
        private System.Windows.Forms.Label label9;
        private DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox4;
        private System.Windows.Forms.Label label10;
        private DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox2;
        private System.Windows.Forms.Label label8;
        private DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel4;
        private System.Windows.Forms.Label label5;
        private DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel3;
        private System.Windows.Forms.Label label4;
        private DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel2;
        private System.Windows.Forms.Label label3;
        private DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel1;
        private DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Ticks every 1000 ms into timer_ActivateAllowedChecker_Tick; it is created inside the
        /// components container, so Dispose releases it.
        /// </summary>
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;

       /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Layout stays suspended until every property is set. The two SetChildIndex(…, 0) calls
        /// run in order, so panel1 ends at index 0, in front of paraView1.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Safety_MessageBlock));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.subParaComboBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.subParaComboBox8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.subParaComboBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.subParaComboBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.subParaComboBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.subParaComboBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.subParaComboBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.subParaValueLabel4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.label5 = new System.Windows.Forms.Label();
            this.subParaValueLabel3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.label4 = new System.Windows.Forms.Label();
            this.subParaValueLabel2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.subParaValueLabel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.Name = "paraView1";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.subParaComboBox7);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.subParaComboBox8);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.subParaComboBox5);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.subParaComboBox6);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.subParaComboBox3);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.subParaComboBox4);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.subParaComboBox2);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.subParaComboBox1);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.subParaValueLabel4);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.subParaValueLabel3);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.subParaValueLabel2);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.subParaValueLabel1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Name = "panel1";
            // 
            // subParaComboBox7
            // 
            resources.ApplyResources(this.subParaComboBox7, "subParaComboBox7");
            this.subParaComboBox7.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox7.ComboBox.Anchor")));
            this.subParaComboBox7.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox7.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox7.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox7.ComboBox.Dock")));
            this.subParaComboBox7.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox7.ComboBox.FlatStyle")));
            this.subParaComboBox7.ComboBox.FormattingEnabled = true;
            this.subParaComboBox7.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox7.ComboBox.ImeMode")));
            this.subParaComboBox7.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox7.ComboBox.IntegralHeight")));
            this.subParaComboBox7.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox7.ComboBox.Location")));
            this.subParaComboBox7.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox7.ComboBox.MaxDropDownItems")));
            this.subParaComboBox7.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox7.ComboBox.MaxLength")));
            this.subParaComboBox7.ComboBox.Name = "comboBox1";
            this.subParaComboBox7.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox7.ComboBox.RightToLeft")));
            this.subParaComboBox7.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox7.ComboBox.Size")));
            this.subParaComboBox7.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox7.ComboBox.TabIndex")));
            this.subParaComboBox7.F1Enable = true;
            this.subParaComboBox7.IdPara = "1813";
            this.subParaComboBox7.IdSubPara = "3";
            this.subParaComboBox7.Name = "subParaComboBox7";
            this.subParaComboBox7.ParaId = ((uint)(1813u));
            this.subParaComboBox7.ParaSubId = ((uint)(3u));
            this.subParaComboBox7.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaComboBox7,
        this.subParaComboBox7.ComboBox};
            this.subParaComboBox7.ToolTipEnable = true;
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // subParaComboBox8
            // 
            resources.ApplyResources(this.subParaComboBox8, "subParaComboBox8");
            this.subParaComboBox8.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox8.ComboBox.Anchor")));
            this.subParaComboBox8.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox8.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox8.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox8.ComboBox.Dock")));
            this.subParaComboBox8.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox8.ComboBox.FlatStyle")));
            this.subParaComboBox8.ComboBox.FormattingEnabled = true;
            this.subParaComboBox8.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox8.ComboBox.ImeMode")));
            this.subParaComboBox8.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox8.ComboBox.IntegralHeight")));
            this.subParaComboBox8.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox8.ComboBox.Location")));
            this.subParaComboBox8.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox8.ComboBox.MaxDropDownItems")));
            this.subParaComboBox8.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox8.ComboBox.MaxLength")));
            this.subParaComboBox8.ComboBox.Name = "comboBox1";
            this.subParaComboBox8.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox8.ComboBox.RightToLeft")));
            this.subParaComboBox8.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox8.ComboBox.Size")));
            this.subParaComboBox8.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox8.ComboBox.TabIndex")));
            this.subParaComboBox8.F1Enable = true;
            this.subParaComboBox8.IdPara = "1814";
            this.subParaComboBox8.IdSubPara = "3";
            this.subParaComboBox8.Name = "subParaComboBox8";
            this.subParaComboBox8.ParaId = ((uint)(1814u));
            this.subParaComboBox8.ParaSubId = ((uint)(3u));
            this.subParaComboBox8.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaComboBox8,
        this.subParaComboBox8.ComboBox};
            this.subParaComboBox8.ToolTipEnable = true;
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // subParaComboBox5
            // 
            resources.ApplyResources(this.subParaComboBox5, "subParaComboBox5");
            this.subParaComboBox5.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox5.ComboBox.Anchor")));
            this.subParaComboBox5.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox5.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox5.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox5.ComboBox.Dock")));
            this.subParaComboBox5.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox5.ComboBox.FlatStyle")));
            this.subParaComboBox5.ComboBox.FormattingEnabled = true;
            this.subParaComboBox5.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox5.ComboBox.ImeMode")));
            this.subParaComboBox5.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox5.ComboBox.IntegralHeight")));
            this.subParaComboBox5.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox5.ComboBox.Location")));
            this.subParaComboBox5.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox5.ComboBox.MaxDropDownItems")));
            this.subParaComboBox5.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox5.ComboBox.MaxLength")));
            this.subParaComboBox5.ComboBox.Name = "comboBox1";
            this.subParaComboBox5.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox5.ComboBox.RightToLeft")));
            this.subParaComboBox5.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox5.ComboBox.Size")));
            this.subParaComboBox5.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox5.ComboBox.TabIndex")));
            this.subParaComboBox5.F1Enable = true;
            this.subParaComboBox5.IdPara = "1813";
            this.subParaComboBox5.IdSubPara = "2";
            this.subParaComboBox5.Name = "subParaComboBox5";
            this.subParaComboBox5.ParaId = ((uint)(1813u));
            this.subParaComboBox5.ParaSubId = ((uint)(2u));
            this.subParaComboBox5.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaComboBox5,
        this.subParaComboBox5.ComboBox};
            this.subParaComboBox5.ToolTipEnable = true;
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // subParaComboBox6
            // 
            resources.ApplyResources(this.subParaComboBox6, "subParaComboBox6");
            this.subParaComboBox6.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox6.ComboBox.Anchor")));
            this.subParaComboBox6.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox6.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox6.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox6.ComboBox.Dock")));
            this.subParaComboBox6.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox6.ComboBox.FlatStyle")));
            this.subParaComboBox6.ComboBox.FormattingEnabled = true;
            this.subParaComboBox6.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox6.ComboBox.ImeMode")));
            this.subParaComboBox6.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox6.ComboBox.IntegralHeight")));
            this.subParaComboBox6.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox6.ComboBox.Location")));
            this.subParaComboBox6.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox6.ComboBox.MaxDropDownItems")));
            this.subParaComboBox6.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox6.ComboBox.MaxLength")));
            this.subParaComboBox6.ComboBox.Name = "comboBox1";
            this.subParaComboBox6.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox6.ComboBox.RightToLeft")));
            this.subParaComboBox6.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox6.ComboBox.Size")));
            this.subParaComboBox6.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox6.ComboBox.TabIndex")));
            this.subParaComboBox6.F1Enable = true;
            this.subParaComboBox6.IdPara = "1814";
            this.subParaComboBox6.IdSubPara = "2";
            this.subParaComboBox6.Name = "subParaComboBox6";
            this.subParaComboBox6.ParaId = ((uint)(1814u));
            this.subParaComboBox6.ParaSubId = ((uint)(2u));
            this.subParaComboBox6.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaComboBox6,
        this.subParaComboBox6.ComboBox};
            this.subParaComboBox6.ToolTipEnable = true;
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // subParaComboBox3
            // 
            resources.ApplyResources(this.subParaComboBox3, "subParaComboBox3");
            this.subParaComboBox3.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox3.ComboBox.Anchor")));
            this.subParaComboBox3.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox3.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox3.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox3.ComboBox.Dock")));
            this.subParaComboBox3.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox3.ComboBox.FlatStyle")));
            this.subParaComboBox3.ComboBox.FormattingEnabled = true;
            this.subParaComboBox3.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox3.ComboBox.ImeMode")));
            this.subParaComboBox3.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox3.ComboBox.IntegralHeight")));
            this.subParaComboBox3.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox3.ComboBox.Location")));
            this.subParaComboBox3.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox3.ComboBox.MaxDropDownItems")));
            this.subParaComboBox3.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox3.ComboBox.MaxLength")));
            this.subParaComboBox3.ComboBox.Name = "comboBox1";
            this.subParaComboBox3.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox3.ComboBox.RightToLeft")));
            this.subParaComboBox3.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox3.ComboBox.Size")));
            this.subParaComboBox3.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox3.ComboBox.TabIndex")));
            this.subParaComboBox3.F1Enable = true;
            this.subParaComboBox3.IdPara = "1813";
            this.subParaComboBox3.IdSubPara = "1";
            this.subParaComboBox3.Name = "subParaComboBox3";
            this.subParaComboBox3.ParaId = ((uint)(1813u));
            this.subParaComboBox3.ParaSubId = ((uint)(1u));
            this.subParaComboBox3.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaComboBox3,
        this.subParaComboBox3.ComboBox};
            this.subParaComboBox3.ToolTipEnable = true;
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // subParaComboBox4
            // 
            resources.ApplyResources(this.subParaComboBox4, "subParaComboBox4");
            this.subParaComboBox4.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox4.ComboBox.Anchor")));
            this.subParaComboBox4.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox4.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox4.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox4.ComboBox.Dock")));
            this.subParaComboBox4.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox4.ComboBox.FlatStyle")));
            this.subParaComboBox4.ComboBox.FormattingEnabled = true;
            this.subParaComboBox4.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox4.ComboBox.ImeMode")));
            this.subParaComboBox4.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox4.ComboBox.IntegralHeight")));
            this.subParaComboBox4.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox4.ComboBox.Location")));
            this.subParaComboBox4.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox4.ComboBox.MaxDropDownItems")));
            this.subParaComboBox4.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox4.ComboBox.MaxLength")));
            this.subParaComboBox4.ComboBox.Name = "comboBox1";
            this.subParaComboBox4.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox4.ComboBox.RightToLeft")));
            this.subParaComboBox4.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox4.ComboBox.Size")));
            this.subParaComboBox4.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox4.ComboBox.TabIndex")));
            this.subParaComboBox4.F1Enable = true;
            this.subParaComboBox4.IdPara = "1814";
            this.subParaComboBox4.IdSubPara = "1";
            this.subParaComboBox4.Name = "subParaComboBox4";
            this.subParaComboBox4.ParaId = ((uint)(1814u));
            this.subParaComboBox4.ParaSubId = ((uint)(1u));
            this.subParaComboBox4.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaComboBox4,
        this.subParaComboBox4.ComboBox};
            this.subParaComboBox4.ToolTipEnable = true;
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // subParaComboBox2
            // 
            resources.ApplyResources(this.subParaComboBox2, "subParaComboBox2");
            this.subParaComboBox2.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox2.ComboBox.Anchor")));
            this.subParaComboBox2.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox2.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox2.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox2.ComboBox.Dock")));
            this.subParaComboBox2.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox2.ComboBox.FlatStyle")));
            this.subParaComboBox2.ComboBox.FormattingEnabled = true;
            this.subParaComboBox2.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox2.ComboBox.ImeMode")));
            this.subParaComboBox2.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox2.ComboBox.IntegralHeight")));
            this.subParaComboBox2.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox2.ComboBox.Location")));
            this.subParaComboBox2.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox2.ComboBox.MaxDropDownItems")));
            this.subParaComboBox2.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox2.ComboBox.MaxLength")));
            this.subParaComboBox2.ComboBox.Name = "comboBox1";
            this.subParaComboBox2.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox2.ComboBox.RightToLeft")));
            this.subParaComboBox2.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox2.ComboBox.Size")));
            this.subParaComboBox2.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox2.ComboBox.TabIndex")));
            this.subParaComboBox2.F1Enable = true;
            this.subParaComboBox2.IdPara = "1813";
            this.subParaComboBox2.IdSubPara = "0";
            this.subParaComboBox2.Name = "subParaComboBox2";
            this.subParaComboBox2.ParaId = ((uint)(1813u));
            this.subParaComboBox2.ParaSubId = ((uint)(0u));
            this.subParaComboBox2.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaComboBox2,
        this.subParaComboBox2.ComboBox};
            this.subParaComboBox2.ToolTipEnable = true;
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // subParaComboBox1
            // 
            resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
            this.subParaComboBox1.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox1.ComboBox.Anchor")));
            this.subParaComboBox1.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox1.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox1.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox1.ComboBox.Dock")));
            this.subParaComboBox1.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox1.ComboBox.FlatStyle")));
            this.subParaComboBox1.ComboBox.FormattingEnabled = true;
            this.subParaComboBox1.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox1.ComboBox.ImeMode")));
            this.subParaComboBox1.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox1.ComboBox.IntegralHeight")));
            this.subParaComboBox1.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox1.ComboBox.Location")));
            this.subParaComboBox1.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox1.ComboBox.MaxDropDownItems")));
            this.subParaComboBox1.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox1.ComboBox.MaxLength")));
            this.subParaComboBox1.ComboBox.Name = "comboBox1";
            this.subParaComboBox1.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox1.ComboBox.RightToLeft")));
            this.subParaComboBox1.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox1.ComboBox.Size")));
            this.subParaComboBox1.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox1.ComboBox.TabIndex")));
            this.subParaComboBox1.F1Enable = true;
            this.subParaComboBox1.IdPara = "1814";
            this.subParaComboBox1.IdSubPara = "0";
            this.subParaComboBox1.Name = "subParaComboBox1";
            this.subParaComboBox1.ParaId = ((uint)(1814u));
            this.subParaComboBox1.ParaSubId = ((uint)(0u));
            this.subParaComboBox1.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaComboBox1,
        this.subParaComboBox1.ComboBox};
            this.subParaComboBox1.ToolTipEnable = true;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // subParaValueLabel4
            // 
            resources.ApplyResources(this.subParaValueLabel4, "subParaValueLabel4");
            this.subParaValueLabel4.AutoEllipsis = true;
            this.subParaValueLabel4.F1Enable = true;
            this.subParaValueLabel4.IdPara = "1812";
            this.subParaValueLabel4.IdSubPara = "3";
            this.subParaValueLabel4.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel4.Label.Anchor")));
            this.subParaValueLabel4.Label.AutoEllipsis = true;
            this.subParaValueLabel4.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel4.Label.AutoSize")));
            this.subParaValueLabel4.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel4.Label.BackgroundImageLayout")));
            this.subParaValueLabel4.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel4.Label.Dock")));
            this.subParaValueLabel4.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel4.Label.ImageAlign")));
            this.subParaValueLabel4.Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel4.Label.ImageIndex")));
            this.subParaValueLabel4.Label.ImageKey = resources.GetString("subParaValueLabel4.Label.ImageKey");
            this.subParaValueLabel4.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel4.Label.ImeMode")));
            this.subParaValueLabel4.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel4.Label.Location")));
            this.subParaValueLabel4.Label.Name = "label1";
            this.subParaValueLabel4.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel4.Label.RightToLeft")));
            this.subParaValueLabel4.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel4.Label.Size")));
            this.subParaValueLabel4.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel4.Label.TabIndex")));
            this.subParaValueLabel4.Label.Text = resources.GetString("subParaValueLabel4.Label.Text");
            this.subParaValueLabel4.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel4.Label.TextAlign")));
            this.subParaValueLabel4.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel4.Name = "subParaValueLabel4";
            this.subParaValueLabel4.ParaId = ((uint)(1812u));
            this.subParaValueLabel4.ParaSubId = ((uint)(3u));
            this.subParaValueLabel4.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel4.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaValueLabel4,
        this.subParaValueLabel4.Label};
            this.subParaValueLabel4.ToolTipEnable = true;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // subParaValueLabel3
            // 
            resources.ApplyResources(this.subParaValueLabel3, "subParaValueLabel3");
            this.subParaValueLabel3.AutoEllipsis = true;
            this.subParaValueLabel3.F1Enable = true;
            this.subParaValueLabel3.IdPara = "1812";
            this.subParaValueLabel3.IdSubPara = "2";
            this.subParaValueLabel3.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel3.Label.Anchor")));
            this.subParaValueLabel3.Label.AutoEllipsis = true;
            this.subParaValueLabel3.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel3.Label.AutoSize")));
            this.subParaValueLabel3.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel3.Label.BackgroundImageLayout")));
            this.subParaValueLabel3.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel3.Label.Dock")));
            this.subParaValueLabel3.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel3.Label.ImageAlign")));
            this.subParaValueLabel3.Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel3.Label.ImageIndex")));
            this.subParaValueLabel3.Label.ImageKey = resources.GetString("subParaValueLabel3.Label.ImageKey");
            this.subParaValueLabel3.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel3.Label.ImeMode")));
            this.subParaValueLabel3.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel3.Label.Location")));
            this.subParaValueLabel3.Label.Name = "label1";
            this.subParaValueLabel3.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel3.Label.RightToLeft")));
            this.subParaValueLabel3.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel3.Label.Size")));
            this.subParaValueLabel3.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel3.Label.TabIndex")));
            this.subParaValueLabel3.Label.Text = resources.GetString("subParaValueLabel3.Label.Text");
            this.subParaValueLabel3.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel3.Label.TextAlign")));
            this.subParaValueLabel3.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel3.Name = "subParaValueLabel3";
            this.subParaValueLabel3.ParaId = ((uint)(1812u));
            this.subParaValueLabel3.ParaSubId = ((uint)(2u));
            this.subParaValueLabel3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel3.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaValueLabel3,
        this.subParaValueLabel3.Label};
            this.subParaValueLabel3.ToolTipEnable = true;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // subParaValueLabel2
            // 
            resources.ApplyResources(this.subParaValueLabel2, "subParaValueLabel2");
            this.subParaValueLabel2.AutoEllipsis = true;
            this.subParaValueLabel2.F1Enable = true;
            this.subParaValueLabel2.IdPara = "1812";
            this.subParaValueLabel2.IdSubPara = "1";
            this.subParaValueLabel2.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel2.Label.Anchor")));
            this.subParaValueLabel2.Label.AutoEllipsis = true;
            this.subParaValueLabel2.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel2.Label.AutoSize")));
            this.subParaValueLabel2.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel2.Label.BackgroundImageLayout")));
            this.subParaValueLabel2.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel2.Label.Dock")));
            this.subParaValueLabel2.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel2.Label.ImageAlign")));
            this.subParaValueLabel2.Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel2.Label.ImageIndex")));
            this.subParaValueLabel2.Label.ImageKey = resources.GetString("subParaValueLabel2.Label.ImageKey");
            this.subParaValueLabel2.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel2.Label.ImeMode")));
            this.subParaValueLabel2.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel2.Label.Location")));
            this.subParaValueLabel2.Label.Name = "label1";
            this.subParaValueLabel2.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel2.Label.RightToLeft")));
            this.subParaValueLabel2.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel2.Label.Size")));
            this.subParaValueLabel2.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel2.Label.TabIndex")));
            this.subParaValueLabel2.Label.Text = resources.GetString("subParaValueLabel2.Label.Text");
            this.subParaValueLabel2.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel2.Label.TextAlign")));
            this.subParaValueLabel2.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel2.Name = "subParaValueLabel2";
            this.subParaValueLabel2.ParaId = ((uint)(1812u));
            this.subParaValueLabel2.ParaSubId = ((uint)(1u));
            this.subParaValueLabel2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel2.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaValueLabel2,
        this.subParaValueLabel2.Label};
            this.subParaValueLabel2.ToolTipEnable = true;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // subParaValueLabel1
            // 
            resources.ApplyResources(this.subParaValueLabel1, "subParaValueLabel1");
            this.subParaValueLabel1.AutoEllipsis = true;
            this.subParaValueLabel1.F1Enable = true;
            this.subParaValueLabel1.IdPara = "1812";
            this.subParaValueLabel1.IdSubPara = "0";
            this.subParaValueLabel1.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel1.Label.Anchor")));
            this.subParaValueLabel1.Label.AutoEllipsis = true;
            this.subParaValueLabel1.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel1.Label.AutoSize")));
            this.subParaValueLabel1.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel1.Label.BackgroundImageLayout")));
            this.subParaValueLabel1.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel1.Label.Dock")));
            this.subParaValueLabel1.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel1.Label.ImageAlign")));
            this.subParaValueLabel1.Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel1.Label.ImageIndex")));
            this.subParaValueLabel1.Label.ImageKey = resources.GetString("subParaValueLabel1.Label.ImageKey");
            this.subParaValueLabel1.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel1.Label.ImeMode")));
            this.subParaValueLabel1.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel1.Label.Location")));
            this.subParaValueLabel1.Label.Name = "label1";
            this.subParaValueLabel1.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel1.Label.RightToLeft")));
            this.subParaValueLabel1.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel1.Label.Size")));
            this.subParaValueLabel1.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel1.Label.TabIndex")));
            this.subParaValueLabel1.Label.Text = resources.GetString("subParaValueLabel1.Label.Text");
            this.subParaValueLabel1.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel1.Label.TextAlign")));
            this.subParaValueLabel1.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel1.Name = "subParaValueLabel1";
            this.subParaValueLabel1.ParaId = ((uint)(1812u));
            this.subParaValueLabel1.ParaSubId = ((uint)(0u));
            this.subParaValueLabel1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel1.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaValueLabel1,
        this.subParaValueLabel1.Label};
            this.subParaValueLabel1.ToolTipEnable = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // Safety_MessageBlock
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Safety message block for ServoOne Safety devices.";
            this.DesignedBy = "Erik Sample";
            this.DesignedFor = "ServoOne Safety";
            this.Guid = new System.Guid("c44c26b7-89f6-4e46-bb35-1b6fffb9409a");
            this.Name = "Safety_MessageBlock";
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

       /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components stays null if InitializeComponent never ran; a false disposing skips
            // managed cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
