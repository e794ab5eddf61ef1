namespace Vendor.DriveServiceTool.SO8.ServoPump.Visualization
{
	partial class Hydraulic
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Hydraulic));
			ParaControlBasics.GraphicArrow.ID iD1 = new ParaControlBasics.GraphicArrow.ID();
			ParaControlBasics.GraphicArrow.ID iD2 = new ParaControlBasics.GraphicArrow.ID();
			ParaControlBasics.GraphicArrow.ID iD3 = new ParaControlBasics.GraphicArrow.ID();
			ParaControlBasics.GraphicArrow.ID iD4 = new ParaControlBasics.GraphicArrow.ID();
			ParaControlBasics.GraphicArrow.ID iD5 = new ParaControlBasics.GraphicArrow.ID();
			ParaControlBasics.GraphicArrow.ID iD6 = new ParaControlBasics.GraphicArrow.ID();
			ParaControlBasics.GraphicArrow.ID iD7 = new ParaControlBasics.GraphicArrow.ID();
			ParaControlBasics.GraphicArrow.ID iD8 = new ParaControlBasics.GraphicArrow.ID();
			ParaControlBasics.GraphicArrow.ID iD9 = new ParaControlBasics.GraphicArrow.ID();
			ParaControlBasics.GraphicArrow.ID iD10 = new ParaControlBasics.GraphicArrow.ID();
			ParaControlBasics.GraphicArrow.ID iD11 = new ParaControlBasics.GraphicArrow.ID();
			ParaControlBasics.GraphicArrow.ID iD12 = new ParaControlBasics.GraphicArrow.ID();
			this.paraView1 = new ParaControlLibrary.ParaView();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel19 = new System.Windows.Forms.Panel();
			this.confirm_button = new System.Windows.Forms.Button();
			this.label48 = new System.Windows.Forms.Label();
			this.label46 = new System.Windows.Forms.Label();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.label44 = new System.Windows.Forms.Label();
			this.hexbin_button = new System.Windows.Forms.Button();
			this.label25 = new System.Windows.Forms.Label();
			this.label45 = new System.Windows.Forms.Label();
			this.label47 = new System.Windows.Forms.Label();
			this.graphicArrow25 = new ParaControlBasics.GraphicArrow();
			this.subParaComboBox1 = new ParaControlLibrary.SubParaComboBox();
			this.label41 = new System.Windows.Forms.Label();
			this.graphicArrow30 = new ParaControlBasics.GraphicArrow();
			this.callParaAppli_Button3 = new ParaControlLibrary.CallParaAppli_Button();
			this.callParaAppli_Button2 = new ParaControlLibrary.CallParaAppli_Button();
			this.callParaAppli_Button1 = new ParaControlLibrary.CallParaAppli_Button();
			this.graphicArrow24 = new ParaControlBasics.GraphicArrow();
			this.graphicArrow23 = new ParaControlBasics.GraphicArrow();
			this.label35 = new System.Windows.Forms.Label();
			this.label31 = new System.Windows.Forms.Label();
			this.graphicArrow22 = new ParaControlBasics.GraphicArrow();
			this.graphicArrow21 = new ParaControlBasics.GraphicArrow();
			this.graphicFrame6 = new ParaControlBasics.GraphicFrame();
			this.graphicArrow20 = new ParaControlBasics.GraphicArrow();
			this.graphicArrow19 = new ParaControlBasics.GraphicArrow();
			this.panel17 = new System.Windows.Forms.Panel();
			this.label40 = new System.Windows.Forms.Label();
			this.subParaFullTextBox27 = new ParaControlLibrary.SubParaFullTextBox();
			this.label32 = new System.Windows.Forms.Label();
			this.subParaFullTextBox24 = new ParaControlLibrary.SubParaFullTextBox();
			this.label33 = new System.Windows.Forms.Label();
			this.graphicArrow18 = new ParaControlBasics.GraphicArrow();
			this.panel16 = new System.Windows.Forms.Panel();
			this.label30 = new System.Windows.Forms.Label();
			this.subParaFullTextBox22 = new ParaControlLibrary.SubParaFullTextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.subParaFullTextBox21 = new ParaControlLibrary.SubParaFullTextBox();
			this.label23 = new System.Windows.Forms.Label();
			this.subParaTextBox1 = new ParaControlLibrary.SubParaTextBox();
			this.label22 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.subParaFullTextBox19 = new ParaControlLibrary.SubParaFullTextBox();
			this.subParaFullTextBox20 = new ParaControlLibrary.SubParaFullTextBox();
			this.label21 = new System.Windows.Forms.Label();
			this.graphicArrow17 = new ParaControlBasics.GraphicArrow();
			this.graphicArrow15 = new ParaControlBasics.GraphicArrow();
			this.graphicArrow10 = new ParaControlBasics.GraphicArrow();
			this.graphicArrow11 = new ParaControlBasics.GraphicArrow();
			this.panel7 = new System.Windows.Forms.Panel();
			this.subParaFullTextBox14 = new ParaControlLibrary.SubParaFullTextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.graphicFrame4 = new ParaControlBasics.GraphicFrame();
			this.graphicArrow12 = new ParaControlBasics.GraphicArrow();
			this.panel8 = new System.Windows.Forms.Panel();
			this.subParaFullTextBox15 = new ParaControlLibrary.SubParaFullTextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.graphicArrow13 = new ParaControlBasics.GraphicArrow();
			this.graphicArrow14 = new ParaControlBasics.GraphicArrow();
			this.graphicFrame5 = new ParaControlBasics.GraphicFrame();
			this.panel9 = new System.Windows.Forms.Panel();
			this.label43 = new System.Windows.Forms.Label();
			this.subParaTextBox4 = new ParaControlLibrary.SubParaTextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.panel10 = new System.Windows.Forms.Panel();
			this.subParaUnitLabel3 = new ParaControlLibrary.SubParaUnitLabel();
			this.subParaValueLabel3 = new ParaControlLibrary.SubParaValueLabel();
			this.label39 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.subParaFullTextBox17 = new ParaControlLibrary.SubParaFullTextBox();
			this.subParaFullTextBox18 = new ParaControlLibrary.SubParaFullTextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.graphicFrame3 = new ParaControlBasics.GraphicFrame();
			this.graphicArrow4 = new ParaControlBasics.GraphicArrow();
			this.graphicArrow5 = new ParaControlBasics.GraphicArrow();
			this.graphicArrow6 = new ParaControlBasics.GraphicArrow();
			this.panel3 = new System.Windows.Forms.Panel();
			this.subParaFullTextBox2 = new ParaControlLibrary.SubParaFullTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.graphicFrame1 = new ParaControlBasics.GraphicFrame();
			this.graphicArrow7 = new ParaControlBasics.GraphicArrow();
			this.panel4 = new System.Windows.Forms.Panel();
			this.subParaFullTextBox3 = new ParaControlLibrary.SubParaFullTextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.graphicArrow8 = new ParaControlBasics.GraphicArrow();
			this.graphicArrow9 = new ParaControlBasics.GraphicArrow();
			this.graphicFrame2 = new ParaControlBasics.GraphicFrame();
			this.panel5 = new System.Windows.Forms.Panel();
			this.label42 = new System.Windows.Forms.Label();
			this.subParaTextBox3 = new ParaControlLibrary.SubParaTextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.panel6 = new System.Windows.Forms.Panel();
			this.subParaUnitLabel2 = new ParaControlLibrary.SubParaUnitLabel();
			this.subParaValueLabel2 = new ParaControlLibrary.SubParaValueLabel();
			this.label38 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.subParaFullTextBox5 = new ParaControlLibrary.SubParaFullTextBox();
			this.subParaFullTextBox13 = new ParaControlLibrary.SubParaFullTextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.graphicArrow29 = new ParaControlBasics.GraphicArrow();
			this.panel15 = new System.Windows.Forms.Panel();
			this.subParaFullTextBox12 = new ParaControlLibrary.SubParaFullTextBox();
			this.label29 = new System.Windows.Forms.Label();
			this.graphicFrame10 = new ParaControlBasics.GraphicFrame();
			this.graphicArrow28 = new ParaControlBasics.GraphicArrow();
			this.panel14 = new System.Windows.Forms.Panel();
			this.showTable_button = new System.Windows.Forms.Button();
			this.subParaBitCheckBox1 = new ParaControlLibrary.SubParaBitCheckBox();
			this.label27 = new System.Windows.Forms.Label();
			this.subParaFullTextBox11 = new ParaControlLibrary.SubParaFullTextBox();
			this.label28 = new System.Windows.Forms.Label();
			this.graphicArrow27 = new ParaControlBasics.GraphicArrow();
			this.graphicArrow26 = new ParaControlBasics.GraphicArrow();
			this.graphicArrow16 = new ParaControlBasics.GraphicArrow();
			this.panel13 = new System.Windows.Forms.Panel();
			this.subParaFullTextBox7 = new ParaControlLibrary.SubParaFullTextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.graphicFrame9 = new ParaControlBasics.GraphicFrame();
			this.graphicArrow3 = new ParaControlBasics.GraphicArrow();
			this.panel12 = new System.Windows.Forms.Panel();
			this.subParaFullTextBox6 = new ParaControlLibrary.SubParaFullTextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.graphicArrow1 = new ParaControlBasics.GraphicArrow();
			this.graphicArrow2 = new ParaControlBasics.GraphicArrow();
			this.graphicFrame8 = new ParaControlBasics.GraphicFrame();
			this.panel2 = new System.Windows.Forms.Panel();
			this.label37 = new System.Windows.Forms.Label();
			this.subParaTextBox2 = new ParaControlLibrary.SubParaTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.panel11 = new System.Windows.Forms.Panel();
			this.subParaUnitLabel1 = new ParaControlLibrary.SubParaUnitLabel();
			this.subParaValueLabel1 = new ParaControlLibrary.SubParaValueLabel();
			this.label34 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.subParaFullTextBox9 = new ParaControlLibrary.SubParaFullTextBox();
			this.subParaFullTextBox8 = new ParaControlLibrary.SubParaFullTextBox();
			this.label24 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.panel18 = new System.Windows.Forms.Panel();
			this.label36 = new System.Windows.Forms.Label();
			this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
			this.panel1.SuspendLayout();
			this.panel19.SuspendLayout();
			this.panel17.SuspendLayout();
			this.panel16.SuspendLayout();
			this.panel7.SuspendLayout();
			this.panel8.SuspendLayout();
			this.panel9.SuspendLayout();
			this.panel10.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel4.SuspendLayout();
			this.panel5.SuspendLayout();
			this.panel6.SuspendLayout();
			this.panel15.SuspendLayout();
			this.panel14.SuspendLayout();
			this.panel13.SuspendLayout();
			this.panel12.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel11.SuspendLayout();
			this.panel18.SuspendLayout();
			this.SuspendLayout();
			// 
			// paraView1
			// 
			this.paraView1.BackColor = System.Drawing.Color.Red;
			resources.ApplyResources(this.paraView1, "paraView1");
			this.paraView1.Name = "paraView1";
			// 
			// panel1
			// 
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Controls.Add(this.panel19);
			this.panel1.Controls.Add(this.graphicArrow25);
			this.panel1.Controls.Add(this.subParaComboBox1);
			this.panel1.Controls.Add(this.label41);
			this.panel1.Controls.Add(this.graphicArrow30);
			this.panel1.Controls.Add(this.callParaAppli_Button3);
			this.panel1.Controls.Add(this.callParaAppli_Button2);
			this.panel1.Controls.Add(this.callParaAppli_Button1);
			this.panel1.Controls.Add(this.graphicArrow24);
			this.panel1.Controls.Add(this.graphicArrow23);
			this.panel1.Controls.Add(this.label35);
			this.panel1.Controls.Add(this.label31);
			this.panel1.Controls.Add(this.graphicArrow22);
			this.panel1.Controls.Add(this.graphicArrow21);
			this.panel1.Controls.Add(this.graphicFrame6);
			this.panel1.Controls.Add(this.graphicArrow20);
			this.panel1.Controls.Add(this.graphicArrow19);
			this.panel1.Controls.Add(this.panel17);
			this.panel1.Controls.Add(this.graphicArrow18);
			this.panel1.Controls.Add(this.panel16);
			this.panel1.Controls.Add(this.graphicArrow17);
			this.panel1.Controls.Add(this.graphicArrow15);
			this.panel1.Controls.Add(this.graphicArrow10);
			this.panel1.Controls.Add(this.graphicArrow11);
			this.panel1.Controls.Add(this.panel7);
			this.panel1.Controls.Add(this.graphicFrame4);
			this.panel1.Controls.Add(this.graphicArrow12);
			this.panel1.Controls.Add(this.panel8);
			this.panel1.Controls.Add(this.graphicArrow13);
			this.panel1.Controls.Add(this.graphicArrow14);
			this.panel1.Controls.Add(this.graphicFrame5);
			this.panel1.Controls.Add(this.panel9);
			this.panel1.Controls.Add(this.panel10);
			this.panel1.Controls.Add(this.graphicFrame3);
			this.panel1.Controls.Add(this.graphicArrow4);
			this.panel1.Controls.Add(this.graphicArrow5);
			this.panel1.Controls.Add(this.graphicArrow6);
			this.panel1.Controls.Add(this.panel3);
			this.panel1.Controls.Add(this.graphicFrame1);
			this.panel1.Controls.Add(this.graphicArrow7);
			this.panel1.Controls.Add(this.panel4);
			this.panel1.Controls.Add(this.graphicArrow8);
			this.panel1.Controls.Add(this.graphicArrow9);
			this.panel1.Controls.Add(this.graphicFrame2);
			this.panel1.Controls.Add(this.panel5);
			this.panel1.Controls.Add(this.panel6);
			this.panel1.Controls.Add(this.graphicArrow29);
			this.panel1.Controls.Add(this.panel15);
			this.panel1.Controls.Add(this.graphicFrame10);
			this.panel1.Controls.Add(this.graphicArrow28);
			this.panel1.Controls.Add(this.panel14);
			this.panel1.Controls.Add(this.graphicArrow27);
			this.panel1.Controls.Add(this.graphicArrow26);
			this.panel1.Controls.Add(this.graphicArrow16);
			this.panel1.Controls.Add(this.panel13);
			this.panel1.Controls.Add(this.graphicFrame9);
			this.panel1.Controls.Add(this.graphicArrow3);
			this.panel1.Controls.Add(this.panel12);
			this.panel1.Controls.Add(this.graphicArrow1);
			this.panel1.Controls.Add(this.graphicArrow2);
			this.panel1.Controls.Add(this.graphicFrame8);
			this.panel1.Controls.Add(this.panel2);
			this.panel1.Controls.Add(this.panel11);
			this.panel1.Controls.Add(this.paraView1);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.panel18);
			this.panel1.Name = "panel1";
			// 
			// panel19
			// 
			this.panel19.BackColor = System.Drawing.SystemColors.Control;
			this.panel19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel19.Controls.Add(this.confirm_button);
			this.panel19.Controls.Add(this.label48);
			this.panel19.Controls.Add(this.label46);
			this.panel19.Controls.Add(this.textBox1);
			this.panel19.Controls.Add(this.label44);
			this.panel19.Controls.Add(this.hexbin_button);
			this.panel19.Controls.Add(this.label25);
			this.panel19.Controls.Add(this.label45);
			this.panel19.Controls.Add(this.label47);
			resources.ApplyResources(this.panel19, "panel19");
			this.panel19.Name = "panel19";
			// 
			// confirm_button
			// 
			this.confirm_button.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.confirm_button, "confirm_button");
			this.confirm_button.Name = "confirm_button";
			this.confirm_button.UseVisualStyleBackColor = false;
			this.confirm_button.MouseDown += new System.Windows.Forms.MouseEventHandler(this.confirm_button_MouseDown);
			// 
			// label48
			// 
			resources.ApplyResources(this.label48, "label48");
			this.label48.Name = "label48";
			// 
			// label46
			// 
			resources.ApplyResources(this.label46, "label46");
			this.label46.Name = "label46";
			// 
			// textBox1
			// 
			resources.ApplyResources(this.textBox1, "textBox1");
			this.textBox1.Name = "textBox1";
			// 
			// label44
			// 
			resources.ApplyResources(this.label44, "label44");
			this.label44.Name = "label44";
			// 
			// hexbin_button
			// 
			this.hexbin_button.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.hexbin_button, "hexbin_button");
			this.hexbin_button.Name = "hexbin_button";
			this.hexbin_button.UseVisualStyleBackColor = false;
			this.hexbin_button.Click += new System.EventHandler(this.hexbin_button_Click);
			// 
			// label25
			// 
			resources.ApplyResources(this.label25, "label25");
			this.label25.Name = "label25";
			// 
			// label45
			// 
			resources.ApplyResources(this.label45, "label45");
			this.label45.Name = "label45";
			// 
			// label47
			// 
			resources.ApplyResources(this.label47, "label47");
			this.label47.Name = "label47";
			// 
			// graphicArrow25
			// 
			this.graphicArrow25.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow25.ArrowHeadLength = 10;
			this.graphicArrow25.ArrowHeadStyle = ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.None;
			this.graphicArrow25.ArrowHeadWidth = 9;
			this.graphicArrow25.ArrowLabel = null;
			this.graphicArrow25.ArrowOrientation = ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
			this.graphicArrow25.ArrowStyle = ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
			this.graphicArrow25.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow25, "graphicArrow25");
			this.graphicArrow25.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow25.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow25.Image")));
			this.graphicArrow25.ImageAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Center;
			this.graphicArrow25.LabelAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Center;
			this.graphicArrow25.Name = "graphicArrow25";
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
			this.subParaComboBox1.IdPara = "30";
			this.subParaComboBox1.IdSubPara = "50";
			resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
			this.subParaComboBox1.Name = "subParaComboBox1";
			this.subParaComboBox1.ToolTipControls = new System.Windows.Forms.Control[] {
				this.subParaComboBox1,
				this.subParaComboBox1.ComboBox};
			this.subParaComboBox1.ToolTipEnable = true;
			// 
			// label41
			// 
			resources.ApplyResources(this.label41, "label41");
			this.label41.Name = "label41";
			// 
			// graphicArrow30
			// 
			this.graphicArrow30.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow30.ArrowHeadLength = 10;
			this.graphicArrow30.ArrowHeadStyle = ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Double;
			this.graphicArrow30.ArrowHeadWidth = 9;
			this.graphicArrow30.ArrowLabel = null;
			this.graphicArrow30.ArrowOrientation = ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
			this.graphicArrow30.ArrowStyle = ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
			this.graphicArrow30.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow30, "graphicArrow30");
			this.graphicArrow30.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow30.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow30.Image")));
			this.graphicArrow30.ImageAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Center;
			this.graphicArrow30.LabelAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Center;
			this.graphicArrow30.Name = "graphicArrow30";
			// 
			// callParaAppli_Button3
			// 
			this.callParaAppli_Button3.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.callParaAppli_Button3, "callParaAppli_Button3");
			this.callParaAppli_Button3.Guid = "35b178a1-196d-46f6-afbb-fd3ae545aa5e";
			this.callParaAppli_Button3.Name = "callParaAppli_Button3";
			// 
			// callParaAppli_Button2
			// 
			this.callParaAppli_Button2.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.callParaAppli_Button2, "callParaAppli_Button2");
			this.callParaAppli_Button2.Guid = "10dbd2a0-4455-43ab-85b3-4db538672e0f";
			this.callParaAppli_Button2.Name = "callParaAppli_Button2";
			// 
			// callParaAppli_Button1
			// 
			this.callParaAppli_Button1.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
			this.callParaAppli_Button1.Guid = "39cdebb2-23e1-48aa-8b5c-e85a72a78371";
			this.callParaAppli_Button1.Name = "callParaAppli_Button1";
			// 
			// graphicArrow24
			// 
			this.graphicArrow24.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow24.ArrowHeadLength = 10;
			this.graphicArrow24.ArrowHeadStyle = ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Double;
			this.graphicArrow24.ArrowHeadWidth = 9;
			this.graphicArrow24.ArrowLabel = null;
			this.graphicArrow24.ArrowOrientation = ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
			this.graphicArrow24.ArrowStyle = ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
			this.graphicArrow24.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow24, "graphicArrow24");
			this.graphicArrow24.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow24.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow24.Image")));
			this.graphicArrow24.ImageAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Center;
			this.graphicArrow24.LabelAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Center;
			this.graphicArrow24.Name = "graphicArrow24";
			// 
			// graphicArrow23
			// 
			this.graphicArrow23.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow23.ArrowHeadLength = 10;
			this.graphicArrow23.ArrowHeadStyle = ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Single;
			this.graphicArrow23.ArrowHeadWidth = 9;
			this.graphicArrow23.ArrowLabel = null;
			this.graphicArrow23.ArrowOrientation = ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
			this.graphicArrow23.ArrowStyle = ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
			this.graphicArrow23.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow23, "graphicArrow23");
			this.graphicArrow23.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow23.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow23.Image")));
			this.graphicArrow23.ImageAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Left;
			this.graphicArrow23.LabelAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Center;
			this.graphicArrow23.Name = "graphicArrow23";
			iD1.Id = 5556u;
			iD1.SubId = 0u;
			this.graphicArrow23.NativeSignalList = new ParaControlBasics.GraphicArrow.ID[] {
				iD1};
			// 
			// label35
			// 
			this.label35.BackColor = System.Drawing.Color.LightGray;
			resources.ApplyResources(this.label35, "label35");
			this.label35.Name = "label35";
			// 
			// label31
			// 
			resources.ApplyResources(this.label31, "label31");
			this.label31.Name = "label31";
			// 
			// graphicArrow22
			// 
			this.graphicArrow22.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow22.ArrowHeadLength = 10;
			this.graphicArrow22.ArrowHeadStyle = ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Double;
			this.graphicArrow22.ArrowHeadWidth = 9;
			this.graphicArrow22.ArrowLabel = null;
			this.graphicArrow22.ArrowOrientation = ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
			this.graphicArrow22.ArrowStyle = ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
			this.graphicArrow22.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow22, "graphicArrow22");
			this.graphicArrow22.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow22.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow22.Image")));
			this.graphicArrow22.ImageAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Right;
			this.graphicArrow22.LabelAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Center;
			this.graphicArrow22.Name = "graphicArrow22";
			iD2.Id = 5564u;
			iD2.SubId = 0u;
			this.graphicArrow22.NativeSignalList = new ParaControlBasics.GraphicArrow.ID[] {
				iD2};
			// 
			// graphicArrow21
			// 
			this.graphicArrow21.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow21.ArrowHeadLength = 10;
			this.graphicArrow21.ArrowHeadStyle = ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Double;
			this.graphicArrow21.ArrowHeadWidth = 9;
			this.graphicArrow21.ArrowLabel = null;
			this.graphicArrow21.ArrowOrientation = ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
			this.graphicArrow21.ArrowStyle = ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
			this.graphicArrow21.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow21, "graphicArrow21");
			this.graphicArrow21.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow21.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow21.Image")));
			this.graphicArrow21.ImageAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Left;
			this.graphicArrow21.LabelAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Right;
			this.graphicArrow21.Name = "graphicArrow21";
			iD3.Id = 5565u;
			iD3.SubId = 0u;
			this.graphicArrow21.NativeSignalList = new ParaControlBasics.GraphicArrow.ID[] {
				iD3};
			// 
			// graphicFrame6
			// 
			this.graphicFrame6.FrameColor = System.Drawing.Color.Black;
			this.graphicFrame6.FrameStyle = ParaControlBasics.GraphicFrame.FrameStyleEnum.Rectangle;
			this.graphicFrame6.FrameText = "";
			resources.ApplyResources(this.graphicFrame6, "graphicFrame6");
			this.graphicFrame6.Name = "graphicFrame6";
			this.graphicFrame6.ShowCross = false;
			// 
			// graphicArrow20
			// 
			this.graphicArrow20.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow20.ArrowHeadLength = 10;
			this.graphicArrow20.ArrowHeadStyle = ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Double;
			this.graphicArrow20.ArrowHeadWidth = 9;
			this.graphicArrow20.ArrowLabel = null;
			this.graphicArrow20.ArrowOrientation = ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
			this.graphicArrow20.ArrowStyle = ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
			this.graphicArrow20.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow20, "graphicArrow20");
			this.graphicArrow20.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow20.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow20.Image")));
			this.graphicArrow20.ImageAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Center;
			this.graphicArrow20.LabelAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Center;
			this.graphicArrow20.Name = "graphicArrow20";
			// 
			// graphicArrow19
			// 
			this.graphicArrow19.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow19.ArrowHeadLength = 10;
			this.graphicArrow19.ArrowHeadStyle = ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Single;
			this.graphicArrow19.ArrowHeadWidth = 9;
			this.graphicArrow19.ArrowLabel = null;
			this.graphicArrow19.ArrowOrientation = ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
			this.graphicArrow19.ArrowStyle = ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
			this.graphicArrow19.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow19, "graphicArrow19");
			this.graphicArrow19.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow19.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow19.Image")));
			this.graphicArrow19.ImageAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Left;
			this.graphicArrow19.LabelAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Center;
			this.graphicArrow19.Name = "graphicArrow19";
			iD4.Id = 5554u;
			iD4.SubId = 0u;
			this.graphicArrow19.NativeSignalList = new ParaControlBasics.GraphicArrow.ID[] {
				iD4};
			// 
			// panel17
			// 
			this.panel17.BackColor = System.Drawing.SystemColors.Control;
			this.panel17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel17.Controls.Add(this.label40);
			this.panel17.Controls.Add(this.subParaFullTextBox27);
			this.panel17.Controls.Add(this.label32);
			this.panel17.Controls.Add(this.subParaFullTextBox24);
			this.panel17.Controls.Add(this.label33);
			resources.ApplyResources(this.panel17, "panel17");
			this.panel17.Name = "panel17";
			// 
			// label40
			// 
			resources.ApplyResources(this.label40, "label40");
			this.label40.Name = "label40";
			// 
			// subParaFullTextBox27
			// 
			this.subParaFullTextBox27.AutoArrange = false;
			this.subParaFullTextBox27.F1Enable = true;
			this.subParaFullTextBox27.IdPara = "2870";
			this.subParaFullTextBox27.IdSubPara = "0";
			resources.ApplyResources(this.subParaFullTextBox27, "subParaFullTextBox27");
			this.subParaFullTextBox27.Name = "subParaFullTextBox27";
			this.subParaFullTextBox27.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox27.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox27.TextBox.Dock")));
			this.subParaFullTextBox27.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox27.TextBox.Location")));
			this.subParaFullTextBox27.TextBox.Name = "textBox1";
			this.subParaFullTextBox27.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox27.TextBox.Size")));
			this.subParaFullTextBox27.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox27.TextBox.TabIndex")));
			this.subParaFullTextBox27.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox27.TextBox.TextAlign")));
			this.subParaFullTextBox27.Timer_Enabled = false;
			this.subParaFullTextBox27.ToolTipEnable = true;
			// 
			// label32
			// 
			resources.ApplyResources(this.label32, "label32");
			this.label32.Name = "label32";
			// 
			// subParaFullTextBox24
			// 
			this.subParaFullTextBox24.AutoArrange = false;
			this.subParaFullTextBox24.F1Enable = true;
			this.subParaFullTextBox24.IdPara = "2854";
			this.subParaFullTextBox24.IdSubPara = "0";
			resources.ApplyResources(this.subParaFullTextBox24, "subParaFullTextBox24");
			this.subParaFullTextBox24.Name = "subParaFullTextBox24";
			this.subParaFullTextBox24.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox24.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox24.TextBox.Dock")));
			this.subParaFullTextBox24.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox24.TextBox.Location")));
			this.subParaFullTextBox24.TextBox.Name = "textBox1";
			this.subParaFullTextBox24.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox24.TextBox.Size")));
			this.subParaFullTextBox24.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox24.TextBox.TabIndex")));
			this.subParaFullTextBox24.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox24.TextBox.TextAlign")));
			this.subParaFullTextBox24.Timer_Enabled = false;
			this.subParaFullTextBox24.ToolTipEnable = true;
			// 
			// label33
			// 
			this.label33.BackColor = System.Drawing.Color.LightGray;
			resources.ApplyResources(this.label33, "label33");
			this.label33.Name = "label33";
			// 
			// graphicArrow18
			// 
			this.graphicArrow18.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow18.ArrowHeadLength = 10;
			this.graphicArrow18.ArrowHeadStyle = ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Single;
			this.graphicArrow18.ArrowHeadWidth = 9;
			this.graphicArrow18.ArrowLabel = null;
			this.graphicArrow18.ArrowOrientation = ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
			this.graphicArrow18.ArrowStyle = ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
			this.graphicArrow18.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow18, "graphicArrow18");
			this.graphicArrow18.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow18.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow18.Image")));
			this.graphicArrow18.ImageAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Left;
			this.graphicArrow18.LabelAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Center;
			this.graphicArrow18.Name = "graphicArrow18";
			iD5.Id = 5557u;
			iD5.SubId = 0u;
			this.graphicArrow18.NativeSignalList = new ParaControlBasics.GraphicArrow.ID[] {
				iD5};
			// 
			// panel16
			// 
			this.panel16.BackColor = System.Drawing.SystemColors.Control;
			this.panel16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel16.Controls.Add(this.label30);
			this.panel16.Controls.Add(this.subParaFullTextBox22);
			this.panel16.Controls.Add(this.label17);
			this.panel16.Controls.Add(this.label26);
			this.panel16.Controls.Add(this.subParaFullTextBox21);
			this.panel16.Controls.Add(this.label23);
			this.panel16.Controls.Add(this.subParaTextBox1);
			this.panel16.Controls.Add(this.label22);
			this.panel16.Controls.Add(this.label20);
			this.panel16.Controls.Add(this.subParaFullTextBox19);
			this.panel16.Controls.Add(this.subParaFullTextBox20);
			this.panel16.Controls.Add(this.label21);
			resources.ApplyResources(this.panel16, "panel16");
			this.panel16.Name = "panel16";
			// 
			// label30
			// 
			resources.ApplyResources(this.label30, "label30");
			this.label30.Name = "label30";
			// 
			// subParaFullTextBox22
			// 
			this.subParaFullTextBox22.AutoArrange = false;
			this.subParaFullTextBox22.F1Enable = true;
			this.subParaFullTextBox22.IdPara = "2853";
			this.subParaFullTextBox22.IdSubPara = "0";
			resources.ApplyResources(this.subParaFullTextBox22, "subParaFullTextBox22");
			this.subParaFullTextBox22.Name = "subParaFullTextBox22";
			this.subParaFullTextBox22.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox22.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox22.TextBox.Dock")));
			this.subParaFullTextBox22.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox22.TextBox.Location")));
			this.subParaFullTextBox22.TextBox.Name = "textBox1";
			this.subParaFullTextBox22.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox22.TextBox.Size")));
			this.subParaFullTextBox22.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox22.TextBox.TabIndex")));
			this.subParaFullTextBox22.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox22.TextBox.TextAlign")));
			this.subParaFullTextBox22.Timer_Enabled = false;
			this.subParaFullTextBox22.ToolTipEnable = true;
			// 
			// label17
			// 
			resources.ApplyResources(this.label17, "label17");
			this.label17.Name = "label17";
			// 
			// label26
			// 
			resources.ApplyResources(this.label26, "label26");
			this.label26.Name = "label26";
			// 
			// subParaFullTextBox21
			// 
			this.subParaFullTextBox21.AutoArrange = false;
			this.subParaFullTextBox21.F1Enable = true;
			this.subParaFullTextBox21.IdPara = "2852";
			this.subParaFullTextBox21.IdSubPara = "0";
			resources.ApplyResources(this.subParaFullTextBox21, "subParaFullTextBox21");
			this.subParaFullTextBox21.Name = "subParaFullTextBox21";
			this.subParaFullTextBox21.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox21.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox21.TextBox.Dock")));
			this.subParaFullTextBox21.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox21.TextBox.Location")));
			this.subParaFullTextBox21.TextBox.Name = "textBox1";
			this.subParaFullTextBox21.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox21.TextBox.Size")));
			this.subParaFullTextBox21.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox21.TextBox.TabIndex")));
			this.subParaFullTextBox21.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox21.TextBox.TextAlign")));
			this.subParaFullTextBox21.Timer_Enabled = false;
			this.subParaFullTextBox21.ToolTipEnable = true;
			// 
			// label23
			// 
			resources.ApplyResources(this.label23, "label23");
			this.label23.Name = "label23";
			// 
			// subParaTextBox1
			// 
			this.subParaTextBox1.F1Enable = true;
			this.subParaTextBox1.IdPara = "2849";
			this.subParaTextBox1.IdSubPara = "0";
			resources.ApplyResources(this.subParaTextBox1, "subParaTextBox1");
			this.subParaTextBox1.Name = "subParaTextBox1";
			this.subParaTextBox1.ToolTipEnable = true;
			// 
			// label22
			// 
			resources.ApplyResources(this.label22, "label22");
			this.label22.Name = "label22";
			// 
			// label20
			// 
			resources.ApplyResources(this.label20, "label20");
			this.label20.Name = "label20";
			// 
			// subParaFullTextBox19
			// 
			this.subParaFullTextBox19.AutoArrange = false;
			this.subParaFullTextBox19.F1Enable = true;
			this.subParaFullTextBox19.IdPara = "2851";
			this.subParaFullTextBox19.IdSubPara = "0";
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
			this.subParaFullTextBox20.IdPara = "2850";
			this.subParaFullTextBox20.IdSubPara = "0";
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
			// label21
			// 
			this.label21.BackColor = System.Drawing.Color.LightGray;
			resources.ApplyResources(this.label21, "label21");
			this.label21.Name = "label21";
			// 
			// graphicArrow17
			// 
			this.graphicArrow17.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow17.ArrowHeadLength = 10;
			this.graphicArrow17.ArrowHeadStyle = ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Single;
			this.graphicArrow17.ArrowHeadWidth = 9;
			this.graphicArrow17.ArrowLabel = null;
			this.graphicArrow17.ArrowOrientation = ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
			this.graphicArrow17.ArrowStyle = ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
			this.graphicArrow17.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow17, "graphicArrow17");
			this.graphicArrow17.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow17.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow17.Image")));
			this.graphicArrow17.ImageAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Right;
			this.graphicArrow17.LabelAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Left;
			this.graphicArrow17.Name = "graphicArrow17";
			iD6.Id = 5551u;
			iD6.SubId = 0u;
			this.graphicArrow17.NativeSignalList = new ParaControlBasics.GraphicArrow.ID[] {
				iD6};
			iD7.Id = 2860u;
			iD7.SubId = 1u;
			this.graphicArrow17.ParameterSignalList = new ParaControlBasics.GraphicArrow.ID[] {
				iD7};
			// 
			// graphicArrow15
			// 
			this.graphicArrow15.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow15.ArrowHeadLength = 10;
			this.graphicArrow15.ArrowHeadStyle = ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.None;
			this.graphicArrow15.ArrowHeadWidth = 9;
			this.graphicArrow15.ArrowLabel = null;
			this.graphicArrow15.ArrowOrientation = ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
			this.graphicArrow15.ArrowStyle = ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
			this.graphicArrow15.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow15, "graphicArrow15");
			this.graphicArrow15.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow15.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow15.Image")));
			this.graphicArrow15.ImageAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Center;
			this.graphicArrow15.LabelAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Center;
			this.graphicArrow15.Name = "graphicArrow15";
			// 
			// graphicArrow10
			// 
			this.graphicArrow10.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow10.ArrowHeadLength = 10;
			this.graphicArrow10.ArrowHeadStyle = ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Single;
			this.graphicArrow10.ArrowHeadWidth = 9;
			this.graphicArrow10.ArrowLabel = null;
			this.graphicArrow10.ArrowOrientation = ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
			this.graphicArrow10.ArrowStyle = ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
			this.graphicArrow10.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow10, "graphicArrow10");
			this.graphicArrow10.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow10.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow10.Image")));
			this.graphicArrow10.ImageAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Center;
			this.graphicArrow10.LabelAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Center;
			this.graphicArrow10.Name = "graphicArrow10";
			// 
			// graphicArrow11
			// 
			this.graphicArrow11.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow11.ArrowHeadLength = 10;
			this.graphicArrow11.ArrowHeadStyle = ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Double;
			this.graphicArrow11.ArrowHeadWidth = 9;
			this.graphicArrow11.ArrowLabel = null;
			this.graphicArrow11.ArrowOrientation = ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
			this.graphicArrow11.ArrowStyle = ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
			this.graphicArrow11.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow11, "graphicArrow11");
			this.graphicArrow11.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow11.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow11.Image")));
			this.graphicArrow11.ImageAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Center;
			this.graphicArrow11.LabelAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Center;
			this.graphicArrow11.Name = "graphicArrow11";
			// 
			// panel7
			// 
			this.panel7.BackColor = System.Drawing.SystemColors.Control;
			this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel7.Controls.Add(this.subParaFullTextBox14);
			this.panel7.Controls.Add(this.label9);
			resources.ApplyResources(this.panel7, "panel7");
			this.panel7.Name = "panel7";
			// 
			// subParaFullTextBox14
			// 
			this.subParaFullTextBox14.AutoArrange = false;
			this.subParaFullTextBox14.F1Enable = true;
			this.subParaFullTextBox14.IdPara = "2857";
			this.subParaFullTextBox14.IdSubPara = "1";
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
			// label9
			// 
			resources.ApplyResources(this.label9, "label9");
			this.label9.Name = "label9";
			// 
			// graphicFrame4
			// 
			this.graphicFrame4.FrameColor = System.Drawing.Color.Black;
			this.graphicFrame4.FrameStyle = ParaControlBasics.GraphicFrame.FrameStyleEnum.Rectangle;
			this.graphicFrame4.FrameText = "";
			resources.ApplyResources(this.graphicFrame4, "graphicFrame4");
			this.graphicFrame4.Name = "graphicFrame4";
			this.graphicFrame4.ShowCross = false;
			// 
			// graphicArrow12
			// 
			this.graphicArrow12.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow12.ArrowHeadLength = 10;
			this.graphicArrow12.ArrowHeadStyle = ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Single;
			this.graphicArrow12.ArrowHeadWidth = 9;
			this.graphicArrow12.ArrowLabel = null;
			this.graphicArrow12.ArrowOrientation = ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
			this.graphicArrow12.ArrowStyle = ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
			this.graphicArrow12.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow12, "graphicArrow12");
			this.graphicArrow12.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow12.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow12.Image")));
			this.graphicArrow12.ImageAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Center;
			this.graphicArrow12.LabelAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Center;
			this.graphicArrow12.Name = "graphicArrow12";
			// 
			// panel8
			// 
			this.panel8.BackColor = System.Drawing.SystemColors.Control;
			this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel8.Controls.Add(this.subParaFullTextBox15);
			this.panel8.Controls.Add(this.label10);
			resources.ApplyResources(this.panel8, "panel8");
			this.panel8.Name = "panel8";
			// 
			// subParaFullTextBox15
			// 
			this.subParaFullTextBox15.AutoArrange = false;
			this.subParaFullTextBox15.F1Enable = true;
			this.subParaFullTextBox15.IdPara = "2856";
			this.subParaFullTextBox15.IdSubPara = "1";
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
			// label10
			// 
			resources.ApplyResources(this.label10, "label10");
			this.label10.Name = "label10";
			// 
			// graphicArrow13
			// 
			this.graphicArrow13.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow13.ArrowHeadLength = 10;
			this.graphicArrow13.ArrowHeadStyle = ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Single;
			this.graphicArrow13.ArrowHeadWidth = 9;
			this.graphicArrow13.ArrowLabel = null;
			this.graphicArrow13.ArrowOrientation = ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
			this.graphicArrow13.ArrowStyle = ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
			this.graphicArrow13.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow13, "graphicArrow13");
			this.graphicArrow13.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow13.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow13.Image")));
			this.graphicArrow13.ImageAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Center;
			this.graphicArrow13.LabelAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Center;
			this.graphicArrow13.Name = "graphicArrow13";
			// 
			// graphicArrow14
			// 
			this.graphicArrow14.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow14.ArrowHeadLength = 10;
			this.graphicArrow14.ArrowHeadStyle = ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Single;
			this.graphicArrow14.ArrowHeadWidth = 9;
			this.graphicArrow14.ArrowLabel = null;
			this.graphicArrow14.ArrowOrientation = ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
			this.graphicArrow14.ArrowStyle = ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
			this.graphicArrow14.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow14, "graphicArrow14");
			this.graphicArrow14.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow14.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow14.Image")));
			this.graphicArrow14.ImageAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Center;
			this.graphicArrow14.LabelAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Center;
			this.graphicArrow14.Name = "graphicArrow14";
			// 
			// graphicFrame5
			// 
			this.graphicFrame5.FrameColor = System.Drawing.Color.Black;
			this.graphicFrame5.FrameStyle = ParaControlBasics.GraphicFrame.FrameStyleEnum.Circle;
			this.graphicFrame5.FrameText = "x";
			resources.ApplyResources(this.graphicFrame5, "graphicFrame5");
			this.graphicFrame5.Name = "graphicFrame5";
			this.graphicFrame5.ShowCross = false;
			// 
			// panel9
			// 
			this.panel9.BackColor = System.Drawing.SystemColors.Control;
			this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel9.Controls.Add(this.label43);
			this.panel9.Controls.Add(this.subParaTextBox4);
			this.panel9.Controls.Add(this.label11);
			resources.ApplyResources(this.panel9, "panel9");
			this.panel9.Name = "panel9";
			// 
			// label43
			// 
			resources.ApplyResources(this.label43, "label43");
			this.label43.Name = "label43";
			// 
			// subParaTextBox4
			// 
			this.subParaTextBox4.F1Enable = true;
			this.subParaTextBox4.IdPara = "2869";
			this.subParaTextBox4.IdSubPara = "1";
			resources.ApplyResources(this.subParaTextBox4, "subParaTextBox4");
			this.subParaTextBox4.Name = "subParaTextBox4";
			this.subParaTextBox4.ToolTipEnable = true;
			// 
			// label11
			// 
			resources.ApplyResources(this.label11, "label11");
			this.label11.Name = "label11";
			// 
			// panel10
			// 
			this.panel10.BackColor = System.Drawing.SystemColors.Control;
			this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel10.Controls.Add(this.subParaUnitLabel3);
			this.panel10.Controls.Add(this.subParaValueLabel3);
			this.panel10.Controls.Add(this.label39);
			this.panel10.Controls.Add(this.label12);
			this.panel10.Controls.Add(this.label13);
			this.panel10.Controls.Add(this.subParaFullTextBox17);
			this.panel10.Controls.Add(this.subParaFullTextBox18);
			this.panel10.Controls.Add(this.label15);
			resources.ApplyResources(this.panel10, "panel10");
			this.panel10.Name = "panel10";
			// 
			// subParaUnitLabel3
			// 
			this.subParaUnitLabel3.AutoEllipsis = true;
			this.subParaUnitLabel3.F1Enable = true;
			this.subParaUnitLabel3.IdPara = "2860";
			this.subParaUnitLabel3.IdSubPara = "1";
			this.subParaUnitLabel3.Label.AutoEllipsis = true;
			this.subParaUnitLabel3.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaUnitLabel3.Label.Dock")));
			this.subParaUnitLabel3.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaUnitLabel3.Label.ImeMode")));
			this.subParaUnitLabel3.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaUnitLabel3.Label.Location")));
			this.subParaUnitLabel3.Label.Name = "label1";
			this.subParaUnitLabel3.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel3.Label.Size")));
			this.subParaUnitLabel3.Label.TabIndex = ((int)(resources.GetObject("subParaUnitLabel3.Label.TabIndex")));
			this.subParaUnitLabel3.Label.Text = resources.GetString("subParaUnitLabel3.Label.Text");
			resources.ApplyResources(this.subParaUnitLabel3, "subParaUnitLabel3");
			this.subParaUnitLabel3.Name = "subParaUnitLabel3";
			this.subParaUnitLabel3.TabStop = false;
			this.subParaUnitLabel3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaUnitLabel3.ToolTipControls = new System.Windows.Forms.Control[] {
				this.subParaUnitLabel3,
				this.subParaUnitLabel3.Label};
			this.subParaUnitLabel3.ToolTipEnable = true;
			// 
			// subParaValueLabel3
			// 
			this.subParaValueLabel3.AutoEllipsis = true;
			this.subParaValueLabel3.F1Enable = true;
			this.subParaValueLabel3.IdPara = "2860";
			this.subParaValueLabel3.IdSubPara = "1";
			this.subParaValueLabel3.Label.AutoEllipsis = true;
			this.subParaValueLabel3.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel3.Label.Dock")));
			this.subParaValueLabel3.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel3.Label.ImeMode")));
			this.subParaValueLabel3.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel3.Label.Location")));
			this.subParaValueLabel3.Label.Name = "label1";
			this.subParaValueLabel3.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel3.Label.Size")));
			this.subParaValueLabel3.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel3.Label.TabIndex")));
			this.subParaValueLabel3.Label.Text = resources.GetString("subParaValueLabel3.Label.Text");
			resources.ApplyResources(this.subParaValueLabel3, "subParaValueLabel3");
			this.subParaValueLabel3.Mask = "FFFFFFFFFFFFFFFFh";
			this.subParaValueLabel3.Name = "subParaValueLabel3";
			this.subParaValueLabel3.TabStop = false;
			this.subParaValueLabel3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaValueLabel3.ToolTipControls = new System.Windows.Forms.Control[] {
				this.subParaValueLabel3,
				this.subParaValueLabel3.Label};
			this.subParaValueLabel3.ToolTipEnable = true;
			// 
			// label39
			// 
			resources.ApplyResources(this.label39, "label39");
			this.label39.Name = "label39";
			// 
			// label12
			// 
			resources.ApplyResources(this.label12, "label12");
			this.label12.Name = "label12";
			// 
			// label13
			// 
			resources.ApplyResources(this.label13, "label13");
			this.label13.Name = "label13";
			// 
			// subParaFullTextBox17
			// 
			this.subParaFullTextBox17.AutoArrange = false;
			this.subParaFullTextBox17.F1Enable = true;
			this.subParaFullTextBox17.IdPara = "2858";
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
			this.subParaFullTextBox18.IdPara = "2859";
			this.subParaFullTextBox18.IdSubPara = "1";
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
			// label15
			// 
			this.label15.BackColor = System.Drawing.Color.LightGray;
			resources.ApplyResources(this.label15, "label15");
			this.label15.Name = "label15";
			// 
			// graphicFrame3
			// 
			this.graphicFrame3.FrameColor = System.Drawing.Color.Black;
			this.graphicFrame3.FrameStyle = ParaControlBasics.GraphicFrame.FrameStyleEnum.Rectangle;
			this.graphicFrame3.FrameText = "";
			resources.ApplyResources(this.graphicFrame3, "graphicFrame3");
			this.graphicFrame3.Name = "graphicFrame3";
			this.graphicFrame3.ShowCross = false;
			// 
			// graphicArrow4
			// 
			this.graphicArrow4.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow4.ArrowHeadLength = 10;
			this.graphicArrow4.ArrowHeadStyle = ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Single;
			this.graphicArrow4.ArrowHeadWidth = 9;
			this.graphicArrow4.ArrowLabel = null;
			this.graphicArrow4.ArrowOrientation = ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
			this.graphicArrow4.ArrowStyle = ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
			this.graphicArrow4.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow4, "graphicArrow4");
			this.graphicArrow4.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow4.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow4.Image")));
			this.graphicArrow4.ImageAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Left;
			this.graphicArrow4.LabelAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Center;
			this.graphicArrow4.Name = "graphicArrow4";
			iD8.Id = 5550u;
			iD8.SubId = 0u;
			this.graphicArrow4.NativeSignalList = new ParaControlBasics.GraphicArrow.ID[] {
				iD8};
			iD9.Id = 2860u;
			iD9.SubId = 0u;
			this.graphicArrow4.ParameterSignalList = new ParaControlBasics.GraphicArrow.ID[] {
				iD9};
			// 
			// graphicArrow5
			// 
			this.graphicArrow5.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow5.ArrowHeadLength = 10;
			this.graphicArrow5.ArrowHeadStyle = ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Single;
			this.graphicArrow5.ArrowHeadWidth = 9;
			this.graphicArrow5.ArrowLabel = null;
			this.graphicArrow5.ArrowOrientation = ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
			this.graphicArrow5.ArrowStyle = ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
			this.graphicArrow5.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow5, "graphicArrow5");
			this.graphicArrow5.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow5.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow5.Image")));
			this.graphicArrow5.ImageAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Center;
			this.graphicArrow5.LabelAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Center;
			this.graphicArrow5.Name = "graphicArrow5";
			// 
			// graphicArrow6
			// 
			this.graphicArrow6.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow6.ArrowHeadLength = 10;
			this.graphicArrow6.ArrowHeadStyle = ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Double;
			this.graphicArrow6.ArrowHeadWidth = 9;
			this.graphicArrow6.ArrowLabel = null;
			this.graphicArrow6.ArrowOrientation = ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
			this.graphicArrow6.ArrowStyle = ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
			this.graphicArrow6.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow6, "graphicArrow6");
			this.graphicArrow6.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow6.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow6.Image")));
			this.graphicArrow6.ImageAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Center;
			this.graphicArrow6.LabelAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Center;
			this.graphicArrow6.Name = "graphicArrow6";
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.SystemColors.Control;
			this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel3.Controls.Add(this.subParaFullTextBox2);
			this.panel3.Controls.Add(this.label3);
			resources.ApplyResources(this.panel3, "panel3");
			this.panel3.Name = "panel3";
			// 
			// subParaFullTextBox2
			// 
			this.subParaFullTextBox2.AutoArrange = false;
			this.subParaFullTextBox2.F1Enable = true;
			this.subParaFullTextBox2.IdPara = "2857";
			this.subParaFullTextBox2.IdSubPara = "0";
			resources.ApplyResources(this.subParaFullTextBox2, "subParaFullTextBox2");
			this.subParaFullTextBox2.Name = "subParaFullTextBox2";
			this.subParaFullTextBox2.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox2.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox2.TextBox.Dock")));
			this.subParaFullTextBox2.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox2.TextBox.Location")));
			this.subParaFullTextBox2.TextBox.Name = "textBox1";
			this.subParaFullTextBox2.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox2.TextBox.Size")));
			this.subParaFullTextBox2.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox2.TextBox.TabIndex")));
			this.subParaFullTextBox2.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox2.TextBox.TextAlign")));
			this.subParaFullTextBox2.Timer_Enabled = false;
			this.subParaFullTextBox2.ToolTipEnable = true;
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// graphicFrame1
			// 
			this.graphicFrame1.FrameColor = System.Drawing.Color.Black;
			this.graphicFrame1.FrameStyle = ParaControlBasics.GraphicFrame.FrameStyleEnum.Rectangle;
			this.graphicFrame1.FrameText = "";
			resources.ApplyResources(this.graphicFrame1, "graphicFrame1");
			this.graphicFrame1.Name = "graphicFrame1";
			this.graphicFrame1.ShowCross = false;
			// 
			// graphicArrow7
			// 
			this.graphicArrow7.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow7.ArrowHeadLength = 10;
			this.graphicArrow7.ArrowHeadStyle = ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Single;
			this.graphicArrow7.ArrowHeadWidth = 9;
			this.graphicArrow7.ArrowLabel = null;
			this.graphicArrow7.ArrowOrientation = ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
			this.graphicArrow7.ArrowStyle = ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
			this.graphicArrow7.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow7, "graphicArrow7");
			this.graphicArrow7.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow7.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow7.Image")));
			this.graphicArrow7.ImageAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Center;
			this.graphicArrow7.LabelAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Center;
			this.graphicArrow7.Name = "graphicArrow7";
			// 
			// panel4
			// 
			this.panel4.BackColor = System.Drawing.SystemColors.Control;
			this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel4.Controls.Add(this.subParaFullTextBox3);
			this.panel4.Controls.Add(this.label4);
			resources.ApplyResources(this.panel4, "panel4");
			this.panel4.Name = "panel4";
			// 
			// subParaFullTextBox3
			// 
			this.subParaFullTextBox3.AutoArrange = false;
			this.subParaFullTextBox3.F1Enable = true;
			this.subParaFullTextBox3.IdPara = "2856";
			this.subParaFullTextBox3.IdSubPara = "0";
			resources.ApplyResources(this.subParaFullTextBox3, "subParaFullTextBox3");
			this.subParaFullTextBox3.Name = "subParaFullTextBox3";
			this.subParaFullTextBox3.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox3.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox3.TextBox.Dock")));
			this.subParaFullTextBox3.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox3.TextBox.Location")));
			this.subParaFullTextBox3.TextBox.Name = "textBox1";
			this.subParaFullTextBox3.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox3.TextBox.Size")));
			this.subParaFullTextBox3.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox3.TextBox.TabIndex")));
			this.subParaFullTextBox3.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox3.TextBox.TextAlign")));
			this.subParaFullTextBox3.Timer_Enabled = false;
			this.subParaFullTextBox3.ToolTipEnable = true;
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// graphicArrow8
			// 
			this.graphicArrow8.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow8.ArrowHeadLength = 10;
			this.graphicArrow8.ArrowHeadStyle = ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Single;
			this.graphicArrow8.ArrowHeadWidth = 9;
			this.graphicArrow8.ArrowLabel = null;
			this.graphicArrow8.ArrowOrientation = ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
			this.graphicArrow8.ArrowStyle = ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
			this.graphicArrow8.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow8, "graphicArrow8");
			this.graphicArrow8.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow8.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow8.Image")));
			this.graphicArrow8.ImageAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Center;
			this.graphicArrow8.LabelAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Center;
			this.graphicArrow8.Name = "graphicArrow8";
			// 
			// graphicArrow9
			// 
			this.graphicArrow9.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow9.ArrowHeadLength = 10;
			this.graphicArrow9.ArrowHeadStyle = ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Single;
			this.graphicArrow9.ArrowHeadWidth = 9;
			this.graphicArrow9.ArrowLabel = null;
			this.graphicArrow9.ArrowOrientation = ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
			this.graphicArrow9.ArrowStyle = ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
			this.graphicArrow9.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow9, "graphicArrow9");
			this.graphicArrow9.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow9.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow9.Image")));
			this.graphicArrow9.ImageAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Center;
			this.graphicArrow9.LabelAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Center;
			this.graphicArrow9.Name = "graphicArrow9";
			// 
			// graphicFrame2
			// 
			this.graphicFrame2.FrameColor = System.Drawing.Color.Black;
			this.graphicFrame2.FrameStyle = ParaControlBasics.GraphicFrame.FrameStyleEnum.Circle;
			this.graphicFrame2.FrameText = "x";
			resources.ApplyResources(this.graphicFrame2, "graphicFrame2");
			this.graphicFrame2.Name = "graphicFrame2";
			this.graphicFrame2.ShowCross = false;
			// 
			// panel5
			// 
			this.panel5.BackColor = System.Drawing.SystemColors.Control;
			this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel5.Controls.Add(this.label42);
			this.panel5.Controls.Add(this.subParaTextBox3);
			this.panel5.Controls.Add(this.label5);
			resources.ApplyResources(this.panel5, "panel5");
			this.panel5.Name = "panel5";
			// 
			// label42
			// 
			resources.ApplyResources(this.label42, "label42");
			this.label42.Name = "label42";
			// 
			// subParaTextBox3
			// 
			this.subParaTextBox3.F1Enable = true;
			this.subParaTextBox3.IdPara = "2869";
			this.subParaTextBox3.IdSubPara = "0";
			resources.ApplyResources(this.subParaTextBox3, "subParaTextBox3");
			this.subParaTextBox3.Name = "subParaTextBox3";
			this.subParaTextBox3.ToolTipEnable = true;
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// panel6
			// 
			this.panel6.BackColor = System.Drawing.SystemColors.Control;
			this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel6.Controls.Add(this.subParaUnitLabel2);
			this.panel6.Controls.Add(this.subParaValueLabel2);
			this.panel6.Controls.Add(this.label38);
			this.panel6.Controls.Add(this.label6);
			this.panel6.Controls.Add(this.label7);
			this.panel6.Controls.Add(this.subParaFullTextBox5);
			this.panel6.Controls.Add(this.subParaFullTextBox13);
			this.panel6.Controls.Add(this.label8);
			resources.ApplyResources(this.panel6, "panel6");
			this.panel6.Name = "panel6";
			// 
			// subParaUnitLabel2
			// 
			this.subParaUnitLabel2.AutoEllipsis = true;
			this.subParaUnitLabel2.F1Enable = true;
			this.subParaUnitLabel2.IdPara = "2860";
			this.subParaUnitLabel2.IdSubPara = "0";
			this.subParaUnitLabel2.Label.AutoEllipsis = true;
			this.subParaUnitLabel2.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaUnitLabel2.Label.Dock")));
			this.subParaUnitLabel2.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaUnitLabel2.Label.ImeMode")));
			this.subParaUnitLabel2.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaUnitLabel2.Label.Location")));
			this.subParaUnitLabel2.Label.Name = "label1";
			this.subParaUnitLabel2.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel2.Label.Size")));
			this.subParaUnitLabel2.Label.TabIndex = ((int)(resources.GetObject("subParaUnitLabel2.Label.TabIndex")));
			this.subParaUnitLabel2.Label.Text = resources.GetString("subParaUnitLabel2.Label.Text");
			resources.ApplyResources(this.subParaUnitLabel2, "subParaUnitLabel2");
			this.subParaUnitLabel2.Name = "subParaUnitLabel2";
			this.subParaUnitLabel2.TabStop = false;
			this.subParaUnitLabel2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaUnitLabel2.ToolTipControls = new System.Windows.Forms.Control[] {
				this.subParaUnitLabel2,
				this.subParaUnitLabel2.Label};
			this.subParaUnitLabel2.ToolTipEnable = true;
			// 
			// subParaValueLabel2
			// 
			this.subParaValueLabel2.AutoEllipsis = true;
			this.subParaValueLabel2.F1Enable = true;
			this.subParaValueLabel2.IdPara = "2860";
			this.subParaValueLabel2.IdSubPara = "0";
			this.subParaValueLabel2.Label.AutoEllipsis = true;
			this.subParaValueLabel2.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel2.Label.Dock")));
			this.subParaValueLabel2.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel2.Label.ImeMode")));
			this.subParaValueLabel2.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel2.Label.Location")));
			this.subParaValueLabel2.Label.Name = "label1";
			this.subParaValueLabel2.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel2.Label.Size")));
			this.subParaValueLabel2.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel2.Label.TabIndex")));
			this.subParaValueLabel2.Label.Text = resources.GetString("subParaValueLabel2.Label.Text");
			resources.ApplyResources(this.subParaValueLabel2, "subParaValueLabel2");
			this.subParaValueLabel2.Mask = "FFFFFFFFFFFFFFFFh";
			this.subParaValueLabel2.Name = "subParaValueLabel2";
			this.subParaValueLabel2.TabStop = false;
			this.subParaValueLabel2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaValueLabel2.ToolTipControls = new System.Windows.Forms.Control[] {
				this.subParaValueLabel2,
				this.subParaValueLabel2.Label};
			this.subParaValueLabel2.ToolTipEnable = true;
			// 
			// label38
			// 
			resources.ApplyResources(this.label38, "label38");
			this.label38.Name = "label38";
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			// 
			// label7
			// 
			resources.ApplyResources(this.label7, "label7");
			this.label7.Name = "label7";
			// 
			// subParaFullTextBox5
			// 
			this.subParaFullTextBox5.AutoArrange = false;
			this.subParaFullTextBox5.F1Enable = true;
			this.subParaFullTextBox5.IdPara = "2858";
			this.subParaFullTextBox5.IdSubPara = "0";
			resources.ApplyResources(this.subParaFullTextBox5, "subParaFullTextBox5");
			this.subParaFullTextBox5.Name = "subParaFullTextBox5";
			this.subParaFullTextBox5.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox5.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox5.TextBox.Dock")));
			this.subParaFullTextBox5.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox5.TextBox.Location")));
			this.subParaFullTextBox5.TextBox.Name = "textBox1";
			this.subParaFullTextBox5.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox5.TextBox.Size")));
			this.subParaFullTextBox5.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox5.TextBox.TabIndex")));
			this.subParaFullTextBox5.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox5.TextBox.TextAlign")));
			this.subParaFullTextBox5.Timer_Enabled = false;
			this.subParaFullTextBox5.ToolTipEnable = true;
			// 
			// subParaFullTextBox13
			// 
			this.subParaFullTextBox13.AutoArrange = false;
			this.subParaFullTextBox13.F1Enable = true;
			this.subParaFullTextBox13.IdPara = "2859";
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
			// label8
			// 
			this.label8.BackColor = System.Drawing.Color.LightGray;
			resources.ApplyResources(this.label8, "label8");
			this.label8.Name = "label8";
			// 
			// graphicArrow29
			// 
			this.graphicArrow29.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow29.ArrowHeadLength = 10;
			this.graphicArrow29.ArrowHeadStyle = ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Double;
			this.graphicArrow29.ArrowHeadWidth = 9;
			this.graphicArrow29.ArrowLabel = null;
			this.graphicArrow29.ArrowOrientation = ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
			this.graphicArrow29.ArrowStyle = ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
			this.graphicArrow29.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow29, "graphicArrow29");
			this.graphicArrow29.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow29.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow29.Image")));
			this.graphicArrow29.ImageAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Center;
			this.graphicArrow29.LabelAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Center;
			this.graphicArrow29.Name = "graphicArrow29";
			// 
			// panel15
			// 
			this.panel15.BackColor = System.Drawing.SystemColors.Control;
			this.panel15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel15.Controls.Add(this.subParaFullTextBox12);
			this.panel15.Controls.Add(this.label29);
			resources.ApplyResources(this.panel15, "panel15");
			this.panel15.Name = "panel15";
			// 
			// subParaFullTextBox12
			// 
			this.subParaFullTextBox12.AutoArrange = false;
			this.subParaFullTextBox12.F1Enable = true;
			this.subParaFullTextBox12.IdPara = "2855";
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
			// label29
			// 
			resources.ApplyResources(this.label29, "label29");
			this.label29.Name = "label29";
			// 
			// graphicFrame10
			// 
			this.graphicFrame10.FrameColor = System.Drawing.Color.Black;
			this.graphicFrame10.FrameStyle = ParaControlBasics.GraphicFrame.FrameStyleEnum.Circle;
			this.graphicFrame10.FrameText = "MAX";
			resources.ApplyResources(this.graphicFrame10, "graphicFrame10");
			this.graphicFrame10.Name = "graphicFrame10";
			this.graphicFrame10.ShowCross = false;
			// 
			// graphicArrow28
			// 
			this.graphicArrow28.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow28.ArrowHeadLength = 10;
			this.graphicArrow28.ArrowHeadStyle = ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Single;
			this.graphicArrow28.ArrowHeadWidth = 9;
			this.graphicArrow28.ArrowLabel = null;
			this.graphicArrow28.ArrowOrientation = ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
			this.graphicArrow28.ArrowStyle = ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
			this.graphicArrow28.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow28, "graphicArrow28");
			this.graphicArrow28.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow28.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow28.Image")));
			this.graphicArrow28.ImageAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Left;
			this.graphicArrow28.LabelAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Center;
			this.graphicArrow28.Name = "graphicArrow28";
			iD10.Id = 5555u;
			iD10.SubId = 0u;
			this.graphicArrow28.NativeSignalList = new ParaControlBasics.GraphicArrow.ID[] {
				iD10};
			this.graphicArrow28.ParameterSignalList = new ParaControlBasics.GraphicArrow.ID[0];
			// 
			// panel14
			// 
			this.panel14.BackColor = System.Drawing.SystemColors.Control;
			this.panel14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel14.Controls.Add(this.showTable_button);
			this.panel14.Controls.Add(this.subParaBitCheckBox1);
			this.panel14.Controls.Add(this.label27);
			this.panel14.Controls.Add(this.subParaFullTextBox11);
			this.panel14.Controls.Add(this.label28);
			resources.ApplyResources(this.panel14, "panel14");
			this.panel14.Name = "panel14";
			// 
			// showTable_button
			// 
			this.showTable_button.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.showTable_button, "showTable_button");
			this.showTable_button.Name = "showTable_button";
			this.showTable_button.UseVisualStyleBackColor = false;
			this.showTable_button.Click += new System.EventHandler(this.showTable_button_Click);
			// 
			// subParaBitCheckBox1
			// 
			resources.ApplyResources(this.subParaBitCheckBox1, "subParaBitCheckBox1");
			this.subParaBitCheckBox1.Checked = false;
			this.subParaBitCheckBox1.F1Enable = true;
			this.subParaBitCheckBox1.IdBit = 1;
			this.subParaBitCheckBox1.IdPara = "2871";
			this.subParaBitCheckBox1.IdSubPara = "0";
			this.subParaBitCheckBox1.Name = "subParaBitCheckBox1";
			this.subParaBitCheckBox1.ToolTipEnable = true;
			this.subParaBitCheckBox1.AfterSubParaValueChanged += new IFrame.SubParaChangedHandler(this.subParaBitCheckBox1_AfterSubParaValueChanged);
			// 
			// label27
			// 
			resources.ApplyResources(this.label27, "label27");
			this.label27.Name = "label27";
			// 
			// subParaFullTextBox11
			// 
			this.subParaFullTextBox11.AutoArrange = false;
			this.subParaFullTextBox11.F1Enable = true;
			this.subParaFullTextBox11.IdPara = "2847";
			this.subParaFullTextBox11.IdSubPara = "0";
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
			// label28
			// 
			this.label28.BackColor = System.Drawing.Color.LightGray;
			resources.ApplyResources(this.label28, "label28");
			this.label28.Name = "label28";
			// 
			// graphicArrow27
			// 
			this.graphicArrow27.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow27.ArrowHeadLength = 10;
			this.graphicArrow27.ArrowHeadStyle = ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Single;
			this.graphicArrow27.ArrowHeadWidth = 9;
			this.graphicArrow27.ArrowLabel = null;
			this.graphicArrow27.ArrowOrientation = ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
			this.graphicArrow27.ArrowStyle = ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
			this.graphicArrow27.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow27, "graphicArrow27");
			this.graphicArrow27.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow27.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow27.Image")));
			this.graphicArrow27.ImageAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Left;
			this.graphicArrow27.LabelAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Center;
			this.graphicArrow27.Name = "graphicArrow27";
			iD11.Id = 5552u;
			iD11.SubId = 0u;
			this.graphicArrow27.NativeSignalList = new ParaControlBasics.GraphicArrow.ID[] {
				iD11};
			iD12.Id = 2860u;
			iD12.SubId = 2u;
			this.graphicArrow27.ParameterSignalList = new ParaControlBasics.GraphicArrow.ID[] {
				iD12};
			// 
			// graphicArrow26
			// 
			this.graphicArrow26.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow26.ArrowHeadLength = 10;
			this.graphicArrow26.ArrowHeadStyle = ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Single;
			this.graphicArrow26.ArrowHeadWidth = 9;
			this.graphicArrow26.ArrowLabel = null;
			this.graphicArrow26.ArrowOrientation = ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
			this.graphicArrow26.ArrowStyle = ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
			this.graphicArrow26.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow26, "graphicArrow26");
			this.graphicArrow26.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow26.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow26.Image")));
			this.graphicArrow26.ImageAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Center;
			this.graphicArrow26.LabelAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Center;
			this.graphicArrow26.Name = "graphicArrow26";
			// 
			// graphicArrow16
			// 
			this.graphicArrow16.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow16.ArrowHeadLength = 10;
			this.graphicArrow16.ArrowHeadStyle = ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Double;
			this.graphicArrow16.ArrowHeadWidth = 9;
			this.graphicArrow16.ArrowLabel = null;
			this.graphicArrow16.ArrowOrientation = ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
			this.graphicArrow16.ArrowStyle = ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
			this.graphicArrow16.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow16, "graphicArrow16");
			this.graphicArrow16.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow16.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow16.Image")));
			this.graphicArrow16.ImageAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Center;
			this.graphicArrow16.LabelAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Center;
			this.graphicArrow16.Name = "graphicArrow16";
			// 
			// panel13
			// 
			this.panel13.BackColor = System.Drawing.SystemColors.Control;
			this.panel13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel13.Controls.Add(this.subParaFullTextBox7);
			this.panel13.Controls.Add(this.label16);
			resources.ApplyResources(this.panel13, "panel13");
			this.panel13.Name = "panel13";
			// 
			// subParaFullTextBox7
			// 
			this.subParaFullTextBox7.AutoArrange = false;
			this.subParaFullTextBox7.F1Enable = true;
			this.subParaFullTextBox7.IdPara = "2857";
			this.subParaFullTextBox7.IdSubPara = "2";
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
			// label16
			// 
			resources.ApplyResources(this.label16, "label16");
			this.label16.Name = "label16";
			// 
			// graphicFrame9
			// 
			this.graphicFrame9.FrameColor = System.Drawing.Color.Black;
			this.graphicFrame9.FrameStyle = ParaControlBasics.GraphicFrame.FrameStyleEnum.Rectangle;
			this.graphicFrame9.FrameText = "";
			resources.ApplyResources(this.graphicFrame9, "graphicFrame9");
			this.graphicFrame9.Name = "graphicFrame9";
			this.graphicFrame9.ShowCross = false;
			// 
			// graphicArrow3
			// 
			this.graphicArrow3.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow3.ArrowHeadLength = 10;
			this.graphicArrow3.ArrowHeadStyle = ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Single;
			this.graphicArrow3.ArrowHeadWidth = 9;
			this.graphicArrow3.ArrowLabel = null;
			this.graphicArrow3.ArrowOrientation = ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
			this.graphicArrow3.ArrowStyle = ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
			this.graphicArrow3.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow3, "graphicArrow3");
			this.graphicArrow3.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow3.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow3.Image")));
			this.graphicArrow3.ImageAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Center;
			this.graphicArrow3.LabelAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Center;
			this.graphicArrow3.Name = "graphicArrow3";
			// 
			// panel12
			// 
			this.panel12.BackColor = System.Drawing.SystemColors.Control;
			this.panel12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel12.Controls.Add(this.subParaFullTextBox6);
			this.panel12.Controls.Add(this.label14);
			resources.ApplyResources(this.panel12, "panel12");
			this.panel12.Name = "panel12";
			// 
			// subParaFullTextBox6
			// 
			this.subParaFullTextBox6.AutoArrange = false;
			this.subParaFullTextBox6.F1Enable = true;
			this.subParaFullTextBox6.IdPara = "2856";
			this.subParaFullTextBox6.IdSubPara = "2";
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
			// label14
			// 
			resources.ApplyResources(this.label14, "label14");
			this.label14.Name = "label14";
			// 
			// graphicArrow1
			// 
			this.graphicArrow1.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow1.ArrowHeadLength = 10;
			this.graphicArrow1.ArrowHeadStyle = ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Single;
			this.graphicArrow1.ArrowHeadWidth = 9;
			this.graphicArrow1.ArrowLabel = null;
			this.graphicArrow1.ArrowOrientation = ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
			this.graphicArrow1.ArrowStyle = ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
			this.graphicArrow1.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow1, "graphicArrow1");
			this.graphicArrow1.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow1.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow1.Image")));
			this.graphicArrow1.ImageAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Center;
			this.graphicArrow1.LabelAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Center;
			this.graphicArrow1.Name = "graphicArrow1";
			// 
			// graphicArrow2
			// 
			this.graphicArrow2.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow2.ArrowHeadLength = 10;
			this.graphicArrow2.ArrowHeadStyle = ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Single;
			this.graphicArrow2.ArrowHeadWidth = 9;
			this.graphicArrow2.ArrowLabel = null;
			this.graphicArrow2.ArrowOrientation = ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
			this.graphicArrow2.ArrowStyle = ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
			this.graphicArrow2.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow2, "graphicArrow2");
			this.graphicArrow2.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow2.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow2.Image")));
			this.graphicArrow2.ImageAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Center;
			this.graphicArrow2.LabelAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Center;
			this.graphicArrow2.Name = "graphicArrow2";
			// 
			// graphicFrame8
			// 
			this.graphicFrame8.FrameColor = System.Drawing.Color.Black;
			this.graphicFrame8.FrameStyle = ParaControlBasics.GraphicFrame.FrameStyleEnum.Circle;
			this.graphicFrame8.FrameText = "x";
			resources.ApplyResources(this.graphicFrame8, "graphicFrame8");
			this.graphicFrame8.Name = "graphicFrame8";
			this.graphicFrame8.ShowCross = false;
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.SystemColors.Control;
			this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel2.Controls.Add(this.label37);
			this.panel2.Controls.Add(this.subParaTextBox2);
			this.panel2.Controls.Add(this.label2);
			resources.ApplyResources(this.panel2, "panel2");
			this.panel2.Name = "panel2";
			// 
			// label37
			// 
			resources.ApplyResources(this.label37, "label37");
			this.label37.Name = "label37";
			// 
			// subParaTextBox2
			// 
			this.subParaTextBox2.F1Enable = true;
			this.subParaTextBox2.IdPara = "2869";
			this.subParaTextBox2.IdSubPara = "2";
			resources.ApplyResources(this.subParaTextBox2, "subParaTextBox2");
			this.subParaTextBox2.Name = "subParaTextBox2";
			this.subParaTextBox2.ToolTipEnable = true;
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// panel11
			// 
			this.panel11.BackColor = System.Drawing.SystemColors.Control;
			this.panel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel11.Controls.Add(this.subParaUnitLabel1);
			this.panel11.Controls.Add(this.subParaValueLabel1);
			this.panel11.Controls.Add(this.label34);
			this.panel11.Controls.Add(this.label19);
			this.panel11.Controls.Add(this.label18);
			this.panel11.Controls.Add(this.subParaFullTextBox9);
			this.panel11.Controls.Add(this.subParaFullTextBox8);
			this.panel11.Controls.Add(this.label24);
			resources.ApplyResources(this.panel11, "panel11");
			this.panel11.Name = "panel11";
			// 
			// subParaUnitLabel1
			// 
			this.subParaUnitLabel1.AutoEllipsis = true;
			this.subParaUnitLabel1.F1Enable = true;
			this.subParaUnitLabel1.IdPara = "2860";
			this.subParaUnitLabel1.IdSubPara = "2";
			this.subParaUnitLabel1.Label.AutoEllipsis = true;
			this.subParaUnitLabel1.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaUnitLabel1.Label.Dock")));
			this.subParaUnitLabel1.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaUnitLabel1.Label.ImeMode")));
			this.subParaUnitLabel1.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaUnitLabel1.Label.Location")));
			this.subParaUnitLabel1.Label.Name = "label1";
			this.subParaUnitLabel1.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel1.Label.Size")));
			this.subParaUnitLabel1.Label.TabIndex = ((int)(resources.GetObject("subParaUnitLabel1.Label.TabIndex")));
			this.subParaUnitLabel1.Label.Text = resources.GetString("subParaUnitLabel1.Label.Text");
			resources.ApplyResources(this.subParaUnitLabel1, "subParaUnitLabel1");
			this.subParaUnitLabel1.Name = "subParaUnitLabel1";
			this.subParaUnitLabel1.TabStop = false;
			this.subParaUnitLabel1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaUnitLabel1.ToolTipControls = new System.Windows.Forms.Control[] {
				this.subParaUnitLabel1,
				this.subParaUnitLabel1.Label};
			this.subParaUnitLabel1.ToolTipEnable = true;
			// 
			// subParaValueLabel1
			// 
			this.subParaValueLabel1.AutoEllipsis = true;
			this.subParaValueLabel1.F1Enable = true;
			this.subParaValueLabel1.IdPara = "2860";
			this.subParaValueLabel1.IdSubPara = "2";
			this.subParaValueLabel1.Label.AutoEllipsis = true;
			this.subParaValueLabel1.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel1.Label.Dock")));
			this.subParaValueLabel1.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel1.Label.ImeMode")));
			this.subParaValueLabel1.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel1.Label.Location")));
			this.subParaValueLabel1.Label.Name = "label1";
			this.subParaValueLabel1.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel1.Label.Size")));
			this.subParaValueLabel1.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel1.Label.TabIndex")));
			this.subParaValueLabel1.Label.Text = resources.GetString("subParaValueLabel1.Label.Text");
			resources.ApplyResources(this.subParaValueLabel1, "subParaValueLabel1");
			this.subParaValueLabel1.Mask = "FFFFFFFFFFFFFFFFh";
			this.subParaValueLabel1.Name = "subParaValueLabel1";
			this.subParaValueLabel1.TabStop = false;
			this.subParaValueLabel1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaValueLabel1.ToolTipControls = new System.Windows.Forms.Control[] {
				this.subParaValueLabel1,
				this.subParaValueLabel1.Label};
			this.subParaValueLabel1.ToolTipEnable = true;
			// 
			// label34
			// 
			resources.ApplyResources(this.label34, "label34");
			this.label34.Name = "label34";
			// 
			// label19
			// 
			resources.ApplyResources(this.label19, "label19");
			this.label19.Name = "label19";
			// 
			// label18
			// 
			resources.ApplyResources(this.label18, "label18");
			this.label18.Name = "label18";
			// 
			// subParaFullTextBox9
			// 
			this.subParaFullTextBox9.AutoArrange = false;
			this.subParaFullTextBox9.F1Enable = true;
			this.subParaFullTextBox9.IdPara = "2858";
			this.subParaFullTextBox9.IdSubPara = "2";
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
			// subParaFullTextBox8
			// 
			this.subParaFullTextBox8.AutoArrange = false;
			this.subParaFullTextBox8.F1Enable = true;
			this.subParaFullTextBox8.IdPara = "2859";
			this.subParaFullTextBox8.IdSubPara = "2";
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
			// label24
			// 
			this.label24.BackColor = System.Drawing.Color.LightGray;
			resources.ApplyResources(this.label24, "label24");
			this.label24.Name = "label24";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// panel18
			// 
			this.panel18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel18.Controls.Add(this.label36);
			resources.ApplyResources(this.panel18, "panel18");
			this.panel18.Name = "panel18";
			// 
			// label36
			// 
			resources.ApplyResources(this.label36, "label36");
			this.label36.Name = "label36";
			// 
			// timer_ActivateAllowedChecker
			// 
			this.timer_ActivateAllowedChecker.Interval = 1000;
			this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
			// 
			// Hydraulic
			// 
			this.Controls.Add(this.panel1);
			this.Description = "Entry mask for hydraulic controller.";
			this.DesignedBy = "Alex Sample";
			this.DesignedFor = "ServoOne Servo Pump";
			this.Guid = new System.Guid("f8f5d350-6cb4-4c0c-a375-7953aa4badef");
			this.Name = "Hydraulic";
			resources.ApplyResources(this, "$this");
			this.Controls.SetChildIndex(this.panel1, 0);
			this.panel1.ResumeLayout(false);
			this.panel19.ResumeLayout(false);
			this.panel19.PerformLayout();
			this.panel17.ResumeLayout(false);
			this.panel16.ResumeLayout(false);
			this.panel7.ResumeLayout(false);
			this.panel8.ResumeLayout(false);
			this.panel9.ResumeLayout(false);
			this.panel10.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.panel5.ResumeLayout(false);
			this.panel6.ResumeLayout(false);
			this.panel15.ResumeLayout(false);
			this.panel14.ResumeLayout(false);
			this.panel14.PerformLayout();
			this.panel13.ResumeLayout(false);
			this.panel12.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel11.ResumeLayout(false);
			this.panel18.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private ParaControlLibrary.ParaView paraView1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
		private System.Windows.Forms.Panel panel11;
		private System.Windows.Forms.Label label24;
		private ParaControlBasics.GraphicArrow graphicArrow1;
		private ParaControlBasics.GraphicArrow graphicArrow2;
		private ParaControlBasics.GraphicFrame graphicFrame8;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Panel panel12;
		private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox6;
		private System.Windows.Forms.Label label14;
		private ParaControlBasics.GraphicArrow graphicArrow16;
		private System.Windows.Forms.Panel panel13;
		private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox7;
		private System.Windows.Forms.Label label16;
		private ParaControlBasics.GraphicFrame graphicFrame9;
		private ParaControlBasics.GraphicArrow graphicArrow3;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label18;
		private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox9;
		private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox8;
		private ParaControlBasics.GraphicArrow graphicArrow26;
		private System.Windows.Forms.Panel panel14;
		private System.Windows.Forms.Label label27;
		private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox11;
		private System.Windows.Forms.Label label28;
		private ParaControlBasics.GraphicArrow graphicArrow27;
		private ParaControlBasics.GraphicArrow graphicArrow28;
		private ParaControlBasics.GraphicArrow graphicArrow4;
		private ParaControlBasics.GraphicArrow graphicArrow5;
		private ParaControlBasics.GraphicArrow graphicArrow6;
		private System.Windows.Forms.Panel panel3;
		private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox2;
		private System.Windows.Forms.Label label3;
		private ParaControlBasics.GraphicFrame graphicFrame1;
		private ParaControlBasics.GraphicArrow graphicArrow7;
		private System.Windows.Forms.Panel panel4;
		private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox3;
		private System.Windows.Forms.Label label4;
		private ParaControlBasics.GraphicArrow graphicArrow8;
		private ParaControlBasics.GraphicArrow graphicArrow9;
		private ParaControlBasics.GraphicFrame graphicFrame2;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox5;
		private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox13;
		private System.Windows.Forms.Label label8;
		private ParaControlBasics.GraphicArrow graphicArrow29;
		private System.Windows.Forms.Panel panel15;
		private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox12;
		private System.Windows.Forms.Label label29;
		private ParaControlBasics.GraphicFrame graphicFrame10;
		private ParaControlBasics.GraphicFrame graphicFrame3;
		private ParaControlBasics.GraphicArrow graphicArrow17;
		private ParaControlBasics.GraphicArrow graphicArrow15;
		private ParaControlBasics.GraphicArrow graphicArrow10;
		private ParaControlBasics.GraphicArrow graphicArrow11;
		private System.Windows.Forms.Panel panel7;
		private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox14;
		private System.Windows.Forms.Label label9;
		private ParaControlBasics.GraphicFrame graphicFrame4;
		private ParaControlBasics.GraphicArrow graphicArrow12;
		private System.Windows.Forms.Panel panel8;
		private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox15;
		private System.Windows.Forms.Label label10;
		private ParaControlBasics.GraphicArrow graphicArrow13;
		private ParaControlBasics.GraphicArrow graphicArrow14;
		private ParaControlBasics.GraphicFrame graphicFrame5;
		private System.Windows.Forms.Panel panel9;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Panel panel10;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox17;
		private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox18;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Panel panel16;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label20;
		private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox19;
		private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox20;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label23;
		private ParaControlLibrary.SubParaTextBox subParaTextBox1;
		private System.Windows.Forms.Label label30;
		private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox22;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label26;
		private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox21;
		private ParaControlBasics.GraphicArrow graphicArrow18;
		private System.Windows.Forms.Panel panel17;
		private System.Windows.Forms.Label label32;
		private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox24;
		private System.Windows.Forms.Label label33;
		private ParaControlBasics.GraphicArrow graphicArrow19;
		private ParaControlBasics.GraphicArrow graphicArrow22;
		private ParaControlBasics.GraphicArrow graphicArrow21;
		private ParaControlBasics.GraphicFrame graphicFrame6;
		private ParaControlBasics.GraphicArrow graphicArrow20;
		private ParaControlBasics.GraphicArrow graphicArrow24;
		private ParaControlBasics.GraphicArrow graphicArrow23;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.Label label31;
		private ParaControlLibrary.SubParaBitCheckBox subParaBitCheckBox1;
		private ParaControlLibrary.CallParaAppli_Button callParaAppli_Button1;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.Label label40;
		private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox27;
		private ParaControlLibrary.SubParaComboBox subParaComboBox1;
		private ParaControlLibrary.SubParaValueLabel subParaValueLabel1;
		private ParaControlLibrary.SubParaUnitLabel subParaUnitLabel3;
		private ParaControlLibrary.SubParaValueLabel subParaValueLabel3;
		private ParaControlLibrary.SubParaUnitLabel subParaUnitLabel2;
		private ParaControlLibrary.SubParaValueLabel subParaValueLabel2;
		private ParaControlLibrary.SubParaUnitLabel subParaUnitLabel1;
		private ParaControlBasics.GraphicArrow graphicArrow30;
		private ParaControlLibrary.CallParaAppli_Button callParaAppli_Button3;
		private ParaControlLibrary.CallParaAppli_Button callParaAppli_Button2;
		private System.Windows.Forms.Panel panel18;
		private System.Windows.Forms.Label label36;
		private ParaControlBasics.GraphicArrow graphicArrow25;
		private ParaControlLibrary.SubParaTextBox subParaTextBox3;
		private ParaControlLibrary.SubParaTextBox subParaTextBox2;
		private System.Windows.Forms.Label label43;
		private ParaControlLibrary.SubParaTextBox subParaTextBox4;
		private System.Windows.Forms.Label label42;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.Button showTable_button;
		private System.Windows.Forms.Panel panel19;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label45;
		private System.Windows.Forms.Label label47;
		private System.Windows.Forms.Button hexbin_button;
		private System.Windows.Forms.Label label44;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.Label label48;
		private System.Windows.Forms.Label label46;
		private System.Windows.Forms.Button confirm_button;
	}
}
