using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.SE.ZalleZa.Controls;

namespace Vendor.DriveServiceTool.SE.ZalleZa
{
    public partial class Limits : SignedAppli
    {
        /// <summary>
        /// Designer-generated layout; field values such as parameter ids, bit numbers and the 1000
        /// ms checker interval come from here, while positions and texts come from resources.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Limits));
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.label9 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.subParaUnitLabel1 = new Vendor.DriveServiceTool.SE.ZalleZa.Controls.SESubParaUnitLabel();
            this.subParaValueLabel1 = new Vendor.DriveServiceTool.SE.ZalleZa.Controls.SESubParaValueLabel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.subParaFullTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label17 = new System.Windows.Forms.Label();
            this.subParaFullTextBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.graphicArrow1 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame1 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicArrow2 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow3 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame4 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicArrow8 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame5 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicArrow10 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow14 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow16 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow17 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow18 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame10 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicArrow19 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label4 = new System.Windows.Forms.Label();
            this.graphicArrow11 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow20 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow21 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow22 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow23 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.panel13 = new System.Windows.Forms.Panel();
            this.label18 = new System.Windows.Forms.Label();
            this.subParaUnitLabel4 = new Vendor.DriveServiceTool.SE.ZalleZa.Controls.SESubParaUnitLabel();
            this.subParaValueLabel4 = new Vendor.DriveServiceTool.SE.ZalleZa.Controls.SESubParaValueLabel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.label19 = new System.Windows.Forms.Label();
            this.subParaFullTextBox8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.panel11 = new System.Windows.Forms.Panel();
            this.label20 = new System.Windows.Forms.Label();
            this.subParaFullTextBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.label21 = new System.Windows.Forms.Label();
            this.subParaFullTextBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.subParaFullTextBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.graphicArrow40 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame16 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicArrow39 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow38 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame15 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicFrame14 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicArrow36 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow35 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow34 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow32 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow29 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow12 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.panel14 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.subParaUnitLabel5 = new Vendor.DriveServiceTool.SE.ZalleZa.Controls.SESubParaUnitLabel();
            this.subParaValueLabel5 = new Vendor.DriveServiceTool.SE.ZalleZa.Controls.SESubParaValueLabel();
            this.label6 = new System.Windows.Forms.Label();
            this.panel16 = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.subParaFullTextBox11 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.subParaFullTextBox12 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.graphicFrame6 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicArrow4 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label1 = new System.Windows.Forms.Label();
            this.graphicArrow5 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.panel4 = new System.Windows.Forms.Panel();
            this.seSubParaUnitLabel1 = new Vendor.DriveServiceTool.SE.ZalleZa.Controls.SESubParaUnitLabel();
            this.seSubParaValueLabel1 = new Vendor.DriveServiceTool.SE.ZalleZa.Controls.SESubParaValueLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.graphicArrow9 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label3 = new System.Windows.Forms.Label();
            this.graphicArrow13 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow15 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow24 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow25 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow26 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow27 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow6 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow7 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame2 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicArrow28 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame3 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicArrow30 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow31 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow33 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow37 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow41 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.callParaAppli_ButtonSpeed = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.callParaAppli_ButtonTorque = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.subParaProviderPanel1 = new Vendor.DriveServiceTool.SE.ZalleZa.Controls.SESubParaProviderPanel();
            this.provided_IO14 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO13 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO12 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO11 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO1 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO2 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO3 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO4 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO5 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO6 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO7 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO8 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO9 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.provided_IO10 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_IO();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel5.SuspendLayout();
            this.subParaProviderPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackColor = System.Drawing.SystemColors.Control;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.subParaUnitLabel1);
            this.panel2.Controls.Add(this.subParaValueLabel1);
            this.panel2.Name = "panel2";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // subParaUnitLabel1
            // 
            resources.ApplyResources(this.subParaUnitLabel1, "subParaUnitLabel1");
            this.subParaUnitLabel1.AutoEllipsis = true;
            this.subParaUnitLabel1.F1Enable = true;
            this.subParaUnitLabel1.IdPara = "1296";
            this.subParaUnitLabel1.IdSubPara = "0";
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
            this.subParaUnitLabel1.Label.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("subParaUnitLabel1.Label.Margin")));
            this.subParaUnitLabel1.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel1.Label.MaximumSize")));
            this.subParaUnitLabel1.Label.Name = "label1";
            this.subParaUnitLabel1.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaUnitLabel1.Label.RightToLeft")));
            this.subParaUnitLabel1.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel1.Label.Size")));
            this.subParaUnitLabel1.Label.TabIndex = ((int)(resources.GetObject("subParaUnitLabel1.Label.TabIndex")));
            this.subParaUnitLabel1.Label.Text = resources.GetString("subParaUnitLabel1.Label.Text");
            this.subParaUnitLabel1.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaUnitLabel1.Label.TextAlign")));
            this.subParaUnitLabel1.Name = "subParaUnitLabel1";
            this.subParaUnitLabel1.SupressCheckLevel = true;
            this.subParaUnitLabel1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaUnitLabel1.ToolTipEnable = true;
            // 
            // subParaValueLabel1
            // 
            resources.ApplyResources(this.subParaValueLabel1, "subParaValueLabel1");
            this.subParaValueLabel1.AutoEllipsis = true;
            this.subParaValueLabel1.F1Enable = true;
            this.subParaValueLabel1.IdPara = "1296";
            this.subParaValueLabel1.IdSubPara = "0";
            this.subParaValueLabel1.Label.AccessibleDescription = resources.GetString("subParaValueLabel1.Label.AccessibleDescription");
            this.subParaValueLabel1.Label.AccessibleName = resources.GetString("subParaValueLabel1.Label.AccessibleName");
            this.subParaValueLabel1.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel1.Label.Anchor")));
            this.subParaValueLabel1.Label.AutoEllipsis = true;
            this.subParaValueLabel1.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel1.Label.AutoSize")));
            this.subParaValueLabel1.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel1.Label.BackgroundImageLayout")));
            this.subParaValueLabel1.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel1.Label.Dock")));
            this.subParaValueLabel1.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaValueLabel1.Label.Font")));
            this.subParaValueLabel1.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel1.Label.ImageAlign")));
            this.subParaValueLabel1.Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel1.Label.ImageIndex")));
            this.subParaValueLabel1.Label.ImageKey = resources.GetString("subParaValueLabel1.Label.ImageKey");
            this.subParaValueLabel1.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel1.Label.ImeMode")));
            this.subParaValueLabel1.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel1.Label.Location")));
            this.subParaValueLabel1.Label.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("subParaValueLabel1.Label.Margin")));
            this.subParaValueLabel1.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel1.Label.MaximumSize")));
            this.subParaValueLabel1.Label.Name = "label1";
            this.subParaValueLabel1.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel1.Label.RightToLeft")));
            this.subParaValueLabel1.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel1.Label.Size")));
            this.subParaValueLabel1.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel1.Label.TabIndex")));
            this.subParaValueLabel1.Label.Text = resources.GetString("subParaValueLabel1.Label.Text");
            this.subParaValueLabel1.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel1.Label.TextAlign")));
            this.subParaValueLabel1.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel1.Name = "subParaValueLabel1";
            this.subParaValueLabel1.SupressCheckLevel = true;
            this.subParaValueLabel1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.subParaValueLabel1.ToolTipEnable = true;
            // 
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.BackColor = System.Drawing.SystemColors.Control;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.label14);
            this.panel3.Controls.Add(this.subParaFullTextBox1);
            this.panel3.Name = "panel3";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // subParaFullTextBox1
            // 
            resources.ApplyResources(this.subParaFullTextBox1, "subParaFullTextBox1");
            this.subParaFullTextBox1.F1Enable = true;
            this.subParaFullTextBox1.IdPara = "1230";
            this.subParaFullTextBox1.IdSubPara = "0";
            this.subParaFullTextBox1.Name = "subParaFullTextBox1";
            this.subParaFullTextBox1.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox1.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox1.TextBox.AccessibleDescription");
            this.subParaFullTextBox1.TextBox.AccessibleName = resources.GetString("subParaFullTextBox1.TextBox.AccessibleName");
            this.subParaFullTextBox1.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox1.TextBox.Anchor")));
            this.subParaFullTextBox1.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox1.TextBox.BackgroundImage")));
            this.subParaFullTextBox1.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox1.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox1.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox1.TextBox.Dock")));
            this.subParaFullTextBox1.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox1.TextBox.Font")));
            this.subParaFullTextBox1.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox1.TextBox.ImeMode")));
            this.subParaFullTextBox1.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox1.TextBox.Location")));
            this.subParaFullTextBox1.TextBox.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("subParaFullTextBox1.TextBox.Margin")));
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
            // panel6
            // 
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.BackColor = System.Drawing.SystemColors.Control;
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.label16);
            this.panel6.Controls.Add(this.subParaFullTextBox3);
            this.panel6.Name = "panel6";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // subParaFullTextBox3
            // 
            resources.ApplyResources(this.subParaFullTextBox3, "subParaFullTextBox3");
            this.subParaFullTextBox3.F1Enable = true;
            this.subParaFullTextBox3.IdPara = "1236";
            this.subParaFullTextBox3.IdSubPara = "0";
            this.subParaFullTextBox3.Name = "subParaFullTextBox3";
            this.subParaFullTextBox3.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox3.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox3.TextBox.AccessibleDescription");
            this.subParaFullTextBox3.TextBox.AccessibleName = resources.GetString("subParaFullTextBox3.TextBox.AccessibleName");
            this.subParaFullTextBox3.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox3.TextBox.Anchor")));
            this.subParaFullTextBox3.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox3.TextBox.BackgroundImage")));
            this.subParaFullTextBox3.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox3.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox3.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox3.TextBox.Dock")));
            this.subParaFullTextBox3.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox3.TextBox.Font")));
            this.subParaFullTextBox3.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox3.TextBox.ImeMode")));
            this.subParaFullTextBox3.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox3.TextBox.Location")));
            this.subParaFullTextBox3.TextBox.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("subParaFullTextBox3.TextBox.Margin")));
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
            // panel7
            // 
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.BackColor = System.Drawing.SystemColors.Control;
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.label17);
            this.panel7.Controls.Add(this.subParaFullTextBox4);
            this.panel7.Name = "panel7";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // subParaFullTextBox4
            // 
            resources.ApplyResources(this.subParaFullTextBox4, "subParaFullTextBox4");
            this.subParaFullTextBox4.F1Enable = true;
            this.subParaFullTextBox4.IdPara = "1235";
            this.subParaFullTextBox4.IdSubPara = "0";
            this.subParaFullTextBox4.Name = "subParaFullTextBox4";
            this.subParaFullTextBox4.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox4.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox4.TextBox.AccessibleDescription");
            this.subParaFullTextBox4.TextBox.AccessibleName = resources.GetString("subParaFullTextBox4.TextBox.AccessibleName");
            this.subParaFullTextBox4.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox4.TextBox.Anchor")));
            this.subParaFullTextBox4.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox4.TextBox.BackgroundImage")));
            this.subParaFullTextBox4.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox4.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox4.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox4.TextBox.Dock")));
            this.subParaFullTextBox4.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox4.TextBox.Font")));
            this.subParaFullTextBox4.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox4.TextBox.ImeMode")));
            this.subParaFullTextBox4.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox4.TextBox.Location")));
            this.subParaFullTextBox4.TextBox.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("subParaFullTextBox4.TextBox.Margin")));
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
            // graphicArrow1
            // 
            resources.ApplyResources(this.graphicArrow1, "graphicArrow1");
            this.graphicArrow1.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow1.ArrowHeadLength = 10;
            this.graphicArrow1.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.UseRootWindow;
            this.graphicArrow1.ArrowHeadWidth = 9;
            this.graphicArrow1.ArrowLabel = null;
            this.graphicArrow1.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow1.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow1.ArrowWidth = 1;
            this.graphicArrow1.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow1.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow1.Image")));
            this.graphicArrow1.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow1.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow1.Name = "graphicArrow1";
            this.graphicArrow1.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            // 
            // graphicFrame1
            // 
            resources.ApplyResources(this.graphicFrame1, "graphicFrame1");
            this.graphicFrame1.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame1.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Solid;
            this.graphicFrame1.FrameText = "x";
            this.graphicFrame1.Name = "graphicFrame1";
            this.graphicFrame1.ShowCross = false;
            // 
            // graphicArrow2
            // 
            resources.ApplyResources(this.graphicArrow2, "graphicArrow2");
            this.graphicArrow2.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow2.ArrowHeadLength = 10;
            this.graphicArrow2.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.SolidArrow;
            this.graphicArrow2.ArrowHeadWidth = 9;
            this.graphicArrow2.ArrowLabel = null;
            this.graphicArrow2.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
            this.graphicArrow2.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow2.ArrowWidth = 1;
            this.graphicArrow2.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow2.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow2.Image")));
            this.graphicArrow2.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow2.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow2.Name = "graphicArrow2";
            this.graphicArrow2.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            // 
            // graphicArrow3
            // 
            resources.ApplyResources(this.graphicArrow3, "graphicArrow3");
            this.graphicArrow3.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow3.ArrowHeadLength = 10;
            this.graphicArrow3.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.SolidArrow;
            this.graphicArrow3.ArrowHeadWidth = 9;
            this.graphicArrow3.ArrowLabel = null;
            this.graphicArrow3.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow3.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow3.ArrowWidth = 1;
            this.graphicArrow3.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow3.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow3.Image")));
            this.graphicArrow3.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow3.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow3.Name = "graphicArrow3";
            this.graphicArrow3.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            // 
            // graphicFrame4
            // 
            resources.ApplyResources(this.graphicFrame4, "graphicFrame4");
            this.graphicFrame4.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame4.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Solid;
            this.graphicFrame4.FrameText = "x";
            this.graphicFrame4.Name = "graphicFrame4";
            this.graphicFrame4.ShowCross = false;
            // 
            // graphicArrow8
            // 
            resources.ApplyResources(this.graphicArrow8, "graphicArrow8");
            this.graphicArrow8.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow8.ArrowHeadLength = 10;
            this.graphicArrow8.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.SolidArrow;
            this.graphicArrow8.ArrowHeadWidth = 9;
            this.graphicArrow8.ArrowLabel = null;
            this.graphicArrow8.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
            this.graphicArrow8.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow8.ArrowWidth = 1;
            this.graphicArrow8.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow8.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow8.Image")));
            this.graphicArrow8.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow8.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow8.Name = "graphicArrow8";
            this.graphicArrow8.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            // 
            // graphicFrame5
            // 
            resources.ApplyResources(this.graphicFrame5, "graphicFrame5");
            this.graphicFrame5.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame5.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Solid;
            this.graphicFrame5.FrameText = "x";
            this.graphicFrame5.Name = "graphicFrame5";
            this.graphicFrame5.ShowCross = false;
            // 
            // graphicArrow10
            // 
            resources.ApplyResources(this.graphicArrow10, "graphicArrow10");
            this.graphicArrow10.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow10.ArrowHeadLength = 10;
            this.graphicArrow10.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.SolidArrow;
            this.graphicArrow10.ArrowHeadWidth = 9;
            this.graphicArrow10.ArrowLabel = null;
            this.graphicArrow10.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
            this.graphicArrow10.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow10.ArrowWidth = 1;
            this.graphicArrow10.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow10.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow10.Image")));
            this.graphicArrow10.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow10.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow10.Name = "graphicArrow10";
            this.graphicArrow10.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            // 
            // graphicArrow14
            // 
            resources.ApplyResources(this.graphicArrow14, "graphicArrow14");
            this.graphicArrow14.ArrowColor = System.Drawing.Color.Blue;
            this.graphicArrow14.ArrowHeadLength = 10;
            this.graphicArrow14.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.UseArrowPolyline;
            this.graphicArrow14.ArrowHeadWidth = 9;
            this.graphicArrow14.ArrowLabel = null;
            this.graphicArrow14.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
            this.graphicArrow14.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow14.ArrowWidth = 3;
            this.graphicArrow14.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow14.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow14.Image")));
            this.graphicArrow14.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow14.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow14.Name = "graphicArrow14";
            this.graphicArrow14.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            // 
            // graphicArrow16
            // 
            resources.ApplyResources(this.graphicArrow16, "graphicArrow16");
            this.graphicArrow16.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow16.ArrowHeadLength = 10;
            this.graphicArrow16.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.UseRootWindow;
            this.graphicArrow16.ArrowHeadWidth = 9;
            this.graphicArrow16.ArrowLabel = null;
            this.graphicArrow16.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow16.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow16.ArrowWidth = 1;
            this.graphicArrow16.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow16.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow16.Image")));
            this.graphicArrow16.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow16.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow16.Name = "graphicArrow16";
            this.graphicArrow16.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            // 
            // graphicArrow17
            // 
            resources.ApplyResources(this.graphicArrow17, "graphicArrow17");
            this.graphicArrow17.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow17.ArrowHeadLength = 10;
            this.graphicArrow17.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.UseRootWindow;
            this.graphicArrow17.ArrowHeadWidth = 9;
            this.graphicArrow17.ArrowLabel = null;
            this.graphicArrow17.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
            this.graphicArrow17.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow17.ArrowWidth = 1;
            this.graphicArrow17.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow17.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow17.Image")));
            this.graphicArrow17.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow17.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow17.Name = "graphicArrow17";
            this.graphicArrow17.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            // 
            // graphicArrow18
            // 
            resources.ApplyResources(this.graphicArrow18, "graphicArrow18");
            this.graphicArrow18.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow18.ArrowHeadLength = 10;
            this.graphicArrow18.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.UseRootWindow;
            this.graphicArrow18.ArrowHeadWidth = 9;
            this.graphicArrow18.ArrowLabel = null;
            this.graphicArrow18.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow18.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow18.ArrowWidth = 1;
            this.graphicArrow18.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow18.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow18.Image")));
            this.graphicArrow18.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow18.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow18.Name = "graphicArrow18";
            this.graphicArrow18.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            // 
            // graphicFrame10
            // 
            resources.ApplyResources(this.graphicFrame10, "graphicFrame10");
            this.graphicFrame10.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame10.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Solid;
            this.graphicFrame10.FrameText = "-1";
            this.graphicFrame10.Name = "graphicFrame10";
            this.graphicFrame10.ShowCross = false;
            // 
            // graphicArrow19
            // 
            resources.ApplyResources(this.graphicArrow19, "graphicArrow19");
            this.graphicArrow19.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow19.ArrowHeadLength = 10;
            this.graphicArrow19.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.UseRootWindow;
            this.graphicArrow19.ArrowHeadWidth = 9;
            this.graphicArrow19.ArrowLabel = null;
            this.graphicArrow19.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow19.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow19.ArrowWidth = 1;
            this.graphicArrow19.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow19.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow19.Image")));
            this.graphicArrow19.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow19.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow19.Name = "graphicArrow19";
            this.graphicArrow19.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // graphicArrow11
            // 
            resources.ApplyResources(this.graphicArrow11, "graphicArrow11");
            this.graphicArrow11.ArrowColor = System.Drawing.Color.Blue;
            this.graphicArrow11.ArrowHeadLength = 10;
            this.graphicArrow11.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.UseArrowLine;
            this.graphicArrow11.ArrowHeadWidth = 9;
            this.graphicArrow11.ArrowLabel = null;
            this.graphicArrow11.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow11.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow11.ArrowWidth = 3;
            this.graphicArrow11.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow11.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow11.Image")));
            this.graphicArrow11.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow11.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow11.Name = "graphicArrow11";
            this.graphicArrow11.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            // 
            // graphicArrow20
            // 
            resources.ApplyResources(this.graphicArrow20, "graphicArrow20");
            this.graphicArrow20.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow20.ArrowHeadLength = 10;
            this.graphicArrow20.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.UseRootWindow;
            this.graphicArrow20.ArrowHeadWidth = 9;
            this.graphicArrow20.ArrowLabel = null;
            this.graphicArrow20.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow20.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow20.ArrowWidth = 1;
            this.graphicArrow20.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow20.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow20.Image")));
            this.graphicArrow20.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow20.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow20.Name = "graphicArrow20";
            this.graphicArrow20.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            // 
            // graphicArrow21
            // 
            resources.ApplyResources(this.graphicArrow21, "graphicArrow21");
            this.graphicArrow21.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow21.ArrowHeadLength = 10;
            this.graphicArrow21.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.UseRootWindow;
            this.graphicArrow21.ArrowHeadWidth = 9;
            this.graphicArrow21.ArrowLabel = null;
            this.graphicArrow21.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow21.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow21.ArrowWidth = 1;
            this.graphicArrow21.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow21.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow21.Image")));
            this.graphicArrow21.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow21.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow21.Name = "graphicArrow21";
            this.graphicArrow21.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            // 
            // graphicArrow22
            // 
            resources.ApplyResources(this.graphicArrow22, "graphicArrow22");
            this.graphicArrow22.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow22.ArrowHeadLength = 10;
            this.graphicArrow22.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.SolidArrow;
            this.graphicArrow22.ArrowHeadWidth = 9;
            this.graphicArrow22.ArrowLabel = null;
            this.graphicArrow22.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
            this.graphicArrow22.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow22.ArrowWidth = 1;
            this.graphicArrow22.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow22.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow22.Image")));
            this.graphicArrow22.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow22.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow22.Name = "graphicArrow22";
            this.graphicArrow22.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            // 
            // graphicArrow23
            // 
            resources.ApplyResources(this.graphicArrow23, "graphicArrow23");
            this.graphicArrow23.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow23.ArrowHeadLength = 10;
            this.graphicArrow23.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.UseArrowLine;
            this.graphicArrow23.ArrowHeadWidth = 9;
            this.graphicArrow23.ArrowLabel = null;
            this.graphicArrow23.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
            this.graphicArrow23.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow23.ArrowWidth = 1;
            this.graphicArrow23.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow23.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow23.Image")));
            this.graphicArrow23.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow23.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow23.Name = "graphicArrow23";
            this.graphicArrow23.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            // 
            // panel13
            // 
            resources.ApplyResources(this.panel13, "panel13");
            this.panel13.BackColor = System.Drawing.SystemColors.Control;
            this.panel13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel13.Controls.Add(this.label18);
            this.panel13.Controls.Add(this.subParaUnitLabel4);
            this.panel13.Controls.Add(this.subParaValueLabel4);
            this.panel13.Name = "panel13";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // subParaUnitLabel4
            // 
            resources.ApplyResources(this.subParaUnitLabel4, "subParaUnitLabel4");
            this.subParaUnitLabel4.AutoEllipsis = true;
            this.subParaUnitLabel4.F1Enable = true;
            this.subParaUnitLabel4.IdPara = "1298";
            this.subParaUnitLabel4.IdSubPara = "0";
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
            this.subParaUnitLabel4.Label.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("subParaUnitLabel4.Label.Margin")));
            this.subParaUnitLabel4.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel4.Label.MaximumSize")));
            this.subParaUnitLabel4.Label.Name = "label1";
            this.subParaUnitLabel4.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaUnitLabel4.Label.RightToLeft")));
            this.subParaUnitLabel4.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel4.Label.Size")));
            this.subParaUnitLabel4.Label.TabIndex = ((int)(resources.GetObject("subParaUnitLabel4.Label.TabIndex")));
            this.subParaUnitLabel4.Label.Text = resources.GetString("subParaUnitLabel4.Label.Text");
            this.subParaUnitLabel4.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaUnitLabel4.Label.TextAlign")));
            this.subParaUnitLabel4.Name = "subParaUnitLabel4";
            this.subParaUnitLabel4.SupressCheckLevel = true;
            this.subParaUnitLabel4.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaUnitLabel4.ToolTipEnable = true;
            // 
            // subParaValueLabel4
            // 
            resources.ApplyResources(this.subParaValueLabel4, "subParaValueLabel4");
            this.subParaValueLabel4.AutoEllipsis = true;
            this.subParaValueLabel4.F1Enable = true;
            this.subParaValueLabel4.IdPara = "1298";
            this.subParaValueLabel4.IdSubPara = "0";
            this.subParaValueLabel4.Label.AccessibleDescription = resources.GetString("subParaValueLabel4.Label.AccessibleDescription");
            this.subParaValueLabel4.Label.AccessibleName = resources.GetString("subParaValueLabel4.Label.AccessibleName");
            this.subParaValueLabel4.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel4.Label.Anchor")));
            this.subParaValueLabel4.Label.AutoEllipsis = true;
            this.subParaValueLabel4.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel4.Label.AutoSize")));
            this.subParaValueLabel4.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel4.Label.BackgroundImageLayout")));
            this.subParaValueLabel4.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel4.Label.Dock")));
            this.subParaValueLabel4.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaValueLabel4.Label.Font")));
            this.subParaValueLabel4.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel4.Label.ImageAlign")));
            this.subParaValueLabel4.Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel4.Label.ImageIndex")));
            this.subParaValueLabel4.Label.ImageKey = resources.GetString("subParaValueLabel4.Label.ImageKey");
            this.subParaValueLabel4.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel4.Label.ImeMode")));
            this.subParaValueLabel4.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel4.Label.Location")));
            this.subParaValueLabel4.Label.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("subParaValueLabel4.Label.Margin")));
            this.subParaValueLabel4.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel4.Label.MaximumSize")));
            this.subParaValueLabel4.Label.Name = "label1";
            this.subParaValueLabel4.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel4.Label.RightToLeft")));
            this.subParaValueLabel4.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel4.Label.Size")));
            this.subParaValueLabel4.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel4.Label.TabIndex")));
            this.subParaValueLabel4.Label.Text = resources.GetString("subParaValueLabel4.Label.Text");
            this.subParaValueLabel4.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel4.Label.TextAlign")));
            this.subParaValueLabel4.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel4.Name = "subParaValueLabel4";
            this.subParaValueLabel4.SupressCheckLevel = true;
            this.subParaValueLabel4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.subParaValueLabel4.ToolTipEnable = true;
            // 
            // panel12
            // 
            resources.ApplyResources(this.panel12, "panel12");
            this.panel12.BackColor = System.Drawing.SystemColors.Control;
            this.panel12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel12.Controls.Add(this.label19);
            this.panel12.Controls.Add(this.subParaFullTextBox8);
            this.panel12.Name = "panel12";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // subParaFullTextBox8
            // 
            resources.ApplyResources(this.subParaFullTextBox8, "subParaFullTextBox8");
            this.subParaFullTextBox8.F1Enable = true;
            this.subParaFullTextBox8.IdPara = "1231";
            this.subParaFullTextBox8.IdSubPara = "0";
            this.subParaFullTextBox8.Name = "subParaFullTextBox8";
            this.subParaFullTextBox8.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox8.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox8.TextBox.AccessibleDescription");
            this.subParaFullTextBox8.TextBox.AccessibleName = resources.GetString("subParaFullTextBox8.TextBox.AccessibleName");
            this.subParaFullTextBox8.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox8.TextBox.Anchor")));
            this.subParaFullTextBox8.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox8.TextBox.BackgroundImage")));
            this.subParaFullTextBox8.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox8.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox8.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox8.TextBox.Dock")));
            this.subParaFullTextBox8.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox8.TextBox.Font")));
            this.subParaFullTextBox8.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox8.TextBox.ImeMode")));
            this.subParaFullTextBox8.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox8.TextBox.Location")));
            this.subParaFullTextBox8.TextBox.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("subParaFullTextBox8.TextBox.Margin")));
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
            // panel11
            // 
            resources.ApplyResources(this.panel11, "panel11");
            this.panel11.BackColor = System.Drawing.SystemColors.Control;
            this.panel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel11.Controls.Add(this.label20);
            this.panel11.Controls.Add(this.subParaFullTextBox7);
            this.panel11.Name = "panel11";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // subParaFullTextBox7
            // 
            resources.ApplyResources(this.subParaFullTextBox7, "subParaFullTextBox7");
            this.subParaFullTextBox7.F1Enable = true;
            this.subParaFullTextBox7.IdPara = "1234";
            this.subParaFullTextBox7.IdSubPara = "0";
            this.subParaFullTextBox7.Name = "subParaFullTextBox7";
            this.subParaFullTextBox7.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox7.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox7.TextBox.AccessibleDescription");
            this.subParaFullTextBox7.TextBox.AccessibleName = resources.GetString("subParaFullTextBox7.TextBox.AccessibleName");
            this.subParaFullTextBox7.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox7.TextBox.Anchor")));
            this.subParaFullTextBox7.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox7.TextBox.BackgroundImage")));
            this.subParaFullTextBox7.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox7.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox7.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox7.TextBox.Dock")));
            this.subParaFullTextBox7.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox7.TextBox.Font")));
            this.subParaFullTextBox7.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox7.TextBox.ImeMode")));
            this.subParaFullTextBox7.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox7.TextBox.Location")));
            this.subParaFullTextBox7.TextBox.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("subParaFullTextBox7.TextBox.Margin")));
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
            // panel9
            // 
            resources.ApplyResources(this.panel9, "panel9");
            this.panel9.BackColor = System.Drawing.SystemColors.Control;
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel9.Controls.Add(this.label21);
            this.panel9.Controls.Add(this.subParaFullTextBox6);
            this.panel9.Name = "panel9";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // subParaFullTextBox6
            // 
            resources.ApplyResources(this.subParaFullTextBox6, "subParaFullTextBox6");
            this.subParaFullTextBox6.F1Enable = true;
            this.subParaFullTextBox6.IdPara = "1233";
            this.subParaFullTextBox6.IdSubPara = "0";
            this.subParaFullTextBox6.Name = "subParaFullTextBox6";
            this.subParaFullTextBox6.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox6.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox6.TextBox.AccessibleDescription");
            this.subParaFullTextBox6.TextBox.AccessibleName = resources.GetString("subParaFullTextBox6.TextBox.AccessibleName");
            this.subParaFullTextBox6.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox6.TextBox.Anchor")));
            this.subParaFullTextBox6.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox6.TextBox.BackgroundImage")));
            this.subParaFullTextBox6.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox6.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox6.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox6.TextBox.Dock")));
            this.subParaFullTextBox6.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox6.TextBox.Font")));
            this.subParaFullTextBox6.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox6.TextBox.ImeMode")));
            this.subParaFullTextBox6.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox6.TextBox.Location")));
            this.subParaFullTextBox6.TextBox.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("subParaFullTextBox6.TextBox.Margin")));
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
            // panel8
            // 
            resources.ApplyResources(this.panel8, "panel8");
            this.panel8.BackColor = System.Drawing.SystemColors.Control;
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel8.Controls.Add(this.label22);
            this.panel8.Controls.Add(this.subParaFullTextBox5);
            this.panel8.Name = "panel8";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // subParaFullTextBox5
            // 
            resources.ApplyResources(this.subParaFullTextBox5, "subParaFullTextBox5");
            this.subParaFullTextBox5.F1Enable = true;
            this.subParaFullTextBox5.IdPara = "1232";
            this.subParaFullTextBox5.IdSubPara = "0";
            this.subParaFullTextBox5.Name = "subParaFullTextBox5";
            this.subParaFullTextBox5.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox5.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox5.TextBox.AccessibleDescription");
            this.subParaFullTextBox5.TextBox.AccessibleName = resources.GetString("subParaFullTextBox5.TextBox.AccessibleName");
            this.subParaFullTextBox5.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox5.TextBox.Anchor")));
            this.subParaFullTextBox5.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox5.TextBox.BackgroundImage")));
            this.subParaFullTextBox5.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox5.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox5.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox5.TextBox.Dock")));
            this.subParaFullTextBox5.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox5.TextBox.Font")));
            this.subParaFullTextBox5.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox5.TextBox.ImeMode")));
            this.subParaFullTextBox5.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox5.TextBox.Location")));
            this.subParaFullTextBox5.TextBox.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("subParaFullTextBox5.TextBox.Margin")));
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
            // graphicArrow40
            // 
            resources.ApplyResources(this.graphicArrow40, "graphicArrow40");
            this.graphicArrow40.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow40.ArrowHeadLength = 10;
            this.graphicArrow40.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.UseRootWindow;
            this.graphicArrow40.ArrowHeadWidth = 9;
            this.graphicArrow40.ArrowLabel = null;
            this.graphicArrow40.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow40.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow40.ArrowWidth = 1;
            this.graphicArrow40.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow40.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow40.Image")));
            this.graphicArrow40.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow40.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow40.Name = "graphicArrow40";
            this.graphicArrow40.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            // 
            // graphicFrame16
            // 
            resources.ApplyResources(this.graphicFrame16, "graphicFrame16");
            this.graphicFrame16.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame16.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Solid;
            this.graphicFrame16.FrameText = "x";
            this.graphicFrame16.Name = "graphicFrame16";
            this.graphicFrame16.ShowCross = false;
            // 
            // graphicArrow39
            // 
            resources.ApplyResources(this.graphicArrow39, "graphicArrow39");
            this.graphicArrow39.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow39.ArrowHeadLength = 10;
            this.graphicArrow39.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.SolidArrow;
            this.graphicArrow39.ArrowHeadWidth = 9;
            this.graphicArrow39.ArrowLabel = null;
            this.graphicArrow39.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
            this.graphicArrow39.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow39.ArrowWidth = 1;
            this.graphicArrow39.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow39.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow39.Image")));
            this.graphicArrow39.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow39.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow39.Name = "graphicArrow39";
            this.graphicArrow39.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            // 
            // graphicArrow38
            // 
            resources.ApplyResources(this.graphicArrow38, "graphicArrow38");
            this.graphicArrow38.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow38.ArrowHeadLength = 10;
            this.graphicArrow38.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.SolidArrow;
            this.graphicArrow38.ArrowHeadWidth = 9;
            this.graphicArrow38.ArrowLabel = null;
            this.graphicArrow38.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow38.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow38.ArrowWidth = 1;
            this.graphicArrow38.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow38.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow38.Image")));
            this.graphicArrow38.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow38.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow38.Name = "graphicArrow38";
            this.graphicArrow38.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            // 
            // graphicFrame15
            // 
            resources.ApplyResources(this.graphicFrame15, "graphicFrame15");
            this.graphicFrame15.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame15.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Solid;
            this.graphicFrame15.FrameText = "Min";
            this.graphicFrame15.Name = "graphicFrame15";
            this.graphicFrame15.ShowCross = false;
            // 
            // graphicFrame14
            // 
            resources.ApplyResources(this.graphicFrame14, "graphicFrame14");
            this.graphicFrame14.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame14.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Solid;
            this.graphicFrame14.FrameText = "Min";
            this.graphicFrame14.Name = "graphicFrame14";
            this.graphicFrame14.ShowCross = false;
            // 
            // graphicArrow36
            // 
            resources.ApplyResources(this.graphicArrow36, "graphicArrow36");
            this.graphicArrow36.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow36.ArrowHeadLength = 10;
            this.graphicArrow36.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.SolidArrow;
            this.graphicArrow36.ArrowHeadWidth = 9;
            this.graphicArrow36.ArrowLabel = null;
            this.graphicArrow36.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
            this.graphicArrow36.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow36.ArrowWidth = 1;
            this.graphicArrow36.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow36.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow36.Image")));
            this.graphicArrow36.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow36.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow36.Name = "graphicArrow36";
            this.graphicArrow36.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            // 
            // graphicArrow35
            // 
            resources.ApplyResources(this.graphicArrow35, "graphicArrow35");
            this.graphicArrow35.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow35.ArrowHeadLength = 10;
            this.graphicArrow35.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.SolidArrow;
            this.graphicArrow35.ArrowHeadWidth = 9;
            this.graphicArrow35.ArrowLabel = null;
            this.graphicArrow35.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow35.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow35.ArrowWidth = 1;
            this.graphicArrow35.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow35.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow35.Image")));
            this.graphicArrow35.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow35.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow35.Name = "graphicArrow35";
            this.graphicArrow35.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            // 
            // graphicArrow34
            // 
            resources.ApplyResources(this.graphicArrow34, "graphicArrow34");
            this.graphicArrow34.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow34.ArrowHeadLength = 10;
            this.graphicArrow34.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.SolidArrow;
            this.graphicArrow34.ArrowHeadWidth = 9;
            this.graphicArrow34.ArrowLabel = null;
            this.graphicArrow34.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow34.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow34.ArrowWidth = 1;
            this.graphicArrow34.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow34.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow34.Image")));
            this.graphicArrow34.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow34.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow34.Name = "graphicArrow34";
            this.graphicArrow34.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            // 
            // graphicArrow32
            // 
            resources.ApplyResources(this.graphicArrow32, "graphicArrow32");
            this.graphicArrow32.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow32.ArrowHeadLength = 10;
            this.graphicArrow32.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.SolidArrow;
            this.graphicArrow32.ArrowHeadWidth = 9;
            this.graphicArrow32.ArrowLabel = null;
            this.graphicArrow32.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
            this.graphicArrow32.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow32.ArrowWidth = 1;
            this.graphicArrow32.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow32.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow32.Image")));
            this.graphicArrow32.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow32.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow32.Name = "graphicArrow32";
            this.graphicArrow32.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            // 
            // graphicArrow29
            // 
            resources.ApplyResources(this.graphicArrow29, "graphicArrow29");
            this.graphicArrow29.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow29.ArrowHeadLength = 10;
            this.graphicArrow29.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.UseRootWindow;
            this.graphicArrow29.ArrowHeadWidth = 9;
            this.graphicArrow29.ArrowLabel = null;
            this.graphicArrow29.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
            this.graphicArrow29.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow29.ArrowWidth = 1;
            this.graphicArrow29.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow29.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow29.Image")));
            this.graphicArrow29.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow29.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow29.Name = "graphicArrow29";
            this.graphicArrow29.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            // 
            // graphicArrow12
            // 
            resources.ApplyResources(this.graphicArrow12, "graphicArrow12");
            this.graphicArrow12.ArrowColor = System.Drawing.Color.Blue;
            this.graphicArrow12.ArrowHeadLength = 10;
            this.graphicArrow12.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.UseArrowLine;
            this.graphicArrow12.ArrowHeadWidth = 9;
            this.graphicArrow12.ArrowLabel = null;
            this.graphicArrow12.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow12.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow12.ArrowWidth = 3;
            this.graphicArrow12.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow12.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow12.Image")));
            this.graphicArrow12.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow12.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow12.Name = "graphicArrow12";
            this.graphicArrow12.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            // 
            // panel14
            // 
            resources.ApplyResources(this.panel14, "panel14");
            this.panel14.BackColor = System.Drawing.SystemColors.Control;
            this.panel14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel14.Controls.Add(this.label5);
            this.panel14.Controls.Add(this.subParaUnitLabel5);
            this.panel14.Controls.Add(this.subParaValueLabel5);
            this.panel14.Name = "panel14";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // subParaUnitLabel5
            // 
            resources.ApplyResources(this.subParaUnitLabel5, "subParaUnitLabel5");
            this.subParaUnitLabel5.AutoEllipsis = true;
            this.subParaUnitLabel5.F1Enable = true;
            this.subParaUnitLabel5.IdPara = "1338";
            this.subParaUnitLabel5.IdSubPara = "0";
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
            this.subParaUnitLabel5.Label.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("subParaUnitLabel5.Label.Margin")));
            this.subParaUnitLabel5.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel5.Label.MaximumSize")));
            this.subParaUnitLabel5.Label.Name = "label1";
            this.subParaUnitLabel5.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaUnitLabel5.Label.RightToLeft")));
            this.subParaUnitLabel5.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel5.Label.Size")));
            this.subParaUnitLabel5.Label.TabIndex = ((int)(resources.GetObject("subParaUnitLabel5.Label.TabIndex")));
            this.subParaUnitLabel5.Label.Text = resources.GetString("subParaUnitLabel5.Label.Text");
            this.subParaUnitLabel5.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaUnitLabel5.Label.TextAlign")));
            this.subParaUnitLabel5.Name = "subParaUnitLabel5";
            this.subParaUnitLabel5.SupressCheckLevel = true;
            this.subParaUnitLabel5.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaUnitLabel5.ToolTipEnable = true;
            // 
            // subParaValueLabel5
            // 
            resources.ApplyResources(this.subParaValueLabel5, "subParaValueLabel5");
            this.subParaValueLabel5.AutoEllipsis = true;
            this.subParaValueLabel5.F1Enable = true;
            this.subParaValueLabel5.IdPara = "1338";
            this.subParaValueLabel5.IdSubPara = "0";
            this.subParaValueLabel5.Label.AccessibleDescription = resources.GetString("subParaValueLabel5.Label.AccessibleDescription");
            this.subParaValueLabel5.Label.AccessibleName = resources.GetString("subParaValueLabel5.Label.AccessibleName");
            this.subParaValueLabel5.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel5.Label.Anchor")));
            this.subParaValueLabel5.Label.AutoEllipsis = true;
            this.subParaValueLabel5.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel5.Label.AutoSize")));
            this.subParaValueLabel5.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel5.Label.BackgroundImageLayout")));
            this.subParaValueLabel5.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel5.Label.Dock")));
            this.subParaValueLabel5.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaValueLabel5.Label.Font")));
            this.subParaValueLabel5.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel5.Label.ImageAlign")));
            this.subParaValueLabel5.Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel5.Label.ImageIndex")));
            this.subParaValueLabel5.Label.ImageKey = resources.GetString("subParaValueLabel5.Label.ImageKey");
            this.subParaValueLabel5.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel5.Label.ImeMode")));
            this.subParaValueLabel5.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel5.Label.Location")));
            this.subParaValueLabel5.Label.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("subParaValueLabel5.Label.Margin")));
            this.subParaValueLabel5.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel5.Label.MaximumSize")));
            this.subParaValueLabel5.Label.Name = "label1";
            this.subParaValueLabel5.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel5.Label.RightToLeft")));
            this.subParaValueLabel5.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel5.Label.Size")));
            this.subParaValueLabel5.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel5.Label.TabIndex")));
            this.subParaValueLabel5.Label.Text = resources.GetString("subParaValueLabel5.Label.Text");
            this.subParaValueLabel5.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel5.Label.TextAlign")));
            this.subParaValueLabel5.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel5.Name = "subParaValueLabel5";
            this.subParaValueLabel5.SupressCheckLevel = true;
            this.subParaValueLabel5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.subParaValueLabel5.ToolTipEnable = true;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.BackColor = System.Drawing.SystemColors.Control;
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label6.Name = "label6";
            this.label6.Click += new System.EventHandler(this.label6_Click);
            // 
            // panel16
            // 
            resources.ApplyResources(this.panel16, "panel16");
            this.panel16.BackColor = System.Drawing.SystemColors.Control;
            this.panel16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel16.Controls.Add(this.label11);
            this.panel16.Controls.Add(this.subParaFullTextBox11);
            this.panel16.Controls.Add(this.label12);
            this.panel16.Controls.Add(this.subParaFullTextBox12);
            this.panel16.Name = "panel16";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // subParaFullTextBox11
            // 
            resources.ApplyResources(this.subParaFullTextBox11, "subParaFullTextBox11");
            this.subParaFullTextBox11.AutoArrange = false;
            this.subParaFullTextBox11.F1Enable = true;
            this.subParaFullTextBox11.IdPara = "1323";
            this.subParaFullTextBox11.IdSubPara = "0";
            this.subParaFullTextBox11.Name = "subParaFullTextBox11";
            this.subParaFullTextBox11.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox11.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox11.TextBox.AccessibleDescription");
            this.subParaFullTextBox11.TextBox.AccessibleName = resources.GetString("subParaFullTextBox11.TextBox.AccessibleName");
            this.subParaFullTextBox11.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox11.TextBox.Anchor")));
            this.subParaFullTextBox11.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox11.TextBox.BackgroundImage")));
            this.subParaFullTextBox11.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox11.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox11.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox11.TextBox.Dock")));
            this.subParaFullTextBox11.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox11.TextBox.Font")));
            this.subParaFullTextBox11.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox11.TextBox.ImeMode")));
            this.subParaFullTextBox11.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox11.TextBox.Location")));
            this.subParaFullTextBox11.TextBox.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("subParaFullTextBox11.TextBox.Margin")));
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
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // subParaFullTextBox12
            // 
            resources.ApplyResources(this.subParaFullTextBox12, "subParaFullTextBox12");
            this.subParaFullTextBox12.AutoArrange = false;
            this.subParaFullTextBox12.F1Enable = true;
            this.subParaFullTextBox12.IdPara = "1321";
            this.subParaFullTextBox12.IdSubPara = "0";
            this.subParaFullTextBox12.Name = "subParaFullTextBox12";
            this.subParaFullTextBox12.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox12.TextBox.AccessibleDescription");
            this.subParaFullTextBox12.TextBox.AccessibleName = resources.GetString("subParaFullTextBox12.TextBox.AccessibleName");
            this.subParaFullTextBox12.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox12.TextBox.Anchor")));
            this.subParaFullTextBox12.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox12.TextBox.BackgroundImage")));
            this.subParaFullTextBox12.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox12.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox12.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox12.TextBox.Dock")));
            this.subParaFullTextBox12.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox12.TextBox.Font")));
            this.subParaFullTextBox12.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox12.TextBox.ImeMode")));
            this.subParaFullTextBox12.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox12.TextBox.Location")));
            this.subParaFullTextBox12.TextBox.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("subParaFullTextBox12.TextBox.Margin")));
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
            // graphicFrame6
            // 
            resources.ApplyResources(this.graphicFrame6, "graphicFrame6");
            this.graphicFrame6.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame6.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Solid;
            this.graphicFrame6.FrameText = "x";
            this.graphicFrame6.Name = "graphicFrame6";
            this.graphicFrame6.ShowCross = false;
            // 
            // graphicArrow4
            // 
            resources.ApplyResources(this.graphicArrow4, "graphicArrow4");
            this.graphicArrow4.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow4.ArrowHeadLength = 10;
            this.graphicArrow4.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.SolidArrow;
            this.graphicArrow4.ArrowHeadWidth = 9;
            this.graphicArrow4.ArrowLabel = null;
            this.graphicArrow4.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
            this.graphicArrow4.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow4.ArrowWidth = 1;
            this.graphicArrow4.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow4.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow4.Image")));
            this.graphicArrow4.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow4.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow4.Name = "graphicArrow4";
            this.graphicArrow4.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.SystemColors.Control;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Name = "label1";
            // 
            // graphicArrow5
            // 
            resources.ApplyResources(this.graphicArrow5, "graphicArrow5");
            this.graphicArrow5.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow5.ArrowHeadLength = 10;
            this.graphicArrow5.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.UseArrowLine;
            this.graphicArrow5.ArrowHeadWidth = 9;
            this.graphicArrow5.ArrowLabel = null;
            this.graphicArrow5.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow5.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow5.ArrowWidth = 1;
            this.graphicArrow5.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow5.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow5.Image")));
            this.graphicArrow5.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow5.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow5.Name = "graphicArrow5";
            this.graphicArrow5.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            // 
            // panel4
            // 
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.BackColor = System.Drawing.SystemColors.Control;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.seSubParaUnitLabel1);
            this.panel4.Controls.Add(this.seSubParaValueLabel1);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Name = "panel4";
            // 
            // seSubParaUnitLabel1
            // 
            resources.ApplyResources(this.seSubParaUnitLabel1, "seSubParaUnitLabel1");
            this.seSubParaUnitLabel1.AutoEllipsis = true;
            this.seSubParaUnitLabel1.F1Enable = true;
            this.seSubParaUnitLabel1.IdPara = "1341";
            this.seSubParaUnitLabel1.IdSubPara = "0";
            this.seSubParaUnitLabel1.Label.AccessibleDescription = resources.GetString("seSubParaUnitLabel1.Label.AccessibleDescription");
            this.seSubParaUnitLabel1.Label.AccessibleName = resources.GetString("seSubParaUnitLabel1.Label.AccessibleName");
            this.seSubParaUnitLabel1.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("seSubParaUnitLabel1.Label.Anchor")));
            this.seSubParaUnitLabel1.Label.AutoEllipsis = true;
            this.seSubParaUnitLabel1.Label.AutoSize = ((bool)(resources.GetObject("seSubParaUnitLabel1.Label.AutoSize")));
            this.seSubParaUnitLabel1.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("seSubParaUnitLabel1.Label.BackgroundImageLayout")));
            this.seSubParaUnitLabel1.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("seSubParaUnitLabel1.Label.Dock")));
            this.seSubParaUnitLabel1.Label.Font = ((System.Drawing.Font)(resources.GetObject("seSubParaUnitLabel1.Label.Font")));
            this.seSubParaUnitLabel1.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("seSubParaUnitLabel1.Label.ImageAlign")));
            this.seSubParaUnitLabel1.Label.ImageIndex = ((int)(resources.GetObject("seSubParaUnitLabel1.Label.ImageIndex")));
            this.seSubParaUnitLabel1.Label.ImageKey = resources.GetString("seSubParaUnitLabel1.Label.ImageKey");
            this.seSubParaUnitLabel1.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("seSubParaUnitLabel1.Label.ImeMode")));
            this.seSubParaUnitLabel1.Label.Location = ((System.Drawing.Point)(resources.GetObject("seSubParaUnitLabel1.Label.Location")));
            this.seSubParaUnitLabel1.Label.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("seSubParaUnitLabel1.Label.Margin")));
            this.seSubParaUnitLabel1.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("seSubParaUnitLabel1.Label.MaximumSize")));
            this.seSubParaUnitLabel1.Label.Name = "label1";
            this.seSubParaUnitLabel1.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("seSubParaUnitLabel1.Label.RightToLeft")));
            this.seSubParaUnitLabel1.Label.Size = ((System.Drawing.Size)(resources.GetObject("seSubParaUnitLabel1.Label.Size")));
            this.seSubParaUnitLabel1.Label.TabIndex = ((int)(resources.GetObject("seSubParaUnitLabel1.Label.TabIndex")));
            this.seSubParaUnitLabel1.Label.Text = resources.GetString("seSubParaUnitLabel1.Label.Text");
            this.seSubParaUnitLabel1.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("seSubParaUnitLabel1.Label.TextAlign")));
            this.seSubParaUnitLabel1.Name = "seSubParaUnitLabel1";
            this.seSubParaUnitLabel1.SupressCheckLevel = true;
            this.seSubParaUnitLabel1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.seSubParaUnitLabel1.ToolTipEnable = true;
            // 
            // seSubParaValueLabel1
            // 
            resources.ApplyResources(this.seSubParaValueLabel1, "seSubParaValueLabel1");
            this.seSubParaValueLabel1.AutoEllipsis = true;
            this.seSubParaValueLabel1.F1Enable = true;
            this.seSubParaValueLabel1.IdPara = "1341";
            this.seSubParaValueLabel1.IdSubPara = "0";
            this.seSubParaValueLabel1.Label.AccessibleDescription = resources.GetString("seSubParaValueLabel1.Label.AccessibleDescription");
            this.seSubParaValueLabel1.Label.AccessibleName = resources.GetString("seSubParaValueLabel1.Label.AccessibleName");
            this.seSubParaValueLabel1.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("seSubParaValueLabel1.Label.Anchor")));
            this.seSubParaValueLabel1.Label.AutoEllipsis = true;
            this.seSubParaValueLabel1.Label.AutoSize = ((bool)(resources.GetObject("seSubParaValueLabel1.Label.AutoSize")));
            this.seSubParaValueLabel1.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("seSubParaValueLabel1.Label.BackgroundImageLayout")));
            this.seSubParaValueLabel1.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("seSubParaValueLabel1.Label.Dock")));
            this.seSubParaValueLabel1.Label.Font = ((System.Drawing.Font)(resources.GetObject("seSubParaValueLabel1.Label.Font")));
            this.seSubParaValueLabel1.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("seSubParaValueLabel1.Label.ImageAlign")));
            this.seSubParaValueLabel1.Label.ImageIndex = ((int)(resources.GetObject("seSubParaValueLabel1.Label.ImageIndex")));
            this.seSubParaValueLabel1.Label.ImageKey = resources.GetString("seSubParaValueLabel1.Label.ImageKey");
            this.seSubParaValueLabel1.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("seSubParaValueLabel1.Label.ImeMode")));
            this.seSubParaValueLabel1.Label.Location = ((System.Drawing.Point)(resources.GetObject("seSubParaValueLabel1.Label.Location")));
            this.seSubParaValueLabel1.Label.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("seSubParaValueLabel1.Label.Margin")));
            this.seSubParaValueLabel1.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("seSubParaValueLabel1.Label.MaximumSize")));
            this.seSubParaValueLabel1.Label.Name = "label1";
            this.seSubParaValueLabel1.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("seSubParaValueLabel1.Label.RightToLeft")));
            this.seSubParaValueLabel1.Label.Size = ((System.Drawing.Size)(resources.GetObject("seSubParaValueLabel1.Label.Size")));
            this.seSubParaValueLabel1.Label.TabIndex = ((int)(resources.GetObject("seSubParaValueLabel1.Label.TabIndex")));
            this.seSubParaValueLabel1.Label.Text = resources.GetString("seSubParaValueLabel1.Label.Text");
            this.seSubParaValueLabel1.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("seSubParaValueLabel1.Label.TextAlign")));
            this.seSubParaValueLabel1.Mask = "FFFFFFFFFFFFFFFFh";
            this.seSubParaValueLabel1.Name = "seSubParaValueLabel1";
            this.seSubParaValueLabel1.SupressCheckLevel = true;
            this.seSubParaValueLabel1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.seSubParaValueLabel1.ToolTipEnable = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // graphicArrow9
            // 
            resources.ApplyResources(this.graphicArrow9, "graphicArrow9");
            this.graphicArrow9.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow9.ArrowHeadLength = 10;
            this.graphicArrow9.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.SolidArrow;
            this.graphicArrow9.ArrowHeadWidth = 9;
            this.graphicArrow9.ArrowLabel = null;
            this.graphicArrow9.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
            this.graphicArrow9.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow9.ArrowWidth = 1;
            this.graphicArrow9.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow9.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow9.Image")));
            this.graphicArrow9.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow9.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow9.Name = "graphicArrow9";
            this.graphicArrow9.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.SystemColors.Control;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.Name = "label3";
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // graphicArrow13
            // 
            resources.ApplyResources(this.graphicArrow13, "graphicArrow13");
            this.graphicArrow13.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow13.ArrowHeadLength = 10;
            this.graphicArrow13.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.SolidArrow;
            this.graphicArrow13.ArrowHeadWidth = 9;
            this.graphicArrow13.ArrowLabel = null;
            this.graphicArrow13.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow13.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow13.ArrowWidth = 1;
            this.graphicArrow13.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow13.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow13.Image")));
            this.graphicArrow13.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow13.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow13.Name = "graphicArrow13";
            this.graphicArrow13.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            // 
            // graphicArrow15
            // 
            resources.ApplyResources(this.graphicArrow15, "graphicArrow15");
            this.graphicArrow15.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow15.ArrowHeadLength = 10;
            this.graphicArrow15.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.SolidArrow;
            this.graphicArrow15.ArrowHeadWidth = 9;
            this.graphicArrow15.ArrowLabel = null;
            this.graphicArrow15.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
            this.graphicArrow15.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow15.ArrowWidth = 1;
            this.graphicArrow15.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow15.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow15.Image")));
            this.graphicArrow15.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow15.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow15.Name = "graphicArrow15";
            this.graphicArrow15.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            // 
            // graphicArrow24
            // 
            resources.ApplyResources(this.graphicArrow24, "graphicArrow24");
            this.graphicArrow24.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow24.ArrowHeadLength = 10;
            this.graphicArrow24.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.SolidArrow;
            this.graphicArrow24.ArrowHeadWidth = 9;
            this.graphicArrow24.ArrowLabel = null;
            this.graphicArrow24.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
            this.graphicArrow24.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow24.ArrowWidth = 1;
            this.graphicArrow24.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow24.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow24.Image")));
            this.graphicArrow24.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow24.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow24.Name = "graphicArrow24";
            this.graphicArrow24.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            // 
            // graphicArrow25
            // 
            resources.ApplyResources(this.graphicArrow25, "graphicArrow25");
            this.graphicArrow25.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow25.ArrowHeadLength = 10;
            this.graphicArrow25.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.UseRootWindow;
            this.graphicArrow25.ArrowHeadWidth = 9;
            this.graphicArrow25.ArrowLabel = null;
            this.graphicArrow25.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
            this.graphicArrow25.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow25.ArrowWidth = 1;
            this.graphicArrow25.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow25.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow25.Image")));
            this.graphicArrow25.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow25.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow25.Name = "graphicArrow25";
            this.graphicArrow25.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            // 
            // graphicArrow26
            // 
            resources.ApplyResources(this.graphicArrow26, "graphicArrow26");
            this.graphicArrow26.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow26.ArrowHeadLength = 10;
            this.graphicArrow26.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.UseRootWindow;
            this.graphicArrow26.ArrowHeadWidth = 9;
            this.graphicArrow26.ArrowLabel = null;
            this.graphicArrow26.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow26.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow26.ArrowWidth = 1;
            this.graphicArrow26.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow26.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow26.Image")));
            this.graphicArrow26.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow26.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow26.Name = "graphicArrow26";
            this.graphicArrow26.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            // 
            // graphicArrow27
            // 
            resources.ApplyResources(this.graphicArrow27, "graphicArrow27");
            this.graphicArrow27.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow27.ArrowHeadLength = 10;
            this.graphicArrow27.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.UseArrowLine;
            this.graphicArrow27.ArrowHeadWidth = 9;
            this.graphicArrow27.ArrowLabel = null;
            this.graphicArrow27.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
            this.graphicArrow27.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow27.ArrowWidth = 1;
            this.graphicArrow27.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow27.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow27.Image")));
            this.graphicArrow27.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow27.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow27.Name = "graphicArrow27";
            this.graphicArrow27.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            // 
            // graphicArrow6
            // 
            resources.ApplyResources(this.graphicArrow6, "graphicArrow6");
            this.graphicArrow6.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow6.ArrowHeadLength = 10;
            this.graphicArrow6.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.UseRootWindow;
            this.graphicArrow6.ArrowHeadWidth = 9;
            this.graphicArrow6.ArrowLabel = null;
            this.graphicArrow6.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow6.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow6.ArrowWidth = 1;
            this.graphicArrow6.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow6.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow6.Image")));
            this.graphicArrow6.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow6.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow6.Name = "graphicArrow6";
            this.graphicArrow6.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            // 
            // graphicArrow7
            // 
            resources.ApplyResources(this.graphicArrow7, "graphicArrow7");
            this.graphicArrow7.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow7.ArrowHeadLength = 10;
            this.graphicArrow7.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.UseRootWindow;
            this.graphicArrow7.ArrowHeadWidth = 9;
            this.graphicArrow7.ArrowLabel = null;
            this.graphicArrow7.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow7.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow7.ArrowWidth = 1;
            this.graphicArrow7.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow7.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow7.Image")));
            this.graphicArrow7.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow7.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow7.Name = "graphicArrow7";
            this.graphicArrow7.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            // 
            // graphicFrame2
            // 
            resources.ApplyResources(this.graphicFrame2, "graphicFrame2");
            this.graphicFrame2.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame2.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Solid;
            this.graphicFrame2.FrameText = "-1";
            this.graphicFrame2.Name = "graphicFrame2";
            this.graphicFrame2.ShowCross = false;
            // 
            // graphicArrow28
            // 
            resources.ApplyResources(this.graphicArrow28, "graphicArrow28");
            this.graphicArrow28.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow28.ArrowHeadLength = 10;
            this.graphicArrow28.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.UseRootWindow;
            this.graphicArrow28.ArrowHeadWidth = 9;
            this.graphicArrow28.ArrowLabel = null;
            this.graphicArrow28.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow28.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow28.ArrowWidth = 1;
            this.graphicArrow28.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow28.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow28.Image")));
            this.graphicArrow28.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow28.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow28.Name = "graphicArrow28";
            this.graphicArrow28.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            // 
            // graphicFrame3
            // 
            resources.ApplyResources(this.graphicFrame3, "graphicFrame3");
            this.graphicFrame3.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame3.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Solid;
            this.graphicFrame3.FrameText = "x";
            this.graphicFrame3.Name = "graphicFrame3";
            this.graphicFrame3.ShowCross = false;
            // 
            // graphicArrow30
            // 
            resources.ApplyResources(this.graphicArrow30, "graphicArrow30");
            this.graphicArrow30.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow30.ArrowHeadLength = 10;
            this.graphicArrow30.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.SolidArrow;
            this.graphicArrow30.ArrowHeadWidth = 9;
            this.graphicArrow30.ArrowLabel = null;
            this.graphicArrow30.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
            this.graphicArrow30.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow30.ArrowWidth = 1;
            this.graphicArrow30.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow30.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow30.Image")));
            this.graphicArrow30.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow30.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow30.Name = "graphicArrow30";
            this.graphicArrow30.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            // 
            // graphicArrow31
            // 
            resources.ApplyResources(this.graphicArrow31, "graphicArrow31");
            this.graphicArrow31.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow31.ArrowHeadLength = 10;
            this.graphicArrow31.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.UseArrowLine;
            this.graphicArrow31.ArrowHeadWidth = 9;
            this.graphicArrow31.ArrowLabel = null;
            this.graphicArrow31.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow31.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow31.ArrowWidth = 1;
            this.graphicArrow31.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow31.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow31.Image")));
            this.graphicArrow31.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow31.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow31.Name = "graphicArrow31";
            this.graphicArrow31.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            // 
            // graphicArrow33
            // 
            resources.ApplyResources(this.graphicArrow33, "graphicArrow33");
            this.graphicArrow33.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow33.ArrowHeadLength = 10;
            this.graphicArrow33.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.UseRootWindow;
            this.graphicArrow33.ArrowHeadWidth = 9;
            this.graphicArrow33.ArrowLabel = null;
            this.graphicArrow33.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow33.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow33.ArrowWidth = 1;
            this.graphicArrow33.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow33.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow33.Image")));
            this.graphicArrow33.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow33.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow33.Name = "graphicArrow33";
            this.graphicArrow33.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            // 
            // graphicArrow37
            // 
            resources.ApplyResources(this.graphicArrow37, "graphicArrow37");
            this.graphicArrow37.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow37.ArrowHeadLength = 10;
            this.graphicArrow37.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.SolidArrow;
            this.graphicArrow37.ArrowHeadWidth = 9;
            this.graphicArrow37.ArrowLabel = null;
            this.graphicArrow37.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
            this.graphicArrow37.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow37.ArrowWidth = 1;
            this.graphicArrow37.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow37.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow37.Image")));
            this.graphicArrow37.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow37.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow37.Name = "graphicArrow37";
            this.graphicArrow37.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            // 
            // graphicArrow41
            // 
            resources.ApplyResources(this.graphicArrow41, "graphicArrow41");
            this.graphicArrow41.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow41.ArrowHeadLength = 10;
            this.graphicArrow41.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.SolidArrow;
            this.graphicArrow41.ArrowHeadWidth = 9;
            this.graphicArrow41.ArrowLabel = null;
            this.graphicArrow41.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
            this.graphicArrow41.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow41.ArrowWidth = 1;
            this.graphicArrow41.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow41.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow41.Image")));
            this.graphicArrow41.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow41.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow41.Name = "graphicArrow41";
            this.graphicArrow41.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            // 
            // paraView1
            // 
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            this.paraView1.Name = "paraView1";
            // 
            // callParaAppli_ButtonSpeed
            // 
            resources.ApplyResources(this.callParaAppli_ButtonSpeed, "callParaAppli_ButtonSpeed");
            this.callParaAppli_ButtonSpeed.BackColor = System.Drawing.Color.Transparent;
            this.callParaAppli_ButtonSpeed.Guid = null;
            this.callParaAppli_ButtonSpeed.Name = "callParaAppli_ButtonSpeed";
            // 
            // callParaAppli_ButtonTorque
            // 
            resources.ApplyResources(this.callParaAppli_ButtonTorque, "callParaAppli_ButtonTorque");
            this.callParaAppli_ButtonTorque.BackColor = System.Drawing.Color.Transparent;
            this.callParaAppli_ButtonTorque.Guid = null;
            this.callParaAppli_ButtonTorque.Name = "callParaAppli_ButtonTorque";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Controls.Add(this.callParaAppli_ButtonTorque);
            this.panel1.Controls.Add(this.callParaAppli_ButtonSpeed);
            this.panel1.Controls.Add(this.paraView1);
            this.panel1.Controls.Add(this.graphicArrow41);
            this.panel1.Controls.Add(this.graphicArrow37);
            this.panel1.Controls.Add(this.graphicArrow33);
            this.panel1.Controls.Add(this.graphicArrow31);
            this.panel1.Controls.Add(this.graphicArrow30);
            this.panel1.Controls.Add(this.graphicFrame3);
            this.panel1.Controls.Add(this.graphicArrow28);
            this.panel1.Controls.Add(this.graphicFrame2);
            this.panel1.Controls.Add(this.graphicArrow7);
            this.panel1.Controls.Add(this.graphicArrow6);
            this.panel1.Controls.Add(this.graphicArrow27);
            this.panel1.Controls.Add(this.graphicArrow26);
            this.panel1.Controls.Add(this.graphicArrow25);
            this.panel1.Controls.Add(this.graphicArrow24);
            this.panel1.Controls.Add(this.graphicArrow15);
            this.panel1.Controls.Add(this.graphicArrow13);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.graphicArrow9);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.graphicArrow5);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.graphicArrow4);
            this.panel1.Controls.Add(this.graphicFrame6);
            this.panel1.Controls.Add(this.panel16);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.panel14);
            this.panel1.Controls.Add(this.graphicArrow12);
            this.panel1.Controls.Add(this.graphicArrow29);
            this.panel1.Controls.Add(this.graphicArrow32);
            this.panel1.Controls.Add(this.graphicArrow34);
            this.panel1.Controls.Add(this.graphicArrow35);
            this.panel1.Controls.Add(this.graphicArrow36);
            this.panel1.Controls.Add(this.graphicFrame14);
            this.panel1.Controls.Add(this.graphicFrame15);
            this.panel1.Controls.Add(this.graphicArrow38);
            this.panel1.Controls.Add(this.graphicArrow39);
            this.panel1.Controls.Add(this.graphicFrame16);
            this.panel1.Controls.Add(this.graphicArrow40);
            this.panel1.Controls.Add(this.panel8);
            this.panel1.Controls.Add(this.panel9);
            this.panel1.Controls.Add(this.panel11);
            this.panel1.Controls.Add(this.panel12);
            this.panel1.Controls.Add(this.panel13);
            this.panel1.Controls.Add(this.graphicArrow23);
            this.panel1.Controls.Add(this.graphicArrow22);
            this.panel1.Controls.Add(this.graphicArrow21);
            this.panel1.Controls.Add(this.graphicArrow20);
            this.panel1.Controls.Add(this.graphicArrow11);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.graphicArrow19);
            this.panel1.Controls.Add(this.graphicFrame10);
            this.panel1.Controls.Add(this.graphicArrow18);
            this.panel1.Controls.Add(this.graphicArrow17);
            this.panel1.Controls.Add(this.graphicArrow16);
            this.panel1.Controls.Add(this.graphicArrow14);
            this.panel1.Controls.Add(this.graphicArrow10);
            this.panel1.Controls.Add(this.graphicFrame5);
            this.panel1.Controls.Add(this.graphicArrow8);
            this.panel1.Controls.Add(this.graphicFrame4);
            this.panel1.Controls.Add(this.graphicArrow3);
            this.panel1.Controls.Add(this.graphicArrow2);
            this.panel1.Controls.Add(this.graphicFrame1);
            this.panel1.Controls.Add(this.graphicArrow1);
            this.panel1.Controls.Add(this.panel7);
            this.panel1.Controls.Add(this.panel6);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Name = "panel1";
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // panel5
            // 
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Controls.Add(this.subParaProviderPanel1);
            this.panel5.Name = "panel5";
            // 
            // subParaProviderPanel1
            // 
            resources.ApplyResources(this.subParaProviderPanel1, "subParaProviderPanel1");
            this.subParaProviderPanel1.BackColor = System.Drawing.Color.Transparent;
            this.subParaProviderPanel1.Controls.Add(this.provided_IO14);
            this.subParaProviderPanel1.Controls.Add(this.provided_IO13);
            this.subParaProviderPanel1.Controls.Add(this.provided_IO12);
            this.subParaProviderPanel1.Controls.Add(this.provided_IO11);
            this.subParaProviderPanel1.Controls.Add(this.provided_IO1);
            this.subParaProviderPanel1.Controls.Add(this.provided_IO2);
            this.subParaProviderPanel1.Controls.Add(this.provided_IO3);
            this.subParaProviderPanel1.Controls.Add(this.provided_IO4);
            this.subParaProviderPanel1.Controls.Add(this.provided_IO5);
            this.subParaProviderPanel1.Controls.Add(this.provided_IO6);
            this.subParaProviderPanel1.Controls.Add(this.provided_IO7);
            this.subParaProviderPanel1.Controls.Add(this.provided_IO8);
            this.subParaProviderPanel1.Controls.Add(this.provided_IO9);
            this.subParaProviderPanel1.Controls.Add(this.provided_IO10);
            this.subParaProviderPanel1.F1Enable = true;
            this.subParaProviderPanel1.IdPara = "1335";
            this.subParaProviderPanel1.IdSubPara = "0";
            this.subParaProviderPanel1.Name = "subParaProviderPanel1";
            this.subParaProviderPanel1.ParaId = 1335u;
            this.subParaProviderPanel1.ParaSubId = 0u;
            this.subParaProviderPanel1.SupressCheckLevel = true;
            this.subParaProviderPanel1.Timer_ms = 300;
            this.subParaProviderPanel1.ToolTipEnable = true;
            // 
            // provided_IO14
            // 
            resources.ApplyResources(this.provided_IO14, "provided_IO14");
            this.provided_IO14.BackColor = System.Drawing.Color.Transparent;
            this.provided_IO14.Bit = 13;
            this.provided_IO14.FunctionDescriptor_IdPara = "1335";
            this.provided_IO14.Name = "provided_IO14";
            this.provided_IO14.Tag = "1335";
            // 
            // provided_IO13
            // 
            resources.ApplyResources(this.provided_IO13, "provided_IO13");
            this.provided_IO13.BackColor = System.Drawing.Color.Transparent;
            this.provided_IO13.Bit = 12;
            this.provided_IO13.FunctionDescriptor_IdPara = "1335";
            this.provided_IO13.Name = "provided_IO13";
            this.provided_IO13.Tag = "1335";
            // 
            // provided_IO12
            // 
            resources.ApplyResources(this.provided_IO12, "provided_IO12");
            this.provided_IO12.BackColor = System.Drawing.Color.Transparent;
            this.provided_IO12.Bit = 11;
            this.provided_IO12.FunctionDescriptor_IdPara = "1335";
            this.provided_IO12.Name = "provided_IO12";
            // 
            // provided_IO11
            // 
            resources.ApplyResources(this.provided_IO11, "provided_IO11");
            this.provided_IO11.BackColor = System.Drawing.Color.Transparent;
            this.provided_IO11.Bit = 10;
            this.provided_IO11.FunctionDescriptor_IdPara = "1335";
            this.provided_IO11.Name = "provided_IO11";
            // 
            // provided_IO1
            // 
            resources.ApplyResources(this.provided_IO1, "provided_IO1");
            this.provided_IO1.BackColor = System.Drawing.Color.Transparent;
            this.provided_IO1.Bit = 0;
            this.provided_IO1.FunctionDescriptor_IdPara = "1335";
            this.provided_IO1.Name = "provided_IO1";
            // 
            // provided_IO2
            // 
            resources.ApplyResources(this.provided_IO2, "provided_IO2");
            this.provided_IO2.BackColor = System.Drawing.Color.Transparent;
            this.provided_IO2.Bit = 1;
            this.provided_IO2.FunctionDescriptor_IdPara = "1335";
            this.provided_IO2.Name = "provided_IO2";
            // 
            // provided_IO3
            // 
            resources.ApplyResources(this.provided_IO3, "provided_IO3");
            this.provided_IO3.BackColor = System.Drawing.Color.Transparent;
            this.provided_IO3.Bit = 2;
            this.provided_IO3.FunctionDescriptor_IdPara = "1335";
            this.provided_IO3.Name = "provided_IO3";
            // 
            // provided_IO4
            // 
            resources.ApplyResources(this.provided_IO4, "provided_IO4");
            this.provided_IO4.BackColor = System.Drawing.Color.Transparent;
            this.provided_IO4.Bit = 3;
            this.provided_IO4.FunctionDescriptor_IdPara = "1335";
            this.provided_IO4.Name = "provided_IO4";
            // 
            // provided_IO5
            // 
            resources.ApplyResources(this.provided_IO5, "provided_IO5");
            this.provided_IO5.BackColor = System.Drawing.Color.Transparent;
            this.provided_IO5.Bit = 4;
            this.provided_IO5.FunctionDescriptor_IdPara = "1335";
            this.provided_IO5.Name = "provided_IO5";
            // 
            // provided_IO6
            // 
            resources.ApplyResources(this.provided_IO6, "provided_IO6");
            this.provided_IO6.BackColor = System.Drawing.Color.Transparent;
            this.provided_IO6.Bit = 5;
            this.provided_IO6.FunctionDescriptor_IdPara = "1335";
            this.provided_IO6.Name = "provided_IO6";
            // 
            // provided_IO7
            // 
            resources.ApplyResources(this.provided_IO7, "provided_IO7");
            this.provided_IO7.BackColor = System.Drawing.Color.Transparent;
            this.provided_IO7.Bit = 6;
            this.provided_IO7.FunctionDescriptor_IdPara = "1335";
            this.provided_IO7.Name = "provided_IO7";
            // 
            // provided_IO8
            // 
            resources.ApplyResources(this.provided_IO8, "provided_IO8");
            this.provided_IO8.BackColor = System.Drawing.Color.Transparent;
            this.provided_IO8.Bit = 7;
            this.provided_IO8.FunctionDescriptor_IdPara = "1335";
            this.provided_IO8.Name = "provided_IO8";
            // 
            // provided_IO9
            // 
            resources.ApplyResources(this.provided_IO9, "provided_IO9");
            this.provided_IO9.BackColor = System.Drawing.Color.Transparent;
            this.provided_IO9.Bit = 8;
            this.provided_IO9.FunctionDescriptor_IdPara = "1335";
            this.provided_IO9.Name = "provided_IO9";
            // 
            // provided_IO10
            // 
            resources.ApplyResources(this.provided_IO10, "provided_IO10");
            this.provided_IO10.BackColor = System.Drawing.Color.Transparent;
            this.provided_IO10.Bit = 9;
            this.provided_IO10.FunctionDescriptor_IdPara = "1335";
            this.provided_IO10.Name = "provided_IO10";
            // 
            // Limits
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel1);
            this.Description = "Limits entry mask";
            this.DesignedBy = "Jordan Sample";
            this.DesignedFor = "SmartEnergy";
            this.Guid = new System.Guid("0dd2ade6-f316-44f1-9e75-063cfa4e622a");
            this.Name = "Limits";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.panel16.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.subParaProviderPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
