namespace Vendor.DriveServiceTool.clineDevice
{
    partial class CDBOL_ErrorReactions
    {
        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CDBOL_ErrorReactions));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.subParaComboBox65 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.subParaComboBox61 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.subParaComboBox62 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.subParaComboBox63 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.subParaComboBox64 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.subParaComboBox59 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.subParaComboBox60 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.subParaComboBox58 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.subParaComboBox40 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.subParaComboBox41 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.subParaComboBox42 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.subParaComboBox43 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.subParaComboBox38 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.subParaComboBox39 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.subParaComboBox37 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.subParaComboBox36 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.subParaComboBox35 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.subParaComboBox13 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.subParaComboBox12 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.subParaComboBox11 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.subParaComboBox10 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.subParaComboBox9 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.subParaComboBox8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.subParaComboBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.subParaComboBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.subParaComboBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.subParaComboBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.subParaComboBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.subParaComboBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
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
            this.panel1.Controls.Add(this.subParaComboBox65);
            this.panel1.Controls.Add(this.label31);
            this.panel1.Controls.Add(this.subParaComboBox61);
            this.panel1.Controls.Add(this.label27);
            this.panel1.Controls.Add(this.subParaComboBox62);
            this.panel1.Controls.Add(this.label28);
            this.panel1.Controls.Add(this.subParaComboBox63);
            this.panel1.Controls.Add(this.label29);
            this.panel1.Controls.Add(this.subParaComboBox64);
            this.panel1.Controls.Add(this.label30);
            this.panel1.Controls.Add(this.subParaComboBox59);
            this.panel1.Controls.Add(this.label25);
            this.panel1.Controls.Add(this.subParaComboBox60);
            this.panel1.Controls.Add(this.label26);
            this.panel1.Controls.Add(this.subParaComboBox58);
            this.panel1.Controls.Add(this.label24);
            this.panel1.Controls.Add(this.subParaComboBox40);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.subParaComboBox41);
            this.panel1.Controls.Add(this.label21);
            this.panel1.Controls.Add(this.subParaComboBox42);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.subParaComboBox43);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.subParaComboBox38);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.subParaComboBox39);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.subParaComboBox37);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.subParaComboBox36);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.subParaComboBox35);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.subParaComboBox13);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.subParaComboBox12);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.subParaComboBox11);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.subParaComboBox10);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.subParaComboBox9);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.subParaComboBox8);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.subParaComboBox5);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.subParaComboBox6);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.subParaComboBox7);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.subParaComboBox4);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.subParaComboBox3);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.subParaComboBox2);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.subParaComboBox1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Name = "panel1";
            // 
            // subParaComboBox65
            // 
            this.subParaComboBox65.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox65.ComboBox.Dock")));
            this.subParaComboBox65.ComboBox.FormattingEnabled = true;
            this.subParaComboBox65.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox65.ComboBox.Location")));
            this.subParaComboBox65.ComboBox.Name = "comboBox1";
            this.subParaComboBox65.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox65.ComboBox.Size")));
            this.subParaComboBox65.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox65.ComboBox.TabIndex")));
            this.subParaComboBox65.F1Enable = true;
            this.subParaComboBox65.IdPara = "544";
            this.subParaComboBox65.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox65, "subParaComboBox65");
            this.subParaComboBox65.Name = "subParaComboBox65";
            this.subParaComboBox65.ToolTipEnable = true;
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            // 
            // subParaComboBox61
            // 
            this.subParaComboBox61.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox61.ComboBox.Dock")));
            this.subParaComboBox61.ComboBox.FormattingEnabled = true;
            this.subParaComboBox61.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox61.ComboBox.Location")));
            this.subParaComboBox61.ComboBox.Name = "comboBox1";
            this.subParaComboBox61.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox61.ComboBox.Size")));
            this.subParaComboBox61.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox61.ComboBox.TabIndex")));
            this.subParaComboBox61.F1Enable = true;
            this.subParaComboBox61.IdPara = "537";
            this.subParaComboBox61.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox61, "subParaComboBox61");
            this.subParaComboBox61.Name = "subParaComboBox61";
            this.subParaComboBox61.ToolTipEnable = true;
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // subParaComboBox62
            // 
            this.subParaComboBox62.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox62.ComboBox.Dock")));
            this.subParaComboBox62.ComboBox.FormattingEnabled = true;
            this.subParaComboBox62.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox62.ComboBox.Location")));
            this.subParaComboBox62.ComboBox.Name = "comboBox1";
            this.subParaComboBox62.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox62.ComboBox.Size")));
            this.subParaComboBox62.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox62.ComboBox.TabIndex")));
            this.subParaComboBox62.F1Enable = true;
            this.subParaComboBox62.IdPara = "540";
            this.subParaComboBox62.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox62, "subParaComboBox62");
            this.subParaComboBox62.Name = "subParaComboBox62";
            this.subParaComboBox62.ToolTipEnable = true;
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // subParaComboBox63
            // 
            this.subParaComboBox63.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox63.ComboBox.Dock")));
            this.subParaComboBox63.ComboBox.FormattingEnabled = true;
            this.subParaComboBox63.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox63.ComboBox.Location")));
            this.subParaComboBox63.ComboBox.Name = "comboBox1";
            this.subParaComboBox63.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox63.ComboBox.Size")));
            this.subParaComboBox63.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox63.ComboBox.TabIndex")));
            this.subParaComboBox63.F1Enable = true;
            this.subParaComboBox63.IdPara = "539";
            this.subParaComboBox63.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox63, "subParaComboBox63");
            this.subParaComboBox63.Name = "subParaComboBox63";
            this.subParaComboBox63.ToolTipEnable = true;
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // subParaComboBox64
            // 
            this.subParaComboBox64.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox64.ComboBox.Dock")));
            this.subParaComboBox64.ComboBox.FormattingEnabled = true;
            this.subParaComboBox64.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox64.ComboBox.Location")));
            this.subParaComboBox64.ComboBox.Name = "comboBox1";
            this.subParaComboBox64.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox64.ComboBox.Size")));
            this.subParaComboBox64.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox64.ComboBox.TabIndex")));
            this.subParaComboBox64.F1Enable = true;
            this.subParaComboBox64.IdPara = "538";
            this.subParaComboBox64.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox64, "subParaComboBox64");
            this.subParaComboBox64.Name = "subParaComboBox64";
            this.subParaComboBox64.ToolTipEnable = true;
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";
            // 
            // subParaComboBox59
            // 
            this.subParaComboBox59.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox59.ComboBox.Dock")));
            this.subParaComboBox59.ComboBox.FormattingEnabled = true;
            this.subParaComboBox59.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox59.ComboBox.Location")));
            this.subParaComboBox59.ComboBox.Name = "comboBox1";
            this.subParaComboBox59.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox59.ComboBox.Size")));
            this.subParaComboBox59.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox59.ComboBox.TabIndex")));
            this.subParaComboBox59.F1Enable = true;
            this.subParaComboBox59.IdPara = "531";
            this.subParaComboBox59.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox59, "subParaComboBox59");
            this.subParaComboBox59.Name = "subParaComboBox59";
            this.subParaComboBox59.ToolTipEnable = true;
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // subParaComboBox60
            // 
            this.subParaComboBox60.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox60.ComboBox.Dock")));
            this.subParaComboBox60.ComboBox.FormattingEnabled = true;
            this.subParaComboBox60.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox60.ComboBox.Location")));
            this.subParaComboBox60.ComboBox.Name = "comboBox1";
            this.subParaComboBox60.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox60.ComboBox.Size")));
            this.subParaComboBox60.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox60.ComboBox.TabIndex")));
            this.subParaComboBox60.F1Enable = true;
            this.subParaComboBox60.IdPara = "530";
            this.subParaComboBox60.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox60, "subParaComboBox60");
            this.subParaComboBox60.Name = "subParaComboBox60";
            this.subParaComboBox60.ToolTipEnable = true;
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // subParaComboBox58
            // 
            this.subParaComboBox58.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox58.ComboBox.Dock")));
            this.subParaComboBox58.ComboBox.FormattingEnabled = true;
            this.subParaComboBox58.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox58.ComboBox.Location")));
            this.subParaComboBox58.ComboBox.Name = "comboBox1";
            this.subParaComboBox58.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox58.ComboBox.Size")));
            this.subParaComboBox58.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox58.ComboBox.TabIndex")));
            this.subParaComboBox58.F1Enable = true;
            this.subParaComboBox58.IdPara = "525";
            this.subParaComboBox58.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox58, "subParaComboBox58");
            this.subParaComboBox58.Name = "subParaComboBox58";
            this.subParaComboBox58.ToolTipEnable = true;
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // subParaComboBox40
            // 
            this.subParaComboBox40.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox40.ComboBox.Dock")));
            this.subParaComboBox40.ComboBox.FormattingEnabled = true;
            this.subParaComboBox40.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox40.ComboBox.Location")));
            this.subParaComboBox40.ComboBox.Name = "comboBox1";
            this.subParaComboBox40.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox40.ComboBox.Size")));
            this.subParaComboBox40.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox40.ComboBox.TabIndex")));
            this.subParaComboBox40.F1Enable = true;
            this.subParaComboBox40.IdPara = "523";
            this.subParaComboBox40.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox40, "subParaComboBox40");
            this.subParaComboBox40.Name = "subParaComboBox40";
            this.subParaComboBox40.ToolTipEnable = true;
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // subParaComboBox41
            // 
            this.subParaComboBox41.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox41.ComboBox.Dock")));
            this.subParaComboBox41.ComboBox.FormattingEnabled = true;
            this.subParaComboBox41.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox41.ComboBox.Location")));
            this.subParaComboBox41.ComboBox.Name = "comboBox1";
            this.subParaComboBox41.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox41.ComboBox.Size")));
            this.subParaComboBox41.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox41.ComboBox.TabIndex")));
            this.subParaComboBox41.F1Enable = true;
            this.subParaComboBox41.IdPara = "522";
            this.subParaComboBox41.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox41, "subParaComboBox41");
            this.subParaComboBox41.Name = "subParaComboBox41";
            this.subParaComboBox41.ToolTipEnable = true;
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // subParaComboBox42
            // 
            this.subParaComboBox42.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox42.ComboBox.Dock")));
            this.subParaComboBox42.ComboBox.FormattingEnabled = true;
            this.subParaComboBox42.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox42.ComboBox.Location")));
            this.subParaComboBox42.ComboBox.Name = "comboBox1";
            this.subParaComboBox42.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox42.ComboBox.Size")));
            this.subParaComboBox42.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox42.ComboBox.TabIndex")));
            this.subParaComboBox42.F1Enable = true;
            this.subParaComboBox42.IdPara = "521";
            this.subParaComboBox42.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox42, "subParaComboBox42");
            this.subParaComboBox42.Name = "subParaComboBox42";
            this.subParaComboBox42.ToolTipEnable = true;
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // subParaComboBox43
            // 
            this.subParaComboBox43.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox43.ComboBox.Dock")));
            this.subParaComboBox43.ComboBox.FormattingEnabled = true;
            this.subParaComboBox43.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox43.ComboBox.Location")));
            this.subParaComboBox43.ComboBox.Name = "comboBox1";
            this.subParaComboBox43.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox43.ComboBox.Size")));
            this.subParaComboBox43.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox43.ComboBox.TabIndex")));
            this.subParaComboBox43.F1Enable = true;
            this.subParaComboBox43.IdPara = "520";
            this.subParaComboBox43.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox43, "subParaComboBox43");
            this.subParaComboBox43.Name = "subParaComboBox43";
            this.subParaComboBox43.ToolTipEnable = true;
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // subParaComboBox38
            // 
            this.subParaComboBox38.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox38.ComboBox.Dock")));
            this.subParaComboBox38.ComboBox.FormattingEnabled = true;
            this.subParaComboBox38.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox38.ComboBox.Location")));
            this.subParaComboBox38.ComboBox.Name = "comboBox1";
            this.subParaComboBox38.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox38.ComboBox.Size")));
            this.subParaComboBox38.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox38.ComboBox.TabIndex")));
            this.subParaComboBox38.F1Enable = true;
            this.subParaComboBox38.IdPara = "518";
            this.subParaComboBox38.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox38, "subParaComboBox38");
            this.subParaComboBox38.Name = "subParaComboBox38";
            this.subParaComboBox38.ToolTipEnable = true;
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // subParaComboBox39
            // 
            this.subParaComboBox39.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox39.ComboBox.Dock")));
            this.subParaComboBox39.ComboBox.FormattingEnabled = true;
            this.subParaComboBox39.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox39.ComboBox.Location")));
            this.subParaComboBox39.ComboBox.Name = "comboBox1";
            this.subParaComboBox39.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox39.ComboBox.Size")));
            this.subParaComboBox39.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox39.ComboBox.TabIndex")));
            this.subParaComboBox39.F1Enable = true;
            this.subParaComboBox39.IdPara = "517";
            this.subParaComboBox39.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox39, "subParaComboBox39");
            this.subParaComboBox39.Name = "subParaComboBox39";
            this.subParaComboBox39.ToolTipEnable = true;
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // subParaComboBox37
            // 
            this.subParaComboBox37.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox37.ComboBox.Dock")));
            this.subParaComboBox37.ComboBox.FormattingEnabled = true;
            this.subParaComboBox37.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox37.ComboBox.Location")));
            this.subParaComboBox37.ComboBox.Name = "comboBox1";
            this.subParaComboBox37.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox37.ComboBox.Size")));
            this.subParaComboBox37.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox37.ComboBox.TabIndex")));
            this.subParaComboBox37.F1Enable = true;
            this.subParaComboBox37.IdPara = "515";
            this.subParaComboBox37.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox37, "subParaComboBox37");
            this.subParaComboBox37.Name = "subParaComboBox37";
            this.subParaComboBox37.ToolTipEnable = true;
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // subParaComboBox36
            // 
            this.subParaComboBox36.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox36.ComboBox.Dock")));
            this.subParaComboBox36.ComboBox.FormattingEnabled = true;
            this.subParaComboBox36.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox36.ComboBox.Location")));
            this.subParaComboBox36.ComboBox.Name = "comboBox1";
            this.subParaComboBox36.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox36.ComboBox.Size")));
            this.subParaComboBox36.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox36.ComboBox.TabIndex")));
            this.subParaComboBox36.F1Enable = true;
            this.subParaComboBox36.IdPara = "510";
            this.subParaComboBox36.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox36, "subParaComboBox36");
            this.subParaComboBox36.Name = "subParaComboBox36";
            this.subParaComboBox36.ToolTipEnable = true;
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // subParaComboBox35
            // 
            this.subParaComboBox35.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox35.ComboBox.Dock")));
            this.subParaComboBox35.ComboBox.FormattingEnabled = true;
            this.subParaComboBox35.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox35.ComboBox.Location")));
            this.subParaComboBox35.ComboBox.Name = "comboBox1";
            this.subParaComboBox35.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox35.ComboBox.Size")));
            this.subParaComboBox35.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox35.ComboBox.TabIndex")));
            this.subParaComboBox35.F1Enable = true;
            this.subParaComboBox35.IdPara = "511";
            this.subParaComboBox35.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox35, "subParaComboBox35");
            this.subParaComboBox35.Name = "subParaComboBox35";
            this.subParaComboBox35.ToolTipEnable = true;
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // subParaComboBox13
            // 
            this.subParaComboBox13.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox13.ComboBox.Dock")));
            this.subParaComboBox13.ComboBox.FormattingEnabled = true;
            this.subParaComboBox13.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox13.ComboBox.Location")));
            this.subParaComboBox13.ComboBox.Name = "comboBox1";
            this.subParaComboBox13.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox13.ComboBox.Size")));
            this.subParaComboBox13.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox13.ComboBox.TabIndex")));
            this.subParaComboBox13.F1Enable = true;
            this.subParaComboBox13.IdPara = "541";
            this.subParaComboBox13.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox13, "subParaComboBox13");
            this.subParaComboBox13.Name = "subParaComboBox13";
            this.subParaComboBox13.ToolTipEnable = true;
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // subParaComboBox12
            // 
            this.subParaComboBox12.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox12.ComboBox.Dock")));
            this.subParaComboBox12.ComboBox.FormattingEnabled = true;
            this.subParaComboBox12.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox12.ComboBox.Location")));
            this.subParaComboBox12.ComboBox.Name = "comboBox1";
            this.subParaComboBox12.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox12.ComboBox.Size")));
            this.subParaComboBox12.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox12.ComboBox.TabIndex")));
            this.subParaComboBox12.F1Enable = true;
            this.subParaComboBox12.IdPara = "542";
            this.subParaComboBox12.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox12, "subParaComboBox12");
            this.subParaComboBox12.Name = "subParaComboBox12";
            this.subParaComboBox12.ToolTipEnable = true;
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // subParaComboBox11
            // 
            this.subParaComboBox11.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox11.ComboBox.Dock")));
            this.subParaComboBox11.ComboBox.FormattingEnabled = true;
            this.subParaComboBox11.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox11.ComboBox.Location")));
            this.subParaComboBox11.ComboBox.Name = "comboBox1";
            this.subParaComboBox11.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox11.ComboBox.Size")));
            this.subParaComboBox11.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox11.ComboBox.TabIndex")));
            this.subParaComboBox11.F1Enable = true;
            this.subParaComboBox11.IdPara = "536";
            this.subParaComboBox11.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox11, "subParaComboBox11");
            this.subParaComboBox11.Name = "subParaComboBox11";
            this.subParaComboBox11.ToolTipEnable = true;
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // subParaComboBox10
            // 
            this.subParaComboBox10.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox10.ComboBox.Dock")));
            this.subParaComboBox10.ComboBox.FormattingEnabled = true;
            this.subParaComboBox10.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox10.ComboBox.Location")));
            this.subParaComboBox10.ComboBox.Name = "comboBox1";
            this.subParaComboBox10.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox10.ComboBox.Size")));
            this.subParaComboBox10.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox10.ComboBox.TabIndex")));
            this.subParaComboBox10.F1Enable = true;
            this.subParaComboBox10.IdPara = "535";
            this.subParaComboBox10.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox10, "subParaComboBox10");
            this.subParaComboBox10.Name = "subParaComboBox10";
            this.subParaComboBox10.ToolTipEnable = true;
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // subParaComboBox9
            // 
            this.subParaComboBox9.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox9.ComboBox.Dock")));
            this.subParaComboBox9.ComboBox.FormattingEnabled = true;
            this.subParaComboBox9.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox9.ComboBox.Location")));
            this.subParaComboBox9.ComboBox.Name = "comboBox1";
            this.subParaComboBox9.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox9.ComboBox.Size")));
            this.subParaComboBox9.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox9.ComboBox.TabIndex")));
            this.subParaComboBox9.F1Enable = true;
            this.subParaComboBox9.IdPara = "519";
            this.subParaComboBox9.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox9, "subParaComboBox9");
            this.subParaComboBox9.Name = "subParaComboBox9";
            this.subParaComboBox9.ToolTipEnable = true;
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // subParaComboBox8
            // 
            this.subParaComboBox8.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox8.ComboBox.Dock")));
            this.subParaComboBox8.ComboBox.FormattingEnabled = true;
            this.subParaComboBox8.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox8.ComboBox.Location")));
            this.subParaComboBox8.ComboBox.Name = "comboBox1";
            this.subParaComboBox8.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox8.ComboBox.Size")));
            this.subParaComboBox8.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox8.ComboBox.TabIndex")));
            this.subParaComboBox8.F1Enable = true;
            this.subParaComboBox8.IdPara = "516";
            this.subParaComboBox8.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox8, "subParaComboBox8");
            this.subParaComboBox8.Name = "subParaComboBox8";
            this.subParaComboBox8.ToolTipEnable = true;
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // subParaComboBox5
            // 
            this.subParaComboBox5.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox5.ComboBox.Dock")));
            this.subParaComboBox5.ComboBox.FormattingEnabled = true;
            this.subParaComboBox5.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox5.ComboBox.Location")));
            this.subParaComboBox5.ComboBox.Name = "comboBox1";
            this.subParaComboBox5.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox5.ComboBox.Size")));
            this.subParaComboBox5.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox5.ComboBox.TabIndex")));
            this.subParaComboBox5.F1Enable = true;
            this.subParaComboBox5.IdPara = "543";
            this.subParaComboBox5.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox5, "subParaComboBox5");
            this.subParaComboBox5.Name = "subParaComboBox5";
            this.subParaComboBox5.ToolTipEnable = true;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // subParaComboBox6
            // 
            this.subParaComboBox6.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox6.ComboBox.Dock")));
            this.subParaComboBox6.ComboBox.FormattingEnabled = true;
            this.subParaComboBox6.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox6.ComboBox.Location")));
            this.subParaComboBox6.ComboBox.Name = "comboBox1";
            this.subParaComboBox6.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox6.ComboBox.Size")));
            this.subParaComboBox6.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox6.ComboBox.TabIndex")));
            this.subParaComboBox6.F1Enable = true;
            this.subParaComboBox6.IdPara = "534";
            this.subParaComboBox6.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox6, "subParaComboBox6");
            this.subParaComboBox6.Name = "subParaComboBox6";
            this.subParaComboBox6.ToolTipEnable = true;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // subParaComboBox7
            // 
            this.subParaComboBox7.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox7.ComboBox.Dock")));
            this.subParaComboBox7.ComboBox.FormattingEnabled = true;
            this.subParaComboBox7.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox7.ComboBox.Location")));
            this.subParaComboBox7.ComboBox.Name = "comboBox1";
            this.subParaComboBox7.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox7.ComboBox.Size")));
            this.subParaComboBox7.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox7.ComboBox.TabIndex")));
            this.subParaComboBox7.F1Enable = true;
            this.subParaComboBox7.IdPara = "529";
            this.subParaComboBox7.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox7, "subParaComboBox7");
            this.subParaComboBox7.Name = "subParaComboBox7";
            this.subParaComboBox7.ToolTipEnable = true;
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // subParaComboBox4
            // 
            this.subParaComboBox4.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox4.ComboBox.Dock")));
            this.subParaComboBox4.ComboBox.FormattingEnabled = true;
            this.subParaComboBox4.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox4.ComboBox.Location")));
            this.subParaComboBox4.ComboBox.Name = "comboBox1";
            this.subParaComboBox4.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox4.ComboBox.Size")));
            this.subParaComboBox4.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox4.ComboBox.TabIndex")));
            this.subParaComboBox4.F1Enable = true;
            this.subParaComboBox4.IdPara = "524";
            this.subParaComboBox4.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox4, "subParaComboBox4");
            this.subParaComboBox4.Name = "subParaComboBox4";
            this.subParaComboBox4.ToolTipEnable = true;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // subParaComboBox3
            // 
            this.subParaComboBox3.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox3.ComboBox.Dock")));
            this.subParaComboBox3.ComboBox.FormattingEnabled = true;
            this.subParaComboBox3.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox3.ComboBox.Location")));
            this.subParaComboBox3.ComboBox.Name = "comboBox1";
            this.subParaComboBox3.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox3.ComboBox.Size")));
            this.subParaComboBox3.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox3.ComboBox.TabIndex")));
            this.subParaComboBox3.F1Enable = true;
            this.subParaComboBox3.IdPara = "514";
            this.subParaComboBox3.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox3, "subParaComboBox3");
            this.subParaComboBox3.Name = "subParaComboBox3";
            this.subParaComboBox3.ToolTipEnable = true;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // subParaComboBox2
            // 
            this.subParaComboBox2.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox2.ComboBox.Dock")));
            this.subParaComboBox2.ComboBox.FormattingEnabled = true;
            this.subParaComboBox2.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox2.ComboBox.Location")));
            this.subParaComboBox2.ComboBox.Name = "comboBox1";
            this.subParaComboBox2.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox2.ComboBox.Size")));
            this.subParaComboBox2.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox2.ComboBox.TabIndex")));
            this.subParaComboBox2.F1Enable = true;
            this.subParaComboBox2.IdPara = "513";
            this.subParaComboBox2.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox2, "subParaComboBox2");
            this.subParaComboBox2.Name = "subParaComboBox2";
            this.subParaComboBox2.ToolTipEnable = true;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // subParaComboBox1
            // 
            this.subParaComboBox1.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox1.ComboBox.Dock")));
            this.subParaComboBox1.ComboBox.FormattingEnabled = true;
            this.subParaComboBox1.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox1.ComboBox.Location")));
            this.subParaComboBox1.ComboBox.Name = "comboBox1";
            this.subParaComboBox1.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox1.ComboBox.Size")));
            this.subParaComboBox1.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox1.ComboBox.TabIndex")));
            this.subParaComboBox1.F1Enable = true;
            this.subParaComboBox1.IdPara = "512";
            this.subParaComboBox1.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
            this.subParaComboBox1.Name = "subParaComboBox1";
            this.subParaComboBox1.ToolTipEnable = true;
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
            // CDBOL_ErrorReactions
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Error reactions mask.";
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "CDB open loop";
            this.Guid = new System.Guid("7156b7e4-f4b7-400c-9a95-3c04f8bfcbdf");
            this.Name = "CDBOL_ErrorReactions";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Panel panel1;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox13;
        private System.Windows.Forms.Label label14;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox12;
        private System.Windows.Forms.Label label13;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox11;
        private System.Windows.Forms.Label label12;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox10;
        private System.Windows.Forms.Label label11;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox9;
        private System.Windows.Forms.Label label10;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox8;
        private System.Windows.Forms.Label label9;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox5;
        private System.Windows.Forms.Label label6;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox6;
        private System.Windows.Forms.Label label7;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox7;
        private System.Windows.Forms.Label label8;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox4;
        private System.Windows.Forms.Label label5;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox3;
        private System.Windows.Forms.Label label4;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox2;
        private System.Windows.Forms.Label label3;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox38;
        private System.Windows.Forms.Label label18;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox39;
        private System.Windows.Forms.Label label19;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox37;
        private System.Windows.Forms.Label label17;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox36;
        private System.Windows.Forms.Label label16;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox35;
        private System.Windows.Forms.Label label15;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox65;
        private System.Windows.Forms.Label label31;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox61;
        private System.Windows.Forms.Label label27;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox62;
        private System.Windows.Forms.Label label28;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox63;
        private System.Windows.Forms.Label label29;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox64;
        private System.Windows.Forms.Label label30;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox59;
        private System.Windows.Forms.Label label25;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox60;
        private System.Windows.Forms.Label label26;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox58;
        private System.Windows.Forms.Label label24;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox40;
        private System.Windows.Forms.Label label20;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox41;
        private System.Windows.Forms.Label label21;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox42;
        private System.Windows.Forms.Label label22;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox43;
        private System.Windows.Forms.Label label23;
    }
}
