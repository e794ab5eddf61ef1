using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaControlLibrary;

namespace Vendor.DriveServiceTool.clineDevice
{
	public partial class CDBOL_Encoder_HTL
	{
		/// <summary> 
		/// Required designer variable.
      /// </summary>
      private IContainer components;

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

      private void InitializeComponent()
      {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CDBOL_Encoder_HTL));
         this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
         this.panel1 = new System.Windows.Forms.Panel();
         this.subParaTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
         this.subParaTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
         this.label6 = new System.Windows.Forms.Label();
         this.label8 = new System.Windows.Forms.Label();
         this.label7 = new System.Windows.Forms.Label();
         this.subParaTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
         this.label9 = new System.Windows.Forms.Label();
         this.label5 = new System.Windows.Forms.Label();
         this.subParaComboBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
         this.label4 = new System.Windows.Forms.Label();
         this.subParaComboBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
         this.label3 = new System.Windows.Forms.Label();
         this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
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
         this.panel1.Controls.Add(this.subParaTextBox3);
         this.panel1.Controls.Add(this.subParaTextBox2);
         this.panel1.Controls.Add(this.label6);
         this.panel1.Controls.Add(this.label8);
         this.panel1.Controls.Add(this.label7);
         this.panel1.Controls.Add(this.subParaTextBox1);
         this.panel1.Controls.Add(this.label9);
         this.panel1.Controls.Add(this.label5);
         this.panel1.Controls.Add(this.subParaComboBox3);
         this.panel1.Controls.Add(this.label4);
         this.panel1.Controls.Add(this.subParaComboBox2);
         this.panel1.Controls.Add(this.label3);
         this.panel1.Controls.Add(this.subParaComboBox1);
         this.panel1.Controls.Add(this.label1);
         this.panel1.Name = "panel1";
         // 
         // subParaTextBox3
         // 
         this.subParaTextBox3.F1Enable = true;
         this.subParaTextBox3.IdPara = "481";
         this.subParaTextBox3.IdSubPara = "0";
         resources.ApplyResources(this.subParaTextBox3, "subParaTextBox3");
         this.subParaTextBox3.Name = "subParaTextBox3";
         this.subParaTextBox3.ToolTipEnable = true;
         // 
         // subParaTextBox2
         // 
         this.subParaTextBox2.F1Enable = true;
         this.subParaTextBox2.IdPara = "480";
         this.subParaTextBox2.IdSubPara = "0";
         resources.ApplyResources(this.subParaTextBox2, "subParaTextBox2");
         this.subParaTextBox2.Name = "subParaTextBox2";
         this.subParaTextBox2.ToolTipEnable = true;
         // 
         // label6
         // 
         resources.ApplyResources(this.label6, "label6");
         this.label6.Name = "label6";
         // 
         // label8
         // 
         this.label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         resources.ApplyResources(this.label8, "label8");
         this.label8.Name = "label8";
         // 
         // label7
         // 
         resources.ApplyResources(this.label7, "label7");
         this.label7.Name = "label7";
         // 
         // subParaTextBox1
         // 
         this.subParaTextBox1.F1Enable = true;
         this.subParaTextBox1.IdPara = "482";
         this.subParaTextBox1.IdSubPara = "0";
         resources.ApplyResources(this.subParaTextBox1, "subParaTextBox1");
         this.subParaTextBox1.Name = "subParaTextBox1";
         this.subParaTextBox1.ToolTipEnable = true;
         // 
         // label9
         // 
         resources.ApplyResources(this.label9, "label9");
         this.label9.Name = "label9";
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
         this.subParaComboBox3.IdPara = "213";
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
         this.subParaComboBox2.IdPara = "212";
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
         this.subParaComboBox1.IdPara = "211";
         this.subParaComboBox1.IdSubPara = "0";
         resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
         this.subParaComboBox1.Name = "subParaComboBox1";
         this.subParaComboBox1.ToolTipEnable = true;
         // 
         // label1
         // 
         resources.ApplyResources(this.label1, "label1");
         this.label1.Name = "label1";
         // 
         // CDBOL_Encoder_HTL
         // 
         resources.ApplyResources(this, "$this");
         this.Controls.Add(this.panel1);
         this.Controls.Add(this.paraView1);
         this.Description = "HTL encoder mask for CDB open loop.";
         this.DesignedBy = "Alex Sample";
         this.DesignedFor = "CDB open loop";
         this.Guid = new System.Guid("a4129313-af53-4ac8-b83c-18eb5e6c928a");
         this.Name = "CDBOL_Encoder_HTL";
         this.Controls.SetChildIndex(this.paraView1, 0);
         this.Controls.SetChildIndex(this.panel1, 0);
         this.panel1.ResumeLayout(false);
         this.ResumeLayout(false);

      }

      #region Fields & Components

      private ParaView paraView1;
      private Panel panel1;
      private SubParaTextBox subParaTextBox3;
      private SubParaTextBox subParaTextBox2;
      private Label label6;
      private Label label8;
      private Label label7;
      private SubParaTextBox subParaTextBox1;
      private Label label9;
      private Label label5;
      private SubParaComboBox subParaComboBox3;
      private Label label4;
      private SubParaComboBox subParaComboBox2;
      private Label label3;
      private SubParaComboBox subParaComboBox1;
      private Label label1;

      #endregion
   }
}
