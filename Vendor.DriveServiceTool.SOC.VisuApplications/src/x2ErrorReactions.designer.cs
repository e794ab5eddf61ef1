using Vendor.DriveServiceTool.ParaControlLibrary;
using System;
using System.Drawing;

namespace Vendor.DriveServiceTool.SOC.VisuApplications {
	partial class x2ErrorReactions {
		/// <summary>
		/// Disposes resources used by the control.
		/// </summary>
		/// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#region Component Designer generated code
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
			this.panel1 = new System.Windows.Forms.Panel();
			this.subParaIntroductionLabel21 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
			this.subParaComboBox21 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.subParaIntroductionLabel20 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
			this.subParaComboBox20 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.subParaIntroductionLabel18 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
			this.subParaComboBox18 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.subParaIntroductionLabel17 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
			this.subParaComboBox17 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.subParaIntroductionLabel16 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
			this.subParaComboBox16 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.subParaIntroductionLabel15 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
			this.subParaIntroductionLabel14 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
			this.subParaIntroductionLabel13 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
			this.subParaIntroductionLabel12 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
			this.subParaIntroductionLabel11 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
			this.subParaIntroductionLabel10 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
			this.subParaIntroductionLabel9 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
			this.subParaIntroductionLabel8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
			this.subParaIntroductionLabel7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
			this.subParaIntroductionLabel6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
			this.subParaIntroductionLabel5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
			this.subParaIntroductionLabel4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
			this.subParaIntroductionLabel3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
			this.subParaIntroductionLabel2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
			this.subParaIntroductionLabel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
			this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.subParaComboBox15 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.callParaAppli_Button1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
			this.subParaComboBox13 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.subParaComboBox14 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.subParaComboBox10 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.subParaComboBox11 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.subParaComboBox12 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.subParaComboBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.subParaComboBox8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.subParaComboBox9 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.subParaComboBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.subParaComboBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.subParaComboBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.label10 = new System.Windows.Forms.Label();
			this.subParaComboBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.subParaComboBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// paraView1
			// 
			this.paraView1.BackColor = System.Drawing.Color.Red;
			this.paraView1.LinkObject = null;
			this.paraView1.Location = new System.Drawing.Point(0, 0);
			this.paraView1.Name = "paraView1";
			this.paraView1.Size = new System.Drawing.Size(668, 576);
			this.paraView1.TabIndex = 0;
			// 
			// panel1
			// 
			this.panel1.AutoScroll = true;
			this.panel1.Controls.Add(this.subParaIntroductionLabel21);
			this.panel1.Controls.Add(this.subParaComboBox21);
			this.panel1.Controls.Add(this.subParaIntroductionLabel20);
			this.panel1.Controls.Add(this.subParaComboBox20);
			this.panel1.Controls.Add(this.subParaIntroductionLabel18);
			this.panel1.Controls.Add(this.subParaComboBox18);
			this.panel1.Controls.Add(this.subParaIntroductionLabel17);
			this.panel1.Controls.Add(this.subParaComboBox17);
			this.panel1.Controls.Add(this.subParaIntroductionLabel16);
			this.panel1.Controls.Add(this.subParaComboBox16);
			this.panel1.Controls.Add(this.subParaIntroductionLabel15);
			this.panel1.Controls.Add(this.subParaIntroductionLabel14);
			this.panel1.Controls.Add(this.subParaIntroductionLabel13);
			this.panel1.Controls.Add(this.subParaIntroductionLabel12);
			this.panel1.Controls.Add(this.subParaIntroductionLabel11);
			this.panel1.Controls.Add(this.subParaIntroductionLabel10);
			this.panel1.Controls.Add(this.subParaIntroductionLabel9);
			this.panel1.Controls.Add(this.subParaIntroductionLabel8);
			this.panel1.Controls.Add(this.subParaIntroductionLabel7);
			this.panel1.Controls.Add(this.subParaIntroductionLabel6);
			this.panel1.Controls.Add(this.subParaIntroductionLabel5);
			this.panel1.Controls.Add(this.subParaIntroductionLabel4);
			this.panel1.Controls.Add(this.subParaIntroductionLabel3);
			this.panel1.Controls.Add(this.subParaIntroductionLabel2);
			this.panel1.Controls.Add(this.subParaIntroductionLabel1);
			this.panel1.Controls.Add(this.subParaComboBox1);
			this.panel1.Controls.Add(this.subParaComboBox15);
			this.panel1.Controls.Add(this.callParaAppli_Button1);
			this.panel1.Controls.Add(this.subParaComboBox13);
			this.panel1.Controls.Add(this.subParaComboBox14);
			this.panel1.Controls.Add(this.subParaComboBox10);
			this.panel1.Controls.Add(this.subParaComboBox11);
			this.panel1.Controls.Add(this.subParaComboBox12);
			this.panel1.Controls.Add(this.subParaComboBox7);
			this.panel1.Controls.Add(this.subParaComboBox8);
			this.panel1.Controls.Add(this.subParaComboBox9);
			this.panel1.Controls.Add(this.subParaComboBox4);
			this.panel1.Controls.Add(this.subParaComboBox5);
			this.panel1.Controls.Add(this.subParaComboBox6);
			this.panel1.Controls.Add(this.label10);
			this.panel1.Controls.Add(this.subParaComboBox2);
			this.panel1.Controls.Add(this.subParaComboBox3);
			this.panel1.Location = new System.Drawing.Point(25, 18);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(490, 510);
			this.panel1.TabIndex = 1;
			// 
			// subParaIntroductionLabel21
			// 
			this.subParaIntroductionLabel21.AutoEllipsis = true;
			this.subParaIntroductionLabel21.BackColor = System.Drawing.Color.Transparent;
			this.subParaIntroductionLabel21.F1Enable = true;
			this.subParaIntroductionLabel21.IdDeviceFunction = null;
			this.subParaIntroductionLabel21.IdGroup = "0";
			this.subParaIntroductionLabel21.IdPara = "103";
			this.subParaIntroductionLabel21.IdSubPara = "21";
			this.subParaIntroductionLabel21.IginoreForUpload = false;
			this.subParaIntroductionLabel21.Label.AutoEllipsis = true;
			this.subParaIntroductionLabel21.Label.Dock = System.Windows.Forms.DockStyle.Fill;
			this.subParaIntroductionLabel21.Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.subParaIntroductionLabel21.Label.Location = new System.Drawing.Point(0, 0);
			this.subParaIntroductionLabel21.Label.Name = "label1";
			this.subParaIntroductionLabel21.Label.Size = new System.Drawing.Size(310, 19);
			this.subParaIntroductionLabel21.Label.TabIndex = 0;
			this.subParaIntroductionLabel21.Label.Text = "Error reaction motor stall protection";
			this.subParaIntroductionLabel21.Location = new System.Drawing.Point(11, 437);
			this.subParaIntroductionLabel21.Name = "subParaIntroductionLabel21";
			this.subParaIntroductionLabel21.Read_Only = false;
			this.subParaIntroductionLabel21.Saved = true;
			this.subParaIntroductionLabel21.Size = new System.Drawing.Size(310, 19);
			this.subParaIntroductionLabel21.TabIndex = 36;
			this.subParaIntroductionLabel21.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaIntroductionLabel21.ToolTipEnable = true;
			// 
			// subParaComboBox21
			// 
			this.subParaComboBox21.ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.subParaComboBox21.ComboBox.FormattingEnabled = true;
			this.subParaComboBox21.ComboBox.Location = new System.Drawing.Point(0, 0);
			this.subParaComboBox21.ComboBox.Name = "comboBox1";
			this.subParaComboBox21.ComboBox.Size = new System.Drawing.Size(332, 21);
			this.subParaComboBox21.ComboBox.TabIndex = 0;
			this.subParaComboBox21.F1Enable = true;
			this.subParaComboBox21.IdPara = "103";
			this.subParaComboBox21.IdSubPara = "21";
			this.subParaComboBox21.IsAutoTestModeActive = false;
			this.subParaComboBox21.Location = new System.Drawing.Point(321, 435);
			this.subParaComboBox21.Name = "subParaComboBox21";
			this.subParaComboBox21.Read_Only = false;
			this.subParaComboBox21.Saved = true;
			this.subParaComboBox21.Size = new System.Drawing.Size(332, 21);
			this.subParaComboBox21.TabIndex = 36;
			this.subParaComboBox21.ToolTipEnable = true;
			// 
			// subParaIntroductionLabel20
			// 
			this.subParaIntroductionLabel20.AutoEllipsis = true;
			this.subParaIntroductionLabel20.BackColor = System.Drawing.Color.Transparent;
			this.subParaIntroductionLabel20.F1Enable = true;
			this.subParaIntroductionLabel20.IdDeviceFunction = null;
			this.subParaIntroductionLabel20.IdGroup = "0";
			this.subParaIntroductionLabel20.IdPara = "103";
			this.subParaIntroductionLabel20.IdSubPara = "20";
			this.subParaIntroductionLabel20.IginoreForUpload = false;
			this.subParaIntroductionLabel20.Label.AutoEllipsis = true;
			this.subParaIntroductionLabel20.Label.Dock = System.Windows.Forms.DockStyle.Fill;
			this.subParaIntroductionLabel20.Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.subParaIntroductionLabel20.Label.Location = new System.Drawing.Point(0, 0);
			this.subParaIntroductionLabel20.Label.Name = "label1";
			this.subParaIntroductionLabel20.Label.Size = new System.Drawing.Size(310, 19);
			this.subParaIntroductionLabel20.Label.TabIndex = 0;
			this.subParaIntroductionLabel20.Label.Text = "Error reaction electronic thermal motor mode";
			this.subParaIntroductionLabel20.Location = new System.Drawing.Point(11, 415);
			this.subParaIntroductionLabel20.Name = "subParaIntroductionLabel20";
			this.subParaIntroductionLabel20.Read_Only = false;
			this.subParaIntroductionLabel20.Saved = true;
			this.subParaIntroductionLabel20.Size = new System.Drawing.Size(310, 19);
			this.subParaIntroductionLabel20.TabIndex = 36;
			this.subParaIntroductionLabel20.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaIntroductionLabel20.ToolTipEnable = true;
			// 
			// subParaComboBox20
			// 
			this.subParaComboBox20.ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.subParaComboBox20.ComboBox.FormattingEnabled = true;
			this.subParaComboBox20.ComboBox.Location = new System.Drawing.Point(0, 0);
			this.subParaComboBox20.ComboBox.Name = "comboBox1";
			this.subParaComboBox20.ComboBox.Size = new System.Drawing.Size(332, 21);
			this.subParaComboBox20.ComboBox.TabIndex = 0;
			this.subParaComboBox20.F1Enable = true;
			this.subParaComboBox20.IdPara = "103";
			this.subParaComboBox20.IdSubPara = "20";
			this.subParaComboBox20.IsAutoTestModeActive = false;
			this.subParaComboBox20.Location = new System.Drawing.Point(321, 413);
			this.subParaComboBox20.Name = "subParaComboBox20";
			this.subParaComboBox20.Read_Only = false;
			this.subParaComboBox20.Saved = true;
			this.subParaComboBox20.Size = new System.Drawing.Size(332, 21);
			this.subParaComboBox20.TabIndex = 36;
			this.subParaComboBox20.ToolTipEnable = true;
			// 
			// subParaIntroductionLabel18
			// 
			this.subParaIntroductionLabel18.AutoEllipsis = true;
			this.subParaIntroductionLabel18.BackColor = System.Drawing.Color.Transparent;
			this.subParaIntroductionLabel18.F1Enable = true;
			this.subParaIntroductionLabel18.IdDeviceFunction = null;
			this.subParaIntroductionLabel18.IdGroup = "0";
			this.subParaIntroductionLabel18.IdPara = "103";
			this.subParaIntroductionLabel18.IdSubPara = "18";
			this.subParaIntroductionLabel18.IginoreForUpload = false;
			this.subParaIntroductionLabel18.Label.AutoEllipsis = true;
			this.subParaIntroductionLabel18.Label.Dock = System.Windows.Forms.DockStyle.Fill;
			this.subParaIntroductionLabel18.Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.subParaIntroductionLabel18.Label.Location = new System.Drawing.Point(0, 0);
			this.subParaIntroductionLabel18.Label.Name = "label1";
			this.subParaIntroductionLabel18.Label.Size = new System.Drawing.Size(310, 19);
			this.subParaIntroductionLabel18.Label.TabIndex = 0;
			this.subParaIntroductionLabel18.Label.Text = "Error reaction under voltage";
			this.subParaIntroductionLabel18.Location = new System.Drawing.Point(11, 371);
			this.subParaIntroductionLabel18.Name = "subParaIntroductionLabel18";
			this.subParaIntroductionLabel18.Read_Only = false;
			this.subParaIntroductionLabel18.Saved = true;
			this.subParaIntroductionLabel18.Size = new System.Drawing.Size(310, 19);
			this.subParaIntroductionLabel18.TabIndex = 36;
			this.subParaIntroductionLabel18.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaIntroductionLabel18.ToolTipEnable = true;
			// 
			// subParaComboBox18
			// 
			this.subParaComboBox18.ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.subParaComboBox18.ComboBox.FormattingEnabled = true;
			this.subParaComboBox18.ComboBox.Location = new System.Drawing.Point(0, 0);
			this.subParaComboBox18.ComboBox.Name = "comboBox1";
			this.subParaComboBox18.ComboBox.Size = new System.Drawing.Size(332, 21);
			this.subParaComboBox18.ComboBox.TabIndex = 0;
			this.subParaComboBox18.F1Enable = true;
			this.subParaComboBox18.IdPara = "103";
			this.subParaComboBox18.IdSubPara = "18";
			this.subParaComboBox18.IsAutoTestModeActive = false;
			this.subParaComboBox18.Location = new System.Drawing.Point(321, 369);
			this.subParaComboBox18.Name = "subParaComboBox18";
			this.subParaComboBox18.Read_Only = false;
			this.subParaComboBox18.Saved = true;
			this.subParaComboBox18.Size = new System.Drawing.Size(332, 21);
			this.subParaComboBox18.TabIndex = 36;
			this.subParaComboBox18.ToolTipEnable = true;
			// 
			// subParaIntroductionLabel17
			// 
			this.subParaIntroductionLabel17.AutoEllipsis = true;
			this.subParaIntroductionLabel17.BackColor = System.Drawing.Color.Transparent;
			this.subParaIntroductionLabel17.F1Enable = true;
			this.subParaIntroductionLabel17.IdDeviceFunction = null;
			this.subParaIntroductionLabel17.IdGroup = "0";
			this.subParaIntroductionLabel17.IdPara = "103";
			this.subParaIntroductionLabel17.IdSubPara = "17";
			this.subParaIntroductionLabel17.IginoreForUpload = false;
			this.subParaIntroductionLabel17.Label.AutoEllipsis = true;
			this.subParaIntroductionLabel17.Label.Dock = System.Windows.Forms.DockStyle.Fill;
			this.subParaIntroductionLabel17.Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.subParaIntroductionLabel17.Label.Location = new System.Drawing.Point(0, 0);
			this.subParaIntroductionLabel17.Label.Name = "label1";
			this.subParaIntroductionLabel17.Label.Size = new System.Drawing.Size(310, 19);
			this.subParaIntroductionLabel17.Label.TabIndex = 0;
			this.subParaIntroductionLabel17.Label.Text = "Error reaction over voltage";
			this.subParaIntroductionLabel17.Location = new System.Drawing.Point(11, 349);
			this.subParaIntroductionLabel17.Name = "subParaIntroductionLabel17";
			this.subParaIntroductionLabel17.Read_Only = false;
			this.subParaIntroductionLabel17.Saved = true;
			this.subParaIntroductionLabel17.Size = new System.Drawing.Size(310, 19);
			this.subParaIntroductionLabel17.TabIndex = 36;
			this.subParaIntroductionLabel17.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaIntroductionLabel17.ToolTipEnable = true;
			// 
			// subParaComboBox17
			// 
			this.subParaComboBox17.ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.subParaComboBox17.ComboBox.FormattingEnabled = true;
			this.subParaComboBox17.ComboBox.Location = new System.Drawing.Point(0, 0);
			this.subParaComboBox17.ComboBox.Name = "comboBox1";
			this.subParaComboBox17.ComboBox.Size = new System.Drawing.Size(332, 21);
			this.subParaComboBox17.ComboBox.TabIndex = 0;
			this.subParaComboBox17.F1Enable = true;
			this.subParaComboBox17.IdPara = "103";
			this.subParaComboBox17.IdSubPara = "17";
			this.subParaComboBox17.IsAutoTestModeActive = false;
			this.subParaComboBox17.Location = new System.Drawing.Point(321, 347);
			this.subParaComboBox17.Name = "subParaComboBox17";
			this.subParaComboBox17.Read_Only = false;
			this.subParaComboBox17.Saved = true;
			this.subParaComboBox17.Size = new System.Drawing.Size(332, 21);
			this.subParaComboBox17.TabIndex = 36;
			this.subParaComboBox17.ToolTipEnable = true;
			// 
			// subParaIntroductionLabel16
			// 
			this.subParaIntroductionLabel16.AutoEllipsis = true;
			this.subParaIntroductionLabel16.BackColor = System.Drawing.Color.Transparent;
			this.subParaIntroductionLabel16.F1Enable = true;
			this.subParaIntroductionLabel16.IdDeviceFunction = null;
			this.subParaIntroductionLabel16.IdGroup = "0";
			this.subParaIntroductionLabel16.IdPara = "103";
			this.subParaIntroductionLabel16.IdSubPara = "16";
			this.subParaIntroductionLabel16.IginoreForUpload = false;
			this.subParaIntroductionLabel16.Label.AutoEllipsis = true;
			this.subParaIntroductionLabel16.Label.Dock = System.Windows.Forms.DockStyle.Fill;
			this.subParaIntroductionLabel16.Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.subParaIntroductionLabel16.Label.Location = new System.Drawing.Point(0, 0);
			this.subParaIntroductionLabel16.Label.Name = "label1";
			this.subParaIntroductionLabel16.Label.Size = new System.Drawing.Size(310, 19);
			this.subParaIntroductionLabel16.Label.TabIndex = 0;
			this.subParaIntroductionLabel16.Label.Text = "Error reaction supply phase loss";
			this.subParaIntroductionLabel16.Location = new System.Drawing.Point(11, 327);
			this.subParaIntroductionLabel16.Name = "subParaIntroductionLabel16";
			this.subParaIntroductionLabel16.Read_Only = false;
			this.subParaIntroductionLabel16.Saved = true;
			this.subParaIntroductionLabel16.Size = new System.Drawing.Size(310, 19);
			this.subParaIntroductionLabel16.TabIndex = 36;
			this.subParaIntroductionLabel16.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaIntroductionLabel16.ToolTipEnable = true;
			// 
			// subParaComboBox16
			// 
			this.subParaComboBox16.ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.subParaComboBox16.ComboBox.FormattingEnabled = true;
			this.subParaComboBox16.ComboBox.Location = new System.Drawing.Point(0, 0);
			this.subParaComboBox16.ComboBox.Name = "comboBox1";
			this.subParaComboBox16.ComboBox.Size = new System.Drawing.Size(332, 21);
			this.subParaComboBox16.ComboBox.TabIndex = 0;
			this.subParaComboBox16.F1Enable = true;
			this.subParaComboBox16.IdPara = "103";
			this.subParaComboBox16.IdSubPara = "16";
			this.subParaComboBox16.IsAutoTestModeActive = false;
			this.subParaComboBox16.Location = new System.Drawing.Point(321, 325);
			this.subParaComboBox16.Name = "subParaComboBox16";
			this.subParaComboBox16.Read_Only = false;
			this.subParaComboBox16.Saved = true;
			this.subParaComboBox16.Size = new System.Drawing.Size(332, 21);
			this.subParaComboBox16.TabIndex = 36;
			this.subParaComboBox16.ToolTipEnable = true;
			// 
			// subParaIntroductionLabel15
			// 
			this.subParaIntroductionLabel15.AutoEllipsis = true;
			this.subParaIntroductionLabel15.BackColor = System.Drawing.Color.Transparent;
			this.subParaIntroductionLabel15.F1Enable = true;
			this.subParaIntroductionLabel15.IdDeviceFunction = null;
			this.subParaIntroductionLabel15.IdGroup = "0";
			this.subParaIntroductionLabel15.IdPara = "103";
			this.subParaIntroductionLabel15.IdSubPara = "15";
			this.subParaIntroductionLabel15.IginoreForUpload = false;
			this.subParaIntroductionLabel15.Label.AutoEllipsis = true;
			this.subParaIntroductionLabel15.Label.Dock = System.Windows.Forms.DockStyle.Fill;
			this.subParaIntroductionLabel15.Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.subParaIntroductionLabel15.Label.Location = new System.Drawing.Point(0, 0);
			this.subParaIntroductionLabel15.Label.Name = "label1";
			this.subParaIntroductionLabel15.Label.Size = new System.Drawing.Size(310, 19);
			this.subParaIntroductionLabel15.Label.TabIndex = 0;
			this.subParaIntroductionLabel15.Label.Text = "Error reaction under-temperature";
			this.subParaIntroductionLabel15.Location = new System.Drawing.Point(11, 305);
			this.subParaIntroductionLabel15.Name = "subParaIntroductionLabel15";
			this.subParaIntroductionLabel15.Read_Only = false;
			this.subParaIntroductionLabel15.Saved = true;
			this.subParaIntroductionLabel15.Size = new System.Drawing.Size(310, 19);
			this.subParaIntroductionLabel15.TabIndex = 36;
			this.subParaIntroductionLabel15.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaIntroductionLabel15.ToolTipEnable = true;
			// 
			// subParaIntroductionLabel14
			// 
			this.subParaIntroductionLabel14.AutoEllipsis = true;
			this.subParaIntroductionLabel14.BackColor = System.Drawing.Color.Transparent;
			this.subParaIntroductionLabel14.F1Enable = true;
			this.subParaIntroductionLabel14.IdDeviceFunction = null;
			this.subParaIntroductionLabel14.IdGroup = "0";
			this.subParaIntroductionLabel14.IdPara = "103";
			this.subParaIntroductionLabel14.IdSubPara = "14";
			this.subParaIntroductionLabel14.IginoreForUpload = false;
			this.subParaIntroductionLabel14.Label.AutoEllipsis = true;
			this.subParaIntroductionLabel14.Label.Dock = System.Windows.Forms.DockStyle.Fill;
			this.subParaIntroductionLabel14.Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.subParaIntroductionLabel14.Label.Location = new System.Drawing.Point(0, 0);
			this.subParaIntroductionLabel14.Label.Name = "label1";
			this.subParaIntroductionLabel14.Label.Size = new System.Drawing.Size(310, 19);
			this.subParaIntroductionLabel14.Label.TabIndex = 0;
			this.subParaIntroductionLabel14.Label.Text = "Error reaction over-temperature";
			this.subParaIntroductionLabel14.Location = new System.Drawing.Point(11, 283);
			this.subParaIntroductionLabel14.Name = "subParaIntroductionLabel14";
			this.subParaIntroductionLabel14.Read_Only = false;
			this.subParaIntroductionLabel14.Saved = true;
			this.subParaIntroductionLabel14.Size = new System.Drawing.Size(310, 19);
			this.subParaIntroductionLabel14.TabIndex = 36;
			this.subParaIntroductionLabel14.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaIntroductionLabel14.ToolTipEnable = true;
			// 
			// subParaIntroductionLabel13
			// 
			this.subParaIntroductionLabel13.AutoEllipsis = true;
			this.subParaIntroductionLabel13.BackColor = System.Drawing.Color.Transparent;
			this.subParaIntroductionLabel13.F1Enable = true;
			this.subParaIntroductionLabel13.IdDeviceFunction = null;
			this.subParaIntroductionLabel13.IdGroup = "0";
			this.subParaIntroductionLabel13.IdPara = "103";
			this.subParaIntroductionLabel13.IdSubPara = "13";
			this.subParaIntroductionLabel13.IginoreForUpload = false;
			this.subParaIntroductionLabel13.Label.AutoEllipsis = true;
			this.subParaIntroductionLabel13.Label.Dock = System.Windows.Forms.DockStyle.Fill;
			this.subParaIntroductionLabel13.Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.subParaIntroductionLabel13.Label.Location = new System.Drawing.Point(0, 0);
			this.subParaIntroductionLabel13.Label.Name = "label1";
			this.subParaIntroductionLabel13.Label.Size = new System.Drawing.Size(310, 19);
			this.subParaIntroductionLabel13.Label.TabIndex = 0;
			this.subParaIntroductionLabel13.Label.Text = "Error reaction motor temperature";
			this.subParaIntroductionLabel13.Location = new System.Drawing.Point(11, 261);
			this.subParaIntroductionLabel13.Name = "subParaIntroductionLabel13";
			this.subParaIntroductionLabel13.Read_Only = false;
			this.subParaIntroductionLabel13.Saved = true;
			this.subParaIntroductionLabel13.Size = new System.Drawing.Size(310, 19);
			this.subParaIntroductionLabel13.TabIndex = 36;
			this.subParaIntroductionLabel13.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaIntroductionLabel13.ToolTipEnable = true;
			// 
			// subParaIntroductionLabel12
			// 
			this.subParaIntroductionLabel12.AutoEllipsis = true;
			this.subParaIntroductionLabel12.BackColor = System.Drawing.Color.Transparent;
			this.subParaIntroductionLabel12.F1Enable = true;
			this.subParaIntroductionLabel12.IdDeviceFunction = null;
			this.subParaIntroductionLabel12.IdGroup = "0";
			this.subParaIntroductionLabel12.IdPara = "103";
			this.subParaIntroductionLabel12.IdSubPara = "12";
			this.subParaIntroductionLabel12.IginoreForUpload = false;
			this.subParaIntroductionLabel12.Label.AutoEllipsis = true;
			this.subParaIntroductionLabel12.Label.Dock = System.Windows.Forms.DockStyle.Fill;
			this.subParaIntroductionLabel12.Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.subParaIntroductionLabel12.Label.Location = new System.Drawing.Point(0, 0);
			this.subParaIntroductionLabel12.Label.Name = "label1";
			this.subParaIntroductionLabel12.Label.Size = new System.Drawing.Size(310, 19);
			this.subParaIntroductionLabel12.Label.TabIndex = 0;
			this.subParaIntroductionLabel12.Label.Text = "Error reaction adaptive USR";
			this.subParaIntroductionLabel12.Location = new System.Drawing.Point(11, 239);
			this.subParaIntroductionLabel12.Name = "subParaIntroductionLabel12";
			this.subParaIntroductionLabel12.Read_Only = false;
			this.subParaIntroductionLabel12.Saved = true;
			this.subParaIntroductionLabel12.Size = new System.Drawing.Size(310, 19);
			this.subParaIntroductionLabel12.TabIndex = 36;
			this.subParaIntroductionLabel12.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaIntroductionLabel12.ToolTipEnable = true;
			// 
			// subParaIntroductionLabel11
			// 
			this.subParaIntroductionLabel11.AutoEllipsis = true;
			this.subParaIntroductionLabel11.BackColor = System.Drawing.Color.Transparent;
			this.subParaIntroductionLabel11.F1Enable = true;
			this.subParaIntroductionLabel11.IdDeviceFunction = null;
			this.subParaIntroductionLabel11.IdGroup = "0";
			this.subParaIntroductionLabel11.IdPara = "103";
			this.subParaIntroductionLabel11.IdSubPara = "11";
			this.subParaIntroductionLabel11.IginoreForUpload = false;
			this.subParaIntroductionLabel11.Label.AutoEllipsis = true;
			this.subParaIntroductionLabel11.Label.Dock = System.Windows.Forms.DockStyle.Fill;
			this.subParaIntroductionLabel11.Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.subParaIntroductionLabel11.Label.Location = new System.Drawing.Point(0, 0);
			this.subParaIntroductionLabel11.Label.Name = "label1";
			this.subParaIntroductionLabel11.Label.Size = new System.Drawing.Size(310, 19);
			this.subParaIntroductionLabel11.Label.TabIndex = 0;
			this.subParaIntroductionLabel11.Label.Text = "Error reaction supply phase loss (fast stop active)";
			this.subParaIntroductionLabel11.Location = new System.Drawing.Point(11, 217);
			this.subParaIntroductionLabel11.Name = "subParaIntroductionLabel11";
			this.subParaIntroductionLabel11.Read_Only = false;
			this.subParaIntroductionLabel11.Saved = true;
			this.subParaIntroductionLabel11.Size = new System.Drawing.Size(310, 19);
			this.subParaIntroductionLabel11.TabIndex = 36;
			this.subParaIntroductionLabel11.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaIntroductionLabel11.ToolTipEnable = true;
			// 
			// subParaIntroductionLabel10
			// 
			this.subParaIntroductionLabel10.AutoEllipsis = true;
			this.subParaIntroductionLabel10.BackColor = System.Drawing.Color.Transparent;
			this.subParaIntroductionLabel10.F1Enable = true;
			this.subParaIntroductionLabel10.IdDeviceFunction = null;
			this.subParaIntroductionLabel10.IdGroup = "0";
			this.subParaIntroductionLabel10.IdPara = "103";
			this.subParaIntroductionLabel10.IdSubPara = "10";
			this.subParaIntroductionLabel10.IginoreForUpload = false;
			this.subParaIntroductionLabel10.Label.AutoEllipsis = true;
			this.subParaIntroductionLabel10.Label.Dock = System.Windows.Forms.DockStyle.Fill;
			this.subParaIntroductionLabel10.Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.subParaIntroductionLabel10.Label.Location = new System.Drawing.Point(0, 0);
			this.subParaIntroductionLabel10.Label.Name = "label1";
			this.subParaIntroductionLabel10.Label.Size = new System.Drawing.Size(310, 19);
			this.subParaIntroductionLabel10.Label.TabIndex = 0;
			this.subParaIntroductionLabel10.Label.Text = "Error reaction and limitation of regenerative power";
			this.subParaIntroductionLabel10.Location = new System.Drawing.Point(11, 195);
			this.subParaIntroductionLabel10.Name = "subParaIntroductionLabel10";
			this.subParaIntroductionLabel10.Read_Only = false;
			this.subParaIntroductionLabel10.Saved = true;
			this.subParaIntroductionLabel10.Size = new System.Drawing.Size(310, 19);
			this.subParaIntroductionLabel10.TabIndex = 36;
			this.subParaIntroductionLabel10.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaIntroductionLabel10.ToolTipEnable = true;
			// 
			// subParaIntroductionLabel9
			// 
			this.subParaIntroductionLabel9.AutoEllipsis = true;
			this.subParaIntroductionLabel9.BackColor = System.Drawing.Color.Transparent;
			this.subParaIntroductionLabel9.F1Enable = true;
			this.subParaIntroductionLabel9.IdDeviceFunction = null;
			this.subParaIntroductionLabel9.IdGroup = "0";
			this.subParaIntroductionLabel9.IdPara = "103";
			this.subParaIntroductionLabel9.IdSubPara = "9";
			this.subParaIntroductionLabel9.IginoreForUpload = false;
			this.subParaIntroductionLabel9.Label.AutoEllipsis = true;
			this.subParaIntroductionLabel9.Label.Dock = System.Windows.Forms.DockStyle.Fill;
			this.subParaIntroductionLabel9.Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.subParaIntroductionLabel9.Label.Location = new System.Drawing.Point(0, 0);
			this.subParaIntroductionLabel9.Label.Name = "label1";
			this.subParaIntroductionLabel9.Label.Size = new System.Drawing.Size(310, 19);
			this.subParaIntroductionLabel9.Label.TabIndex = 0;
			this.subParaIntroductionLabel9.Label.Text = "Error reaction mains voltage phase failing";
			this.subParaIntroductionLabel9.Location = new System.Drawing.Point(11, 173);
			this.subParaIntroductionLabel9.Name = "subParaIntroductionLabel9";
			this.subParaIntroductionLabel9.Read_Only = false;
			this.subParaIntroductionLabel9.Saved = true;
			this.subParaIntroductionLabel9.Size = new System.Drawing.Size(310, 19);
			this.subParaIntroductionLabel9.TabIndex = 36;
			this.subParaIntroductionLabel9.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaIntroductionLabel9.ToolTipEnable = true;
			// 
			// subParaIntroductionLabel8
			// 
			this.subParaIntroductionLabel8.AutoEllipsis = true;
			this.subParaIntroductionLabel8.BackColor = System.Drawing.Color.Transparent;
			this.subParaIntroductionLabel8.F1Enable = true;
			this.subParaIntroductionLabel8.IdDeviceFunction = null;
			this.subParaIntroductionLabel8.IdGroup = "0";
			this.subParaIntroductionLabel8.IdPara = "103";
			this.subParaIntroductionLabel8.IdSubPara = "8";
			this.subParaIntroductionLabel8.IginoreForUpload = false;
			this.subParaIntroductionLabel8.Label.AutoEllipsis = true;
			this.subParaIntroductionLabel8.Label.Dock = System.Windows.Forms.DockStyle.Fill;
			this.subParaIntroductionLabel8.Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.subParaIntroductionLabel8.Label.Location = new System.Drawing.Point(0, 0);
			this.subParaIntroductionLabel8.Label.Name = "label1";
			this.subParaIntroductionLabel8.Label.Size = new System.Drawing.Size(310, 19);
			this.subParaIntroductionLabel8.Label.TabIndex = 0;
			this.subParaIntroductionLabel8.Label.Text = "Error reaction auxiliary temperature - Temp";
			this.subParaIntroductionLabel8.Location = new System.Drawing.Point(11, 151);
			this.subParaIntroductionLabel8.Name = "subParaIntroductionLabel8";
			this.subParaIntroductionLabel8.Read_Only = false;
			this.subParaIntroductionLabel8.Saved = true;
			this.subParaIntroductionLabel8.Size = new System.Drawing.Size(310, 19);
			this.subParaIntroductionLabel8.TabIndex = 36;
			this.subParaIntroductionLabel8.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaIntroductionLabel8.ToolTipEnable = true;
			// 
			// subParaIntroductionLabel7
			// 
			this.subParaIntroductionLabel7.AutoEllipsis = true;
			this.subParaIntroductionLabel7.BackColor = System.Drawing.Color.Transparent;
			this.subParaIntroductionLabel7.F1Enable = true;
			this.subParaIntroductionLabel7.IdDeviceFunction = null;
			this.subParaIntroductionLabel7.IdGroup = "0";
			this.subParaIntroductionLabel7.IdPara = "103";
			this.subParaIntroductionLabel7.IdSubPara = "7";
			this.subParaIntroductionLabel7.IginoreForUpload = false;
			this.subParaIntroductionLabel7.Label.AutoEllipsis = true;
			this.subParaIntroductionLabel7.Label.Dock = System.Windows.Forms.DockStyle.Fill;
			this.subParaIntroductionLabel7.Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.subParaIntroductionLabel7.Label.Location = new System.Drawing.Point(0, 0);
			this.subParaIntroductionLabel7.Label.Name = "label1";
			this.subParaIntroductionLabel7.Label.Size = new System.Drawing.Size(310, 19);
			this.subParaIntroductionLabel7.Label.TabIndex = 0;
			this.subParaIntroductionLabel7.Label.Text = "Error reaction motor overspeed";
			this.subParaIntroductionLabel7.Location = new System.Drawing.Point(11, 129);
			this.subParaIntroductionLabel7.Name = "subParaIntroductionLabel7";
			this.subParaIntroductionLabel7.Read_Only = false;
			this.subParaIntroductionLabel7.Saved = true;
			this.subParaIntroductionLabel7.Size = new System.Drawing.Size(310, 19);
			this.subParaIntroductionLabel7.TabIndex = 36;
			this.subParaIntroductionLabel7.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaIntroductionLabel7.ToolTipEnable = true;
			// 
			// subParaIntroductionLabel6
			// 
			this.subParaIntroductionLabel6.AutoEllipsis = true;
			this.subParaIntroductionLabel6.BackColor = System.Drawing.Color.Transparent;
			this.subParaIntroductionLabel6.F1Enable = true;
			this.subParaIntroductionLabel6.IdDeviceFunction = null;
			this.subParaIntroductionLabel6.IdGroup = "0";
			this.subParaIntroductionLabel6.IdPara = "103";
			this.subParaIntroductionLabel6.IdSubPara = "6";
			this.subParaIntroductionLabel6.IginoreForUpload = false;
			this.subParaIntroductionLabel6.Label.AutoEllipsis = true;
			this.subParaIntroductionLabel6.Label.Dock = System.Windows.Forms.DockStyle.Fill;
			this.subParaIntroductionLabel6.Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.subParaIntroductionLabel6.Label.Location = new System.Drawing.Point(0, 0);
			this.subParaIntroductionLabel6.Label.Name = "label1";
			this.subParaIntroductionLabel6.Label.Size = new System.Drawing.Size(310, 19);
			this.subParaIntroductionLabel6.Label.TabIndex = 0;
			this.subParaIntroductionLabel6.Label.Text = "Error reaction Interpolation error Drive in REF_SOURCE";
			this.subParaIntroductionLabel6.Location = new System.Drawing.Point(11, 107);
			this.subParaIntroductionLabel6.Name = "subParaIntroductionLabel6";
			this.subParaIntroductionLabel6.Read_Only = false;
			this.subParaIntroductionLabel6.Saved = true;
			this.subParaIntroductionLabel6.Size = new System.Drawing.Size(310, 19);
			this.subParaIntroductionLabel6.TabIndex = 36;
			this.subParaIntroductionLabel6.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaIntroductionLabel6.ToolTipEnable = true;
			// 
			// subParaIntroductionLabel5
			// 
			this.subParaIntroductionLabel5.AutoEllipsis = true;
			this.subParaIntroductionLabel5.BackColor = System.Drawing.Color.Transparent;
			this.subParaIntroductionLabel5.F1Enable = true;
			this.subParaIntroductionLabel5.IdDeviceFunction = null;
			this.subParaIntroductionLabel5.IdGroup = "0";
			this.subParaIntroductionLabel5.IdPara = "103";
			this.subParaIntroductionLabel5.IdSubPara = "5";
			this.subParaIntroductionLabel5.IginoreForUpload = false;
			this.subParaIntroductionLabel5.Label.AutoEllipsis = true;
			this.subParaIntroductionLabel5.Label.Dock = System.Windows.Forms.DockStyle.Fill;
			this.subParaIntroductionLabel5.Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.subParaIntroductionLabel5.Label.Location = new System.Drawing.Point(0, 0);
			this.subParaIntroductionLabel5.Label.Name = "label1";
			this.subParaIntroductionLabel5.Label.Size = new System.Drawing.Size(310, 19);
			this.subParaIntroductionLabel5.Label.TabIndex = 0;
			this.subParaIntroductionLabel5.Label.Text = "Error reaction software limit position exceeded";
			this.subParaIntroductionLabel5.Location = new System.Drawing.Point(11, 85);
			this.subParaIntroductionLabel5.Name = "subParaIntroductionLabel5";
			this.subParaIntroductionLabel5.Read_Only = false;
			this.subParaIntroductionLabel5.Saved = true;
			this.subParaIntroductionLabel5.Size = new System.Drawing.Size(310, 19);
			this.subParaIntroductionLabel5.TabIndex = 36;
			this.subParaIntroductionLabel5.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaIntroductionLabel5.ToolTipEnable = true;
			// 
			// subParaIntroductionLabel4
			// 
			this.subParaIntroductionLabel4.AutoEllipsis = true;
			this.subParaIntroductionLabel4.BackColor = System.Drawing.Color.Transparent;
			this.subParaIntroductionLabel4.F1Enable = true;
			this.subParaIntroductionLabel4.IdDeviceFunction = null;
			this.subParaIntroductionLabel4.IdGroup = "0";
			this.subParaIntroductionLabel4.IdPara = "103";
			this.subParaIntroductionLabel4.IdSubPara = "4";
			this.subParaIntroductionLabel4.IginoreForUpload = false;
			this.subParaIntroductionLabel4.Label.AutoEllipsis = true;
			this.subParaIntroductionLabel4.Label.Dock = System.Windows.Forms.DockStyle.Fill;
			this.subParaIntroductionLabel4.Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.subParaIntroductionLabel4.Label.Location = new System.Drawing.Point(0, 0);
			this.subParaIntroductionLabel4.Label.Name = "label1";
			this.subParaIntroductionLabel4.Label.Size = new System.Drawing.Size(310, 19);
			this.subParaIntroductionLabel4.Label.TabIndex = 0;
			this.subParaIntroductionLabel4.Label.Text = "Error reaction safe operating stop";
			this.subParaIntroductionLabel4.Location = new System.Drawing.Point(11, 63);
			this.subParaIntroductionLabel4.Name = "subParaIntroductionLabel4";
			this.subParaIntroductionLabel4.Read_Only = false;
			this.subParaIntroductionLabel4.Saved = true;
			this.subParaIntroductionLabel4.Size = new System.Drawing.Size(310, 19);
			this.subParaIntroductionLabel4.TabIndex = 36;
			this.subParaIntroductionLabel4.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaIntroductionLabel4.ToolTipEnable = true;
			// 
			// subParaIntroductionLabel3
			// 
			this.subParaIntroductionLabel3.AutoEllipsis = true;
			this.subParaIntroductionLabel3.BackColor = System.Drawing.Color.Transparent;
			this.subParaIntroductionLabel3.F1Enable = true;
			this.subParaIntroductionLabel3.IdDeviceFunction = null;
			this.subParaIntroductionLabel3.IdGroup = "0";
			this.subParaIntroductionLabel3.IdPara = "103";
			this.subParaIntroductionLabel3.IdSubPara = "3";
			this.subParaIntroductionLabel3.IginoreForUpload = false;
			this.subParaIntroductionLabel3.Label.AutoEllipsis = true;
			this.subParaIntroductionLabel3.Label.Dock = System.Windows.Forms.DockStyle.Fill;
			this.subParaIntroductionLabel3.Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.subParaIntroductionLabel3.Label.Location = new System.Drawing.Point(0, 0);
			this.subParaIntroductionLabel3.Label.Name = "label1";
			this.subParaIntroductionLabel3.Label.Size = new System.Drawing.Size(310, 19);
			this.subParaIntroductionLabel3.Label.TabIndex = 0;
			this.subParaIntroductionLabel3.Label.Text = "Error reaction position tracking faulty";
			this.subParaIntroductionLabel3.Location = new System.Drawing.Point(11, 41);
			this.subParaIntroductionLabel3.Name = "subParaIntroductionLabel3";
			this.subParaIntroductionLabel3.Read_Only = false;
			this.subParaIntroductionLabel3.Saved = true;
			this.subParaIntroductionLabel3.Size = new System.Drawing.Size(310, 19);
			this.subParaIntroductionLabel3.TabIndex = 36;
			this.subParaIntroductionLabel3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaIntroductionLabel3.ToolTipEnable = true;
			// 
			// subParaIntroductionLabel2
			// 
			this.subParaIntroductionLabel2.AutoEllipsis = true;
			this.subParaIntroductionLabel2.BackColor = System.Drawing.Color.Transparent;
			this.subParaIntroductionLabel2.F1Enable = true;
			this.subParaIntroductionLabel2.IdDeviceFunction = null;
			this.subParaIntroductionLabel2.IdGroup = "0";
			this.subParaIntroductionLabel2.IdPara = "103";
			this.subParaIntroductionLabel2.IdSubPara = "2";
			this.subParaIntroductionLabel2.IginoreForUpload = false;
			this.subParaIntroductionLabel2.Label.AutoEllipsis = true;
			this.subParaIntroductionLabel2.Label.Dock = System.Windows.Forms.DockStyle.Fill;
			this.subParaIntroductionLabel2.Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.subParaIntroductionLabel2.Label.Location = new System.Drawing.Point(0, 0);
			this.subParaIntroductionLabel2.Label.Name = "label1";
			this.subParaIntroductionLabel2.Label.Size = new System.Drawing.Size(310, 19);
			this.subParaIntroductionLabel2.Label.TabIndex = 0;
			this.subParaIntroductionLabel2.Label.Text = "Error reaction I2t overload motor";
			this.subParaIntroductionLabel2.Location = new System.Drawing.Point(11, 19);
			this.subParaIntroductionLabel2.Name = "subParaIntroductionLabel2";
			this.subParaIntroductionLabel2.Read_Only = false;
			this.subParaIntroductionLabel2.Saved = true;
			this.subParaIntroductionLabel2.Size = new System.Drawing.Size(310, 19);
			this.subParaIntroductionLabel2.TabIndex = 36;
			this.subParaIntroductionLabel2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaIntroductionLabel2.ToolTipEnable = true;
			// 
			// subParaIntroductionLabel1
			// 
			this.subParaIntroductionLabel1.AutoEllipsis = true;
			this.subParaIntroductionLabel1.BackColor = System.Drawing.Color.Transparent;
			this.subParaIntroductionLabel1.F1Enable = true;
			this.subParaIntroductionLabel1.IdDeviceFunction = null;
			this.subParaIntroductionLabel1.IdGroup = "0";
			this.subParaIntroductionLabel1.IdPara = "103";
			this.subParaIntroductionLabel1.IdSubPara = "1";
			this.subParaIntroductionLabel1.IginoreForUpload = false;
			this.subParaIntroductionLabel1.Label.AutoEllipsis = true;
			this.subParaIntroductionLabel1.Label.Dock = System.Windows.Forms.DockStyle.Fill;
			this.subParaIntroductionLabel1.Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.subParaIntroductionLabel1.Label.Location = new System.Drawing.Point(0, 0);
			this.subParaIntroductionLabel1.Label.Name = "label1";
			this.subParaIntroductionLabel1.Label.Size = new System.Drawing.Size(310, 19);
			this.subParaIntroductionLabel1.Label.TabIndex = 0;
			this.subParaIntroductionLabel1.Label.Text = "Error reaction I2t overload servo amplifier";
			this.subParaIntroductionLabel1.Location = new System.Drawing.Point(11, -3);
			this.subParaIntroductionLabel1.Name = "subParaIntroductionLabel1";
			this.subParaIntroductionLabel1.Read_Only = false;
			this.subParaIntroductionLabel1.Saved = true;
			this.subParaIntroductionLabel1.Size = new System.Drawing.Size(310, 19);
			this.subParaIntroductionLabel1.TabIndex = 36;
			this.subParaIntroductionLabel1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaIntroductionLabel1.ToolTipEnable = true;
			// 
			// subParaComboBox1
			// 
			this.subParaComboBox1.ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.subParaComboBox1.ComboBox.FormattingEnabled = true;
			this.subParaComboBox1.ComboBox.Location = new System.Drawing.Point(0, 0);
			this.subParaComboBox1.ComboBox.Name = "comboBox1";
			this.subParaComboBox1.ComboBox.Size = new System.Drawing.Size(332, 21);
			this.subParaComboBox1.ComboBox.TabIndex = 0;
			this.subParaComboBox1.F1Enable = true;
			this.subParaComboBox1.IdPara = "103";
			this.subParaComboBox1.IdSubPara = "14";
			this.subParaComboBox1.IsAutoTestModeActive = false;
			this.subParaComboBox1.Location = new System.Drawing.Point(321, 281);
			this.subParaComboBox1.Name = "subParaComboBox1";
			this.subParaComboBox1.Read_Only = false;
			this.subParaComboBox1.Saved = true;
			this.subParaComboBox1.Size = new System.Drawing.Size(332, 21);
			this.subParaComboBox1.TabIndex = 36;
			this.subParaComboBox1.ToolTipEnable = true;
			// 
			// subParaComboBox15
			// 
			this.subParaComboBox15.ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.subParaComboBox15.ComboBox.FormattingEnabled = true;
			this.subParaComboBox15.ComboBox.Location = new System.Drawing.Point(0, 0);
			this.subParaComboBox15.ComboBox.Name = "comboBox1";
			this.subParaComboBox15.ComboBox.Size = new System.Drawing.Size(332, 21);
			this.subParaComboBox15.ComboBox.TabIndex = 0;
			this.subParaComboBox15.F1Enable = true;
			this.subParaComboBox15.IdPara = "103";
			this.subParaComboBox15.IdSubPara = "15";
			this.subParaComboBox15.IsAutoTestModeActive = false;
			this.subParaComboBox15.Location = new System.Drawing.Point(321, 303);
			this.subParaComboBox15.Name = "subParaComboBox15";
			this.subParaComboBox15.Read_Only = false;
			this.subParaComboBox15.Saved = true;
			this.subParaComboBox15.Size = new System.Drawing.Size(332, 21);
			this.subParaComboBox15.TabIndex = 36;
			this.subParaComboBox15.ToolTipEnable = true;
			// 
			// callParaAppli_Button1
			// 
			this.callParaAppli_Button1.BackColor = System.Drawing.SystemColors.Control;
			this.callParaAppli_Button1.ButtonText = "Stop ramps";
			this.callParaAppli_Button1.CtrlMode = Vendor.DriveServiceTool.ParaControlBasics.CallParaAppli_Control.CtrlModeEnum.Button;
			this.callParaAppli_Button1.Guid = "c0bcfc48-9cbd-4dfe-a457-fedc10755ae4";
			this.callParaAppli_Button1.Location = new System.Drawing.Point(11, 469);
			this.callParaAppli_Button1.Name = "callParaAppli_Button1";
			this.callParaAppli_Button1.Size = new System.Drawing.Size(213, 22);
			this.callParaAppli_Button1.TabIndex = 35;
			// 
			// subParaComboBox13
			// 
			this.subParaComboBox13.ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.subParaComboBox13.ComboBox.FormattingEnabled = true;
			this.subParaComboBox13.ComboBox.Location = new System.Drawing.Point(0, 0);
			this.subParaComboBox13.ComboBox.Name = "comboBox1";
			this.subParaComboBox13.ComboBox.Size = new System.Drawing.Size(332, 21);
			this.subParaComboBox13.ComboBox.TabIndex = 0;
			this.subParaComboBox13.F1Enable = true;
			this.subParaComboBox13.IdPara = "103";
			this.subParaComboBox13.IdSubPara = "12";
			this.subParaComboBox13.IsAutoTestModeActive = false;
			this.subParaComboBox13.Location = new System.Drawing.Point(321, 237);
			this.subParaComboBox13.Name = "subParaComboBox13";
			this.subParaComboBox13.Read_Only = false;
			this.subParaComboBox13.Saved = true;
			this.subParaComboBox13.Size = new System.Drawing.Size(332, 21);
			this.subParaComboBox13.TabIndex = 12;
			this.subParaComboBox13.ToolTipEnable = true;
			// 
			// subParaComboBox14
			// 
			this.subParaComboBox14.ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.subParaComboBox14.ComboBox.FormattingEnabled = true;
			this.subParaComboBox14.ComboBox.Location = new System.Drawing.Point(0, 0);
			this.subParaComboBox14.ComboBox.Name = "comboBox1";
			this.subParaComboBox14.ComboBox.Size = new System.Drawing.Size(332, 21);
			this.subParaComboBox14.ComboBox.TabIndex = 0;
			this.subParaComboBox14.F1Enable = true;
			this.subParaComboBox14.IdPara = "103";
			this.subParaComboBox14.IdSubPara = "13";
			this.subParaComboBox14.IsAutoTestModeActive = false;
			this.subParaComboBox14.Location = new System.Drawing.Point(321, 259);
			this.subParaComboBox14.Name = "subParaComboBox14";
			this.subParaComboBox14.Read_Only = false;
			this.subParaComboBox14.Saved = true;
			this.subParaComboBox14.Size = new System.Drawing.Size(332, 21);
			this.subParaComboBox14.TabIndex = 13;
			this.subParaComboBox14.ToolTipEnable = true;
			// 
			// subParaComboBox10
			// 
			this.subParaComboBox10.ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.subParaComboBox10.ComboBox.FormattingEnabled = true;
			this.subParaComboBox10.ComboBox.Location = new System.Drawing.Point(0, 0);
			this.subParaComboBox10.ComboBox.Name = "comboBox1";
			this.subParaComboBox10.ComboBox.Size = new System.Drawing.Size(332, 21);
			this.subParaComboBox10.ComboBox.TabIndex = 0;
			this.subParaComboBox10.F1Enable = true;
			this.subParaComboBox10.IdPara = "103";
			this.subParaComboBox10.IdSubPara = "9";
			this.subParaComboBox10.IsAutoTestModeActive = false;
			this.subParaComboBox10.Location = new System.Drawing.Point(321, 171);
			this.subParaComboBox10.Name = "subParaComboBox10";
			this.subParaComboBox10.Read_Only = false;
			this.subParaComboBox10.Saved = true;
			this.subParaComboBox10.Size = new System.Drawing.Size(332, 21);
			this.subParaComboBox10.TabIndex = 9;
			this.subParaComboBox10.ToolTipEnable = true;
			// 
			// subParaComboBox11
			// 
			this.subParaComboBox11.ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.subParaComboBox11.ComboBox.FormattingEnabled = true;
			this.subParaComboBox11.ComboBox.Location = new System.Drawing.Point(0, 0);
			this.subParaComboBox11.ComboBox.Name = "comboBox1";
			this.subParaComboBox11.ComboBox.Size = new System.Drawing.Size(332, 21);
			this.subParaComboBox11.ComboBox.TabIndex = 0;
			this.subParaComboBox11.F1Enable = true;
			this.subParaComboBox11.IdPara = "103";
			this.subParaComboBox11.IdSubPara = "10";
			this.subParaComboBox11.IsAutoTestModeActive = false;
			this.subParaComboBox11.Location = new System.Drawing.Point(321, 193);
			this.subParaComboBox11.Name = "subParaComboBox11";
			this.subParaComboBox11.Read_Only = false;
			this.subParaComboBox11.Saved = true;
			this.subParaComboBox11.Size = new System.Drawing.Size(332, 21);
			this.subParaComboBox11.TabIndex = 10;
			this.subParaComboBox11.ToolTipEnable = true;
			// 
			// subParaComboBox12
			// 
			this.subParaComboBox12.ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.subParaComboBox12.ComboBox.FormattingEnabled = true;
			this.subParaComboBox12.ComboBox.Location = new System.Drawing.Point(0, 0);
			this.subParaComboBox12.ComboBox.Name = "comboBox1";
			this.subParaComboBox12.ComboBox.Size = new System.Drawing.Size(332, 21);
			this.subParaComboBox12.ComboBox.TabIndex = 0;
			this.subParaComboBox12.F1Enable = true;
			this.subParaComboBox12.IdPara = "103";
			this.subParaComboBox12.IdSubPara = "11";
			this.subParaComboBox12.IsAutoTestModeActive = false;
			this.subParaComboBox12.Location = new System.Drawing.Point(321, 215);
			this.subParaComboBox12.Name = "subParaComboBox12";
			this.subParaComboBox12.Read_Only = false;
			this.subParaComboBox12.Saved = true;
			this.subParaComboBox12.Size = new System.Drawing.Size(332, 21);
			this.subParaComboBox12.TabIndex = 11;
			this.subParaComboBox12.ToolTipEnable = true;
			// 
			// subParaComboBox7
			// 
			this.subParaComboBox7.ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.subParaComboBox7.ComboBox.FormattingEnabled = true;
			this.subParaComboBox7.ComboBox.Location = new System.Drawing.Point(0, 0);
			this.subParaComboBox7.ComboBox.Name = "comboBox1";
			this.subParaComboBox7.ComboBox.Size = new System.Drawing.Size(332, 21);
			this.subParaComboBox7.ComboBox.TabIndex = 0;
			this.subParaComboBox7.F1Enable = true;
			this.subParaComboBox7.IdPara = "103";
			this.subParaComboBox7.IdSubPara = "6";
			this.subParaComboBox7.IsAutoTestModeActive = false;
			this.subParaComboBox7.Location = new System.Drawing.Point(321, 105);
			this.subParaComboBox7.Name = "subParaComboBox7";
			this.subParaComboBox7.Read_Only = false;
			this.subParaComboBox7.Saved = true;
			this.subParaComboBox7.Size = new System.Drawing.Size(332, 21);
			this.subParaComboBox7.TabIndex = 6;
			this.subParaComboBox7.ToolTipEnable = true;
			// 
			// subParaComboBox8
			// 
			this.subParaComboBox8.ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.subParaComboBox8.ComboBox.FormattingEnabled = true;
			this.subParaComboBox8.ComboBox.Location = new System.Drawing.Point(0, 0);
			this.subParaComboBox8.ComboBox.Name = "comboBox1";
			this.subParaComboBox8.ComboBox.Size = new System.Drawing.Size(332, 21);
			this.subParaComboBox8.ComboBox.TabIndex = 0;
			this.subParaComboBox8.F1Enable = true;
			this.subParaComboBox8.IdPara = "103";
			this.subParaComboBox8.IdSubPara = "7";
			this.subParaComboBox8.IsAutoTestModeActive = false;
			this.subParaComboBox8.Location = new System.Drawing.Point(321, 127);
			this.subParaComboBox8.Name = "subParaComboBox8";
			this.subParaComboBox8.Read_Only = false;
			this.subParaComboBox8.Saved = true;
			this.subParaComboBox8.Size = new System.Drawing.Size(332, 21);
			this.subParaComboBox8.TabIndex = 7;
			this.subParaComboBox8.ToolTipEnable = true;
			// 
			// subParaComboBox9
			// 
			this.subParaComboBox9.ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.subParaComboBox9.ComboBox.FormattingEnabled = true;
			this.subParaComboBox9.ComboBox.Location = new System.Drawing.Point(0, 0);
			this.subParaComboBox9.ComboBox.Name = "comboBox1";
			this.subParaComboBox9.ComboBox.Size = new System.Drawing.Size(332, 21);
			this.subParaComboBox9.ComboBox.TabIndex = 0;
			this.subParaComboBox9.F1Enable = true;
			this.subParaComboBox9.IdPara = "103";
			this.subParaComboBox9.IdSubPara = "8";
			this.subParaComboBox9.IsAutoTestModeActive = false;
			this.subParaComboBox9.Location = new System.Drawing.Point(321, 149);
			this.subParaComboBox9.Name = "subParaComboBox9";
			this.subParaComboBox9.Read_Only = false;
			this.subParaComboBox9.Saved = true;
			this.subParaComboBox9.Size = new System.Drawing.Size(332, 21);
			this.subParaComboBox9.TabIndex = 8;
			this.subParaComboBox9.ToolTipEnable = true;
			// 
			// subParaComboBox4
			// 
			this.subParaComboBox4.ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.subParaComboBox4.ComboBox.FormattingEnabled = true;
			this.subParaComboBox4.ComboBox.Location = new System.Drawing.Point(0, 0);
			this.subParaComboBox4.ComboBox.Name = "comboBox1";
			this.subParaComboBox4.ComboBox.Size = new System.Drawing.Size(332, 21);
			this.subParaComboBox4.ComboBox.TabIndex = 0;
			this.subParaComboBox4.F1Enable = true;
			this.subParaComboBox4.IdPara = "103";
			this.subParaComboBox4.IdSubPara = "3";
			this.subParaComboBox4.IsAutoTestModeActive = false;
			this.subParaComboBox4.Location = new System.Drawing.Point(321, 39);
			this.subParaComboBox4.Name = "subParaComboBox4";
			this.subParaComboBox4.Read_Only = false;
			this.subParaComboBox4.Saved = true;
			this.subParaComboBox4.Size = new System.Drawing.Size(332, 21);
			this.subParaComboBox4.TabIndex = 3;
			this.subParaComboBox4.ToolTipEnable = true;
			// 
			// subParaComboBox5
			// 
			this.subParaComboBox5.ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.subParaComboBox5.ComboBox.FormattingEnabled = true;
			this.subParaComboBox5.ComboBox.Location = new System.Drawing.Point(0, 0);
			this.subParaComboBox5.ComboBox.Name = "comboBox1";
			this.subParaComboBox5.ComboBox.Size = new System.Drawing.Size(332, 21);
			this.subParaComboBox5.ComboBox.TabIndex = 0;
			this.subParaComboBox5.F1Enable = true;
			this.subParaComboBox5.IdPara = "103";
			this.subParaComboBox5.IdSubPara = "4";
			this.subParaComboBox5.IsAutoTestModeActive = false;
			this.subParaComboBox5.Location = new System.Drawing.Point(321, 61);
			this.subParaComboBox5.Name = "subParaComboBox5";
			this.subParaComboBox5.Read_Only = false;
			this.subParaComboBox5.Saved = true;
			this.subParaComboBox5.Size = new System.Drawing.Size(332, 21);
			this.subParaComboBox5.TabIndex = 4;
			this.subParaComboBox5.ToolTipEnable = true;
			// 
			// subParaComboBox6
			// 
			this.subParaComboBox6.ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.subParaComboBox6.ComboBox.FormattingEnabled = true;
			this.subParaComboBox6.ComboBox.Location = new System.Drawing.Point(0, 0);
			this.subParaComboBox6.ComboBox.Name = "comboBox1";
			this.subParaComboBox6.ComboBox.Size = new System.Drawing.Size(332, 21);
			this.subParaComboBox6.ComboBox.TabIndex = 0;
			this.subParaComboBox6.F1Enable = true;
			this.subParaComboBox6.IdPara = "103";
			this.subParaComboBox6.IdSubPara = "5";
			this.subParaComboBox6.IsAutoTestModeActive = false;
			this.subParaComboBox6.Location = new System.Drawing.Point(321, 83);
			this.subParaComboBox6.Name = "subParaComboBox6";
			this.subParaComboBox6.Read_Only = false;
			this.subParaComboBox6.Saved = true;
			this.subParaComboBox6.Size = new System.Drawing.Size(332, 21);
			this.subParaComboBox6.TabIndex = 5;
			this.subParaComboBox6.ToolTipEnable = true;
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(0, 0);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(100, 23);
			this.label10.TabIndex = 0;
			// 
			// subParaComboBox2
			// 
			this.subParaComboBox2.ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.subParaComboBox2.ComboBox.FormattingEnabled = true;
			this.subParaComboBox2.ComboBox.Location = new System.Drawing.Point(0, 0);
			this.subParaComboBox2.ComboBox.Name = "comboBox1";
			this.subParaComboBox2.ComboBox.Size = new System.Drawing.Size(332, 21);
			this.subParaComboBox2.ComboBox.TabIndex = 0;
			this.subParaComboBox2.F1Enable = true;
			this.subParaComboBox2.IdPara = "103";
			this.subParaComboBox2.IdSubPara = "1";
			this.subParaComboBox2.IsAutoTestModeActive = false;
			this.subParaComboBox2.Location = new System.Drawing.Point(321, -5);
			this.subParaComboBox2.Name = "subParaComboBox2";
			this.subParaComboBox2.Read_Only = false;
			this.subParaComboBox2.Saved = true;
			this.subParaComboBox2.Size = new System.Drawing.Size(332, 21);
			this.subParaComboBox2.TabIndex = 1;
			this.subParaComboBox2.ToolTipEnable = true;
			// 
			// subParaComboBox3
			// 
			this.subParaComboBox3.ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.subParaComboBox3.ComboBox.FormattingEnabled = true;
			this.subParaComboBox3.ComboBox.Location = new System.Drawing.Point(0, 0);
			this.subParaComboBox3.ComboBox.Name = "comboBox1";
			this.subParaComboBox3.ComboBox.Size = new System.Drawing.Size(332, 21);
			this.subParaComboBox3.ComboBox.TabIndex = 0;
			this.subParaComboBox3.F1Enable = true;
			this.subParaComboBox3.IdPara = "103";
			this.subParaComboBox3.IdSubPara = "2";
			this.subParaComboBox3.IsAutoTestModeActive = false;
			this.subParaComboBox3.Location = new System.Drawing.Point(321, 17);
			this.subParaComboBox3.Name = "subParaComboBox3";
			this.subParaComboBox3.Read_Only = false;
			this.subParaComboBox3.Saved = true;
			this.subParaComboBox3.Size = new System.Drawing.Size(332, 21);
			this.subParaComboBox3.TabIndex = 2;
			this.subParaComboBox3.ToolTipEnable = true;
			// 
			// x2ErrorReactions
			// 
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.paraView1);
			this.Description = "Error reactions settings.";
			this.DesignedBy = "Jonas Weber";
			this.DesignedFor = "ServoOne CM";
			this.Guid = new System.Guid("4cc387eb-0c08-461c-8860-43a50534d871");
			this.Name = "x2ErrorReactions";
			this.Size = new System.Drawing.Size(668, 576);
			this.Controls.SetChildIndex(this.paraView1, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		private System.ComponentModel.IContainer components;
		private ParaView paraView1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label10;
		private SubParaComboBox subParaComboBox2;
		private SubParaComboBox subParaComboBox3;
		private SubParaComboBox subParaComboBox13;
		private SubParaComboBox subParaComboBox14;
		private SubParaComboBox subParaComboBox10;
		private SubParaComboBox subParaComboBox11;
		private SubParaComboBox subParaComboBox12;
		private SubParaComboBox subParaComboBox7;
		private SubParaComboBox subParaComboBox8;
		private SubParaComboBox subParaComboBox9;
		private SubParaComboBox subParaComboBox4;
		private SubParaComboBox subParaComboBox5;
		private SubParaComboBox subParaComboBox6;
		private CallParaAppli_Button callParaAppli_Button1;
		private SubParaComboBox subParaComboBox1;
		private SubParaComboBox subParaComboBox15;
		private SubParaIntroductionLabel subParaIntroductionLabel1;
		private SubParaIntroductionLabel subParaIntroductionLabel15;
		private SubParaIntroductionLabel subParaIntroductionLabel14;
		private SubParaIntroductionLabel subParaIntroductionLabel13;
		private SubParaIntroductionLabel subParaIntroductionLabel12;
		private SubParaIntroductionLabel subParaIntroductionLabel11;
		private SubParaIntroductionLabel subParaIntroductionLabel10;
		private SubParaIntroductionLabel subParaIntroductionLabel9;
		private SubParaIntroductionLabel subParaIntroductionLabel8;
		private SubParaIntroductionLabel subParaIntroductionLabel7;
		private SubParaIntroductionLabel subParaIntroductionLabel6;
		private SubParaIntroductionLabel subParaIntroductionLabel5;
		private SubParaIntroductionLabel subParaIntroductionLabel4;
		private SubParaIntroductionLabel subParaIntroductionLabel3;
		private SubParaIntroductionLabel subParaIntroductionLabel2;
		private SubParaIntroductionLabel subParaIntroductionLabel18;
		private SubParaComboBox subParaComboBox18;
		private SubParaIntroductionLabel subParaIntroductionLabel17;
		private SubParaComboBox subParaComboBox17;
		private SubParaIntroductionLabel subParaIntroductionLabel16;
		private SubParaComboBox subParaComboBox16;
		private SubParaIntroductionLabel subParaIntroductionLabel21;
		private SubParaComboBox subParaComboBox21;
		private SubParaIntroductionLabel subParaIntroductionLabel20;
		private SubParaComboBox subParaComboBox20;
	}
}
