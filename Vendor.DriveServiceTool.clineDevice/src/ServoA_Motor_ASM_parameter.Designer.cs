using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlLibrary;

namespace Vendor.DriveServiceTool.clineDevice
{
	partial class ServoA_Motor_ASM_parameter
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
		
		#region Windows Forms-Designer CreatedCode

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServoA_Motor_ASM_parameter));
			this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
			this.panel1 = new System.Windows.Forms.Panel();
			this.subParaFullTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.subParaFullTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.subParaFullTextBox14 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.panel7 = new System.Windows.Forms.Panel();
			this.label18 = new System.Windows.Forms.Label();
			this.subParaFullTextBox9 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label4 = new System.Windows.Forms.Label();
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
			this.panel1.Controls.Add(this.subParaFullTextBox3);
			this.panel1.Controls.Add(this.label7);
			this.panel1.Controls.Add(this.subParaFullTextBox2);
			this.panel1.Controls.Add(this.label5);
			this.panel1.Controls.Add(this.label19);
			this.panel1.Controls.Add(this.subParaFullTextBox14);
			this.panel1.Controls.Add(this.panel7);
			this.panel1.Controls.Add(this.label18);
			this.panel1.Controls.Add(this.subParaFullTextBox9);
			this.panel1.Controls.Add(this.label13);
			this.panel1.Controls.Add(this.subParaFullTextBox1);
			this.panel1.Controls.Add(this.label4);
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
			// subParaFullTextBox3
			// 
			this.subParaFullTextBox3.AutoArrange = false;
			this.subParaFullTextBox3.F1Enable = true;
			this.subParaFullTextBox3.IdPara = "850";
			this.subParaFullTextBox3.IdSubPara = "0";
			resources.ApplyResources(this.subParaFullTextBox3, "subParaFullTextBox3");
			this.subParaFullTextBox3.Name = "subParaFullTextBox3";
			this.subParaFullTextBox3.ParameterChangesDetectionEnabled = true;
			// 
			// 
			// 
			this.subParaFullTextBox3.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox3.TextBox.Dock")));
			this.subParaFullTextBox3.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox3.TextBox.Location")));
			this.subParaFullTextBox3.TextBox.Name = "textBox1";
			this.subParaFullTextBox3.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox3.TextBox.Size")));
			this.subParaFullTextBox3.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox3.TextBox.TabIndex")));
			this.subParaFullTextBox3.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox3.TextBox.TextAlign")));
			this.subParaFullTextBox3.Timer_Enabled = false;
			this.subParaFullTextBox3.ToolTipEnable = true;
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
			this.subParaFullTextBox2.IdPara = "454";
			this.subParaFullTextBox2.IdSubPara = "0";
			resources.ApplyResources(this.subParaFullTextBox2, "subParaFullTextBox2");
			this.subParaFullTextBox2.Name = "subParaFullTextBox2";
			this.subParaFullTextBox2.ParameterChangesDetectionEnabled = true;
			// 
			// 
			// 
			this.subParaFullTextBox2.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox2.TextBox.Dock")));
			this.subParaFullTextBox2.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox2.TextBox.Location")));
			this.subParaFullTextBox2.TextBox.Name = "textBox1";
			this.subParaFullTextBox2.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox2.TextBox.Size")));
			this.subParaFullTextBox2.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox2.TextBox.TabIndex")));
			this.subParaFullTextBox2.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox2.TextBox.TextAlign")));
			this.subParaFullTextBox2.Timer_Enabled = false;
			this.subParaFullTextBox2.ToolTipEnable = true;
			// 
			// label5
			// 
			this.label5.AutoEllipsis = true;
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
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
			this.subParaFullTextBox14.IdPara = "837";
			this.subParaFullTextBox14.IdSubPara = "0";
			resources.ApplyResources(this.subParaFullTextBox14, "subParaFullTextBox14");
			this.subParaFullTextBox14.Name = "subParaFullTextBox14";
			this.subParaFullTextBox14.ParameterChangesDetectionEnabled = true;
			// 
			// 
			// 
			this.subParaFullTextBox14.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox14.TextBox.Dock")));
			this.subParaFullTextBox14.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox14.TextBox.Location")));
			this.subParaFullTextBox14.TextBox.Name = "textBox1";
			this.subParaFullTextBox14.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox14.TextBox.Size")));
			this.subParaFullTextBox14.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox14.TextBox.TabIndex")));
			this.subParaFullTextBox14.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox14.TextBox.TextAlign")));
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
			this.subParaFullTextBox9.IdPara = "843";
			this.subParaFullTextBox9.IdSubPara = "0";
			resources.ApplyResources(this.subParaFullTextBox9, "subParaFullTextBox9");
			this.subParaFullTextBox9.Name = "subParaFullTextBox9";
			this.subParaFullTextBox9.ParameterChangesDetectionEnabled = true;
			// 
			// 
			// 
			this.subParaFullTextBox9.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox9.TextBox.Dock")));
			this.subParaFullTextBox9.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox9.TextBox.Location")));
			this.subParaFullTextBox9.TextBox.Name = "textBox1";
			this.subParaFullTextBox9.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox9.TextBox.Size")));
			this.subParaFullTextBox9.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox9.TextBox.TabIndex")));
			this.subParaFullTextBox9.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox9.TextBox.TextAlign")));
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
			this.subParaFullTextBox1.IdPara = "844";
			this.subParaFullTextBox1.IdSubPara = "0";
			resources.ApplyResources(this.subParaFullTextBox1, "subParaFullTextBox1");
			this.subParaFullTextBox1.Name = "subParaFullTextBox1";
			this.subParaFullTextBox1.ParameterChangesDetectionEnabled = true;
			// 
			// 
			// 
			this.subParaFullTextBox1.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox1.TextBox.Dock")));
			this.subParaFullTextBox1.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox1.TextBox.Location")));
			this.subParaFullTextBox1.TextBox.Name = "textBox1";
			this.subParaFullTextBox1.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox1.TextBox.Size")));
			this.subParaFullTextBox1.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox1.TextBox.TabIndex")));
			this.subParaFullTextBox1.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox1.TextBox.TextAlign")));
			this.subParaFullTextBox1.Timer_Enabled = false;
			this.subParaFullTextBox1.ToolTipEnable = true;
			// 
			// label4
			// 
			this.label4.AutoEllipsis = true;
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// label3
			// 
			this.label3.AutoEllipsis = true;
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// panel2
			// 
			this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.panel2, "panel2");
			this.panel2.Name = "panel2";
			// 
			// subParaFullTextBox6
			// 
			this.subParaFullTextBox6.AutoArrange = false;
			this.subParaFullTextBox6.F1Enable = true;
			this.subParaFullTextBox6.IdPara = "841";
			this.subParaFullTextBox6.IdSubPara = "0";
			resources.ApplyResources(this.subParaFullTextBox6, "subParaFullTextBox6");
			this.subParaFullTextBox6.Name = "subParaFullTextBox6";
			this.subParaFullTextBox6.ParameterChangesDetectionEnabled = true;
			// 
			// 
			// 
			this.subParaFullTextBox6.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox6.TextBox.Dock")));
			this.subParaFullTextBox6.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox6.TextBox.Location")));
			this.subParaFullTextBox6.TextBox.Name = "textBox1";
			this.subParaFullTextBox6.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox6.TextBox.Size")));
			this.subParaFullTextBox6.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox6.TextBox.TabIndex")));
			this.subParaFullTextBox6.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox6.TextBox.TextAlign")));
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
			this.subParaFullTextBox10.IdPara = "840";
			this.subParaFullTextBox10.IdSubPara = "0";
			resources.ApplyResources(this.subParaFullTextBox10, "subParaFullTextBox10");
			this.subParaFullTextBox10.Name = "subParaFullTextBox10";
			this.subParaFullTextBox10.ParameterChangesDetectionEnabled = true;
			// 
			// 
			// 
			this.subParaFullTextBox10.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox10.TextBox.Dock")));
			this.subParaFullTextBox10.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox10.TextBox.Location")));
			this.subParaFullTextBox10.TextBox.Name = "textBox1";
			this.subParaFullTextBox10.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox10.TextBox.Size")));
			this.subParaFullTextBox10.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox10.TextBox.TabIndex")));
			this.subParaFullTextBox10.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox10.TextBox.TextAlign")));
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
			this.subParaFullTextBox5.IdPara = "842";
			this.subParaFullTextBox5.IdSubPara = "0";
			resources.ApplyResources(this.subParaFullTextBox5, "subParaFullTextBox5");
			this.subParaFullTextBox5.Name = "subParaFullTextBox5";
			this.subParaFullTextBox5.ParameterChangesDetectionEnabled = true;
			// 
			// 
			// 
			this.subParaFullTextBox5.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox5.TextBox.Dock")));
			this.subParaFullTextBox5.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox5.TextBox.Location")));
			this.subParaFullTextBox5.TextBox.Name = "textBox1";
			this.subParaFullTextBox5.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox5.TextBox.Size")));
			this.subParaFullTextBox5.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox5.TextBox.TabIndex")));
			this.subParaFullTextBox5.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox5.TextBox.TextAlign")));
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
			this.subParaTextBox1.IdPara = "839";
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
			// timer_ActivateAllowedChecker
			// 
			this.timer_ActivateAllowedChecker.Interval = 1000;
			this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
			// 
			// ServoA_Motor_ASM_parameter
			// 
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.paraView1);
			this.Description = "Entry mask for motor parameter for ServoA.";
			this.DesignedBy = "Max Sample";
			this.DesignedFor = "ServoA";
			this.Guid = new System.Guid("64853fab-2bfa-489d-81ed-255c5d5aafa8");
			this.Name = "ServoA_Motor_ASM_parameter";
			resources.ApplyResources(this, "$this");
			this.Controls.SetChildIndex(this.paraView1, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		
		#endregion

		private ParaView paraView1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
		private System.Windows.Forms.Label label7;
		private SubParaFullTextBox subParaFullTextBox2;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label19;
		private SubParaFullTextBox subParaFullTextBox14;
		private System.Windows.Forms.Panel panel7;
		private System.Windows.Forms.Label label18;
		private SubParaFullTextBox subParaFullTextBox9;
		private System.Windows.Forms.Label label13;
		private SubParaFullTextBox subParaFullTextBox1;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Panel panel2;
		private SubParaFullTextBox subParaFullTextBox6;
		private System.Windows.Forms.Label label11;
		private SubParaFullTextBox subParaFullTextBox10;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label10;
		private SubParaFullTextBox subParaFullTextBox5;
		private System.Windows.Forms.Label label8;
		private SubParaTextBox subParaTextBox1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private SubParaFullTextBox subParaFullTextBox3;
	}
}
