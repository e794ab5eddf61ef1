namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
    partial class x2SupplyUnit
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
#if X2SUPPLYUNIT_SECOND_DECLARATIONS // x2SupplyUnit.cs declares components
        private System.ComponentModel.IContainer components = null;
#endif

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(x2SupplyUnit));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.notConnected_panel = new System.Windows.Forms.Panel();
            this.subParaFullTextBox11 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaIntroductionLabel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
            this.voltageSelectionNotSupply_panel = new System.Windows.Forms.Panel();
            this.subParaComboBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.subParaComboBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.subParaValueLabel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaUnitLabel5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
            this.label20 = new System.Windows.Forms.Label();
            this.subParaUnitLabel6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
            this.subParaValueLabel2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaUnitLabel7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
            this.label21 = new System.Windows.Forms.Label();
            this.subParaUnitLabel8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
            this.subParaValueLabel3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.label22 = new System.Windows.Forms.Label();
            this.subParaValueLabel4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.label23 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.supply_panel = new System.Windows.Forms.Panel();
            this.datasetLoader_button = new System.Windows.Forms.Button();
            this.subParaFullTextBox12 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.subParaFullTextBox10 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaIntroductionLabel2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
            this.voltageSelection_panel = new System.Windows.Forms.Panel();
            this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaComboBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.subParaComboBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.subParaComboBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.external_panel = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.subParaFullTextBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.subParaFullTextBox8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.subParaFullTextBox9 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.internal_panel = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.subParaFullTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.subParaFullTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label87 = new System.Windows.Forms.Label();
            this.callParaAppli_Button1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.subParaValueLabel62 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaUnitLabel4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
            this.label6 = new System.Windows.Forms.Label();
            this.label91 = new System.Windows.Forms.Label();
            this.subParaFullTextBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaUnitLabel3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
            this.label5 = new System.Windows.Forms.Label();
            this.subParaValueLabel55 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaFullTextBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaUnitLabel2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
            this.label7 = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.subParaUnitLabel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
            this.subParaValueLabel54 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.label85 = new System.Windows.Forms.Label();
            this.subParaValueLabel52 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.label74 = new System.Windows.Forms.Label();
            this.graphicArrow4 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.function2_label = new System.Windows.Forms.Label();
            this.function1_label = new System.Windows.Forms.Label();
            this.subParaComboBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.graphicArrow1 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label10 = new System.Windows.Forms.Label();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.notConnected_panel.SuspendLayout();
            this.voltageSelectionNotSupply_panel.SuspendLayout();
            this.supply_panel.SuspendLayout();
            this.voltageSelection_panel.SuspendLayout();
            this.external_panel.SuspendLayout();
            this.internal_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            this.paraView1.Name = "paraView1";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.notConnected_panel);
            this.panel1.Controls.Add(this.supply_panel);
            this.panel1.Name = "panel1";
            // 
            // notConnected_panel
            // 
            resources.ApplyResources(this.notConnected_panel, "notConnected_panel");
            this.notConnected_panel.Controls.Add(this.subParaFullTextBox11);
            this.notConnected_panel.Controls.Add(this.subParaIntroductionLabel1);
            this.notConnected_panel.Controls.Add(this.voltageSelectionNotSupply_panel);
            this.notConnected_panel.Controls.Add(this.label17);
            this.notConnected_panel.Controls.Add(this.label18);
            this.notConnected_panel.Controls.Add(this.subParaComboBox7);
            this.notConnected_panel.Controls.Add(this.label19);
            this.notConnected_panel.Controls.Add(this.subParaValueLabel1);
            this.notConnected_panel.Controls.Add(this.subParaUnitLabel5);
            this.notConnected_panel.Controls.Add(this.label20);
            this.notConnected_panel.Controls.Add(this.subParaUnitLabel6);
            this.notConnected_panel.Controls.Add(this.subParaValueLabel2);
            this.notConnected_panel.Controls.Add(this.subParaUnitLabel7);
            this.notConnected_panel.Controls.Add(this.label21);
            this.notConnected_panel.Controls.Add(this.subParaUnitLabel8);
            this.notConnected_panel.Controls.Add(this.subParaValueLabel3);
            this.notConnected_panel.Controls.Add(this.label22);
            this.notConnected_panel.Controls.Add(this.subParaValueLabel4);
            this.notConnected_panel.Controls.Add(this.label23);
            this.notConnected_panel.Controls.Add(this.label15);
            this.notConnected_panel.Controls.Add(this.label8);
            this.notConnected_panel.Name = "notConnected_panel";
            // 
            // subParaFullTextBox11
            // 
            resources.ApplyResources(this.subParaFullTextBox11, "subParaFullTextBox11");
            this.subParaFullTextBox11.AutoArrange = false;
            this.subParaFullTextBox11.F1Enable = true;
            this.subParaFullTextBox11.IdPara = "1003";
            this.subParaFullTextBox11.IdSubPara = "0";
            this.subParaFullTextBox11.IsAutoTestModeActive = false;
            this.subParaFullTextBox11.Name = "subParaFullTextBox11";
            this.subParaFullTextBox11.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox11.TextBox
            // 
            this.subParaFullTextBox11.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox11.TextBox.AccessibleDescription");
            this.subParaFullTextBox11.TextBox.AccessibleName = resources.GetString("subParaFullTextBox11.TextBox.AccessibleName");
            this.subParaFullTextBox11.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox11.TextBox.Anchor")));
            this.subParaFullTextBox11.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox11.TextBox.BackgroundImage")));
            this.subParaFullTextBox11.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox11.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox11.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox11.TextBox.Dock")));
            this.subParaFullTextBox11.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox11.TextBox.Font")));
            this.subParaFullTextBox11.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox11.TextBox.ImeMode")));
            this.subParaFullTextBox11.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox11.TextBox.Location")));
            this.subParaFullTextBox11.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox11.TextBox.MaximumSize")));
            this.subParaFullTextBox11.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox11.TextBox.MaxLength")));
            this.subParaFullTextBox11.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox11.TextBox.Multiline")));
            this.subParaFullTextBox11.TextBox.Name = "textBox1";
            this.subParaFullTextBox11.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox11.TextBox.PasswordChar")));
            this.subParaFullTextBox11.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox11.TextBox.RightToLeft")));
            this.subParaFullTextBox11.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox11.TextBox.ScrollBars")));
            this.subParaFullTextBox11.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox11.TextBox.Size")));
            this.subParaFullTextBox11.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox11.TextBox.TabIndex")));
            this.subParaFullTextBox11.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox11.TextBox.TextAlign")));
            this.subParaFullTextBox11.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox11.TextBox.WordWrap")));
            this.subParaFullTextBox11.Timer_Enabled = false;
            this.subParaFullTextBox11.ToolTipEnable = true;
            // 
            // subParaIntroductionLabel1
            // 
            resources.ApplyResources(this.subParaIntroductionLabel1, "subParaIntroductionLabel1");
            this.subParaIntroductionLabel1.AutoEllipsis = true;
            this.subParaIntroductionLabel1.F1Enable = true;
            this.subParaIntroductionLabel1.IdPara = "1003";
            this.subParaIntroductionLabel1.IdSubPara = "0";
            // 
            // subParaIntroductionLabel1.Label
            // 
            this.subParaIntroductionLabel1.Label.AccessibleDescription = resources.GetString("subParaIntroductionLabel1.Label.AccessibleDescription");
            this.subParaIntroductionLabel1.Label.AccessibleName = resources.GetString("subParaIntroductionLabel1.Label.AccessibleName");
            this.subParaIntroductionLabel1.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaIntroductionLabel1.Label.Anchor")));
            this.subParaIntroductionLabel1.Label.AutoEllipsis = true;
            this.subParaIntroductionLabel1.Label.AutoSize = ((bool)(resources.GetObject("subParaIntroductionLabel1.Label.AutoSize")));
            this.subParaIntroductionLabel1.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaIntroductionLabel1.Label.BackgroundImageLayout")));
            this.subParaIntroductionLabel1.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel1.Label.Dock")));
            this.subParaIntroductionLabel1.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaIntroductionLabel1.Label.Font")));
            this.subParaIntroductionLabel1.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaIntroductionLabel1.Label.ImageAlign")));
            this.subParaIntroductionLabel1.Label.ImageIndex = ((int)(resources.GetObject("subParaIntroductionLabel1.Label.ImageIndex")));
            this.subParaIntroductionLabel1.Label.ImageKey = resources.GetString("subParaIntroductionLabel1.Label.ImageKey");
            this.subParaIntroductionLabel1.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel1.Label.ImeMode")));
            this.subParaIntroductionLabel1.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel1.Label.Location")));
            this.subParaIntroductionLabel1.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel1.Label.MaximumSize")));
            this.subParaIntroductionLabel1.Label.Name = "label1";
            this.subParaIntroductionLabel1.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaIntroductionLabel1.Label.RightToLeft")));
            this.subParaIntroductionLabel1.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel1.Label.Size")));
            this.subParaIntroductionLabel1.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel1.Label.TabIndex")));
            this.subParaIntroductionLabel1.Label.Text = resources.GetString("subParaIntroductionLabel1.Label.Text");
            this.subParaIntroductionLabel1.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaIntroductionLabel1.Label.TextAlign")));
            this.subParaIntroductionLabel1.Name = "subParaIntroductionLabel1";
            this.subParaIntroductionLabel1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaIntroductionLabel1.ToolTipEnable = true;
            // 
            // voltageSelectionNotSupply_panel
            // 
            resources.ApplyResources(this.voltageSelectionNotSupply_panel, "voltageSelectionNotSupply_panel");
            this.voltageSelectionNotSupply_panel.Controls.Add(this.subParaComboBox6);
            this.voltageSelectionNotSupply_panel.Name = "voltageSelectionNotSupply_panel";
            // 
            // subParaComboBox6
            // 
            resources.ApplyResources(this.subParaComboBox6, "subParaComboBox6");
            // 
            // subParaComboBox6.ComboBox
            // 
            this.subParaComboBox6.ComboBox.AccessibleDescription = resources.GetString("subParaComboBox6.ComboBox.AccessibleDescription");
            this.subParaComboBox6.ComboBox.AccessibleName = resources.GetString("subParaComboBox6.ComboBox.AccessibleName");
            this.subParaComboBox6.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox6.ComboBox.Anchor")));
            this.subParaComboBox6.ComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaComboBox6.ComboBox.BackgroundImage")));
            this.subParaComboBox6.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox6.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox6.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox6.ComboBox.Dock")));
            this.subParaComboBox6.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox6.ComboBox.FlatStyle")));
            this.subParaComboBox6.ComboBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaComboBox6.ComboBox.Font")));
            this.subParaComboBox6.ComboBox.FormattingEnabled = true;
            this.subParaComboBox6.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox6.ComboBox.ImeMode")));
            this.subParaComboBox6.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox6.ComboBox.IntegralHeight")));
            this.subParaComboBox6.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox6.ComboBox.Location")));
            this.subParaComboBox6.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox6.ComboBox.MaxDropDownItems")));
            this.subParaComboBox6.ComboBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaComboBox6.ComboBox.MaximumSize")));
            this.subParaComboBox6.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox6.ComboBox.MaxLength")));
            this.subParaComboBox6.ComboBox.Name = "comboBox1";
            this.subParaComboBox6.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox6.ComboBox.RightToLeft")));
            this.subParaComboBox6.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox6.ComboBox.Size")));
            this.subParaComboBox6.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox6.ComboBox.TabIndex")));
            this.subParaComboBox6.F1Enable = true;
            this.subParaComboBox6.IdPara = "602";
            this.subParaComboBox6.IdSubPara = "2";
            this.subParaComboBox6.IsAutoTestModeActive = false;
            this.subParaComboBox6.Name = "subParaComboBox6";
            this.subParaComboBox6.ToolTipEnable = true;
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // subParaComboBox7
            // 
            resources.ApplyResources(this.subParaComboBox7, "subParaComboBox7");
            // 
            // subParaComboBox7.ComboBox
            // 
            this.subParaComboBox7.ComboBox.AccessibleDescription = resources.GetString("subParaComboBox7.ComboBox.AccessibleDescription");
            this.subParaComboBox7.ComboBox.AccessibleName = resources.GetString("subParaComboBox7.ComboBox.AccessibleName");
            this.subParaComboBox7.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox7.ComboBox.Anchor")));
            this.subParaComboBox7.ComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaComboBox7.ComboBox.BackgroundImage")));
            this.subParaComboBox7.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox7.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox7.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox7.ComboBox.Dock")));
            this.subParaComboBox7.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox7.ComboBox.FlatStyle")));
            this.subParaComboBox7.ComboBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaComboBox7.ComboBox.Font")));
            this.subParaComboBox7.ComboBox.FormattingEnabled = true;
            this.subParaComboBox7.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox7.ComboBox.ImeMode")));
            this.subParaComboBox7.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox7.ComboBox.IntegralHeight")));
            this.subParaComboBox7.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox7.ComboBox.Location")));
            this.subParaComboBox7.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox7.ComboBox.MaxDropDownItems")));
            this.subParaComboBox7.ComboBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaComboBox7.ComboBox.MaximumSize")));
            this.subParaComboBox7.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox7.ComboBox.MaxLength")));
            this.subParaComboBox7.ComboBox.Name = "comboBox1";
            this.subParaComboBox7.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox7.ComboBox.RightToLeft")));
            this.subParaComboBox7.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox7.ComboBox.Size")));
            this.subParaComboBox7.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox7.ComboBox.TabIndex")));
            this.subParaComboBox7.F1Enable = true;
            this.subParaComboBox7.IdPara = "602";
            this.subParaComboBox7.IdSubPara = "1";
            this.subParaComboBox7.IsAutoTestModeActive = false;
            this.subParaComboBox7.Name = "subParaComboBox7";
            this.subParaComboBox7.ToolTipEnable = true;
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // subParaValueLabel1
            // 
            resources.ApplyResources(this.subParaValueLabel1, "subParaValueLabel1");
            this.subParaValueLabel1.AutoEllipsis = false;
            this.subParaValueLabel1.F1Enable = true;
            this.subParaValueLabel1.IdPara = "613";
            this.subParaValueLabel1.IdSubPara = "1";
            // 
            // subParaValueLabel1.Label
            // 
            this.subParaValueLabel1.Label.AccessibleDescription = resources.GetString("subParaValueLabel1.Label.AccessibleDescription");
            this.subParaValueLabel1.Label.AccessibleName = resources.GetString("subParaValueLabel1.Label.AccessibleName");
            this.subParaValueLabel1.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel1.Label.Anchor")));
            this.subParaValueLabel1.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel1.Label.AutoSize")));
            this.subParaValueLabel1.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel1.Label.BackgroundImageLayout")));
            this.subParaValueLabel1.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel1.Label.Dock")));
            this.subParaValueLabel1.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaValueLabel1.Label.Font")));
            this.subParaValueLabel1.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel1.Label.ImageAlign")));
            this.subParaValueLabel1.Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel1.Label.ImageIndex")));
            this.subParaValueLabel1.Label.ImageKey = resources.GetString("subParaValueLabel1.Label.ImageKey");
            this.subParaValueLabel1.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel1.Label.ImeMode")));
            this.subParaValueLabel1.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel1.Label.Location")));
            this.subParaValueLabel1.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel1.Label.MaximumSize")));
            this.subParaValueLabel1.Label.Name = "label1";
            this.subParaValueLabel1.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel1.Label.RightToLeft")));
            this.subParaValueLabel1.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel1.Label.Size")));
            this.subParaValueLabel1.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel1.Label.TabIndex")));
            this.subParaValueLabel1.Label.Text = resources.GetString("subParaValueLabel1.Label.Text");
            this.subParaValueLabel1.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel1.Label.TextAlign")));
            this.subParaValueLabel1.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel1.Name = "subParaValueLabel1";
            this.subParaValueLabel1.Tag = "";
            this.subParaValueLabel1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel1.Timer_ms = 3000;
            this.subParaValueLabel1.ToolTipEnable = true;
            // 
            // subParaUnitLabel5
            // 
            resources.ApplyResources(this.subParaUnitLabel5, "subParaUnitLabel5");
            this.subParaUnitLabel5.AutoEllipsis = true;
            this.subParaUnitLabel5.F1Enable = true;
            this.subParaUnitLabel5.IdPara = "613";
            this.subParaUnitLabel5.IdSubPara = "3";
            // 
            // subParaUnitLabel5.Label
            // 
            this.subParaUnitLabel5.Label.AccessibleDescription = resources.GetString("subParaUnitLabel5.Label.AccessibleDescription");
            this.subParaUnitLabel5.Label.AccessibleName = resources.GetString("subParaUnitLabel5.Label.AccessibleName");
            this.subParaUnitLabel5.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaUnitLabel5.Label.Anchor")));
            this.subParaUnitLabel5.Label.AutoEllipsis = true;
            this.subParaUnitLabel5.Label.AutoSize = ((bool)(resources.GetObject("subParaUnitLabel5.Label.AutoSize")));
            this.subParaUnitLabel5.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaUnitLabel5.Label.BackgroundImageLayout")));
            this.subParaUnitLabel5.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaUnitLabel5.Label.Dock")));
            this.subParaUnitLabel5.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaUnitLabel5.Label.Font")));
            this.subParaUnitLabel5.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaUnitLabel5.Label.ImageAlign")));
            this.subParaUnitLabel5.Label.ImageIndex = ((int)(resources.GetObject("subParaUnitLabel5.Label.ImageIndex")));
            this.subParaUnitLabel5.Label.ImageKey = resources.GetString("subParaUnitLabel5.Label.ImageKey");
            this.subParaUnitLabel5.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaUnitLabel5.Label.ImeMode")));
            this.subParaUnitLabel5.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaUnitLabel5.Label.Location")));
            this.subParaUnitLabel5.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel5.Label.MaximumSize")));
            this.subParaUnitLabel5.Label.Name = "label1";
            this.subParaUnitLabel5.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaUnitLabel5.Label.RightToLeft")));
            this.subParaUnitLabel5.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel5.Label.Size")));
            this.subParaUnitLabel5.Label.TabIndex = ((int)(resources.GetObject("subParaUnitLabel5.Label.TabIndex")));
            this.subParaUnitLabel5.Label.Text = resources.GetString("subParaUnitLabel5.Label.Text");
            this.subParaUnitLabel5.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaUnitLabel5.Label.TextAlign")));
            this.subParaUnitLabel5.Name = "subParaUnitLabel5";
            this.subParaUnitLabel5.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaUnitLabel5.ToolTipEnable = true;
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // subParaUnitLabel6
            // 
            resources.ApplyResources(this.subParaUnitLabel6, "subParaUnitLabel6");
            this.subParaUnitLabel6.AutoEllipsis = true;
            this.subParaUnitLabel6.F1Enable = true;
            this.subParaUnitLabel6.IdPara = "613";
            this.subParaUnitLabel6.IdSubPara = "2";
            // 
            // subParaUnitLabel6.Label
            // 
            this.subParaUnitLabel6.Label.AccessibleDescription = resources.GetString("subParaUnitLabel6.Label.AccessibleDescription");
            this.subParaUnitLabel6.Label.AccessibleName = resources.GetString("subParaUnitLabel6.Label.AccessibleName");
            this.subParaUnitLabel6.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaUnitLabel6.Label.Anchor")));
            this.subParaUnitLabel6.Label.AutoEllipsis = true;
            this.subParaUnitLabel6.Label.AutoSize = ((bool)(resources.GetObject("subParaUnitLabel6.Label.AutoSize")));
            this.subParaUnitLabel6.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaUnitLabel6.Label.BackgroundImageLayout")));
            this.subParaUnitLabel6.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaUnitLabel6.Label.Dock")));
            this.subParaUnitLabel6.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaUnitLabel6.Label.Font")));
            this.subParaUnitLabel6.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaUnitLabel6.Label.ImageAlign")));
            this.subParaUnitLabel6.Label.ImageIndex = ((int)(resources.GetObject("subParaUnitLabel6.Label.ImageIndex")));
            this.subParaUnitLabel6.Label.ImageKey = resources.GetString("subParaUnitLabel6.Label.ImageKey");
            this.subParaUnitLabel6.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaUnitLabel6.Label.ImeMode")));
            this.subParaUnitLabel6.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaUnitLabel6.Label.Location")));
            this.subParaUnitLabel6.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel6.Label.MaximumSize")));
            this.subParaUnitLabel6.Label.Name = "label1";
            this.subParaUnitLabel6.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaUnitLabel6.Label.RightToLeft")));
            this.subParaUnitLabel6.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel6.Label.Size")));
            this.subParaUnitLabel6.Label.TabIndex = ((int)(resources.GetObject("subParaUnitLabel6.Label.TabIndex")));
            this.subParaUnitLabel6.Label.Text = resources.GetString("subParaUnitLabel6.Label.Text");
            this.subParaUnitLabel6.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaUnitLabel6.Label.TextAlign")));
            this.subParaUnitLabel6.Name = "subParaUnitLabel6";
            this.subParaUnitLabel6.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaUnitLabel6.ToolTipEnable = true;
            // 
            // subParaValueLabel2
            // 
            resources.ApplyResources(this.subParaValueLabel2, "subParaValueLabel2");
            this.subParaValueLabel2.AutoEllipsis = false;
            this.subParaValueLabel2.F1Enable = true;
            this.subParaValueLabel2.IdPara = "613";
            this.subParaValueLabel2.IdSubPara = "2";
            // 
            // subParaValueLabel2.Label
            // 
            this.subParaValueLabel2.Label.AccessibleDescription = resources.GetString("subParaValueLabel2.Label.AccessibleDescription");
            this.subParaValueLabel2.Label.AccessibleName = resources.GetString("subParaValueLabel2.Label.AccessibleName");
            this.subParaValueLabel2.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel2.Label.Anchor")));
            this.subParaValueLabel2.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel2.Label.AutoSize")));
            this.subParaValueLabel2.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel2.Label.BackgroundImageLayout")));
            this.subParaValueLabel2.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel2.Label.Dock")));
            this.subParaValueLabel2.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaValueLabel2.Label.Font")));
            this.subParaValueLabel2.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel2.Label.ImageAlign")));
            this.subParaValueLabel2.Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel2.Label.ImageIndex")));
            this.subParaValueLabel2.Label.ImageKey = resources.GetString("subParaValueLabel2.Label.ImageKey");
            this.subParaValueLabel2.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel2.Label.ImeMode")));
            this.subParaValueLabel2.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel2.Label.Location")));
            this.subParaValueLabel2.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel2.Label.MaximumSize")));
            this.subParaValueLabel2.Label.Name = "label1";
            this.subParaValueLabel2.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel2.Label.RightToLeft")));
            this.subParaValueLabel2.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel2.Label.Size")));
            this.subParaValueLabel2.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel2.Label.TabIndex")));
            this.subParaValueLabel2.Label.Text = resources.GetString("subParaValueLabel2.Label.Text");
            this.subParaValueLabel2.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel2.Label.TextAlign")));
            this.subParaValueLabel2.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel2.Name = "subParaValueLabel2";
            this.subParaValueLabel2.Tag = "";
            this.subParaValueLabel2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel2.Timer_ms = 3000;
            this.subParaValueLabel2.ToolTipEnable = true;
            // 
            // subParaUnitLabel7
            // 
            resources.ApplyResources(this.subParaUnitLabel7, "subParaUnitLabel7");
            this.subParaUnitLabel7.AutoEllipsis = true;
            this.subParaUnitLabel7.F1Enable = true;
            this.subParaUnitLabel7.IdPara = "613";
            this.subParaUnitLabel7.IdSubPara = "1";
            // 
            // subParaUnitLabel7.Label
            // 
            this.subParaUnitLabel7.Label.AccessibleDescription = resources.GetString("subParaUnitLabel7.Label.AccessibleDescription");
            this.subParaUnitLabel7.Label.AccessibleName = resources.GetString("subParaUnitLabel7.Label.AccessibleName");
            this.subParaUnitLabel7.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaUnitLabel7.Label.Anchor")));
            this.subParaUnitLabel7.Label.AutoEllipsis = true;
            this.subParaUnitLabel7.Label.AutoSize = ((bool)(resources.GetObject("subParaUnitLabel7.Label.AutoSize")));
            this.subParaUnitLabel7.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaUnitLabel7.Label.BackgroundImageLayout")));
            this.subParaUnitLabel7.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaUnitLabel7.Label.Dock")));
            this.subParaUnitLabel7.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaUnitLabel7.Label.Font")));
            this.subParaUnitLabel7.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaUnitLabel7.Label.ImageAlign")));
            this.subParaUnitLabel7.Label.ImageIndex = ((int)(resources.GetObject("subParaUnitLabel7.Label.ImageIndex")));
            this.subParaUnitLabel7.Label.ImageKey = resources.GetString("subParaUnitLabel7.Label.ImageKey");
            this.subParaUnitLabel7.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaUnitLabel7.Label.ImeMode")));
            this.subParaUnitLabel7.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaUnitLabel7.Label.Location")));
            this.subParaUnitLabel7.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel7.Label.MaximumSize")));
            this.subParaUnitLabel7.Label.Name = "label1";
            this.subParaUnitLabel7.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaUnitLabel7.Label.RightToLeft")));
            this.subParaUnitLabel7.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel7.Label.Size")));
            this.subParaUnitLabel7.Label.TabIndex = ((int)(resources.GetObject("subParaUnitLabel7.Label.TabIndex")));
            this.subParaUnitLabel7.Label.Text = resources.GetString("subParaUnitLabel7.Label.Text");
            this.subParaUnitLabel7.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaUnitLabel7.Label.TextAlign")));
            this.subParaUnitLabel7.Name = "subParaUnitLabel7";
            this.subParaUnitLabel7.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaUnitLabel7.ToolTipEnable = true;
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // subParaUnitLabel8
            // 
            resources.ApplyResources(this.subParaUnitLabel8, "subParaUnitLabel8");
            this.subParaUnitLabel8.AutoEllipsis = true;
            this.subParaUnitLabel8.F1Enable = true;
            this.subParaUnitLabel8.IdPara = "613";
            this.subParaUnitLabel8.IdSubPara = "0";
            // 
            // subParaUnitLabel8.Label
            // 
            this.subParaUnitLabel8.Label.AccessibleDescription = resources.GetString("subParaUnitLabel8.Label.AccessibleDescription");
            this.subParaUnitLabel8.Label.AccessibleName = resources.GetString("subParaUnitLabel8.Label.AccessibleName");
            this.subParaUnitLabel8.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaUnitLabel8.Label.Anchor")));
            this.subParaUnitLabel8.Label.AutoEllipsis = true;
            this.subParaUnitLabel8.Label.AutoSize = ((bool)(resources.GetObject("subParaUnitLabel8.Label.AutoSize")));
            this.subParaUnitLabel8.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaUnitLabel8.Label.BackgroundImageLayout")));
            this.subParaUnitLabel8.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaUnitLabel8.Label.Dock")));
            this.subParaUnitLabel8.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaUnitLabel8.Label.Font")));
            this.subParaUnitLabel8.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaUnitLabel8.Label.ImageAlign")));
            this.subParaUnitLabel8.Label.ImageIndex = ((int)(resources.GetObject("subParaUnitLabel8.Label.ImageIndex")));
            this.subParaUnitLabel8.Label.ImageKey = resources.GetString("subParaUnitLabel8.Label.ImageKey");
            this.subParaUnitLabel8.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaUnitLabel8.Label.ImeMode")));
            this.subParaUnitLabel8.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaUnitLabel8.Label.Location")));
            this.subParaUnitLabel8.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel8.Label.MaximumSize")));
            this.subParaUnitLabel8.Label.Name = "label1";
            this.subParaUnitLabel8.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaUnitLabel8.Label.RightToLeft")));
            this.subParaUnitLabel8.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel8.Label.Size")));
            this.subParaUnitLabel8.Label.TabIndex = ((int)(resources.GetObject("subParaUnitLabel8.Label.TabIndex")));
            this.subParaUnitLabel8.Label.Text = resources.GetString("subParaUnitLabel8.Label.Text");
            this.subParaUnitLabel8.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaUnitLabel8.Label.TextAlign")));
            this.subParaUnitLabel8.Name = "subParaUnitLabel8";
            this.subParaUnitLabel8.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaUnitLabel8.ToolTipEnable = true;
            // 
            // subParaValueLabel3
            // 
            resources.ApplyResources(this.subParaValueLabel3, "subParaValueLabel3");
            this.subParaValueLabel3.AutoEllipsis = false;
            this.subParaValueLabel3.F1Enable = true;
            this.subParaValueLabel3.IdPara = "613";
            this.subParaValueLabel3.IdSubPara = "3";
            // 
            // subParaValueLabel3.Label
            // 
            this.subParaValueLabel3.Label.AccessibleDescription = resources.GetString("subParaValueLabel3.Label.AccessibleDescription");
            this.subParaValueLabel3.Label.AccessibleName = resources.GetString("subParaValueLabel3.Label.AccessibleName");
            this.subParaValueLabel3.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel3.Label.Anchor")));
            this.subParaValueLabel3.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel3.Label.AutoSize")));
            this.subParaValueLabel3.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel3.Label.BackgroundImageLayout")));
            this.subParaValueLabel3.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel3.Label.Dock")));
            this.subParaValueLabel3.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaValueLabel3.Label.Font")));
            this.subParaValueLabel3.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel3.Label.ImageAlign")));
            this.subParaValueLabel3.Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel3.Label.ImageIndex")));
            this.subParaValueLabel3.Label.ImageKey = resources.GetString("subParaValueLabel3.Label.ImageKey");
            this.subParaValueLabel3.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel3.Label.ImeMode")));
            this.subParaValueLabel3.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel3.Label.Location")));
            this.subParaValueLabel3.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel3.Label.MaximumSize")));
            this.subParaValueLabel3.Label.Name = "label1";
            this.subParaValueLabel3.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel3.Label.RightToLeft")));
            this.subParaValueLabel3.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel3.Label.Size")));
            this.subParaValueLabel3.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel3.Label.TabIndex")));
            this.subParaValueLabel3.Label.Text = resources.GetString("subParaValueLabel3.Label.Text");
            this.subParaValueLabel3.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel3.Label.TextAlign")));
            this.subParaValueLabel3.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel3.Name = "subParaValueLabel3";
            this.subParaValueLabel3.Tag = "";
            this.subParaValueLabel3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel3.Timer_ms = 3000;
            this.subParaValueLabel3.ToolTipEnable = true;
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // subParaValueLabel4
            // 
            resources.ApplyResources(this.subParaValueLabel4, "subParaValueLabel4");
            this.subParaValueLabel4.AutoEllipsis = false;
            this.subParaValueLabel4.F1Enable = true;
            this.subParaValueLabel4.IdPara = "613";
            this.subParaValueLabel4.IdSubPara = "0";
            // 
            // subParaValueLabel4.Label
            // 
            this.subParaValueLabel4.Label.AccessibleDescription = resources.GetString("subParaValueLabel4.Label.AccessibleDescription");
            this.subParaValueLabel4.Label.AccessibleName = resources.GetString("subParaValueLabel4.Label.AccessibleName");
            this.subParaValueLabel4.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel4.Label.Anchor")));
            this.subParaValueLabel4.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel4.Label.AutoSize")));
            this.subParaValueLabel4.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel4.Label.BackgroundImageLayout")));
            this.subParaValueLabel4.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel4.Label.Dock")));
            this.subParaValueLabel4.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaValueLabel4.Label.Font")));
            this.subParaValueLabel4.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel4.Label.ImageAlign")));
            this.subParaValueLabel4.Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel4.Label.ImageIndex")));
            this.subParaValueLabel4.Label.ImageKey = resources.GetString("subParaValueLabel4.Label.ImageKey");
            this.subParaValueLabel4.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel4.Label.ImeMode")));
            this.subParaValueLabel4.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel4.Label.Location")));
            this.subParaValueLabel4.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel4.Label.MaximumSize")));
            this.subParaValueLabel4.Label.Name = "label1";
            this.subParaValueLabel4.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel4.Label.RightToLeft")));
            this.subParaValueLabel4.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel4.Label.Size")));
            this.subParaValueLabel4.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel4.Label.TabIndex")));
            this.subParaValueLabel4.Label.Text = resources.GetString("subParaValueLabel4.Label.Text");
            this.subParaValueLabel4.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel4.Label.TextAlign")));
            this.subParaValueLabel4.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel4.Name = "subParaValueLabel4";
            this.subParaValueLabel4.Tag = "";
            this.subParaValueLabel4.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel4.Timer_ms = 3000;
            this.subParaValueLabel4.ToolTipEnable = true;
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // supply_panel
            // 
            resources.ApplyResources(this.supply_panel, "supply_panel");
            this.supply_panel.Controls.Add(this.datasetLoader_button);
            this.supply_panel.Controls.Add(this.subParaFullTextBox12);
            this.supply_panel.Controls.Add(this.listView1);
            this.supply_panel.Controls.Add(this.subParaFullTextBox10);
            this.supply_panel.Controls.Add(this.subParaIntroductionLabel2);
            this.supply_panel.Controls.Add(this.voltageSelection_panel);
            this.supply_panel.Controls.Add(this.label14);
            this.supply_panel.Controls.Add(this.label13);
            this.supply_panel.Controls.Add(this.subParaComboBox4);
            this.supply_panel.Controls.Add(this.label1);
            this.supply_panel.Controls.Add(this.label16);
            this.supply_panel.Controls.Add(this.subParaComboBox3);
            this.supply_panel.Controls.Add(this.external_panel);
            this.supply_panel.Controls.Add(this.internal_panel);
            this.supply_panel.Controls.Add(this.label87);
            this.supply_panel.Controls.Add(this.callParaAppli_Button1);
            this.supply_panel.Controls.Add(this.subParaValueLabel62);
            this.supply_panel.Controls.Add(this.subParaUnitLabel4);
            this.supply_panel.Controls.Add(this.label6);
            this.supply_panel.Controls.Add(this.label91);
            this.supply_panel.Controls.Add(this.subParaFullTextBox6);
            this.supply_panel.Controls.Add(this.subParaUnitLabel3);
            this.supply_panel.Controls.Add(this.label5);
            this.supply_panel.Controls.Add(this.subParaValueLabel55);
            this.supply_panel.Controls.Add(this.subParaFullTextBox5);
            this.supply_panel.Controls.Add(this.subParaUnitLabel2);
            this.supply_panel.Controls.Add(this.label7);
            this.supply_panel.Controls.Add(this.label86);
            this.supply_panel.Controls.Add(this.subParaUnitLabel1);
            this.supply_panel.Controls.Add(this.subParaValueLabel54);
            this.supply_panel.Controls.Add(this.label85);
            this.supply_panel.Controls.Add(this.subParaValueLabel52);
            this.supply_panel.Controls.Add(this.label74);
            this.supply_panel.Controls.Add(this.graphicArrow4);
            this.supply_panel.Controls.Add(this.function2_label);
            this.supply_panel.Controls.Add(this.function1_label);
            this.supply_panel.Controls.Add(this.subParaComboBox2);
            this.supply_panel.Controls.Add(this.subParaComboBox1);
            this.supply_panel.Controls.Add(this.graphicArrow1);
            this.supply_panel.Controls.Add(this.label10);
            this.supply_panel.Name = "supply_panel";
            // 
            // datasetLoader_button
            // 
            resources.ApplyResources(this.datasetLoader_button, "datasetLoader_button");
            this.datasetLoader_button.BackColor = System.Drawing.SystemColors.Control;
            this.datasetLoader_button.Name = "datasetLoader_button";
            this.datasetLoader_button.UseVisualStyleBackColor = false;
            this.datasetLoader_button.Click += new System.EventHandler(this.datasetLoader_button_Click);
            // 
            // subParaFullTextBox12
            // 
            resources.ApplyResources(this.subParaFullTextBox12, "subParaFullTextBox12");
            this.subParaFullTextBox12.F1Enable = true;
            this.subParaFullTextBox12.IdPara = "602";
            this.subParaFullTextBox12.IdSubPara = "0";
            this.subParaFullTextBox12.IsAutoTestModeActive = false;
            this.subParaFullTextBox12.Name = "subParaFullTextBox12";
            this.subParaFullTextBox12.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox12.TextBox
            // 
            this.subParaFullTextBox12.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox12.TextBox.AccessibleDescription");
            this.subParaFullTextBox12.TextBox.AccessibleName = resources.GetString("subParaFullTextBox12.TextBox.AccessibleName");
            this.subParaFullTextBox12.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox12.TextBox.Anchor")));
            this.subParaFullTextBox12.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox12.TextBox.BackgroundImage")));
            this.subParaFullTextBox12.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox12.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox12.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox12.TextBox.Dock")));
            this.subParaFullTextBox12.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox12.TextBox.Font")));
            this.subParaFullTextBox12.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox12.TextBox.ImeMode")));
            this.subParaFullTextBox12.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox12.TextBox.Location")));
            this.subParaFullTextBox12.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox12.TextBox.MaximumSize")));
            this.subParaFullTextBox12.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox12.TextBox.MaxLength")));
            this.subParaFullTextBox12.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox12.TextBox.Multiline")));
            this.subParaFullTextBox12.TextBox.Name = "textBox1";
            this.subParaFullTextBox12.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox12.TextBox.PasswordChar")));
            this.subParaFullTextBox12.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox12.TextBox.RightToLeft")));
            this.subParaFullTextBox12.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox12.TextBox.ScrollBars")));
            this.subParaFullTextBox12.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox12.TextBox.Size")));
            this.subParaFullTextBox12.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox12.TextBox.TabIndex")));
            this.subParaFullTextBox12.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox12.TextBox.TextAlign")));
            this.subParaFullTextBox12.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox12.TextBox.WordWrap")));
            this.subParaFullTextBox12.Timer_Enabled = false;
            this.subParaFullTextBox12.ToolTipEnable = true;
            // 
            // listView1
            // 
            resources.ApplyResources(this.listView1, "listView1");
            this.listView1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.listView1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listView1.HideSelection = false;
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            // 
            // subParaFullTextBox10
            // 
            resources.ApplyResources(this.subParaFullTextBox10, "subParaFullTextBox10");
            this.subParaFullTextBox10.AutoArrange = false;
            this.subParaFullTextBox10.F1Enable = true;
            this.subParaFullTextBox10.IdPara = "1003";
            this.subParaFullTextBox10.IdSubPara = "0";
            this.subParaFullTextBox10.IsAutoTestModeActive = false;
            this.subParaFullTextBox10.Name = "subParaFullTextBox10";
            this.subParaFullTextBox10.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox10.TextBox
            // 
            this.subParaFullTextBox10.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox10.TextBox.AccessibleDescription");
            this.subParaFullTextBox10.TextBox.AccessibleName = resources.GetString("subParaFullTextBox10.TextBox.AccessibleName");
            this.subParaFullTextBox10.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox10.TextBox.Anchor")));
            this.subParaFullTextBox10.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox10.TextBox.BackgroundImage")));
            this.subParaFullTextBox10.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox10.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox10.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox10.TextBox.Dock")));
            this.subParaFullTextBox10.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox10.TextBox.Font")));
            this.subParaFullTextBox10.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox10.TextBox.ImeMode")));
            this.subParaFullTextBox10.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox10.TextBox.Location")));
            this.subParaFullTextBox10.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox10.TextBox.MaximumSize")));
            this.subParaFullTextBox10.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox10.TextBox.MaxLength")));
            this.subParaFullTextBox10.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox10.TextBox.Multiline")));
            this.subParaFullTextBox10.TextBox.Name = "textBox1";
            this.subParaFullTextBox10.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox10.TextBox.PasswordChar")));
            this.subParaFullTextBox10.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox10.TextBox.RightToLeft")));
            this.subParaFullTextBox10.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox10.TextBox.ScrollBars")));
            this.subParaFullTextBox10.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox10.TextBox.Size")));
            this.subParaFullTextBox10.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox10.TextBox.TabIndex")));
            this.subParaFullTextBox10.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox10.TextBox.TextAlign")));
            this.subParaFullTextBox10.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox10.TextBox.WordWrap")));
            this.subParaFullTextBox10.Timer_Enabled = false;
            this.subParaFullTextBox10.ToolTipEnable = true;
            // 
            // subParaIntroductionLabel2
            // 
            resources.ApplyResources(this.subParaIntroductionLabel2, "subParaIntroductionLabel2");
            this.subParaIntroductionLabel2.AutoEllipsis = true;
            this.subParaIntroductionLabel2.F1Enable = true;
            this.subParaIntroductionLabel2.IdPara = "1003";
            this.subParaIntroductionLabel2.IdSubPara = "0";
            // 
            // subParaIntroductionLabel2.Label
            // 
            this.subParaIntroductionLabel2.Label.AccessibleDescription = resources.GetString("subParaIntroductionLabel2.Label.AccessibleDescription");
            this.subParaIntroductionLabel2.Label.AccessibleName = resources.GetString("subParaIntroductionLabel2.Label.AccessibleName");
            this.subParaIntroductionLabel2.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaIntroductionLabel2.Label.Anchor")));
            this.subParaIntroductionLabel2.Label.AutoEllipsis = true;
            this.subParaIntroductionLabel2.Label.AutoSize = ((bool)(resources.GetObject("subParaIntroductionLabel2.Label.AutoSize")));
            this.subParaIntroductionLabel2.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaIntroductionLabel2.Label.BackgroundImageLayout")));
            this.subParaIntroductionLabel2.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel2.Label.Dock")));
            this.subParaIntroductionLabel2.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaIntroductionLabel2.Label.Font")));
            this.subParaIntroductionLabel2.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaIntroductionLabel2.Label.ImageAlign")));
            this.subParaIntroductionLabel2.Label.ImageIndex = ((int)(resources.GetObject("subParaIntroductionLabel2.Label.ImageIndex")));
            this.subParaIntroductionLabel2.Label.ImageKey = resources.GetString("subParaIntroductionLabel2.Label.ImageKey");
            this.subParaIntroductionLabel2.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel2.Label.ImeMode")));
            this.subParaIntroductionLabel2.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel2.Label.Location")));
            this.subParaIntroductionLabel2.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel2.Label.MaximumSize")));
            this.subParaIntroductionLabel2.Label.Name = "label1";
            this.subParaIntroductionLabel2.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaIntroductionLabel2.Label.RightToLeft")));
            this.subParaIntroductionLabel2.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel2.Label.Size")));
            this.subParaIntroductionLabel2.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel2.Label.TabIndex")));
            this.subParaIntroductionLabel2.Label.Text = resources.GetString("subParaIntroductionLabel2.Label.Text");
            this.subParaIntroductionLabel2.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaIntroductionLabel2.Label.TextAlign")));
            this.subParaIntroductionLabel2.Name = "subParaIntroductionLabel2";
            this.subParaIntroductionLabel2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaIntroductionLabel2.ToolTipEnable = true;
            // 
            // voltageSelection_panel
            // 
            resources.ApplyResources(this.voltageSelection_panel, "voltageSelection_panel");
            this.voltageSelection_panel.Controls.Add(this.subParaFullTextBox1);
            this.voltageSelection_panel.Controls.Add(this.subParaComboBox5);
            this.voltageSelection_panel.Name = "voltageSelection_panel";
            // 
            // subParaFullTextBox1
            // 
            resources.ApplyResources(this.subParaFullTextBox1, "subParaFullTextBox1");
            this.subParaFullTextBox1.F1Enable = true;
            this.subParaFullTextBox1.IdPara = "602";
            this.subParaFullTextBox1.IdSubPara = "0";
            this.subParaFullTextBox1.IsAutoTestModeActive = false;
            this.subParaFullTextBox1.Name = "subParaFullTextBox1";
            this.subParaFullTextBox1.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox1.TextBox
            // 
            this.subParaFullTextBox1.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox1.TextBox.AccessibleDescription");
            this.subParaFullTextBox1.TextBox.AccessibleName = resources.GetString("subParaFullTextBox1.TextBox.AccessibleName");
            this.subParaFullTextBox1.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox1.TextBox.Anchor")));
            this.subParaFullTextBox1.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox1.TextBox.BackgroundImage")));
            this.subParaFullTextBox1.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox1.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox1.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox1.TextBox.Dock")));
            this.subParaFullTextBox1.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox1.TextBox.Font")));
            this.subParaFullTextBox1.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox1.TextBox.ImeMode")));
            this.subParaFullTextBox1.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox1.TextBox.Location")));
            this.subParaFullTextBox1.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox1.TextBox.MaximumSize")));
            this.subParaFullTextBox1.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox1.TextBox.MaxLength")));
            this.subParaFullTextBox1.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox1.TextBox.Multiline")));
            this.subParaFullTextBox1.TextBox.Name = "textBox1";
            this.subParaFullTextBox1.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox1.TextBox.PasswordChar")));
            this.subParaFullTextBox1.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox1.TextBox.RightToLeft")));
            this.subParaFullTextBox1.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox1.TextBox.ScrollBars")));
            this.subParaFullTextBox1.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox1.TextBox.Size")));
            this.subParaFullTextBox1.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox1.TextBox.TabIndex")));
            this.subParaFullTextBox1.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox1.TextBox.TextAlign")));
            this.subParaFullTextBox1.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox1.TextBox.WordWrap")));
            this.subParaFullTextBox1.Timer_Enabled = false;
            this.subParaFullTextBox1.ToolTipEnable = true;
            // 
            // subParaComboBox5
            // 
            resources.ApplyResources(this.subParaComboBox5, "subParaComboBox5");
            // 
            // subParaComboBox5.ComboBox
            // 
            this.subParaComboBox5.ComboBox.AccessibleDescription = resources.GetString("subParaComboBox5.ComboBox.AccessibleDescription");
            this.subParaComboBox5.ComboBox.AccessibleName = resources.GetString("subParaComboBox5.ComboBox.AccessibleName");
            this.subParaComboBox5.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox5.ComboBox.Anchor")));
            this.subParaComboBox5.ComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaComboBox5.ComboBox.BackgroundImage")));
            this.subParaComboBox5.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox5.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox5.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox5.ComboBox.Dock")));
            this.subParaComboBox5.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox5.ComboBox.FlatStyle")));
            this.subParaComboBox5.ComboBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaComboBox5.ComboBox.Font")));
            this.subParaComboBox5.ComboBox.FormattingEnabled = true;
            this.subParaComboBox5.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox5.ComboBox.ImeMode")));
            this.subParaComboBox5.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox5.ComboBox.IntegralHeight")));
            this.subParaComboBox5.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox5.ComboBox.Location")));
            this.subParaComboBox5.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox5.ComboBox.MaxDropDownItems")));
            this.subParaComboBox5.ComboBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaComboBox5.ComboBox.MaximumSize")));
            this.subParaComboBox5.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox5.ComboBox.MaxLength")));
            this.subParaComboBox5.ComboBox.Name = "comboBox1";
            this.subParaComboBox5.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox5.ComboBox.RightToLeft")));
            this.subParaComboBox5.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox5.ComboBox.Size")));
            this.subParaComboBox5.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox5.ComboBox.TabIndex")));
            this.subParaComboBox5.F1Enable = true;
            this.subParaComboBox5.IdPara = "602";
            this.subParaComboBox5.IdSubPara = "2";
            this.subParaComboBox5.IsAutoTestModeActive = false;
            this.subParaComboBox5.Name = "subParaComboBox5";
            this.subParaComboBox5.ToolTipEnable = true;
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
            // subParaComboBox4
            // 
            resources.ApplyResources(this.subParaComboBox4, "subParaComboBox4");
            // 
            // subParaComboBox4.ComboBox
            // 
            this.subParaComboBox4.ComboBox.AccessibleDescription = resources.GetString("subParaComboBox4.ComboBox.AccessibleDescription");
            this.subParaComboBox4.ComboBox.AccessibleName = resources.GetString("subParaComboBox4.ComboBox.AccessibleName");
            this.subParaComboBox4.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox4.ComboBox.Anchor")));
            this.subParaComboBox4.ComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaComboBox4.ComboBox.BackgroundImage")));
            this.subParaComboBox4.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox4.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox4.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox4.ComboBox.Dock")));
            this.subParaComboBox4.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox4.ComboBox.FlatStyle")));
            this.subParaComboBox4.ComboBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaComboBox4.ComboBox.Font")));
            this.subParaComboBox4.ComboBox.FormattingEnabled = true;
            this.subParaComboBox4.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox4.ComboBox.ImeMode")));
            this.subParaComboBox4.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox4.ComboBox.IntegralHeight")));
            this.subParaComboBox4.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox4.ComboBox.Location")));
            this.subParaComboBox4.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox4.ComboBox.MaxDropDownItems")));
            this.subParaComboBox4.ComboBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaComboBox4.ComboBox.MaximumSize")));
            this.subParaComboBox4.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox4.ComboBox.MaxLength")));
            this.subParaComboBox4.ComboBox.Name = "comboBox1";
            this.subParaComboBox4.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox4.ComboBox.RightToLeft")));
            this.subParaComboBox4.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox4.ComboBox.Size")));
            this.subParaComboBox4.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox4.ComboBox.TabIndex")));
            this.subParaComboBox4.F1Enable = true;
            this.subParaComboBox4.IdPara = "602";
            this.subParaComboBox4.IdSubPara = "1";
            this.subParaComboBox4.IsAutoTestModeActive = false;
            this.subParaComboBox4.Name = "subParaComboBox4";
            this.subParaComboBox4.ToolTipEnable = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // subParaComboBox3
            // 
            resources.ApplyResources(this.subParaComboBox3, "subParaComboBox3");
            // 
            // subParaComboBox3.ComboBox
            // 
            this.subParaComboBox3.ComboBox.AccessibleDescription = resources.GetString("subParaComboBox3.ComboBox.AccessibleDescription");
            this.subParaComboBox3.ComboBox.AccessibleName = resources.GetString("subParaComboBox3.ComboBox.AccessibleName");
            this.subParaComboBox3.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox3.ComboBox.Anchor")));
            this.subParaComboBox3.ComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaComboBox3.ComboBox.BackgroundImage")));
            this.subParaComboBox3.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox3.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox3.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox3.ComboBox.Dock")));
            this.subParaComboBox3.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox3.ComboBox.FlatStyle")));
            this.subParaComboBox3.ComboBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaComboBox3.ComboBox.Font")));
            this.subParaComboBox3.ComboBox.FormattingEnabled = true;
            this.subParaComboBox3.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox3.ComboBox.ImeMode")));
            this.subParaComboBox3.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox3.ComboBox.IntegralHeight")));
            this.subParaComboBox3.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox3.ComboBox.Location")));
            this.subParaComboBox3.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox3.ComboBox.MaxDropDownItems")));
            this.subParaComboBox3.ComboBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaComboBox3.ComboBox.MaximumSize")));
            this.subParaComboBox3.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox3.ComboBox.MaxLength")));
            this.subParaComboBox3.ComboBox.Name = "comboBox1";
            this.subParaComboBox3.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox3.ComboBox.RightToLeft")));
            this.subParaComboBox3.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox3.ComboBox.Size")));
            this.subParaComboBox3.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox3.ComboBox.TabIndex")));
            this.subParaComboBox3.F1Enable = true;
            this.subParaComboBox3.IdPara = "713";
            this.subParaComboBox3.IdSubPara = "0";
            this.subParaComboBox3.IsAutoTestModeActive = false;
            this.subParaComboBox3.Name = "subParaComboBox3";
            this.subParaComboBox3.ToolTipEnable = true;
            // 
            // external_panel
            // 
            resources.ApplyResources(this.external_panel, "external_panel");
            this.external_panel.BackColor = System.Drawing.SystemColors.Window;
            this.external_panel.Controls.Add(this.label9);
            this.external_panel.Controls.Add(this.subParaFullTextBox7);
            this.external_panel.Controls.Add(this.label11);
            this.external_panel.Controls.Add(this.subParaFullTextBox8);
            this.external_panel.Controls.Add(this.label12);
            this.external_panel.Controls.Add(this.subParaFullTextBox9);
            this.external_panel.Name = "external_panel";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // subParaFullTextBox7
            // 
            resources.ApplyResources(this.subParaFullTextBox7, "subParaFullTextBox7");
            this.subParaFullTextBox7.AutoArrange = false;
            this.subParaFullTextBox7.F1Enable = true;
            this.subParaFullTextBox7.IdPara = "712";
            this.subParaFullTextBox7.IdSubPara = "0";
            this.subParaFullTextBox7.IsAutoTestModeActive = false;
            this.subParaFullTextBox7.Name = "subParaFullTextBox7";
            this.subParaFullTextBox7.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox7.TextBox
            // 
            this.subParaFullTextBox7.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox7.TextBox.AccessibleDescription");
            this.subParaFullTextBox7.TextBox.AccessibleName = resources.GetString("subParaFullTextBox7.TextBox.AccessibleName");
            this.subParaFullTextBox7.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox7.TextBox.Anchor")));
            this.subParaFullTextBox7.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox7.TextBox.BackgroundImage")));
            this.subParaFullTextBox7.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox7.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox7.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox7.TextBox.Dock")));
            this.subParaFullTextBox7.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox7.TextBox.Font")));
            this.subParaFullTextBox7.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox7.TextBox.ImeMode")));
            this.subParaFullTextBox7.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox7.TextBox.Location")));
            this.subParaFullTextBox7.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox7.TextBox.MaximumSize")));
            this.subParaFullTextBox7.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox7.TextBox.MaxLength")));
            this.subParaFullTextBox7.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox7.TextBox.Multiline")));
            this.subParaFullTextBox7.TextBox.Name = "textBox1";
            this.subParaFullTextBox7.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox7.TextBox.PasswordChar")));
            this.subParaFullTextBox7.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox7.TextBox.RightToLeft")));
            this.subParaFullTextBox7.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox7.TextBox.ScrollBars")));
            this.subParaFullTextBox7.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox7.TextBox.Size")));
            this.subParaFullTextBox7.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox7.TextBox.TabIndex")));
            this.subParaFullTextBox7.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox7.TextBox.TextAlign")));
            this.subParaFullTextBox7.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox7.TextBox.WordWrap")));
            this.subParaFullTextBox7.Timer_Enabled = false;
            this.subParaFullTextBox7.ToolTipEnable = true;
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // subParaFullTextBox8
            // 
            resources.ApplyResources(this.subParaFullTextBox8, "subParaFullTextBox8");
            this.subParaFullTextBox8.AutoArrange = false;
            this.subParaFullTextBox8.F1Enable = true;
            this.subParaFullTextBox8.IdPara = "712";
            this.subParaFullTextBox8.IdSubPara = "1";
            this.subParaFullTextBox8.IsAutoTestModeActive = false;
            this.subParaFullTextBox8.Name = "subParaFullTextBox8";
            this.subParaFullTextBox8.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox8.TextBox
            // 
            this.subParaFullTextBox8.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox8.TextBox.AccessibleDescription");
            this.subParaFullTextBox8.TextBox.AccessibleName = resources.GetString("subParaFullTextBox8.TextBox.AccessibleName");
            this.subParaFullTextBox8.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox8.TextBox.Anchor")));
            this.subParaFullTextBox8.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox8.TextBox.BackgroundImage")));
            this.subParaFullTextBox8.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox8.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox8.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox8.TextBox.Dock")));
            this.subParaFullTextBox8.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox8.TextBox.Font")));
            this.subParaFullTextBox8.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox8.TextBox.ImeMode")));
            this.subParaFullTextBox8.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox8.TextBox.Location")));
            this.subParaFullTextBox8.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox8.TextBox.MaximumSize")));
            this.subParaFullTextBox8.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox8.TextBox.MaxLength")));
            this.subParaFullTextBox8.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox8.TextBox.Multiline")));
            this.subParaFullTextBox8.TextBox.Name = "textBox1";
            this.subParaFullTextBox8.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox8.TextBox.PasswordChar")));
            this.subParaFullTextBox8.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox8.TextBox.RightToLeft")));
            this.subParaFullTextBox8.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox8.TextBox.ScrollBars")));
            this.subParaFullTextBox8.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox8.TextBox.Size")));
            this.subParaFullTextBox8.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox8.TextBox.TabIndex")));
            this.subParaFullTextBox8.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox8.TextBox.TextAlign")));
            this.subParaFullTextBox8.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox8.TextBox.WordWrap")));
            this.subParaFullTextBox8.Timer_Enabled = false;
            this.subParaFullTextBox8.ToolTipEnable = true;
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // subParaFullTextBox9
            // 
            resources.ApplyResources(this.subParaFullTextBox9, "subParaFullTextBox9");
            this.subParaFullTextBox9.AutoArrange = false;
            this.subParaFullTextBox9.F1Enable = true;
            this.subParaFullTextBox9.IdPara = "712";
            this.subParaFullTextBox9.IdSubPara = "2";
            this.subParaFullTextBox9.IsAutoTestModeActive = false;
            this.subParaFullTextBox9.Name = "subParaFullTextBox9";
            this.subParaFullTextBox9.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox9.TextBox
            // 
            this.subParaFullTextBox9.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox9.TextBox.AccessibleDescription");
            this.subParaFullTextBox9.TextBox.AccessibleName = resources.GetString("subParaFullTextBox9.TextBox.AccessibleName");
            this.subParaFullTextBox9.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox9.TextBox.Anchor")));
            this.subParaFullTextBox9.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox9.TextBox.BackgroundImage")));
            this.subParaFullTextBox9.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox9.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox9.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox9.TextBox.Dock")));
            this.subParaFullTextBox9.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox9.TextBox.Font")));
            this.subParaFullTextBox9.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox9.TextBox.ImeMode")));
            this.subParaFullTextBox9.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox9.TextBox.Location")));
            this.subParaFullTextBox9.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox9.TextBox.MaximumSize")));
            this.subParaFullTextBox9.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox9.TextBox.MaxLength")));
            this.subParaFullTextBox9.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox9.TextBox.Multiline")));
            this.subParaFullTextBox9.TextBox.Name = "textBox1";
            this.subParaFullTextBox9.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox9.TextBox.PasswordChar")));
            this.subParaFullTextBox9.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox9.TextBox.RightToLeft")));
            this.subParaFullTextBox9.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox9.TextBox.ScrollBars")));
            this.subParaFullTextBox9.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox9.TextBox.Size")));
            this.subParaFullTextBox9.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox9.TextBox.TabIndex")));
            this.subParaFullTextBox9.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox9.TextBox.TextAlign")));
            this.subParaFullTextBox9.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox9.TextBox.WordWrap")));
            this.subParaFullTextBox9.Timer_Enabled = false;
            this.subParaFullTextBox9.ToolTipEnable = true;
            // 
            // internal_panel
            // 
            resources.ApplyResources(this.internal_panel, "internal_panel");
            this.internal_panel.BackColor = System.Drawing.SystemColors.Window;
            this.internal_panel.Controls.Add(this.label2);
            this.internal_panel.Controls.Add(this.label3);
            this.internal_panel.Controls.Add(this.subParaFullTextBox3);
            this.internal_panel.Controls.Add(this.label4);
            this.internal_panel.Controls.Add(this.subParaFullTextBox2);
            this.internal_panel.Controls.Add(this.subParaFullTextBox4);
            this.internal_panel.Name = "internal_panel";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // subParaFullTextBox3
            // 
            resources.ApplyResources(this.subParaFullTextBox3, "subParaFullTextBox3");
            this.subParaFullTextBox3.AutoArrange = false;
            this.subParaFullTextBox3.F1Enable = true;
            this.subParaFullTextBox3.IdPara = "653";
            this.subParaFullTextBox3.IdSubPara = "1";
            this.subParaFullTextBox3.IsAutoTestModeActive = false;
            this.subParaFullTextBox3.Name = "subParaFullTextBox3";
            this.subParaFullTextBox3.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox3.TextBox
            // 
            this.subParaFullTextBox3.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox3.TextBox.AccessibleDescription");
            this.subParaFullTextBox3.TextBox.AccessibleName = resources.GetString("subParaFullTextBox3.TextBox.AccessibleName");
            this.subParaFullTextBox3.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox3.TextBox.Anchor")));
            this.subParaFullTextBox3.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox3.TextBox.BackgroundImage")));
            this.subParaFullTextBox3.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox3.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox3.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox3.TextBox.Dock")));
            this.subParaFullTextBox3.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox3.TextBox.Font")));
            this.subParaFullTextBox3.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox3.TextBox.ImeMode")));
            this.subParaFullTextBox3.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox3.TextBox.Location")));
            this.subParaFullTextBox3.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox3.TextBox.MaximumSize")));
            this.subParaFullTextBox3.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox3.TextBox.MaxLength")));
            this.subParaFullTextBox3.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox3.TextBox.Multiline")));
            this.subParaFullTextBox3.TextBox.Name = "textBox1";
            this.subParaFullTextBox3.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox3.TextBox.PasswordChar")));
            this.subParaFullTextBox3.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox3.TextBox.RightToLeft")));
            this.subParaFullTextBox3.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox3.TextBox.ScrollBars")));
            this.subParaFullTextBox3.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox3.TextBox.Size")));
            this.subParaFullTextBox3.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox3.TextBox.TabIndex")));
            this.subParaFullTextBox3.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox3.TextBox.TextAlign")));
            this.subParaFullTextBox3.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox3.TextBox.WordWrap")));
            this.subParaFullTextBox3.Timer_Enabled = false;
            this.subParaFullTextBox3.ToolTipEnable = true;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // subParaFullTextBox2
            // 
            resources.ApplyResources(this.subParaFullTextBox2, "subParaFullTextBox2");
            this.subParaFullTextBox2.AutoArrange = false;
            this.subParaFullTextBox2.F1Enable = true;
            this.subParaFullTextBox2.IdPara = "653";
            this.subParaFullTextBox2.IdSubPara = "0";
            this.subParaFullTextBox2.IsAutoTestModeActive = false;
            this.subParaFullTextBox2.Name = "subParaFullTextBox2";
            this.subParaFullTextBox2.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox2.TextBox
            // 
            this.subParaFullTextBox2.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox2.TextBox.AccessibleDescription");
            this.subParaFullTextBox2.TextBox.AccessibleName = resources.GetString("subParaFullTextBox2.TextBox.AccessibleName");
            this.subParaFullTextBox2.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox2.TextBox.Anchor")));
            this.subParaFullTextBox2.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox2.TextBox.BackgroundImage")));
            this.subParaFullTextBox2.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox2.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox2.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox2.TextBox.Dock")));
            this.subParaFullTextBox2.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox2.TextBox.Font")));
            this.subParaFullTextBox2.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox2.TextBox.ImeMode")));
            this.subParaFullTextBox2.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox2.TextBox.Location")));
            this.subParaFullTextBox2.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox2.TextBox.MaximumSize")));
            this.subParaFullTextBox2.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox2.TextBox.MaxLength")));
            this.subParaFullTextBox2.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox2.TextBox.Multiline")));
            this.subParaFullTextBox2.TextBox.Name = "textBox1";
            this.subParaFullTextBox2.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox2.TextBox.PasswordChar")));
            this.subParaFullTextBox2.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox2.TextBox.RightToLeft")));
            this.subParaFullTextBox2.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox2.TextBox.ScrollBars")));
            this.subParaFullTextBox2.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox2.TextBox.Size")));
            this.subParaFullTextBox2.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox2.TextBox.TabIndex")));
            this.subParaFullTextBox2.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox2.TextBox.TextAlign")));
            this.subParaFullTextBox2.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox2.TextBox.WordWrap")));
            this.subParaFullTextBox2.Timer_Enabled = false;
            this.subParaFullTextBox2.ToolTipEnable = true;
            // 
            // subParaFullTextBox4
            // 
            resources.ApplyResources(this.subParaFullTextBox4, "subParaFullTextBox4");
            this.subParaFullTextBox4.AutoArrange = false;
            this.subParaFullTextBox4.F1Enable = true;
            this.subParaFullTextBox4.IdPara = "653";
            this.subParaFullTextBox4.IdSubPara = "2";
            this.subParaFullTextBox4.IsAutoTestModeActive = false;
            this.subParaFullTextBox4.Name = "subParaFullTextBox4";
            this.subParaFullTextBox4.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox4.TextBox
            // 
            this.subParaFullTextBox4.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox4.TextBox.AccessibleDescription");
            this.subParaFullTextBox4.TextBox.AccessibleName = resources.GetString("subParaFullTextBox4.TextBox.AccessibleName");
            this.subParaFullTextBox4.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox4.TextBox.Anchor")));
            this.subParaFullTextBox4.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox4.TextBox.BackgroundImage")));
            this.subParaFullTextBox4.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox4.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox4.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox4.TextBox.Dock")));
            this.subParaFullTextBox4.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox4.TextBox.Font")));
            this.subParaFullTextBox4.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox4.TextBox.ImeMode")));
            this.subParaFullTextBox4.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox4.TextBox.Location")));
            this.subParaFullTextBox4.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox4.TextBox.MaximumSize")));
            this.subParaFullTextBox4.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox4.TextBox.MaxLength")));
            this.subParaFullTextBox4.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox4.TextBox.Multiline")));
            this.subParaFullTextBox4.TextBox.Name = "textBox1";
            this.subParaFullTextBox4.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox4.TextBox.PasswordChar")));
            this.subParaFullTextBox4.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox4.TextBox.RightToLeft")));
            this.subParaFullTextBox4.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox4.TextBox.ScrollBars")));
            this.subParaFullTextBox4.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox4.TextBox.Size")));
            this.subParaFullTextBox4.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox4.TextBox.TabIndex")));
            this.subParaFullTextBox4.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox4.TextBox.TextAlign")));
            this.subParaFullTextBox4.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox4.TextBox.WordWrap")));
            this.subParaFullTextBox4.Timer_Enabled = false;
            this.subParaFullTextBox4.ToolTipEnable = true;
            // 
            // label87
            // 
            resources.ApplyResources(this.label87, "label87");
            this.label87.Name = "label87";
            // 
            // callParaAppli_Button1
            // 
            resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
            this.callParaAppli_Button1.BackColor = System.Drawing.SystemColors.Control;
            this.callParaAppli_Button1.Guid = "257bc307-f754-472f-ac2b-1bf103701d5d";
            this.callParaAppli_Button1.Name = "callParaAppli_Button1";
            // 
            // subParaValueLabel62
            // 
            resources.ApplyResources(this.subParaValueLabel62, "subParaValueLabel62");
            this.subParaValueLabel62.AutoEllipsis = false;
            this.subParaValueLabel62.F1Enable = true;
            this.subParaValueLabel62.IdPara = "613";
            this.subParaValueLabel62.IdSubPara = "1";
            // 
            // subParaValueLabel62.Label
            // 
            this.subParaValueLabel62.Label.AccessibleDescription = resources.GetString("subParaValueLabel62.Label.AccessibleDescription");
            this.subParaValueLabel62.Label.AccessibleName = resources.GetString("subParaValueLabel62.Label.AccessibleName");
            this.subParaValueLabel62.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel62.Label.Anchor")));
            this.subParaValueLabel62.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel62.Label.AutoSize")));
            this.subParaValueLabel62.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel62.Label.BackgroundImageLayout")));
            this.subParaValueLabel62.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel62.Label.Dock")));
            this.subParaValueLabel62.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaValueLabel62.Label.Font")));
            this.subParaValueLabel62.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel62.Label.ImageAlign")));
            this.subParaValueLabel62.Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel62.Label.ImageIndex")));
            this.subParaValueLabel62.Label.ImageKey = resources.GetString("subParaValueLabel62.Label.ImageKey");
            this.subParaValueLabel62.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel62.Label.ImeMode")));
            this.subParaValueLabel62.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel62.Label.Location")));
            this.subParaValueLabel62.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel62.Label.MaximumSize")));
            this.subParaValueLabel62.Label.Name = "label1";
            this.subParaValueLabel62.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel62.Label.RightToLeft")));
            this.subParaValueLabel62.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel62.Label.Size")));
            this.subParaValueLabel62.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel62.Label.TabIndex")));
            this.subParaValueLabel62.Label.Text = resources.GetString("subParaValueLabel62.Label.Text");
            this.subParaValueLabel62.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel62.Label.TextAlign")));
            this.subParaValueLabel62.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel62.Name = "subParaValueLabel62";
            this.subParaValueLabel62.Tag = "";
            this.subParaValueLabel62.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel62.Timer_ms = 3000;
            this.subParaValueLabel62.ToolTipEnable = true;
            // 
            // subParaUnitLabel4
            // 
            resources.ApplyResources(this.subParaUnitLabel4, "subParaUnitLabel4");
            this.subParaUnitLabel4.AutoEllipsis = true;
            this.subParaUnitLabel4.F1Enable = true;
            this.subParaUnitLabel4.IdPara = "613";
            this.subParaUnitLabel4.IdSubPara = "3";
            // 
            // subParaUnitLabel4.Label
            // 
            this.subParaUnitLabel4.Label.AccessibleDescription = resources.GetString("subParaUnitLabel4.Label.AccessibleDescription");
            this.subParaUnitLabel4.Label.AccessibleName = resources.GetString("subParaUnitLabel4.Label.AccessibleName");
            this.subParaUnitLabel4.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaUnitLabel4.Label.Anchor")));
            this.subParaUnitLabel4.Label.AutoEllipsis = true;
            this.subParaUnitLabel4.Label.AutoSize = ((bool)(resources.GetObject("subParaUnitLabel4.Label.AutoSize")));
            this.subParaUnitLabel4.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaUnitLabel4.Label.BackgroundImageLayout")));
            this.subParaUnitLabel4.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaUnitLabel4.Label.Dock")));
            this.subParaUnitLabel4.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaUnitLabel4.Label.Font")));
            this.subParaUnitLabel4.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaUnitLabel4.Label.ImageAlign")));
            this.subParaUnitLabel4.Label.ImageIndex = ((int)(resources.GetObject("subParaUnitLabel4.Label.ImageIndex")));
            this.subParaUnitLabel4.Label.ImageKey = resources.GetString("subParaUnitLabel4.Label.ImageKey");
            this.subParaUnitLabel4.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaUnitLabel4.Label.ImeMode")));
            this.subParaUnitLabel4.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaUnitLabel4.Label.Location")));
            this.subParaUnitLabel4.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel4.Label.MaximumSize")));
            this.subParaUnitLabel4.Label.Name = "label1";
            this.subParaUnitLabel4.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaUnitLabel4.Label.RightToLeft")));
            this.subParaUnitLabel4.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel4.Label.Size")));
            this.subParaUnitLabel4.Label.TabIndex = ((int)(resources.GetObject("subParaUnitLabel4.Label.TabIndex")));
            this.subParaUnitLabel4.Label.Text = resources.GetString("subParaUnitLabel4.Label.Text");
            this.subParaUnitLabel4.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaUnitLabel4.Label.TextAlign")));
            this.subParaUnitLabel4.Name = "subParaUnitLabel4";
            this.subParaUnitLabel4.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaUnitLabel4.ToolTipEnable = true;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label91
            // 
            resources.ApplyResources(this.label91, "label91");
            this.label91.Name = "label91";
            // 
            // subParaFullTextBox6
            // 
            resources.ApplyResources(this.subParaFullTextBox6, "subParaFullTextBox6");
            this.subParaFullTextBox6.AutoArrange = false;
            this.subParaFullTextBox6.F1Enable = true;
            this.subParaFullTextBox6.IdPara = "704";
            this.subParaFullTextBox6.IdSubPara = "35";
            this.subParaFullTextBox6.IsAutoTestModeActive = false;
            this.subParaFullTextBox6.Name = "subParaFullTextBox6";
            this.subParaFullTextBox6.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox6.TextBox
            // 
            this.subParaFullTextBox6.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox6.TextBox.AccessibleDescription");
            this.subParaFullTextBox6.TextBox.AccessibleName = resources.GetString("subParaFullTextBox6.TextBox.AccessibleName");
            this.subParaFullTextBox6.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox6.TextBox.Anchor")));
            this.subParaFullTextBox6.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox6.TextBox.BackgroundImage")));
            this.subParaFullTextBox6.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox6.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox6.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox6.TextBox.Dock")));
            this.subParaFullTextBox6.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox6.TextBox.Font")));
            this.subParaFullTextBox6.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox6.TextBox.ImeMode")));
            this.subParaFullTextBox6.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox6.TextBox.Location")));
            this.subParaFullTextBox6.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox6.TextBox.MaximumSize")));
            this.subParaFullTextBox6.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox6.TextBox.MaxLength")));
            this.subParaFullTextBox6.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox6.TextBox.Multiline")));
            this.subParaFullTextBox6.TextBox.Name = "textBox1";
            this.subParaFullTextBox6.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox6.TextBox.PasswordChar")));
            this.subParaFullTextBox6.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox6.TextBox.RightToLeft")));
            this.subParaFullTextBox6.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox6.TextBox.ScrollBars")));
            this.subParaFullTextBox6.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox6.TextBox.Size")));
            this.subParaFullTextBox6.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox6.TextBox.TabIndex")));
            this.subParaFullTextBox6.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox6.TextBox.TextAlign")));
            this.subParaFullTextBox6.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox6.TextBox.WordWrap")));
            this.subParaFullTextBox6.Timer_Enabled = false;
            this.subParaFullTextBox6.ToolTipEnable = true;
            // 
            // subParaUnitLabel3
            // 
            resources.ApplyResources(this.subParaUnitLabel3, "subParaUnitLabel3");
            this.subParaUnitLabel3.AutoEllipsis = true;
            this.subParaUnitLabel3.F1Enable = true;
            this.subParaUnitLabel3.IdPara = "613";
            this.subParaUnitLabel3.IdSubPara = "2";
            // 
            // subParaUnitLabel3.Label
            // 
            this.subParaUnitLabel3.Label.AccessibleDescription = resources.GetString("subParaUnitLabel3.Label.AccessibleDescription");
            this.subParaUnitLabel3.Label.AccessibleName = resources.GetString("subParaUnitLabel3.Label.AccessibleName");
            this.subParaUnitLabel3.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaUnitLabel3.Label.Anchor")));
            this.subParaUnitLabel3.Label.AutoEllipsis = true;
            this.subParaUnitLabel3.Label.AutoSize = ((bool)(resources.GetObject("subParaUnitLabel3.Label.AutoSize")));
            this.subParaUnitLabel3.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaUnitLabel3.Label.BackgroundImageLayout")));
            this.subParaUnitLabel3.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaUnitLabel3.Label.Dock")));
            this.subParaUnitLabel3.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaUnitLabel3.Label.Font")));
            this.subParaUnitLabel3.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaUnitLabel3.Label.ImageAlign")));
            this.subParaUnitLabel3.Label.ImageIndex = ((int)(resources.GetObject("subParaUnitLabel3.Label.ImageIndex")));
            this.subParaUnitLabel3.Label.ImageKey = resources.GetString("subParaUnitLabel3.Label.ImageKey");
            this.subParaUnitLabel3.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaUnitLabel3.Label.ImeMode")));
            this.subParaUnitLabel3.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaUnitLabel3.Label.Location")));
            this.subParaUnitLabel3.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel3.Label.MaximumSize")));
            this.subParaUnitLabel3.Label.Name = "label1";
            this.subParaUnitLabel3.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaUnitLabel3.Label.RightToLeft")));
            this.subParaUnitLabel3.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel3.Label.Size")));
            this.subParaUnitLabel3.Label.TabIndex = ((int)(resources.GetObject("subParaUnitLabel3.Label.TabIndex")));
            this.subParaUnitLabel3.Label.Text = resources.GetString("subParaUnitLabel3.Label.Text");
            this.subParaUnitLabel3.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaUnitLabel3.Label.TextAlign")));
            this.subParaUnitLabel3.Name = "subParaUnitLabel3";
            this.subParaUnitLabel3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaUnitLabel3.ToolTipEnable = true;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // subParaValueLabel55
            // 
            resources.ApplyResources(this.subParaValueLabel55, "subParaValueLabel55");
            this.subParaValueLabel55.AutoEllipsis = false;
            this.subParaValueLabel55.F1Enable = true;
            this.subParaValueLabel55.IdPara = "613";
            this.subParaValueLabel55.IdSubPara = "2";
            // 
            // subParaValueLabel55.Label
            // 
            this.subParaValueLabel55.Label.AccessibleDescription = resources.GetString("subParaValueLabel55.Label.AccessibleDescription");
            this.subParaValueLabel55.Label.AccessibleName = resources.GetString("subParaValueLabel55.Label.AccessibleName");
            this.subParaValueLabel55.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel55.Label.Anchor")));
            this.subParaValueLabel55.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel55.Label.AutoSize")));
            this.subParaValueLabel55.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel55.Label.BackgroundImageLayout")));
            this.subParaValueLabel55.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel55.Label.Dock")));
            this.subParaValueLabel55.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaValueLabel55.Label.Font")));
            this.subParaValueLabel55.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel55.Label.ImageAlign")));
            this.subParaValueLabel55.Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel55.Label.ImageIndex")));
            this.subParaValueLabel55.Label.ImageKey = resources.GetString("subParaValueLabel55.Label.ImageKey");
            this.subParaValueLabel55.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel55.Label.ImeMode")));
            this.subParaValueLabel55.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel55.Label.Location")));
            this.subParaValueLabel55.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel55.Label.MaximumSize")));
            this.subParaValueLabel55.Label.Name = "label1";
            this.subParaValueLabel55.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel55.Label.RightToLeft")));
            this.subParaValueLabel55.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel55.Label.Size")));
            this.subParaValueLabel55.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel55.Label.TabIndex")));
            this.subParaValueLabel55.Label.Text = resources.GetString("subParaValueLabel55.Label.Text");
            this.subParaValueLabel55.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel55.Label.TextAlign")));
            this.subParaValueLabel55.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel55.Name = "subParaValueLabel55";
            this.subParaValueLabel55.Tag = "";
            this.subParaValueLabel55.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel55.Timer_ms = 3000;
            this.subParaValueLabel55.ToolTipEnable = true;
            // 
            // subParaFullTextBox5
            // 
            resources.ApplyResources(this.subParaFullTextBox5, "subParaFullTextBox5");
            this.subParaFullTextBox5.AutoArrange = false;
            this.subParaFullTextBox5.F1Enable = true;
            this.subParaFullTextBox5.IdPara = "713";
            this.subParaFullTextBox5.IdSubPara = "1";
            this.subParaFullTextBox5.IsAutoTestModeActive = false;
            this.subParaFullTextBox5.Name = "subParaFullTextBox5";
            this.subParaFullTextBox5.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox5.TextBox
            // 
            this.subParaFullTextBox5.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox5.TextBox.AccessibleDescription");
            this.subParaFullTextBox5.TextBox.AccessibleName = resources.GetString("subParaFullTextBox5.TextBox.AccessibleName");
            this.subParaFullTextBox5.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox5.TextBox.Anchor")));
            this.subParaFullTextBox5.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox5.TextBox.BackgroundImage")));
            this.subParaFullTextBox5.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox5.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox5.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox5.TextBox.Dock")));
            this.subParaFullTextBox5.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox5.TextBox.Font")));
            this.subParaFullTextBox5.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox5.TextBox.ImeMode")));
            this.subParaFullTextBox5.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox5.TextBox.Location")));
            this.subParaFullTextBox5.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox5.TextBox.MaximumSize")));
            this.subParaFullTextBox5.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox5.TextBox.MaxLength")));
            this.subParaFullTextBox5.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox5.TextBox.Multiline")));
            this.subParaFullTextBox5.TextBox.Name = "textBox1";
            this.subParaFullTextBox5.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox5.TextBox.PasswordChar")));
            this.subParaFullTextBox5.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox5.TextBox.RightToLeft")));
            this.subParaFullTextBox5.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox5.TextBox.ScrollBars")));
            this.subParaFullTextBox5.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox5.TextBox.Size")));
            this.subParaFullTextBox5.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox5.TextBox.TabIndex")));
            this.subParaFullTextBox5.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox5.TextBox.TextAlign")));
            this.subParaFullTextBox5.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox5.TextBox.WordWrap")));
            this.subParaFullTextBox5.Timer_Enabled = false;
            this.subParaFullTextBox5.ToolTipEnable = true;
            // 
            // subParaUnitLabel2
            // 
            resources.ApplyResources(this.subParaUnitLabel2, "subParaUnitLabel2");
            this.subParaUnitLabel2.AutoEllipsis = true;
            this.subParaUnitLabel2.F1Enable = true;
            this.subParaUnitLabel2.IdPara = "613";
            this.subParaUnitLabel2.IdSubPara = "1";
            // 
            // subParaUnitLabel2.Label
            // 
            this.subParaUnitLabel2.Label.AccessibleDescription = resources.GetString("subParaUnitLabel2.Label.AccessibleDescription");
            this.subParaUnitLabel2.Label.AccessibleName = resources.GetString("subParaUnitLabel2.Label.AccessibleName");
            this.subParaUnitLabel2.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaUnitLabel2.Label.Anchor")));
            this.subParaUnitLabel2.Label.AutoEllipsis = true;
            this.subParaUnitLabel2.Label.AutoSize = ((bool)(resources.GetObject("subParaUnitLabel2.Label.AutoSize")));
            this.subParaUnitLabel2.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaUnitLabel2.Label.BackgroundImageLayout")));
            this.subParaUnitLabel2.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaUnitLabel2.Label.Dock")));
            this.subParaUnitLabel2.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaUnitLabel2.Label.Font")));
            this.subParaUnitLabel2.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaUnitLabel2.Label.ImageAlign")));
            this.subParaUnitLabel2.Label.ImageIndex = ((int)(resources.GetObject("subParaUnitLabel2.Label.ImageIndex")));
            this.subParaUnitLabel2.Label.ImageKey = resources.GetString("subParaUnitLabel2.Label.ImageKey");
            this.subParaUnitLabel2.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaUnitLabel2.Label.ImeMode")));
            this.subParaUnitLabel2.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaUnitLabel2.Label.Location")));
            this.subParaUnitLabel2.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel2.Label.MaximumSize")));
            this.subParaUnitLabel2.Label.Name = "label1";
            this.subParaUnitLabel2.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaUnitLabel2.Label.RightToLeft")));
            this.subParaUnitLabel2.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel2.Label.Size")));
            this.subParaUnitLabel2.Label.TabIndex = ((int)(resources.GetObject("subParaUnitLabel2.Label.TabIndex")));
            this.subParaUnitLabel2.Label.Text = resources.GetString("subParaUnitLabel2.Label.Text");
            this.subParaUnitLabel2.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaUnitLabel2.Label.TextAlign")));
            this.subParaUnitLabel2.Name = "subParaUnitLabel2";
            this.subParaUnitLabel2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaUnitLabel2.ToolTipEnable = true;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label86
            // 
            resources.ApplyResources(this.label86, "label86");
            this.label86.Name = "label86";
            // 
            // subParaUnitLabel1
            // 
            resources.ApplyResources(this.subParaUnitLabel1, "subParaUnitLabel1");
            this.subParaUnitLabel1.AutoEllipsis = true;
            this.subParaUnitLabel1.F1Enable = true;
            this.subParaUnitLabel1.IdPara = "613";
            this.subParaUnitLabel1.IdSubPara = "0";
            // 
            // subParaUnitLabel1.Label
            // 
            this.subParaUnitLabel1.Label.AccessibleDescription = resources.GetString("subParaUnitLabel1.Label.AccessibleDescription");
            this.subParaUnitLabel1.Label.AccessibleName = resources.GetString("subParaUnitLabel1.Label.AccessibleName");
            this.subParaUnitLabel1.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaUnitLabel1.Label.Anchor")));
            this.subParaUnitLabel1.Label.AutoEllipsis = true;
            this.subParaUnitLabel1.Label.AutoSize = ((bool)(resources.GetObject("subParaUnitLabel1.Label.AutoSize")));
            this.subParaUnitLabel1.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaUnitLabel1.Label.BackgroundImageLayout")));
            this.subParaUnitLabel1.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaUnitLabel1.Label.Dock")));
            this.subParaUnitLabel1.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaUnitLabel1.Label.Font")));
            this.subParaUnitLabel1.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaUnitLabel1.Label.ImageAlign")));
            this.subParaUnitLabel1.Label.ImageIndex = ((int)(resources.GetObject("subParaUnitLabel1.Label.ImageIndex")));
            this.subParaUnitLabel1.Label.ImageKey = resources.GetString("subParaUnitLabel1.Label.ImageKey");
            this.subParaUnitLabel1.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaUnitLabel1.Label.ImeMode")));
            this.subParaUnitLabel1.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaUnitLabel1.Label.Location")));
            this.subParaUnitLabel1.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel1.Label.MaximumSize")));
            this.subParaUnitLabel1.Label.Name = "label1";
            this.subParaUnitLabel1.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaUnitLabel1.Label.RightToLeft")));
            this.subParaUnitLabel1.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel1.Label.Size")));
            this.subParaUnitLabel1.Label.TabIndex = ((int)(resources.GetObject("subParaUnitLabel1.Label.TabIndex")));
            this.subParaUnitLabel1.Label.Text = resources.GetString("subParaUnitLabel1.Label.Text");
            this.subParaUnitLabel1.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaUnitLabel1.Label.TextAlign")));
            this.subParaUnitLabel1.Name = "subParaUnitLabel1";
            this.subParaUnitLabel1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaUnitLabel1.ToolTipEnable = true;
            // 
            // subParaValueLabel54
            // 
            resources.ApplyResources(this.subParaValueLabel54, "subParaValueLabel54");
            this.subParaValueLabel54.AutoEllipsis = false;
            this.subParaValueLabel54.F1Enable = true;
            this.subParaValueLabel54.IdPara = "613";
            this.subParaValueLabel54.IdSubPara = "3";
            // 
            // subParaValueLabel54.Label
            // 
            this.subParaValueLabel54.Label.AccessibleDescription = resources.GetString("subParaValueLabel54.Label.AccessibleDescription");
            this.subParaValueLabel54.Label.AccessibleName = resources.GetString("subParaValueLabel54.Label.AccessibleName");
            this.subParaValueLabel54.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel54.Label.Anchor")));
            this.subParaValueLabel54.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel54.Label.AutoSize")));
            this.subParaValueLabel54.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel54.Label.BackgroundImageLayout")));
            this.subParaValueLabel54.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel54.Label.Dock")));
            this.subParaValueLabel54.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaValueLabel54.Label.Font")));
            this.subParaValueLabel54.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel54.Label.ImageAlign")));
            this.subParaValueLabel54.Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel54.Label.ImageIndex")));
            this.subParaValueLabel54.Label.ImageKey = resources.GetString("subParaValueLabel54.Label.ImageKey");
            this.subParaValueLabel54.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel54.Label.ImeMode")));
            this.subParaValueLabel54.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel54.Label.Location")));
            this.subParaValueLabel54.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel54.Label.MaximumSize")));
            this.subParaValueLabel54.Label.Name = "label1";
            this.subParaValueLabel54.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel54.Label.RightToLeft")));
            this.subParaValueLabel54.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel54.Label.Size")));
            this.subParaValueLabel54.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel54.Label.TabIndex")));
            this.subParaValueLabel54.Label.Text = resources.GetString("subParaValueLabel54.Label.Text");
            this.subParaValueLabel54.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel54.Label.TextAlign")));
            this.subParaValueLabel54.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel54.Name = "subParaValueLabel54";
            this.subParaValueLabel54.Tag = "";
            this.subParaValueLabel54.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel54.Timer_ms = 3000;
            this.subParaValueLabel54.ToolTipEnable = true;
            // 
            // label85
            // 
            resources.ApplyResources(this.label85, "label85");
            this.label85.Name = "label85";
            // 
            // subParaValueLabel52
            // 
            resources.ApplyResources(this.subParaValueLabel52, "subParaValueLabel52");
            this.subParaValueLabel52.AutoEllipsis = false;
            this.subParaValueLabel52.F1Enable = true;
            this.subParaValueLabel52.IdPara = "613";
            this.subParaValueLabel52.IdSubPara = "0";
            // 
            // subParaValueLabel52.Label
            // 
            this.subParaValueLabel52.Label.AccessibleDescription = resources.GetString("subParaValueLabel52.Label.AccessibleDescription");
            this.subParaValueLabel52.Label.AccessibleName = resources.GetString("subParaValueLabel52.Label.AccessibleName");
            this.subParaValueLabel52.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel52.Label.Anchor")));
            this.subParaValueLabel52.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel52.Label.AutoSize")));
            this.subParaValueLabel52.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel52.Label.BackgroundImageLayout")));
            this.subParaValueLabel52.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel52.Label.Dock")));
            this.subParaValueLabel52.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaValueLabel52.Label.Font")));
            this.subParaValueLabel52.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel52.Label.ImageAlign")));
            this.subParaValueLabel52.Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel52.Label.ImageIndex")));
            this.subParaValueLabel52.Label.ImageKey = resources.GetString("subParaValueLabel52.Label.ImageKey");
            this.subParaValueLabel52.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel52.Label.ImeMode")));
            this.subParaValueLabel52.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel52.Label.Location")));
            this.subParaValueLabel52.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel52.Label.MaximumSize")));
            this.subParaValueLabel52.Label.Name = "label1";
            this.subParaValueLabel52.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel52.Label.RightToLeft")));
            this.subParaValueLabel52.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel52.Label.Size")));
            this.subParaValueLabel52.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel52.Label.TabIndex")));
            this.subParaValueLabel52.Label.Text = resources.GetString("subParaValueLabel52.Label.Text");
            this.subParaValueLabel52.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel52.Label.TextAlign")));
            this.subParaValueLabel52.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel52.Name = "subParaValueLabel52";
            this.subParaValueLabel52.Tag = "";
            this.subParaValueLabel52.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel52.Timer_ms = 3000;
            this.subParaValueLabel52.ToolTipEnable = true;
            // 
            // label74
            // 
            resources.ApplyResources(this.label74, "label74");
            this.label74.Name = "label74";
            // 
            // graphicArrow4
            // 
            resources.ApplyResources(this.graphicArrow4, "graphicArrow4");
            this.graphicArrow4.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow4.ArrowHeadLength = 10;
            this.graphicArrow4.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Nothing;
            this.graphicArrow4.ArrowHeadWidth = 9;
            this.graphicArrow4.ArrowLabel = null;
            this.graphicArrow4.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow4.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Contour;
            this.graphicArrow4.ArrowWidth = 1;
            this.graphicArrow4.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow4.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow4.Image")));
            this.graphicArrow4.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Nothing;
            this.graphicArrow4.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Nothing;
            this.graphicArrow4.Name = "graphicArrow4";
            this.graphicArrow4.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow4.TabStop = false;
            // 
            // function2_label
            // 
            resources.ApplyResources(this.function2_label, "function2_label");
            this.function2_label.Name = "function2_label";
            // 
            // function1_label
            // 
            resources.ApplyResources(this.function1_label, "function1_label");
            this.function1_label.Name = "function1_label";
            // 
            // subParaComboBox2
            // 
            resources.ApplyResources(this.subParaComboBox2, "subParaComboBox2");
            // 
            // subParaComboBox2.ComboBox
            // 
            this.subParaComboBox2.ComboBox.AccessibleDescription = resources.GetString("subParaComboBox2.ComboBox.AccessibleDescription");
            this.subParaComboBox2.ComboBox.AccessibleName = resources.GetString("subParaComboBox2.ComboBox.AccessibleName");
            this.subParaComboBox2.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox2.ComboBox.Anchor")));
            this.subParaComboBox2.ComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaComboBox2.ComboBox.BackgroundImage")));
            this.subParaComboBox2.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox2.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox2.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox2.ComboBox.Dock")));
            this.subParaComboBox2.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox2.ComboBox.FlatStyle")));
            this.subParaComboBox2.ComboBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaComboBox2.ComboBox.Font")));
            this.subParaComboBox2.ComboBox.FormattingEnabled = true;
            this.subParaComboBox2.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox2.ComboBox.ImeMode")));
            this.subParaComboBox2.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox2.ComboBox.IntegralHeight")));
            this.subParaComboBox2.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox2.ComboBox.Location")));
            this.subParaComboBox2.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox2.ComboBox.MaxDropDownItems")));
            this.subParaComboBox2.ComboBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaComboBox2.ComboBox.MaximumSize")));
            this.subParaComboBox2.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox2.ComboBox.MaxLength")));
            this.subParaComboBox2.ComboBox.Name = "comboBox1";
            this.subParaComboBox2.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox2.ComboBox.RightToLeft")));
            this.subParaComboBox2.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox2.ComboBox.Size")));
            this.subParaComboBox2.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox2.ComboBox.TabIndex")));
            this.subParaComboBox2.F1Enable = true;
            this.subParaComboBox2.IdPara = "270";
            this.subParaComboBox2.IdSubPara = "1";
            this.subParaComboBox2.IsAutoTestModeActive = false;
            this.subParaComboBox2.Name = "subParaComboBox2";
            this.subParaComboBox2.ToolTipEnable = true;
            // 
            // subParaComboBox1
            // 
            resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
            // 
            // subParaComboBox1.ComboBox
            // 
            this.subParaComboBox1.ComboBox.AccessibleDescription = resources.GetString("subParaComboBox1.ComboBox.AccessibleDescription");
            this.subParaComboBox1.ComboBox.AccessibleName = resources.GetString("subParaComboBox1.ComboBox.AccessibleName");
            this.subParaComboBox1.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox1.ComboBox.Anchor")));
            this.subParaComboBox1.ComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaComboBox1.ComboBox.BackgroundImage")));
            this.subParaComboBox1.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox1.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox1.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox1.ComboBox.Dock")));
            this.subParaComboBox1.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox1.ComboBox.FlatStyle")));
            this.subParaComboBox1.ComboBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaComboBox1.ComboBox.Font")));
            this.subParaComboBox1.ComboBox.FormattingEnabled = true;
            this.subParaComboBox1.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox1.ComboBox.ImeMode")));
            this.subParaComboBox1.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox1.ComboBox.IntegralHeight")));
            this.subParaComboBox1.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox1.ComboBox.Location")));
            this.subParaComboBox1.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox1.ComboBox.MaxDropDownItems")));
            this.subParaComboBox1.ComboBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaComboBox1.ComboBox.MaximumSize")));
            this.subParaComboBox1.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox1.ComboBox.MaxLength")));
            this.subParaComboBox1.ComboBox.Name = "comboBox1";
            this.subParaComboBox1.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox1.ComboBox.RightToLeft")));
            this.subParaComboBox1.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox1.ComboBox.Size")));
            this.subParaComboBox1.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox1.ComboBox.TabIndex")));
            this.subParaComboBox1.F1Enable = true;
            this.subParaComboBox1.IdPara = "270";
            this.subParaComboBox1.IdSubPara = "0";
            this.subParaComboBox1.IsAutoTestModeActive = false;
            this.subParaComboBox1.Name = "subParaComboBox1";
            this.subParaComboBox1.ToolTipEnable = true;
            // 
            // graphicArrow1
            // 
            resources.ApplyResources(this.graphicArrow1, "graphicArrow1");
            this.graphicArrow1.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow1.ArrowHeadLength = 10;
            this.graphicArrow1.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Nothing;
            this.graphicArrow1.ArrowHeadWidth = 9;
            this.graphicArrow1.ArrowLabel = null;
            this.graphicArrow1.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow1.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Contour;
            this.graphicArrow1.ArrowWidth = 1;
            this.graphicArrow1.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow1.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow1.Image")));
            this.graphicArrow1.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Nothing;
            this.graphicArrow1.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Nothing;
            this.graphicArrow1.Name = "graphicArrow1";
            this.graphicArrow1.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow1.TabStop = false;
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 500;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // x2SupplyUnit
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Supply unit entry mask.";
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "ServoOne CM";
            this.Guid = new System.Guid("1c5b6716-7871-4ade-bdb9-4e8ae75c82e4");
            this.Name = "x2SupplyUnit";
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.notConnected_panel.ResumeLayout(false);
            this.notConnected_panel.PerformLayout();
            this.voltageSelectionNotSupply_panel.ResumeLayout(false);
            this.voltageSelectionNotSupply_panel.PerformLayout();
            this.supply_panel.ResumeLayout(false);
            this.supply_panel.PerformLayout();
            this.voltageSelection_panel.ResumeLayout(false);
            this.voltageSelection_panel.PerformLayout();
            this.external_panel.ResumeLayout(false);
            this.internal_panel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
