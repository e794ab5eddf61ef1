namespace Vendor.DriveServiceTool.SO8.HF.Visualization
{
    partial class HF_DigitalInputs
    {
        /// <summary>
        /// Verwendete Komponenten bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox8;
        private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox7;
        private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox6;
        private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox5;
        private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox4;
        private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox3;
        private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox2;
        private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private ParaControlLibrary.SubParaProviderPanel subParaProviderPanel8;
        private ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox14;
        private ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox13;
        private ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox12;
        private ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox11;
        private ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox10;
        private ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox9;
        private ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox8;
        private ParaControlLibrary.SubParaOptionButton subParaOptionButton8;
        private ParaControlLibrary.SubParaOptionButton subParaOptionButton7;
        private ParaControlLibrary.SubParaOptionButton subParaOptionButton6;
        private ParaControlLibrary.SubParaOptionButton subParaOptionButton5;
        private ParaControlLibrary.SubParaOptionButton subParaOptionButton4;
        private ParaControlLibrary.SubParaOptionButton subParaOptionButton3;
        private ParaControlLibrary.SubParaOptionButton subParaOptionButton2;
        private ParaControlLibrary.SubParaOptionButton subParaOptionButton1;
        private ParaControlLibrary.CallParaAppli_HyperText callParaAppli_HyperText1;
        private System.Windows.Forms.Label label10;
        private ParaControlLibrary.SubParaComboBox subParaComboBox1;
        private ParaControlLibrary.SubParaComboBox subParaComboBox2;
        private ParaControlLibrary.SubParaComboBox subParaComboBox3;
        private ParaControlLibrary.SubParaComboBox subParaComboBox4;
        private ParaControlLibrary.SubParaComboBox subParaComboBox5;
        private ParaControlLibrary.SubParaComboBox subParaComboBox6;
        private ParaControlLibrary.SubParaComboBox subParaComboBox7;
        private ParaControlLibrary.SubParaComboBox subParaComboBox8;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label14;
        private ParaControlLibrary.SubParaProviderPanel subParaProviderPanel1;
        private ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox6;
        private ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox7;
        private ParaControlLibrary.SubParaOptionButton subParaOptionButton9;
        private ParaControlLibrary.SubParaOptionButton subParaOptionButton10;
        private System.Windows.Forms.Label label15;
        private ParaControlLibrary.SubParaComboBox subParaComboBox9;
        private ParaControlLibrary.SubParaComboBox subParaComboBox10;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Panel panel2;
        private ParaControlLibrary.SubParaOptionButton subParaOptionButton13;
        private ParaControlLibrary.SubParaComboBox subParaComboBox13;
        private System.Windows.Forms.Label label13;
        private ParaControlLibrary.SubParaOptionButton subParaOptionButton14;
        private ParaControlLibrary.SubParaOptionButton subParaOptionButton15;
        private ParaControlLibrary.SubParaOptionButton subParaOptionButton16;
        private System.Windows.Forms.Label label18;
        private ParaControlLibrary.SubParaComboBox subParaComboBox14;
        private ParaControlLibrary.SubParaComboBox subParaComboBox15;
        private ParaControlLibrary.SubParaProviderPanel subParaProviderPanel2;
        private ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox2;
        private ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox3;
        private ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox4;
        private ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox15;
        private ParaControlLibrary.SubParaComboBox subParaComboBox16;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox9;
        private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox10;
        private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox11;
        private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox12;

        /// <summary>
        /// Erforderliche Methode fr die Designeruntersttzung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor gendert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HF_DigitalInputs));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.subParaFullTextBox9 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox10 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox11 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox12 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaOptionButton13 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
            this.subParaComboBox13 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.subParaOptionButton14 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
            this.subParaOptionButton15 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
            this.subParaOptionButton16 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
            this.label18 = new System.Windows.Forms.Label();
            this.subParaComboBox14 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.subParaComboBox15 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.subParaProviderPanel2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
            this.provided_BitCheckBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
            this.provided_BitCheckBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
            this.provided_BitCheckBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
            this.provided_BitCheckBox15 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
            this.subParaComboBox16 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.subParaProviderPanel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
            this.provided_BitCheckBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
            this.provided_BitCheckBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
            this.subParaOptionButton9 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
            this.subParaOptionButton10 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
            this.label15 = new System.Windows.Forms.Label();
            this.subParaComboBox9 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.subParaComboBox10 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.subParaFullTextBox8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.subParaProviderPanel8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
            this.provided_BitCheckBox14 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
            this.provided_BitCheckBox13 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
            this.provided_BitCheckBox12 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
            this.provided_BitCheckBox11 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
            this.provided_BitCheckBox10 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
            this.provided_BitCheckBox9 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
            this.provided_BitCheckBox8 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
            this.subParaOptionButton8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
            this.subParaOptionButton7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
            this.subParaOptionButton6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
            this.subParaOptionButton5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
            this.subParaOptionButton4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
            this.subParaOptionButton3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
            this.subParaOptionButton2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
            this.subParaOptionButton1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
            this.callParaAppli_HyperText1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_HyperText();
            this.label10 = new System.Windows.Forms.Label();
            this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.subParaComboBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.subParaComboBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.subParaComboBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.subParaComboBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.subParaComboBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.subParaComboBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.subParaComboBox8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.subParaProviderPanel2.SuspendLayout();
            this.subParaProviderPanel1.SuspendLayout();
            this.subParaProviderPanel8.SuspendLayout();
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
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.subParaProviderPanel1);
            this.panel1.Controls.Add(this.subParaOptionButton9);
            this.panel1.Controls.Add(this.subParaOptionButton10);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.subParaComboBox9);
            this.panel1.Controls.Add(this.subParaComboBox10);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.subParaFullTextBox8);
            this.panel1.Controls.Add(this.subParaFullTextBox7);
            this.panel1.Controls.Add(this.subParaFullTextBox6);
            this.panel1.Controls.Add(this.subParaFullTextBox5);
            this.panel1.Controls.Add(this.subParaFullTextBox4);
            this.panel1.Controls.Add(this.subParaFullTextBox3);
            this.panel1.Controls.Add(this.subParaFullTextBox2);
            this.panel1.Controls.Add(this.subParaFullTextBox1);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.subParaProviderPanel8);
            this.panel1.Controls.Add(this.subParaOptionButton8);
            this.panel1.Controls.Add(this.subParaOptionButton7);
            this.panel1.Controls.Add(this.subParaOptionButton6);
            this.panel1.Controls.Add(this.subParaOptionButton5);
            this.panel1.Controls.Add(this.subParaOptionButton4);
            this.panel1.Controls.Add(this.subParaOptionButton3);
            this.panel1.Controls.Add(this.subParaOptionButton2);
            this.panel1.Controls.Add(this.subParaOptionButton1);
            this.panel1.Controls.Add(this.callParaAppli_HyperText1);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.subParaComboBox1);
            this.panel1.Controls.Add(this.subParaComboBox2);
            this.panel1.Controls.Add(this.subParaComboBox3);
            this.panel1.Controls.Add(this.subParaComboBox4);
            this.panel1.Controls.Add(this.subParaComboBox5);
            this.panel1.Controls.Add(this.subParaComboBox6);
            this.panel1.Controls.Add(this.subParaComboBox7);
            this.panel1.Controls.Add(this.subParaComboBox8);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Name = "panel1";
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Controls.Add(this.subParaFullTextBox9);
            this.panel2.Controls.Add(this.subParaFullTextBox10);
            this.panel2.Controls.Add(this.subParaFullTextBox11);
            this.panel2.Controls.Add(this.subParaFullTextBox12);
            this.panel2.Controls.Add(this.subParaOptionButton13);
            this.panel2.Controls.Add(this.subParaComboBox13);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.subParaOptionButton14);
            this.panel2.Controls.Add(this.subParaOptionButton15);
            this.panel2.Controls.Add(this.subParaOptionButton16);
            this.panel2.Controls.Add(this.label18);
            this.panel2.Controls.Add(this.subParaComboBox14);
            this.panel2.Controls.Add(this.subParaComboBox15);
            this.panel2.Controls.Add(this.subParaProviderPanel2);
            this.panel2.Controls.Add(this.subParaComboBox16);
            this.panel2.Controls.Add(this.label19);
            this.panel2.Controls.Add(this.label20);
            this.panel2.Controls.Add(this.label21);
            this.panel2.Name = "panel2";
            // 
            // subParaFullTextBox9
            // 
            resources.ApplyResources(this.subParaFullTextBox9, "subParaFullTextBox9");
            this.subParaFullTextBox9.F1Enable = true;
            this.subParaFullTextBox9.IdPara = "118";
            this.subParaFullTextBox9.IdSubPara = "14";
            this.subParaFullTextBox9.Name = "subParaFullTextBox9";
            this.subParaFullTextBox9.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox9.TextBox
            // 
            resources.ApplyResources(this.subParaFullTextBox9.TextBox, "subParaFullTextBox9.TextBox");
            this.subParaFullTextBox9.TextBox.Name = "textBox1";
            this.subParaFullTextBox9.Timer_Enabled = false;
            this.subParaFullTextBox9.ToolTipEnable = true;
            // 
            // subParaFullTextBox10
            // 
            resources.ApplyResources(this.subParaFullTextBox10, "subParaFullTextBox10");
            this.subParaFullTextBox10.F1Enable = true;
            this.subParaFullTextBox10.IdPara = "118";
            this.subParaFullTextBox10.IdSubPara = "13";
            this.subParaFullTextBox10.Name = "subParaFullTextBox10";
            this.subParaFullTextBox10.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox10.TextBox
            // 
            resources.ApplyResources(this.subParaFullTextBox10.TextBox, "subParaFullTextBox10.TextBox");
            this.subParaFullTextBox10.TextBox.Name = "textBox1";
            this.subParaFullTextBox10.Timer_Enabled = false;
            this.subParaFullTextBox10.ToolTipEnable = true;
            // 
            // subParaFullTextBox11
            // 
            resources.ApplyResources(this.subParaFullTextBox11, "subParaFullTextBox11");
            this.subParaFullTextBox11.F1Enable = true;
            this.subParaFullTextBox11.IdPara = "118";
            this.subParaFullTextBox11.IdSubPara = "12";
            this.subParaFullTextBox11.Name = "subParaFullTextBox11";
            this.subParaFullTextBox11.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox11.TextBox
            // 
            resources.ApplyResources(this.subParaFullTextBox11.TextBox, "subParaFullTextBox11.TextBox");
            this.subParaFullTextBox11.TextBox.Name = "textBox1";
            this.subParaFullTextBox11.Timer_Enabled = false;
            this.subParaFullTextBox11.ToolTipEnable = true;
            // 
            // subParaFullTextBox12
            // 
            resources.ApplyResources(this.subParaFullTextBox12, "subParaFullTextBox12");
            this.subParaFullTextBox12.F1Enable = true;
            this.subParaFullTextBox12.IdPara = "118";
            this.subParaFullTextBox12.IdSubPara = "11";
            this.subParaFullTextBox12.Name = "subParaFullTextBox12";
            this.subParaFullTextBox12.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox12.TextBox
            // 
            resources.ApplyResources(this.subParaFullTextBox12.TextBox, "subParaFullTextBox12.TextBox");
            this.subParaFullTextBox12.TextBox.Name = "textBox1";
            this.subParaFullTextBox12.Timer_Enabled = false;
            this.subParaFullTextBox12.ToolTipEnable = true;
            // 
            // subParaOptionButton13
            // 
            resources.ApplyResources(this.subParaOptionButton13, "subParaOptionButton13");
            this.subParaOptionButton13.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.subParaOptionButton13.F1Enable = true;
            this.subParaOptionButton13.IdPara = "113";
            this.subParaOptionButton13.IdSubPara = "3";
            this.subParaOptionButton13.Name = "subParaOptionButton13";
            this.subParaOptionButton13.Timer_ms = 500;
            this.subParaOptionButton13.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaOptionButton13};
            this.subParaOptionButton13.ToolTipEnable = true;
            // 
            // subParaComboBox13
            // 
            resources.ApplyResources(this.subParaComboBox13, "subParaComboBox13");
            // 
            // subParaComboBox13.ComboBox
            // 
            resources.ApplyResources(this.subParaComboBox13.ComboBox, "subParaComboBox13.ComboBox");
            this.subParaComboBox13.ComboBox.FormattingEnabled = true;
            this.subParaComboBox13.ComboBox.Name = "comboBox1";
            this.subParaComboBox13.F1Enable = true;
            this.subParaComboBox13.IdPara = "113";
            this.subParaComboBox13.IdSubPara = "3";
            this.subParaComboBox13.Name = "subParaComboBox13";
            this.subParaComboBox13.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaComboBox13,
        this.subParaComboBox13.ComboBox};
            this.subParaComboBox13.ToolTipEnable = true;
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // subParaOptionButton14
            // 
            resources.ApplyResources(this.subParaOptionButton14, "subParaOptionButton14");
            this.subParaOptionButton14.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.subParaOptionButton14.F1Enable = true;
            this.subParaOptionButton14.IdPara = "113";
            this.subParaOptionButton14.IdSubPara = "2";
            this.subParaOptionButton14.Name = "subParaOptionButton14";
            this.subParaOptionButton14.Timer_ms = 500;
            this.subParaOptionButton14.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaOptionButton14};
            this.subParaOptionButton14.ToolTipEnable = true;
            // 
            // subParaOptionButton15
            // 
            resources.ApplyResources(this.subParaOptionButton15, "subParaOptionButton15");
            this.subParaOptionButton15.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.subParaOptionButton15.F1Enable = true;
            this.subParaOptionButton15.IdPara = "113";
            this.subParaOptionButton15.IdSubPara = "1";
            this.subParaOptionButton15.Name = "subParaOptionButton15";
            this.subParaOptionButton15.Timer_ms = 500;
            this.subParaOptionButton15.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaOptionButton15};
            this.subParaOptionButton15.ToolTipEnable = true;
            // 
            // subParaOptionButton16
            // 
            resources.ApplyResources(this.subParaOptionButton16, "subParaOptionButton16");
            this.subParaOptionButton16.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.subParaOptionButton16.F1Enable = true;
            this.subParaOptionButton16.IdPara = "113";
            this.subParaOptionButton16.IdSubPara = "0";
            this.subParaOptionButton16.Name = "subParaOptionButton16";
            this.subParaOptionButton16.Timer_ms = 500;
            this.subParaOptionButton16.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaOptionButton16};
            this.subParaOptionButton16.ToolTipEnable = true;
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // subParaComboBox14
            // 
            resources.ApplyResources(this.subParaComboBox14, "subParaComboBox14");
            // 
            // subParaComboBox14.ComboBox
            // 
            resources.ApplyResources(this.subParaComboBox14.ComboBox, "subParaComboBox14.ComboBox");
            this.subParaComboBox14.ComboBox.FormattingEnabled = true;
            this.subParaComboBox14.ComboBox.Name = "comboBox1";
            this.subParaComboBox14.F1Enable = true;
            this.subParaComboBox14.IdPara = "113";
            this.subParaComboBox14.IdSubPara = "0";
            this.subParaComboBox14.Name = "subParaComboBox14";
            this.subParaComboBox14.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaComboBox14,
        this.subParaComboBox14.ComboBox};
            this.subParaComboBox14.ToolTipEnable = true;
            // 
            // subParaComboBox15
            // 
            resources.ApplyResources(this.subParaComboBox15, "subParaComboBox15");
            // 
            // subParaComboBox15.ComboBox
            // 
            resources.ApplyResources(this.subParaComboBox15.ComboBox, "subParaComboBox15.ComboBox");
            this.subParaComboBox15.ComboBox.FormattingEnabled = true;
            this.subParaComboBox15.ComboBox.Name = "comboBox1";
            this.subParaComboBox15.F1Enable = true;
            this.subParaComboBox15.IdPara = "113";
            this.subParaComboBox15.IdSubPara = "1";
            this.subParaComboBox15.Name = "subParaComboBox15";
            this.subParaComboBox15.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaComboBox15,
        this.subParaComboBox15.ComboBox};
            this.subParaComboBox15.ToolTipEnable = true;
            // 
            // subParaProviderPanel2
            // 
            resources.ApplyResources(this.subParaProviderPanel2, "subParaProviderPanel2");
            this.subParaProviderPanel2.Controls.Add(this.provided_BitCheckBox2);
            this.subParaProviderPanel2.Controls.Add(this.provided_BitCheckBox3);
            this.subParaProviderPanel2.Controls.Add(this.provided_BitCheckBox4);
            this.subParaProviderPanel2.Controls.Add(this.provided_BitCheckBox15);
            this.subParaProviderPanel2.F1Enable = true;
            this.subParaProviderPanel2.IdPara = "120";
            this.subParaProviderPanel2.IdSubPara = "0";
            this.subParaProviderPanel2.Name = "subParaProviderPanel2";
            this.subParaProviderPanel2.Timer_ms = 3000;
            this.subParaProviderPanel2.ToolTipEnable = true;
            // 
            // provided_BitCheckBox2
            // 
            resources.ApplyResources(this.provided_BitCheckBox2, "provided_BitCheckBox2");
            this.provided_BitCheckBox2.Bit = 26;
            this.provided_BitCheckBox2.Name = "provided_BitCheckBox2";
            // 
            // provided_BitCheckBox3
            // 
            resources.ApplyResources(this.provided_BitCheckBox3, "provided_BitCheckBox3");
            this.provided_BitCheckBox3.Bit = 25;
            this.provided_BitCheckBox3.Name = "provided_BitCheckBox3";
            // 
            // provided_BitCheckBox4
            // 
            resources.ApplyResources(this.provided_BitCheckBox4, "provided_BitCheckBox4");
            this.provided_BitCheckBox4.Bit = 24;
            this.provided_BitCheckBox4.Name = "provided_BitCheckBox4";
            // 
            // provided_BitCheckBox15
            // 
            resources.ApplyResources(this.provided_BitCheckBox15, "provided_BitCheckBox15");
            this.provided_BitCheckBox15.Bit = 23;
            this.provided_BitCheckBox15.Name = "provided_BitCheckBox15";
            // 
            // subParaComboBox16
            // 
            resources.ApplyResources(this.subParaComboBox16, "subParaComboBox16");
            // 
            // subParaComboBox16.ComboBox
            // 
            resources.ApplyResources(this.subParaComboBox16.ComboBox, "subParaComboBox16.ComboBox");
            this.subParaComboBox16.ComboBox.FormattingEnabled = true;
            this.subParaComboBox16.ComboBox.Name = "comboBox1";
            this.subParaComboBox16.F1Enable = true;
            this.subParaComboBox16.IdPara = "113";
            this.subParaComboBox16.IdSubPara = "2";
            this.subParaComboBox16.Name = "subParaComboBox16";
            this.subParaComboBox16.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaComboBox16,
        this.subParaComboBox16.ComboBox};
            this.subParaComboBox16.ToolTipEnable = true;
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // subParaProviderPanel1
            // 
            resources.ApplyResources(this.subParaProviderPanel1, "subParaProviderPanel1");
            this.subParaProviderPanel1.Controls.Add(this.provided_BitCheckBox6);
            this.subParaProviderPanel1.Controls.Add(this.provided_BitCheckBox7);
            this.subParaProviderPanel1.F1Enable = true;
            this.subParaProviderPanel1.IdPara = "120";
            this.subParaProviderPanel1.IdSubPara = "0";
            this.subParaProviderPanel1.Name = "subParaProviderPanel1";
            this.subParaProviderPanel1.Timer_ms = 3000;
            this.subParaProviderPanel1.ToolTipEnable = true;
            // 
            // provided_BitCheckBox6
            // 
            resources.ApplyResources(this.provided_BitCheckBox6, "provided_BitCheckBox6");
            this.provided_BitCheckBox6.Bit = 22;
            this.provided_BitCheckBox6.Name = "provided_BitCheckBox6";
            // 
            // provided_BitCheckBox7
            // 
            resources.ApplyResources(this.provided_BitCheckBox7, "provided_BitCheckBox7");
            this.provided_BitCheckBox7.Bit = 21;
            this.provided_BitCheckBox7.Name = "provided_BitCheckBox7";
            // 
            // subParaOptionButton9
            // 
            resources.ApplyResources(this.subParaOptionButton9, "subParaOptionButton9");
            this.subParaOptionButton9.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.subParaOptionButton9.F1Enable = true;
            this.subParaOptionButton9.IdPara = "112";
            this.subParaOptionButton9.IdSubPara = "0";
            this.subParaOptionButton9.Name = "subParaOptionButton9";
            this.subParaOptionButton9.Timer_ms = 500;
            this.subParaOptionButton9.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaOptionButton9};
            this.subParaOptionButton9.ToolTipEnable = true;
            // 
            // subParaOptionButton10
            // 
            resources.ApplyResources(this.subParaOptionButton10, "subParaOptionButton10");
            this.subParaOptionButton10.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.subParaOptionButton10.F1Enable = true;
            this.subParaOptionButton10.IdPara = "111";
            this.subParaOptionButton10.IdSubPara = "0";
            this.subParaOptionButton10.Name = "subParaOptionButton10";
            this.subParaOptionButton10.Timer_ms = 500;
            this.subParaOptionButton10.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaOptionButton10};
            this.subParaOptionButton10.ToolTipEnable = true;
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // subParaComboBox9
            // 
            resources.ApplyResources(this.subParaComboBox9, "subParaComboBox9");
            // 
            // subParaComboBox9.ComboBox
            // 
            resources.ApplyResources(this.subParaComboBox9.ComboBox, "subParaComboBox9.ComboBox");
            this.subParaComboBox9.ComboBox.FormattingEnabled = true;
            this.subParaComboBox9.ComboBox.Name = "comboBox1";
            this.subParaComboBox9.F1Enable = true;
            this.subParaComboBox9.IdPara = "111";
            this.subParaComboBox9.IdSubPara = "0";
            this.subParaComboBox9.Name = "subParaComboBox9";
            this.subParaComboBox9.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaComboBox9,
        this.subParaComboBox9.ComboBox};
            this.subParaComboBox9.ToolTipEnable = true;
            // 
            // subParaComboBox10
            // 
            resources.ApplyResources(this.subParaComboBox10, "subParaComboBox10");
            // 
            // subParaComboBox10.ComboBox
            // 
            resources.ApplyResources(this.subParaComboBox10.ComboBox, "subParaComboBox10.ComboBox");
            this.subParaComboBox10.ComboBox.FormattingEnabled = true;
            this.subParaComboBox10.ComboBox.Name = "comboBox1";
            this.subParaComboBox10.F1Enable = true;
            this.subParaComboBox10.IdPara = "112";
            this.subParaComboBox10.IdSubPara = "0";
            this.subParaComboBox10.Name = "subParaComboBox10";
            this.subParaComboBox10.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaComboBox10,
        this.subParaComboBox10.ComboBox};
            this.subParaComboBox10.ToolTipEnable = true;
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // subParaFullTextBox8
            // 
            resources.ApplyResources(this.subParaFullTextBox8, "subParaFullTextBox8");
            this.subParaFullTextBox8.F1Enable = true;
            this.subParaFullTextBox8.IdPara = "118";
            this.subParaFullTextBox8.IdSubPara = "0";
            this.subParaFullTextBox8.Name = "subParaFullTextBox8";
            this.subParaFullTextBox8.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox8.TextBox
            // 
            resources.ApplyResources(this.subParaFullTextBox8.TextBox, "subParaFullTextBox8.TextBox");
            this.subParaFullTextBox8.TextBox.Name = "textBox1";
            this.subParaFullTextBox8.Timer_Enabled = false;
            this.subParaFullTextBox8.ToolTipEnable = true;
            // 
            // subParaFullTextBox7
            // 
            resources.ApplyResources(this.subParaFullTextBox7, "subParaFullTextBox7");
            this.subParaFullTextBox7.F1Enable = true;
            this.subParaFullTextBox7.IdPara = "118";
            this.subParaFullTextBox7.IdSubPara = "7";
            this.subParaFullTextBox7.Name = "subParaFullTextBox7";
            this.subParaFullTextBox7.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox7.TextBox
            // 
            resources.ApplyResources(this.subParaFullTextBox7.TextBox, "subParaFullTextBox7.TextBox");
            this.subParaFullTextBox7.TextBox.Name = "textBox1";
            this.subParaFullTextBox7.Timer_Enabled = false;
            this.subParaFullTextBox7.ToolTipEnable = true;
            // 
            // subParaFullTextBox6
            // 
            resources.ApplyResources(this.subParaFullTextBox6, "subParaFullTextBox6");
            this.subParaFullTextBox6.F1Enable = true;
            this.subParaFullTextBox6.IdPara = "118";
            this.subParaFullTextBox6.IdSubPara = "6";
            this.subParaFullTextBox6.Name = "subParaFullTextBox6";
            this.subParaFullTextBox6.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox6.TextBox
            // 
            resources.ApplyResources(this.subParaFullTextBox6.TextBox, "subParaFullTextBox6.TextBox");
            this.subParaFullTextBox6.TextBox.Name = "textBox1";
            this.subParaFullTextBox6.Timer_Enabled = false;
            this.subParaFullTextBox6.ToolTipEnable = true;
            // 
            // subParaFullTextBox5
            // 
            resources.ApplyResources(this.subParaFullTextBox5, "subParaFullTextBox5");
            this.subParaFullTextBox5.F1Enable = true;
            this.subParaFullTextBox5.IdPara = "118";
            this.subParaFullTextBox5.IdSubPara = "5";
            this.subParaFullTextBox5.Name = "subParaFullTextBox5";
            this.subParaFullTextBox5.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox5.TextBox
            // 
            resources.ApplyResources(this.subParaFullTextBox5.TextBox, "subParaFullTextBox5.TextBox");
            this.subParaFullTextBox5.TextBox.Name = "textBox1";
            this.subParaFullTextBox5.Timer_Enabled = false;
            this.subParaFullTextBox5.ToolTipEnable = true;
            // 
            // subParaFullTextBox4
            // 
            resources.ApplyResources(this.subParaFullTextBox4, "subParaFullTextBox4");
            this.subParaFullTextBox4.F1Enable = true;
            this.subParaFullTextBox4.IdPara = "118";
            this.subParaFullTextBox4.IdSubPara = "4";
            this.subParaFullTextBox4.Name = "subParaFullTextBox4";
            this.subParaFullTextBox4.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox4.TextBox
            // 
            resources.ApplyResources(this.subParaFullTextBox4.TextBox, "subParaFullTextBox4.TextBox");
            this.subParaFullTextBox4.TextBox.Name = "textBox1";
            this.subParaFullTextBox4.Timer_Enabled = false;
            this.subParaFullTextBox4.ToolTipEnable = true;
            // 
            // subParaFullTextBox3
            // 
            resources.ApplyResources(this.subParaFullTextBox3, "subParaFullTextBox3");
            this.subParaFullTextBox3.F1Enable = true;
            this.subParaFullTextBox3.IdPara = "118";
            this.subParaFullTextBox3.IdSubPara = "3";
            this.subParaFullTextBox3.Name = "subParaFullTextBox3";
            this.subParaFullTextBox3.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox3.TextBox
            // 
            resources.ApplyResources(this.subParaFullTextBox3.TextBox, "subParaFullTextBox3.TextBox");
            this.subParaFullTextBox3.TextBox.Name = "textBox1";
            this.subParaFullTextBox3.Timer_Enabled = false;
            this.subParaFullTextBox3.ToolTipEnable = true;
            // 
            // subParaFullTextBox2
            // 
            resources.ApplyResources(this.subParaFullTextBox2, "subParaFullTextBox2");
            this.subParaFullTextBox2.F1Enable = true;
            this.subParaFullTextBox2.IdPara = "118";
            this.subParaFullTextBox2.IdSubPara = "2";
            this.subParaFullTextBox2.Name = "subParaFullTextBox2";
            this.subParaFullTextBox2.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox2.TextBox
            // 
            resources.ApplyResources(this.subParaFullTextBox2.TextBox, "subParaFullTextBox2.TextBox");
            this.subParaFullTextBox2.TextBox.Name = "textBox1";
            this.subParaFullTextBox2.Timer_Enabled = false;
            this.subParaFullTextBox2.ToolTipEnable = true;
            // 
            // subParaFullTextBox1
            // 
            resources.ApplyResources(this.subParaFullTextBox1, "subParaFullTextBox1");
            this.subParaFullTextBox1.F1Enable = true;
            this.subParaFullTextBox1.IdPara = "118";
            this.subParaFullTextBox1.IdSubPara = "1";
            this.subParaFullTextBox1.Name = "subParaFullTextBox1";
            this.subParaFullTextBox1.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox1.TextBox
            // 
            resources.ApplyResources(this.subParaFullTextBox1.TextBox, "subParaFullTextBox1.TextBox");
            this.subParaFullTextBox1.TextBox.Name = "textBox1";
            this.subParaFullTextBox1.Timer_Enabled = false;
            this.subParaFullTextBox1.ToolTipEnable = true;
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // subParaProviderPanel8
            // 
            resources.ApplyResources(this.subParaProviderPanel8, "subParaProviderPanel8");
            this.subParaProviderPanel8.Controls.Add(this.provided_BitCheckBox14);
            this.subParaProviderPanel8.Controls.Add(this.provided_BitCheckBox13);
            this.subParaProviderPanel8.Controls.Add(this.provided_BitCheckBox12);
            this.subParaProviderPanel8.Controls.Add(this.provided_BitCheckBox11);
            this.subParaProviderPanel8.Controls.Add(this.provided_BitCheckBox10);
            this.subParaProviderPanel8.Controls.Add(this.provided_BitCheckBox9);
            this.subParaProviderPanel8.Controls.Add(this.provided_BitCheckBox8);
            this.subParaProviderPanel8.F1Enable = true;
            this.subParaProviderPanel8.IdPara = "120";
            this.subParaProviderPanel8.IdSubPara = "0";
            this.subParaProviderPanel8.Name = "subParaProviderPanel8";
            this.subParaProviderPanel8.Timer_ms = 3000;
            this.subParaProviderPanel8.ToolTipEnable = true;
            // 
            // provided_BitCheckBox14
            // 
            resources.ApplyResources(this.provided_BitCheckBox14, "provided_BitCheckBox14");
            this.provided_BitCheckBox14.Bit = 16;
            this.provided_BitCheckBox14.Name = "provided_BitCheckBox14";
            // 
            // provided_BitCheckBox13
            // 
            resources.ApplyResources(this.provided_BitCheckBox13, "provided_BitCheckBox13");
            this.provided_BitCheckBox13.Bit = 6;
            this.provided_BitCheckBox13.Name = "provided_BitCheckBox13";
            // 
            // provided_BitCheckBox12
            // 
            resources.ApplyResources(this.provided_BitCheckBox12, "provided_BitCheckBox12");
            this.provided_BitCheckBox12.Bit = 5;
            this.provided_BitCheckBox12.Name = "provided_BitCheckBox12";
            // 
            // provided_BitCheckBox11
            // 
            resources.ApplyResources(this.provided_BitCheckBox11, "provided_BitCheckBox11");
            this.provided_BitCheckBox11.Bit = 4;
            this.provided_BitCheckBox11.Name = "provided_BitCheckBox11";
            // 
            // provided_BitCheckBox10
            // 
            resources.ApplyResources(this.provided_BitCheckBox10, "provided_BitCheckBox10");
            this.provided_BitCheckBox10.Bit = 3;
            this.provided_BitCheckBox10.Name = "provided_BitCheckBox10";
            // 
            // provided_BitCheckBox9
            // 
            resources.ApplyResources(this.provided_BitCheckBox9, "provided_BitCheckBox9");
            this.provided_BitCheckBox9.Bit = 2;
            this.provided_BitCheckBox9.Name = "provided_BitCheckBox9";
            // 
            // provided_BitCheckBox8
            // 
            resources.ApplyResources(this.provided_BitCheckBox8, "provided_BitCheckBox8");
            this.provided_BitCheckBox8.Bit = 1;
            this.provided_BitCheckBox8.Name = "provided_BitCheckBox8";
            // 
            // subParaOptionButton8
            // 
            resources.ApplyResources(this.subParaOptionButton8, "subParaOptionButton8");
            this.subParaOptionButton8.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.subParaOptionButton8.F1Enable = true;
            this.subParaOptionButton8.IdPara = "108";
            this.subParaOptionButton8.IdSubPara = "0";
            this.subParaOptionButton8.Name = "subParaOptionButton8";
            this.subParaOptionButton8.Timer_ms = 500;
            this.subParaOptionButton8.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaOptionButton8};
            this.subParaOptionButton8.ToolTipEnable = true;
            // 
            // subParaOptionButton7
            // 
            resources.ApplyResources(this.subParaOptionButton7, "subParaOptionButton7");
            this.subParaOptionButton7.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.subParaOptionButton7.F1Enable = true;
            this.subParaOptionButton7.IdPara = "107";
            this.subParaOptionButton7.IdSubPara = "0";
            this.subParaOptionButton7.Name = "subParaOptionButton7";
            this.subParaOptionButton7.Timer_ms = 500;
            this.subParaOptionButton7.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaOptionButton7};
            this.subParaOptionButton7.ToolTipEnable = true;
            // 
            // subParaOptionButton6
            // 
            resources.ApplyResources(this.subParaOptionButton6, "subParaOptionButton6");
            this.subParaOptionButton6.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.subParaOptionButton6.F1Enable = true;
            this.subParaOptionButton6.IdPara = "106";
            this.subParaOptionButton6.IdSubPara = "0";
            this.subParaOptionButton6.Name = "subParaOptionButton6";
            this.subParaOptionButton6.Timer_ms = 500;
            this.subParaOptionButton6.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaOptionButton6};
            this.subParaOptionButton6.ToolTipEnable = true;
            // 
            // subParaOptionButton5
            // 
            resources.ApplyResources(this.subParaOptionButton5, "subParaOptionButton5");
            this.subParaOptionButton5.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.subParaOptionButton5.F1Enable = true;
            this.subParaOptionButton5.IdPara = "105";
            this.subParaOptionButton5.IdSubPara = "0";
            this.subParaOptionButton5.Name = "subParaOptionButton5";
            this.subParaOptionButton5.Timer_ms = 500;
            this.subParaOptionButton5.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaOptionButton5};
            this.subParaOptionButton5.ToolTipEnable = true;
            // 
            // subParaOptionButton4
            // 
            resources.ApplyResources(this.subParaOptionButton4, "subParaOptionButton4");
            this.subParaOptionButton4.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.subParaOptionButton4.F1Enable = true;
            this.subParaOptionButton4.IdPara = "104";
            this.subParaOptionButton4.IdSubPara = "0";
            this.subParaOptionButton4.Name = "subParaOptionButton4";
            this.subParaOptionButton4.Timer_ms = 500;
            this.subParaOptionButton4.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaOptionButton4};
            this.subParaOptionButton4.ToolTipEnable = true;
            // 
            // subParaOptionButton3
            // 
            resources.ApplyResources(this.subParaOptionButton3, "subParaOptionButton3");
            this.subParaOptionButton3.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.subParaOptionButton3.F1Enable = true;
            this.subParaOptionButton3.IdPara = "103";
            this.subParaOptionButton3.IdSubPara = "0";
            this.subParaOptionButton3.Name = "subParaOptionButton3";
            this.subParaOptionButton3.Timer_ms = 500;
            this.subParaOptionButton3.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaOptionButton3};
            this.subParaOptionButton3.ToolTipEnable = true;
            // 
            // subParaOptionButton2
            // 
            resources.ApplyResources(this.subParaOptionButton2, "subParaOptionButton2");
            this.subParaOptionButton2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.subParaOptionButton2.F1Enable = true;
            this.subParaOptionButton2.IdPara = "102";
            this.subParaOptionButton2.IdSubPara = "0";
            this.subParaOptionButton2.Name = "subParaOptionButton2";
            this.subParaOptionButton2.Timer_ms = 500;
            this.subParaOptionButton2.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaOptionButton2};
            this.subParaOptionButton2.ToolTipEnable = true;
            // 
            // subParaOptionButton1
            // 
            resources.ApplyResources(this.subParaOptionButton1, "subParaOptionButton1");
            this.subParaOptionButton1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.subParaOptionButton1.F1Enable = true;
            this.subParaOptionButton1.IdPara = "101";
            this.subParaOptionButton1.IdSubPara = "0";
            this.subParaOptionButton1.Name = "subParaOptionButton1";
            this.subParaOptionButton1.Timer_ms = 500;
            this.subParaOptionButton1.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaOptionButton1};
            this.subParaOptionButton1.ToolTipEnable = true;
            // 
            // callParaAppli_HyperText1
            // 
            resources.ApplyResources(this.callParaAppli_HyperText1, "callParaAppli_HyperText1");
            this.callParaAppli_HyperText1.Guid = "aeb5f6d8-4bc1-4ea3-9789-8fe590d2467b";
            this.callParaAppli_HyperText1.Name = "callParaAppli_HyperText1";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // subParaComboBox1
            // 
            resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
            // 
            // subParaComboBox1.ComboBox
            // 
            resources.ApplyResources(this.subParaComboBox1.ComboBox, "subParaComboBox1.ComboBox");
            this.subParaComboBox1.ComboBox.FormattingEnabled = true;
            this.subParaComboBox1.ComboBox.Name = "comboBox1";
            this.subParaComboBox1.F1Enable = true;
            this.subParaComboBox1.IdPara = "101";
            this.subParaComboBox1.IdSubPara = "0";
            this.subParaComboBox1.Name = "subParaComboBox1";
            this.subParaComboBox1.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaComboBox1,
        this.subParaComboBox1.ComboBox};
            this.subParaComboBox1.ToolTipEnable = true;
            // 
            // subParaComboBox2
            // 
            resources.ApplyResources(this.subParaComboBox2, "subParaComboBox2");
            // 
            // subParaComboBox2.ComboBox
            // 
            resources.ApplyResources(this.subParaComboBox2.ComboBox, "subParaComboBox2.ComboBox");
            this.subParaComboBox2.ComboBox.FormattingEnabled = true;
            this.subParaComboBox2.ComboBox.Name = "comboBox1";
            this.subParaComboBox2.F1Enable = true;
            this.subParaComboBox2.IdPara = "102";
            this.subParaComboBox2.IdSubPara = "0";
            this.subParaComboBox2.Name = "subParaComboBox2";
            this.subParaComboBox2.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaComboBox2,
        this.subParaComboBox2.ComboBox};
            this.subParaComboBox2.ToolTipEnable = true;
            // 
            // subParaComboBox3
            // 
            resources.ApplyResources(this.subParaComboBox3, "subParaComboBox3");
            // 
            // subParaComboBox3.ComboBox
            // 
            resources.ApplyResources(this.subParaComboBox3.ComboBox, "subParaComboBox3.ComboBox");
            this.subParaComboBox3.ComboBox.FormattingEnabled = true;
            this.subParaComboBox3.ComboBox.Name = "comboBox1";
            this.subParaComboBox3.F1Enable = true;
            this.subParaComboBox3.IdPara = "103";
            this.subParaComboBox3.IdSubPara = "0";
            this.subParaComboBox3.Name = "subParaComboBox3";
            this.subParaComboBox3.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaComboBox3,
        this.subParaComboBox3.ComboBox};
            this.subParaComboBox3.ToolTipEnable = true;
            // 
            // subParaComboBox4
            // 
            resources.ApplyResources(this.subParaComboBox4, "subParaComboBox4");
            // 
            // subParaComboBox4.ComboBox
            // 
            resources.ApplyResources(this.subParaComboBox4.ComboBox, "subParaComboBox4.ComboBox");
            this.subParaComboBox4.ComboBox.FormattingEnabled = true;
            this.subParaComboBox4.ComboBox.Name = "comboBox1";
            this.subParaComboBox4.F1Enable = true;
            this.subParaComboBox4.IdPara = "104";
            this.subParaComboBox4.IdSubPara = "0";
            this.subParaComboBox4.Name = "subParaComboBox4";
            this.subParaComboBox4.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaComboBox4,
        this.subParaComboBox4.ComboBox};
            this.subParaComboBox4.ToolTipEnable = true;
            // 
            // subParaComboBox5
            // 
            resources.ApplyResources(this.subParaComboBox5, "subParaComboBox5");
            // 
            // subParaComboBox5.ComboBox
            // 
            resources.ApplyResources(this.subParaComboBox5.ComboBox, "subParaComboBox5.ComboBox");
            this.subParaComboBox5.ComboBox.FormattingEnabled = true;
            this.subParaComboBox5.ComboBox.Name = "comboBox1";
            this.subParaComboBox5.F1Enable = true;
            this.subParaComboBox5.IdPara = "105";
            this.subParaComboBox5.IdSubPara = "0";
            this.subParaComboBox5.Name = "subParaComboBox5";
            this.subParaComboBox5.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaComboBox5,
        this.subParaComboBox5.ComboBox};
            this.subParaComboBox5.ToolTipEnable = true;
            // 
            // subParaComboBox6
            // 
            resources.ApplyResources(this.subParaComboBox6, "subParaComboBox6");
            // 
            // subParaComboBox6.ComboBox
            // 
            resources.ApplyResources(this.subParaComboBox6.ComboBox, "subParaComboBox6.ComboBox");
            this.subParaComboBox6.ComboBox.FormattingEnabled = true;
            this.subParaComboBox6.ComboBox.Name = "comboBox1";
            this.subParaComboBox6.F1Enable = true;
            this.subParaComboBox6.IdPara = "106";
            this.subParaComboBox6.IdSubPara = "0";
            this.subParaComboBox6.Name = "subParaComboBox6";
            this.subParaComboBox6.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaComboBox6,
        this.subParaComboBox6.ComboBox};
            this.subParaComboBox6.ToolTipEnable = true;
            // 
            // subParaComboBox7
            // 
            resources.ApplyResources(this.subParaComboBox7, "subParaComboBox7");
            // 
            // subParaComboBox7.ComboBox
            // 
            resources.ApplyResources(this.subParaComboBox7.ComboBox, "subParaComboBox7.ComboBox");
            this.subParaComboBox7.ComboBox.FormattingEnabled = true;
            this.subParaComboBox7.ComboBox.Name = "comboBox1";
            this.subParaComboBox7.F1Enable = true;
            this.subParaComboBox7.IdPara = "107";
            this.subParaComboBox7.IdSubPara = "0";
            this.subParaComboBox7.Name = "subParaComboBox7";
            this.subParaComboBox7.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaComboBox7,
        this.subParaComboBox7.ComboBox};
            this.subParaComboBox7.ToolTipEnable = true;
            // 
            // subParaComboBox8
            // 
            resources.ApplyResources(this.subParaComboBox8, "subParaComboBox8");
            // 
            // subParaComboBox8.ComboBox
            // 
            resources.ApplyResources(this.subParaComboBox8.ComboBox, "subParaComboBox8.ComboBox");
            this.subParaComboBox8.ComboBox.FormattingEnabled = true;
            this.subParaComboBox8.ComboBox.Name = "comboBox1";
            this.subParaComboBox8.F1Enable = true;
            this.subParaComboBox8.IdPara = "100";
            this.subParaComboBox8.IdSubPara = "0";
            this.subParaComboBox8.Name = "subParaComboBox8";
            this.subParaComboBox8.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaComboBox8,
        this.subParaComboBox8.ComboBox};
            this.subParaComboBox8.ToolTipEnable = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 500;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // HF_DigitalInputs
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "HF Digital Inputs entry mask";
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "ServoOne HF";
            this.Guid = new System.Guid("1e77d11e-ee1b-4283-be7a-a185f8a1da4e");
            this.Name = "HF_DigitalInputs";
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.subParaProviderPanel2.ResumeLayout(false);
            this.subParaProviderPanel1.ResumeLayout(false);
            this.subParaProviderPanel8.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
