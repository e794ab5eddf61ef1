namespace Vendor.DriveServiceTool.SO8.VisuApplications
{
	partial class ASMotorElectrical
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ASMotorElectrical));
			this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label9 = new System.Windows.Forms.Label();
			this.button2 = new System.Windows.Forms.Button();
			this.label7 = new System.Windows.Forms.Label();
			this.subParaFullTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.subParaFullTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.subParaFullTextBox14 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.panel7 = new System.Windows.Forms.Panel();
			this.label18 = new System.Windows.Forms.Label();
			this.subParaFullTextBox9 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.subParaUnitLabel2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
			this.subParaValueLabel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
			this.label3 = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.subParaFullTextBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.subParaFullTextBox10 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.subParaFullTextBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.subParaTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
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
			this.paraView1.TabStop = false;
			// 
			// panel1
			// 
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Controls.Add(this.label9);
			this.panel1.Controls.Add(this.button2);
			this.panel1.Controls.Add(this.label7);
			this.panel1.Controls.Add(this.subParaFullTextBox2);
			this.panel1.Controls.Add(this.label5);
			this.panel1.Controls.Add(this.subParaFullTextBox3);
			this.panel1.Controls.Add(this.label6);
			this.panel1.Controls.Add(this.label19);
			this.panel1.Controls.Add(this.subParaFullTextBox14);
			this.panel1.Controls.Add(this.panel7);
			this.panel1.Controls.Add(this.label18);
			this.panel1.Controls.Add(this.subParaFullTextBox9);
			this.panel1.Controls.Add(this.label13);
			this.panel1.Controls.Add(this.subParaFullTextBox1);
			this.panel1.Controls.Add(this.label4);
			this.panel1.Controls.Add(this.subParaUnitLabel2);
			this.panel1.Controls.Add(this.subParaValueLabel1);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.panel2);
			this.panel1.Controls.Add(this.subParaFullTextBox6);
			this.panel1.Controls.Add(this.label11);
			this.panel1.Controls.Add(this.subParaFullTextBox10);
			this.panel1.Controls.Add(this.label15);
			this.panel1.Controls.Add(this.label10);
			this.panel1.Controls.Add(this.subParaFullTextBox5);
			this.panel1.Controls.Add(this.label8);
			this.panel1.Controls.Add(this.subParaTextBox1);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Name = "panel1";
			// 
			// label9
			// 
			resources.ApplyResources(this.label9, "label9");
			this.label9.Name = "label9";
			// 
			// button2
			// 
			this.button2.BackColor = System.Drawing.SystemColors.ButtonFace;
			resources.ApplyResources(this.button2, "button2");
			this.button2.Name = "button2";
			this.button2.UseVisualStyleBackColor = false;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// label7
			// 
			this.label7.AutoEllipsis = true;
			resources.ApplyResources(this.label7, "label7");
			this.label7.Name = "label7";
			// 
			// subParaFullTextBox2
			// 
			this.subParaFullTextBox2.AutoArrange = false;
			this.subParaFullTextBox2.F1Enable = true;
			this.subParaFullTextBox2.IdPara = "475";
			this.subParaFullTextBox2.IdSubPara = "0";
			resources.ApplyResources(this.subParaFullTextBox2, "subParaFullTextBox2");
			this.subParaFullTextBox2.Name = "subParaFullTextBox2";
			this.subParaFullTextBox2.ParameterChangesDetectionEnabled = true;
			resources.ApplyResources(this.subParaFullTextBox2.TextBox, "subParaFullTextBox2.TextBox");
			this.subParaFullTextBox2.TextBox.Name = "textBox1";
			this.subParaFullTextBox2.Timer_Enabled = false;
			this.subParaFullTextBox2.ToolTipEnable = true;
			// 
			// label5
			// 
			this.label5.AutoEllipsis = true;
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// subParaFullTextBox3
			// 
			this.subParaFullTextBox3.AutoArrange = false;
			this.subParaFullTextBox3.F1Enable = true;
			this.subParaFullTextBox3.IdPara = "340";
			this.subParaFullTextBox3.IdSubPara = "0";
			resources.ApplyResources(this.subParaFullTextBox3, "subParaFullTextBox3");
			this.subParaFullTextBox3.Name = "subParaFullTextBox3";
			this.subParaFullTextBox3.ParameterChangesDetectionEnabled = true;
			resources.ApplyResources(this.subParaFullTextBox3.TextBox, "subParaFullTextBox3.TextBox");
			this.subParaFullTextBox3.TextBox.Name = "textBox1";
			this.subParaFullTextBox3.Timer_Enabled = false;
			this.subParaFullTextBox3.ToolTipEnable = true;
			// 
			// label6
			// 
			this.label6.AutoEllipsis = true;
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			// 
			// label19
			// 
			this.label19.AutoEllipsis = true;
			resources.ApplyResources(this.label19, "label19");
			this.label19.Name = "label19";
			// 
			// subParaFullTextBox14
			// 
			this.subParaFullTextBox14.F1Enable = true;
			this.subParaFullTextBox14.IdPara = "477";
			this.subParaFullTextBox14.IdSubPara = "0";
			resources.ApplyResources(this.subParaFullTextBox14, "subParaFullTextBox14");
			this.subParaFullTextBox14.Name = "subParaFullTextBox14";
			this.subParaFullTextBox14.ParameterChangesDetectionEnabled = true;
			resources.ApplyResources(this.subParaFullTextBox14.TextBox, "subParaFullTextBox14.TextBox");
			this.subParaFullTextBox14.TextBox.Name = "textBox1";
			this.subParaFullTextBox14.Timer_Enabled = false;
			this.subParaFullTextBox14.ToolTipEnable = true;
			// 
			// panel7
			// 
			this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.panel7, "panel7");
			this.panel7.Name = "panel7";
			// 
			// label18
			// 
			this.label18.AutoEllipsis = true;
			resources.ApplyResources(this.label18, "label18");
			this.label18.Name = "label18";
			// 
			// subParaFullTextBox9
			// 
			this.subParaFullTextBox9.AutoArrange = false;
			this.subParaFullTextBox9.F1Enable = true;
			this.subParaFullTextBox9.IdPara = "476";
			this.subParaFullTextBox9.IdSubPara = "0";
			resources.ApplyResources(this.subParaFullTextBox9, "subParaFullTextBox9");
			this.subParaFullTextBox9.Name = "subParaFullTextBox9";
			this.subParaFullTextBox9.ParameterChangesDetectionEnabled = true;
			resources.ApplyResources(this.subParaFullTextBox9.TextBox, "subParaFullTextBox9.TextBox");
			this.subParaFullTextBox9.TextBox.Name = "textBox1";
			this.subParaFullTextBox9.Timer_Enabled = false;
			this.subParaFullTextBox9.ToolTipEnable = true;
			// 
			// label13
			// 
			this.label13.AutoEllipsis = true;
			resources.ApplyResources(this.label13, "label13");
			this.label13.Name = "label13";
			// 
			// subParaFullTextBox1
			// 
			this.subParaFullTextBox1.AutoArrange = false;
			this.subParaFullTextBox1.F1Enable = true;
			this.subParaFullTextBox1.IdPara = "463";
			this.subParaFullTextBox1.IdSubPara = "0";
			resources.ApplyResources(this.subParaFullTextBox1, "subParaFullTextBox1");
			this.subParaFullTextBox1.Name = "subParaFullTextBox1";
			this.subParaFullTextBox1.ParameterChangesDetectionEnabled = true;
			resources.ApplyResources(this.subParaFullTextBox1.TextBox, "subParaFullTextBox1.TextBox");
			this.subParaFullTextBox1.TextBox.Name = "textBox1";
			this.subParaFullTextBox1.Timer_Enabled = false;
			this.subParaFullTextBox1.ToolTipEnable = true;
			// 
			// label4
			// 
			this.label4.AutoEllipsis = true;
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// subParaUnitLabel2
			// 
			this.subParaUnitLabel2.AutoEllipsis = true;
			this.subParaUnitLabel2.F1Enable = true;
			this.subParaUnitLabel2.IdPara = "478";
			this.subParaUnitLabel2.IdSubPara = "0";
			this.subParaUnitLabel2.Label.AutoEllipsis = true;
			resources.ApplyResources(this.subParaUnitLabel2.Label, "subParaUnitLabel2.Label");
			this.subParaUnitLabel2.Label.Name = "label1";
			resources.ApplyResources(this.subParaUnitLabel2, "subParaUnitLabel2");
			this.subParaUnitLabel2.Name = "subParaUnitLabel2";
			this.subParaUnitLabel2.TabStop = false;
			this.subParaUnitLabel2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaUnitLabel2.ToolTipEnable = true;
			// 
			// subParaValueLabel1
			// 
			this.subParaValueLabel1.AutoEllipsis = true;
			this.subParaValueLabel1.F1Enable = true;
			resources.ApplyResources(this.subParaValueLabel1, "subParaValueLabel1");
			this.subParaValueLabel1.IdPara = "478";
			this.subParaValueLabel1.IdSubPara = "0";
			this.subParaValueLabel1.Label.AutoEllipsis = true;
			resources.ApplyResources(this.subParaValueLabel1.Label, "subParaValueLabel1.Label");
			this.subParaValueLabel1.Label.Name = "label1";
			this.subParaValueLabel1.Mask = "FFFFFFFFFFFFFFFFh";
			this.subParaValueLabel1.Name = "subParaValueLabel1";
			this.subParaValueLabel1.TabStop = false;
			this.subParaValueLabel1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaValueLabel1.Timer_ms = 3000;
			this.subParaValueLabel1.ToolTipEnable = true;
			// 
			// label3
			// 
			this.label3.AutoEllipsis = true;
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// panel2
			// 
			resources.ApplyResources(this.panel2, "panel2");
			this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel2.Name = "panel2";
			// 
			// subParaFullTextBox6
			// 
			this.subParaFullTextBox6.AutoArrange = false;
			this.subParaFullTextBox6.F1Enable = true;
			this.subParaFullTextBox6.IdPara = "471";
			this.subParaFullTextBox6.IdSubPara = "0";
			resources.ApplyResources(this.subParaFullTextBox6, "subParaFullTextBox6");
			this.subParaFullTextBox6.Name = "subParaFullTextBox6";
			this.subParaFullTextBox6.ParameterChangesDetectionEnabled = true;
			resources.ApplyResources(this.subParaFullTextBox6.TextBox, "subParaFullTextBox6.TextBox");
			this.subParaFullTextBox6.TextBox.Name = "textBox1";
			this.subParaFullTextBox6.Timer_Enabled = false;
			this.subParaFullTextBox6.ToolTipEnable = true;
			// 
			// label11
			// 
			this.label11.AutoEllipsis = true;
			resources.ApplyResources(this.label11, "label11");
			this.label11.Name = "label11";
			// 
			// subParaFullTextBox10
			// 
			this.subParaFullTextBox10.AutoArrange = false;
			this.subParaFullTextBox10.F1Enable = true;
			this.subParaFullTextBox10.IdPara = "462";
			this.subParaFullTextBox10.IdSubPara = "0";
			resources.ApplyResources(this.subParaFullTextBox10, "subParaFullTextBox10");
			this.subParaFullTextBox10.Name = "subParaFullTextBox10";
			this.subParaFullTextBox10.ParameterChangesDetectionEnabled = true;
			resources.ApplyResources(this.subParaFullTextBox10.TextBox, "subParaFullTextBox10.TextBox");
			this.subParaFullTextBox10.TextBox.Name = "textBox1";
			this.subParaFullTextBox10.Timer_Enabled = false;
			this.subParaFullTextBox10.ToolTipEnable = true;
			// 
			// label15
			// 
			this.label15.AutoEllipsis = true;
			resources.ApplyResources(this.label15, "label15");
			this.label15.Name = "label15";
			// 
			// label10
			// 
			this.label10.AutoEllipsis = true;
			resources.ApplyResources(this.label10, "label10");
			this.label10.Name = "label10";
			// 
			// subParaFullTextBox5
			// 
			this.subParaFullTextBox5.AutoArrange = false;
			this.subParaFullTextBox5.F1Enable = true;
			this.subParaFullTextBox5.IdPara = "470";
			this.subParaFullTextBox5.IdSubPara = "0";
			resources.ApplyResources(this.subParaFullTextBox5, "subParaFullTextBox5");
			this.subParaFullTextBox5.Name = "subParaFullTextBox5";
			this.subParaFullTextBox5.ParameterChangesDetectionEnabled = true;
			resources.ApplyResources(this.subParaFullTextBox5.TextBox, "subParaFullTextBox5.TextBox");
			this.subParaFullTextBox5.TextBox.Name = "textBox1";
			this.subParaFullTextBox5.Timer_Enabled = false;
			this.subParaFullTextBox5.ToolTipEnable = true;
			// 
			// label8
			// 
			this.label8.AutoEllipsis = true;
			resources.ApplyResources(this.label8, "label8");
			this.label8.Name = "label8";
			// 
			// subParaTextBox1
			// 
			this.subParaTextBox1.F1Enable = true;
			this.subParaTextBox1.IdPara = "451";
			this.subParaTextBox1.IdSubPara = "0";
			resources.ApplyResources(this.subParaTextBox1, "subParaTextBox1");
			this.subParaTextBox1.Name = "subParaTextBox1";
			this.subParaTextBox1.ToolTipEnable = true;
			// 
			// label2
			// 
			this.label2.AutoEllipsis = true;
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// label1
			// 
			this.label1.AutoEllipsis = true;
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// ASMotorElectrical
			// 
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.paraView1);
			this.DesignedBy = "Jan Muster";
			this.DesignedFor = "Servo One";
			this.Guid = new System.Guid("9288aadd-fd5b-45c3-a54b-9430f4071626");
			this.Name = "ASMotorElectrical";
			resources.ApplyResources(this, "$this");
			this.Controls.SetChildIndex(this.paraView1, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
		private System.Windows.Forms.Panel panel1;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel subParaUnitLabel2;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Panel panel2;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox6;
		private System.Windows.Forms.Label label11;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox10;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label10;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox5;
		private System.Windows.Forms.Label label8;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox1;
		private System.Windows.Forms.Label label4;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox9;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label19;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox14;
		private System.Windows.Forms.Panel panel7;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label7;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox2;
		private System.Windows.Forms.Label label5;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox3;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Label label9;
	}
}
