using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ParaApplications;

namespace Vendor.DriveServiceTool.SO8.Safety.Visualization
{
   public partial class Safety_DigitalInputs : SignedAppli
   {
      #region Component Designer generated code
      /// <summary>
      /// Erforderliche Designervariable.
      /// </summary>
      private IContainer components = null;

      /// <summary>
      /// Die InitializeComponent() unterstützt die Instanziierung der Applikation.
      /// </summary>
      /// 
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Vendor.DriveServiceTool.SO8.Safety.Visualization.Safety_DigitalInputs));
         this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
         this.panel1 = new System.Windows.Forms.Panel();
         this.callParaAppli_HyperText1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_HyperText();
         this.subParaFullTextBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
         this.subParaFullTextBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
         this.subParaFullTextBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
         this.subParaFullTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
         this.subParaFullTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
         this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
         this.label12 = new System.Windows.Forms.Label();
         this.label11 = new System.Windows.Forms.Label();
         this.subParaProviderPanel8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
         this.provided_BitCheckBox13 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
         this.provided_BitCheckBox12 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
         this.provided_BitCheckBox11 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
         this.provided_BitCheckBox10 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
         this.provided_BitCheckBox9 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
         this.provided_BitCheckBox8 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
         this.subParaOptionButton6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
         this.subParaOptionButton5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
         this.subParaOptionButton4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
         this.subParaOptionButton3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
         this.subParaOptionButton2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
         this.subParaOptionButton1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
         this.label10 = new System.Windows.Forms.Label();
         this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
         this.subParaComboBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
         this.subParaComboBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
         this.subParaComboBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
         this.subParaComboBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
         this.subParaComboBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
         this.label1 = new System.Windows.Forms.Label();
         this.label2 = new System.Windows.Forms.Label();
         this.label3 = new System.Windows.Forms.Label();
         this.label4 = new System.Windows.Forms.Label();
         this.label5 = new System.Windows.Forms.Label();
         this.label6 = new System.Windows.Forms.Label();
         this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
         this.panel1.SuspendLayout();
         this.subParaProviderPanel8.SuspendLayout();
         this.SuspendLayout();
         // 
         // paraView1
         // 
         this.paraView1.AccessibleDescription = null;
         this.paraView1.AccessibleName = null;
         resources.ApplyResources(this.paraView1, "paraView1");
         this.paraView1.BackColor = System.Drawing.Color.Red;
         this.paraView1.BackgroundImage = null;
         this.paraView1.Font = null;
         this.paraView1.LinkObject = null;
         this.paraView1.Name = "paraView1";
         // 
         // panel1
         // 
         this.panel1.AccessibleDescription = null;
         this.panel1.AccessibleName = null;
         resources.ApplyResources(this.panel1, "panel1");
         this.panel1.BackgroundImage = null;
         this.panel1.Controls.Add(this.callParaAppli_HyperText1);
         this.panel1.Controls.Add(this.subParaFullTextBox6);
         this.panel1.Controls.Add(this.subParaFullTextBox5);
         this.panel1.Controls.Add(this.subParaFullTextBox4);
         this.panel1.Controls.Add(this.subParaFullTextBox3);
         this.panel1.Controls.Add(this.subParaFullTextBox2);
         this.panel1.Controls.Add(this.subParaFullTextBox1);
         this.panel1.Controls.Add(this.label12);
         this.panel1.Controls.Add(this.label11);
         this.panel1.Controls.Add(this.subParaProviderPanel8);
         this.panel1.Controls.Add(this.subParaOptionButton6);
         this.panel1.Controls.Add(this.subParaOptionButton5);
         this.panel1.Controls.Add(this.subParaOptionButton4);
         this.panel1.Controls.Add(this.subParaOptionButton3);
         this.panel1.Controls.Add(this.subParaOptionButton2);
         this.panel1.Controls.Add(this.subParaOptionButton1);
         this.panel1.Controls.Add(this.label10);
         this.panel1.Controls.Add(this.subParaComboBox1);
         this.panel1.Controls.Add(this.subParaComboBox2);
         this.panel1.Controls.Add(this.subParaComboBox3);
         this.panel1.Controls.Add(this.subParaComboBox4);
         this.panel1.Controls.Add(this.subParaComboBox5);
         this.panel1.Controls.Add(this.subParaComboBox6);
         this.panel1.Controls.Add(this.label1);
         this.panel1.Controls.Add(this.label2);
         this.panel1.Controls.Add(this.label3);
         this.panel1.Controls.Add(this.label4);
         this.panel1.Controls.Add(this.label5);
         this.panel1.Controls.Add(this.label6);
         this.panel1.Font = null;
         this.panel1.Name = "panel1";
         // 
         // callParaAppli_HyperText1
         // 
         this.callParaAppli_HyperText1.AccessibleDescription = null;
         this.callParaAppli_HyperText1.AccessibleName = null;
         resources.ApplyResources(this.callParaAppli_HyperText1, "callParaAppli_HyperText1");
         this.callParaAppli_HyperText1.BackgroundImage = null;
         this.callParaAppli_HyperText1.Font = null;
         this.callParaAppli_HyperText1.Guid = "aeb5f6d8-4bc1-4ea3-9789-8fe590d2467b";
         this.callParaAppli_HyperText1.Name = "callParaAppli_HyperText1";
         // 
         // subParaFullTextBox6
         // 
         this.subParaFullTextBox6.AccessibleDescription = null;
         this.subParaFullTextBox6.AccessibleName = null;
         resources.ApplyResources(this.subParaFullTextBox6, "subParaFullTextBox6");
         this.subParaFullTextBox6.BackgroundImage = null;
         this.subParaFullTextBox6.F1Enable = true;
         this.subParaFullTextBox6.Font = null;
         this.subParaFullTextBox6.IdPara = "118";
         this.subParaFullTextBox6.IdSubPara = "6";
         this.subParaFullTextBox6.Name = "subParaFullTextBox6";
         this.subParaFullTextBox6.ParaId = ((uint)(118u));
         this.subParaFullTextBox6.ParameterChangesDetectionEnabled = true;
         this.subParaFullTextBox6.ParaSubId = ((uint)(6u));
         // 
         // subParaFullTextBox6.TextBox
         // 
         this.subParaFullTextBox6.TextBox.AccessibleDescription = null;
         this.subParaFullTextBox6.TextBox.AccessibleName = null;
         this.subParaFullTextBox6.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox6.TextBox.Anchor")));
         this.subParaFullTextBox6.TextBox.BackgroundImage = null;
         this.subParaFullTextBox6.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox6.TextBox.BackgroundImageLayout")));
         this.subParaFullTextBox6.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox6.TextBox.Dock")));
         this.subParaFullTextBox6.TextBox.Font = null;
         this.subParaFullTextBox6.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox6.TextBox.ImeMode")));
         this.subParaFullTextBox6.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox6.TextBox.Location")));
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
         // subParaFullTextBox5
         // 
         this.subParaFullTextBox5.AccessibleDescription = null;
         this.subParaFullTextBox5.AccessibleName = null;
         resources.ApplyResources(this.subParaFullTextBox5, "subParaFullTextBox5");
         this.subParaFullTextBox5.BackgroundImage = null;
         this.subParaFullTextBox5.F1Enable = true;
         this.subParaFullTextBox5.Font = null;
         this.subParaFullTextBox5.IdPara = "118";
         this.subParaFullTextBox5.IdSubPara = "5";
         this.subParaFullTextBox5.Name = "subParaFullTextBox5";
         this.subParaFullTextBox5.ParaId = ((uint)(118u));
         this.subParaFullTextBox5.ParameterChangesDetectionEnabled = true;
         this.subParaFullTextBox5.ParaSubId = ((uint)(5u));
         // 
         // subParaFullTextBox5.TextBox
         // 
         this.subParaFullTextBox5.TextBox.AccessibleDescription = null;
         this.subParaFullTextBox5.TextBox.AccessibleName = null;
         this.subParaFullTextBox5.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox5.TextBox.Anchor")));
         this.subParaFullTextBox5.TextBox.BackgroundImage = null;
         this.subParaFullTextBox5.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox5.TextBox.BackgroundImageLayout")));
         this.subParaFullTextBox5.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox5.TextBox.Dock")));
         this.subParaFullTextBox5.TextBox.Font = null;
         this.subParaFullTextBox5.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox5.TextBox.ImeMode")));
         this.subParaFullTextBox5.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox5.TextBox.Location")));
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
         // subParaFullTextBox4
         // 
         this.subParaFullTextBox4.AccessibleDescription = null;
         this.subParaFullTextBox4.AccessibleName = null;
         resources.ApplyResources(this.subParaFullTextBox4, "subParaFullTextBox4");
         this.subParaFullTextBox4.BackgroundImage = null;
         this.subParaFullTextBox4.F1Enable = true;
         this.subParaFullTextBox4.Font = null;
         this.subParaFullTextBox4.IdPara = "118";
         this.subParaFullTextBox4.IdSubPara = "4";
         this.subParaFullTextBox4.Name = "subParaFullTextBox4";
         this.subParaFullTextBox4.ParaId = ((uint)(118u));
         this.subParaFullTextBox4.ParameterChangesDetectionEnabled = true;
         this.subParaFullTextBox4.ParaSubId = ((uint)(4u));
         // 
         // subParaFullTextBox4.TextBox
         // 
         this.subParaFullTextBox4.TextBox.AccessibleDescription = null;
         this.subParaFullTextBox4.TextBox.AccessibleName = null;
         this.subParaFullTextBox4.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox4.TextBox.Anchor")));
         this.subParaFullTextBox4.TextBox.BackgroundImage = null;
         this.subParaFullTextBox4.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox4.TextBox.BackgroundImageLayout")));
         this.subParaFullTextBox4.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox4.TextBox.Dock")));
         this.subParaFullTextBox4.TextBox.Font = null;
         this.subParaFullTextBox4.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox4.TextBox.ImeMode")));
         this.subParaFullTextBox4.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox4.TextBox.Location")));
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
         // subParaFullTextBox3
         // 
         this.subParaFullTextBox3.AccessibleDescription = null;
         this.subParaFullTextBox3.AccessibleName = null;
         resources.ApplyResources(this.subParaFullTextBox3, "subParaFullTextBox3");
         this.subParaFullTextBox3.BackgroundImage = null;
         this.subParaFullTextBox3.F1Enable = true;
         this.subParaFullTextBox3.Font = null;
         this.subParaFullTextBox3.IdPara = "118";
         this.subParaFullTextBox3.IdSubPara = "3";
         this.subParaFullTextBox3.Name = "subParaFullTextBox3";
         this.subParaFullTextBox3.ParaId = ((uint)(118u));
         this.subParaFullTextBox3.ParameterChangesDetectionEnabled = true;
         this.subParaFullTextBox3.ParaSubId = ((uint)(3u));
         // 
         // subParaFullTextBox3.TextBox
         // 
         this.subParaFullTextBox3.TextBox.AccessibleDescription = null;
         this.subParaFullTextBox3.TextBox.AccessibleName = null;
         this.subParaFullTextBox3.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox3.TextBox.Anchor")));
         this.subParaFullTextBox3.TextBox.BackgroundImage = null;
         this.subParaFullTextBox3.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox3.TextBox.BackgroundImageLayout")));
         this.subParaFullTextBox3.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox3.TextBox.Dock")));
         this.subParaFullTextBox3.TextBox.Font = null;
         this.subParaFullTextBox3.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox3.TextBox.ImeMode")));
         this.subParaFullTextBox3.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox3.TextBox.Location")));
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
         // subParaFullTextBox2
         // 
         this.subParaFullTextBox2.AccessibleDescription = null;
         this.subParaFullTextBox2.AccessibleName = null;
         resources.ApplyResources(this.subParaFullTextBox2, "subParaFullTextBox2");
         this.subParaFullTextBox2.BackgroundImage = null;
         this.subParaFullTextBox2.F1Enable = true;
         this.subParaFullTextBox2.Font = null;
         this.subParaFullTextBox2.IdPara = "118";
         this.subParaFullTextBox2.IdSubPara = "2";
         this.subParaFullTextBox2.Name = "subParaFullTextBox2";
         this.subParaFullTextBox2.ParaId = ((uint)(118u));
         this.subParaFullTextBox2.ParameterChangesDetectionEnabled = true;
         this.subParaFullTextBox2.ParaSubId = ((uint)(2u));
         // 
         // subParaFullTextBox2.TextBox
         // 
         this.subParaFullTextBox2.TextBox.AccessibleDescription = null;
         this.subParaFullTextBox2.TextBox.AccessibleName = null;
         this.subParaFullTextBox2.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox2.TextBox.Anchor")));
         this.subParaFullTextBox2.TextBox.BackgroundImage = null;
         this.subParaFullTextBox2.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox2.TextBox.BackgroundImageLayout")));
         this.subParaFullTextBox2.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox2.TextBox.Dock")));
         this.subParaFullTextBox2.TextBox.Font = null;
         this.subParaFullTextBox2.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox2.TextBox.ImeMode")));
         this.subParaFullTextBox2.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox2.TextBox.Location")));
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
         // subParaFullTextBox1
         // 
         this.subParaFullTextBox1.AccessibleDescription = null;
         this.subParaFullTextBox1.AccessibleName = null;
         resources.ApplyResources(this.subParaFullTextBox1, "subParaFullTextBox1");
         this.subParaFullTextBox1.BackgroundImage = null;
         this.subParaFullTextBox1.F1Enable = true;
         this.subParaFullTextBox1.Font = null;
         this.subParaFullTextBox1.IdPara = "118";
         this.subParaFullTextBox1.IdSubPara = "1";
         this.subParaFullTextBox1.Name = "subParaFullTextBox1";
         this.subParaFullTextBox1.ParaId = ((uint)(118u));
         this.subParaFullTextBox1.ParameterChangesDetectionEnabled = true;
         this.subParaFullTextBox1.ParaSubId = ((uint)(1u));
         // 
         // subParaFullTextBox1.TextBox
         // 
         this.subParaFullTextBox1.TextBox.AccessibleDescription = null;
         this.subParaFullTextBox1.TextBox.AccessibleName = null;
         this.subParaFullTextBox1.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox1.TextBox.Anchor")));
         this.subParaFullTextBox1.TextBox.BackgroundImage = null;
         this.subParaFullTextBox1.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox1.TextBox.BackgroundImageLayout")));
         this.subParaFullTextBox1.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox1.TextBox.Dock")));
         this.subParaFullTextBox1.TextBox.Font = null;
         this.subParaFullTextBox1.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox1.TextBox.ImeMode")));
         this.subParaFullTextBox1.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox1.TextBox.Location")));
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
         // label12
         // 
         this.label12.AccessibleDescription = null;
         this.label12.AccessibleName = null;
         resources.ApplyResources(this.label12, "label12");
         this.label12.Font = null;
         this.label12.Name = "label12";
         // 
         // label11
         // 
         this.label11.AccessibleDescription = null;
         this.label11.AccessibleName = null;
         resources.ApplyResources(this.label11, "label11");
         this.label11.Font = null;
         this.label11.Name = "label11";
         // 
         // subParaProviderPanel8
         // 
         this.subParaProviderPanel8.AccessibleDescription = null;
         this.subParaProviderPanel8.AccessibleName = null;
         resources.ApplyResources(this.subParaProviderPanel8, "subParaProviderPanel8");
         this.subParaProviderPanel8.BackgroundImage = null;
         this.subParaProviderPanel8.Controls.Add(this.provided_BitCheckBox13);
         this.subParaProviderPanel8.Controls.Add(this.provided_BitCheckBox12);
         this.subParaProviderPanel8.Controls.Add(this.provided_BitCheckBox11);
         this.subParaProviderPanel8.Controls.Add(this.provided_BitCheckBox10);
         this.subParaProviderPanel8.Controls.Add(this.provided_BitCheckBox9);
         this.subParaProviderPanel8.Controls.Add(this.provided_BitCheckBox8);
         this.subParaProviderPanel8.F1Enable = true;
         this.subParaProviderPanel8.Font = null;
         this.subParaProviderPanel8.IdPara = "120";
         this.subParaProviderPanel8.IdSubPara = "0";
         this.subParaProviderPanel8.Name = "subParaProviderPanel8";
         this.subParaProviderPanel8.ParaId = ((uint)(120u));
         this.subParaProviderPanel8.ParaSubId = ((uint)(0u));
         this.subParaProviderPanel8.Timer_ms = 3000;
         this.subParaProviderPanel8.ToolTipEnable = true;
         // 
         // provided_BitCheckBox13
         // 
         this.provided_BitCheckBox13.AccessibleDescription = null;
         this.provided_BitCheckBox13.AccessibleName = null;
         resources.ApplyResources(this.provided_BitCheckBox13, "provided_BitCheckBox13");
         this.provided_BitCheckBox13.BackgroundImage = null;
         this.provided_BitCheckBox13.Bit = ((ushort)(6));
         this.provided_BitCheckBox13.Font = null;
         this.provided_BitCheckBox13.Name = "provided_BitCheckBox13";
         // 
         // provided_BitCheckBox12
         // 
         this.provided_BitCheckBox12.AccessibleDescription = null;
         this.provided_BitCheckBox12.AccessibleName = null;
         resources.ApplyResources(this.provided_BitCheckBox12, "provided_BitCheckBox12");
         this.provided_BitCheckBox12.BackgroundImage = null;
         this.provided_BitCheckBox12.Bit = ((ushort)(5));
         this.provided_BitCheckBox12.Font = null;
         this.provided_BitCheckBox12.Name = "provided_BitCheckBox12";
         // 
         // provided_BitCheckBox11
         // 
         this.provided_BitCheckBox11.AccessibleDescription = null;
         this.provided_BitCheckBox11.AccessibleName = null;
         resources.ApplyResources(this.provided_BitCheckBox11, "provided_BitCheckBox11");
         this.provided_BitCheckBox11.BackgroundImage = null;
         this.provided_BitCheckBox11.Bit = ((ushort)(4));
         this.provided_BitCheckBox11.Font = null;
         this.provided_BitCheckBox11.Name = "provided_BitCheckBox11";
         // 
         // provided_BitCheckBox10
         // 
         this.provided_BitCheckBox10.AccessibleDescription = null;
         this.provided_BitCheckBox10.AccessibleName = null;
         resources.ApplyResources(this.provided_BitCheckBox10, "provided_BitCheckBox10");
         this.provided_BitCheckBox10.BackgroundImage = null;
         this.provided_BitCheckBox10.Bit = ((ushort)(3));
         this.provided_BitCheckBox10.Font = null;
         this.provided_BitCheckBox10.Name = "provided_BitCheckBox10";
         // 
         // provided_BitCheckBox9
         // 
         this.provided_BitCheckBox9.AccessibleDescription = null;
         this.provided_BitCheckBox9.AccessibleName = null;
         resources.ApplyResources(this.provided_BitCheckBox9, "provided_BitCheckBox9");
         this.provided_BitCheckBox9.BackgroundImage = null;
         this.provided_BitCheckBox9.Bit = ((ushort)(2));
         this.provided_BitCheckBox9.Font = null;
         this.provided_BitCheckBox9.Name = "provided_BitCheckBox9";
         // 
         // provided_BitCheckBox8
         // 
         this.provided_BitCheckBox8.AccessibleDescription = null;
         this.provided_BitCheckBox8.AccessibleName = null;
         resources.ApplyResources(this.provided_BitCheckBox8, "provided_BitCheckBox8");
         this.provided_BitCheckBox8.BackgroundImage = null;
         this.provided_BitCheckBox8.Bit = ((ushort)(1));
         this.provided_BitCheckBox8.Font = null;
         this.provided_BitCheckBox8.Name = "provided_BitCheckBox8";
         // 
         // subParaOptionButton6
         // 
         this.subParaOptionButton6.AccessibleDescription = null;
         this.subParaOptionButton6.AccessibleName = null;
         resources.ApplyResources(this.subParaOptionButton6, "subParaOptionButton6");
         this.subParaOptionButton6.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.subParaOptionButton6.BackgroundImage = null;
         this.subParaOptionButton6.F1Enable = true;
         this.subParaOptionButton6.Font = null;
         this.subParaOptionButton6.IdPara = "106";
         this.subParaOptionButton6.IdSubPara = "0";
         this.subParaOptionButton6.Name = "subParaOptionButton6";
         this.subParaOptionButton6.ParaId = ((uint)(106u));
         this.subParaOptionButton6.ParaSubId = ((uint)(0u));
         this.subParaOptionButton6.Timer_ms = 500;
         this.subParaOptionButton6.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaOptionButton6};
         this.subParaOptionButton6.ToolTipEnable = true;
         // 
         // subParaOptionButton5
         // 
         this.subParaOptionButton5.AccessibleDescription = null;
         this.subParaOptionButton5.AccessibleName = null;
         resources.ApplyResources(this.subParaOptionButton5, "subParaOptionButton5");
         this.subParaOptionButton5.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.subParaOptionButton5.BackgroundImage = null;
         this.subParaOptionButton5.F1Enable = true;
         this.subParaOptionButton5.Font = null;
         this.subParaOptionButton5.IdPara = "105";
         this.subParaOptionButton5.IdSubPara = "0";
         this.subParaOptionButton5.Name = "subParaOptionButton5";
         this.subParaOptionButton5.ParaId = ((uint)(105u));
         this.subParaOptionButton5.ParaSubId = ((uint)(0u));
         this.subParaOptionButton5.Timer_ms = 500;
         this.subParaOptionButton5.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaOptionButton5};
         this.subParaOptionButton5.ToolTipEnable = true;
         // 
         // subParaOptionButton4
         // 
         this.subParaOptionButton4.AccessibleDescription = null;
         this.subParaOptionButton4.AccessibleName = null;
         resources.ApplyResources(this.subParaOptionButton4, "subParaOptionButton4");
         this.subParaOptionButton4.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.subParaOptionButton4.BackgroundImage = null;
         this.subParaOptionButton4.F1Enable = true;
         this.subParaOptionButton4.Font = null;
         this.subParaOptionButton4.IdPara = "104";
         this.subParaOptionButton4.IdSubPara = "0";
         this.subParaOptionButton4.Name = "subParaOptionButton4";
         this.subParaOptionButton4.ParaId = ((uint)(104u));
         this.subParaOptionButton4.ParaSubId = ((uint)(0u));
         this.subParaOptionButton4.Timer_ms = 500;
         this.subParaOptionButton4.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaOptionButton4};
         this.subParaOptionButton4.ToolTipEnable = true;
         // 
         // subParaOptionButton3
         // 
         this.subParaOptionButton3.AccessibleDescription = null;
         this.subParaOptionButton3.AccessibleName = null;
         resources.ApplyResources(this.subParaOptionButton3, "subParaOptionButton3");
         this.subParaOptionButton3.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.subParaOptionButton3.BackgroundImage = null;
         this.subParaOptionButton3.F1Enable = true;
         this.subParaOptionButton3.Font = null;
         this.subParaOptionButton3.IdPara = "103";
         this.subParaOptionButton3.IdSubPara = "0";
         this.subParaOptionButton3.Name = "subParaOptionButton3";
         this.subParaOptionButton3.ParaId = ((uint)(103u));
         this.subParaOptionButton3.ParaSubId = ((uint)(0u));
         this.subParaOptionButton3.Timer_ms = 500;
         this.subParaOptionButton3.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaOptionButton3};
         this.subParaOptionButton3.ToolTipEnable = true;
         // 
         // subParaOptionButton2
         // 
         this.subParaOptionButton2.AccessibleDescription = null;
         this.subParaOptionButton2.AccessibleName = null;
         resources.ApplyResources(this.subParaOptionButton2, "subParaOptionButton2");
         this.subParaOptionButton2.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.subParaOptionButton2.BackgroundImage = null;
         this.subParaOptionButton2.F1Enable = true;
         this.subParaOptionButton2.Font = null;
         this.subParaOptionButton2.IdPara = "102";
         this.subParaOptionButton2.IdSubPara = "0";
         this.subParaOptionButton2.Name = "subParaOptionButton2";
         this.subParaOptionButton2.ParaId = ((uint)(102u));
         this.subParaOptionButton2.ParaSubId = ((uint)(0u));
         this.subParaOptionButton2.Timer_ms = 500;
         this.subParaOptionButton2.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaOptionButton2};
         this.subParaOptionButton2.ToolTipEnable = true;
         // 
         // subParaOptionButton1
         // 
         this.subParaOptionButton1.AccessibleDescription = null;
         this.subParaOptionButton1.AccessibleName = null;
         resources.ApplyResources(this.subParaOptionButton1, "subParaOptionButton1");
         this.subParaOptionButton1.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.subParaOptionButton1.BackgroundImage = null;
         this.subParaOptionButton1.F1Enable = true;
         this.subParaOptionButton1.Font = null;
         this.subParaOptionButton1.IdPara = "101";
         this.subParaOptionButton1.IdSubPara = "0";
         this.subParaOptionButton1.Name = "subParaOptionButton1";
         this.subParaOptionButton1.ParaId = ((uint)(101u));
         this.subParaOptionButton1.ParaSubId = ((uint)(0u));
         this.subParaOptionButton1.Timer_ms = 500;
         this.subParaOptionButton1.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaOptionButton1};
         this.subParaOptionButton1.ToolTipEnable = true;
         // 
         // label10
         // 
         this.label10.AccessibleDescription = null;
         this.label10.AccessibleName = null;
         resources.ApplyResources(this.label10, "label10");
         this.label10.Name = "label10";
         // 
         // subParaComboBox1
         // 
         this.subParaComboBox1.AccessibleDescription = null;
         this.subParaComboBox1.AccessibleName = null;
         resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
         this.subParaComboBox1.BackgroundImage = null;
         // 
         // subParaComboBox1.ComboBox
         // 
         this.subParaComboBox1.ComboBox.AccessibleDescription = null;
         this.subParaComboBox1.ComboBox.AccessibleName = null;
         this.subParaComboBox1.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox1.ComboBox.Anchor")));
         this.subParaComboBox1.ComboBox.BackgroundImage = null;
         this.subParaComboBox1.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox1.ComboBox.BackgroundImageLayout")));
         this.subParaComboBox1.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox1.ComboBox.Dock")));
         this.subParaComboBox1.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox1.ComboBox.FlatStyle")));
         this.subParaComboBox1.ComboBox.Font = null;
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
         this.subParaComboBox1.Font = null;
         this.subParaComboBox1.IdPara = "101";
         this.subParaComboBox1.IdSubPara = "0";
         this.subParaComboBox1.Name = "subParaComboBox1";
         this.subParaComboBox1.ParaId = ((uint)(101u));
         this.subParaComboBox1.ParaSubId = ((uint)(0u));
         this.subParaComboBox1.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaComboBox1,
        this.subParaComboBox1.ComboBox};
         this.subParaComboBox1.ToolTipEnable = true;
         // 
         // subParaComboBox2
         // 
         this.subParaComboBox2.AccessibleDescription = null;
         this.subParaComboBox2.AccessibleName = null;
         resources.ApplyResources(this.subParaComboBox2, "subParaComboBox2");
         this.subParaComboBox2.BackgroundImage = null;
         // 
         // subParaComboBox2.ComboBox
         // 
         this.subParaComboBox2.ComboBox.AccessibleDescription = null;
         this.subParaComboBox2.ComboBox.AccessibleName = null;
         this.subParaComboBox2.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox2.ComboBox.Anchor")));
         this.subParaComboBox2.ComboBox.BackgroundImage = null;
         this.subParaComboBox2.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox2.ComboBox.BackgroundImageLayout")));
         this.subParaComboBox2.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox2.ComboBox.Dock")));
         this.subParaComboBox2.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox2.ComboBox.FlatStyle")));
         this.subParaComboBox2.ComboBox.Font = null;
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
         this.subParaComboBox2.Font = null;
         this.subParaComboBox2.IdPara = "102";
         this.subParaComboBox2.IdSubPara = "0";
         this.subParaComboBox2.Name = "subParaComboBox2";
         this.subParaComboBox2.ParaId = ((uint)(102u));
         this.subParaComboBox2.ParaSubId = ((uint)(0u));
         this.subParaComboBox2.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaComboBox2,
        this.subParaComboBox2.ComboBox};
         this.subParaComboBox2.ToolTipEnable = true;
         // 
         // subParaComboBox3
         // 
         this.subParaComboBox3.AccessibleDescription = null;
         this.subParaComboBox3.AccessibleName = null;
         resources.ApplyResources(this.subParaComboBox3, "subParaComboBox3");
         this.subParaComboBox3.BackgroundImage = null;
         // 
         // subParaComboBox3.ComboBox
         // 
         this.subParaComboBox3.ComboBox.AccessibleDescription = null;
         this.subParaComboBox3.ComboBox.AccessibleName = null;
         this.subParaComboBox3.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox3.ComboBox.Anchor")));
         this.subParaComboBox3.ComboBox.BackgroundImage = null;
         this.subParaComboBox3.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox3.ComboBox.BackgroundImageLayout")));
         this.subParaComboBox3.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox3.ComboBox.Dock")));
         this.subParaComboBox3.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox3.ComboBox.FlatStyle")));
         this.subParaComboBox3.ComboBox.Font = null;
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
         this.subParaComboBox3.Font = null;
         this.subParaComboBox3.IdPara = "103";
         this.subParaComboBox3.IdSubPara = "0";
         this.subParaComboBox3.Name = "subParaComboBox3";
         this.subParaComboBox3.ParaId = ((uint)(103u));
         this.subParaComboBox3.ParaSubId = ((uint)(0u));
         this.subParaComboBox3.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaComboBox3,
        this.subParaComboBox3.ComboBox};
         this.subParaComboBox3.ToolTipEnable = true;
         // 
         // subParaComboBox4
         // 
         this.subParaComboBox4.AccessibleDescription = null;
         this.subParaComboBox4.AccessibleName = null;
         resources.ApplyResources(this.subParaComboBox4, "subParaComboBox4");
         this.subParaComboBox4.BackgroundImage = null;
         // 
         // subParaComboBox4.ComboBox
         // 
         this.subParaComboBox4.ComboBox.AccessibleDescription = null;
         this.subParaComboBox4.ComboBox.AccessibleName = null;
         this.subParaComboBox4.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox4.ComboBox.Anchor")));
         this.subParaComboBox4.ComboBox.BackgroundImage = null;
         this.subParaComboBox4.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox4.ComboBox.BackgroundImageLayout")));
         this.subParaComboBox4.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox4.ComboBox.Dock")));
         this.subParaComboBox4.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox4.ComboBox.FlatStyle")));
         this.subParaComboBox4.ComboBox.Font = null;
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
         this.subParaComboBox4.Font = null;
         this.subParaComboBox4.IdPara = "104";
         this.subParaComboBox4.IdSubPara = "0";
         this.subParaComboBox4.Name = "subParaComboBox4";
         this.subParaComboBox4.ParaId = ((uint)(104u));
         this.subParaComboBox4.ParaSubId = ((uint)(0u));
         this.subParaComboBox4.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaComboBox4,
        this.subParaComboBox4.ComboBox};
         this.subParaComboBox4.ToolTipEnable = true;
         // 
         // subParaComboBox5
         // 
         this.subParaComboBox5.AccessibleDescription = null;
         this.subParaComboBox5.AccessibleName = null;
         resources.ApplyResources(this.subParaComboBox5, "subParaComboBox5");
         this.subParaComboBox5.BackgroundImage = null;
         // 
         // subParaComboBox5.ComboBox
         // 
         this.subParaComboBox5.ComboBox.AccessibleDescription = null;
         this.subParaComboBox5.ComboBox.AccessibleName = null;
         this.subParaComboBox5.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox5.ComboBox.Anchor")));
         this.subParaComboBox5.ComboBox.BackgroundImage = null;
         this.subParaComboBox5.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox5.ComboBox.BackgroundImageLayout")));
         this.subParaComboBox5.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox5.ComboBox.Dock")));
         this.subParaComboBox5.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox5.ComboBox.FlatStyle")));
         this.subParaComboBox5.ComboBox.Font = null;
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
         this.subParaComboBox5.Font = null;
         this.subParaComboBox5.IdPara = "105";
         this.subParaComboBox5.IdSubPara = "0";
         this.subParaComboBox5.Name = "subParaComboBox5";
         this.subParaComboBox5.ParaId = ((uint)(105u));
         this.subParaComboBox5.ParaSubId = ((uint)(0u));
         this.subParaComboBox5.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaComboBox5,
        this.subParaComboBox5.ComboBox};
         this.subParaComboBox5.ToolTipEnable = true;
         // 
         // subParaComboBox6
         // 
         this.subParaComboBox6.AccessibleDescription = null;
         this.subParaComboBox6.AccessibleName = null;
         resources.ApplyResources(this.subParaComboBox6, "subParaComboBox6");
         this.subParaComboBox6.BackgroundImage = null;
         // 
         // subParaComboBox6.ComboBox
         // 
         this.subParaComboBox6.ComboBox.AccessibleDescription = null;
         this.subParaComboBox6.ComboBox.AccessibleName = null;
         this.subParaComboBox6.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox6.ComboBox.Anchor")));
         this.subParaComboBox6.ComboBox.BackgroundImage = null;
         this.subParaComboBox6.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox6.ComboBox.BackgroundImageLayout")));
         this.subParaComboBox6.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox6.ComboBox.Dock")));
         this.subParaComboBox6.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox6.ComboBox.FlatStyle")));
         this.subParaComboBox6.ComboBox.Font = null;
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
         this.subParaComboBox6.Font = null;
         this.subParaComboBox6.IdPara = "106";
         this.subParaComboBox6.IdSubPara = "0";
         this.subParaComboBox6.Name = "subParaComboBox6";
         this.subParaComboBox6.ParaId = ((uint)(106u));
         this.subParaComboBox6.ParaSubId = ((uint)(0u));
         this.subParaComboBox6.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaComboBox6,
        this.subParaComboBox6.ComboBox};
         this.subParaComboBox6.ToolTipEnable = true;
         // 
         // label1
         // 
         this.label1.AccessibleDescription = null;
         this.label1.AccessibleName = null;
         resources.ApplyResources(this.label1, "label1");
         this.label1.Font = null;
         this.label1.Name = "label1";
         // 
         // label2
         // 
         this.label2.AccessibleDescription = null;
         this.label2.AccessibleName = null;
         resources.ApplyResources(this.label2, "label2");
         this.label2.Font = null;
         this.label2.Name = "label2";
         // 
         // label3
         // 
         this.label3.AccessibleDescription = null;
         this.label3.AccessibleName = null;
         resources.ApplyResources(this.label3, "label3");
         this.label3.Font = null;
         this.label3.Name = "label3";
         // 
         // label4
         // 
         this.label4.AccessibleDescription = null;
         this.label4.AccessibleName = null;
         resources.ApplyResources(this.label4, "label4");
         this.label4.Font = null;
         this.label4.Name = "label4";
         // 
         // label5
         // 
         this.label5.AccessibleDescription = null;
         this.label5.AccessibleName = null;
         resources.ApplyResources(this.label5, "label5");
         this.label5.Font = null;
         this.label5.Name = "label5";
         // 
         // label6
         // 
         this.label6.AccessibleDescription = null;
         this.label6.AccessibleName = null;
         resources.ApplyResources(this.label6, "label6");
         this.label6.Font = null;
         this.label6.Name = "label6";
         // 
         // timer_ActivateAllowedChecker
         // 
         this.timer_ActivateAllowedChecker.Interval = 1000;
         this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
         // 
         // Safety_DigitalInputs
         // 
         this.AccessibleDescription = null;
         this.AccessibleName = null;
         resources.ApplyResources(this, "$this");
         this.BackgroundImage = null;
         this.Controls.Add(this.panel1);
         this.Controls.Add(this.paraView1);
         this.Description = "Safety digital inputs mask.";
         this.DesignedBy = "Jan Muster";
         this.DesignedFor = "ServoOne Safety";
         this.Font = null;
         this.Guid = new System.Guid("d4d44df7-cf45-4871-be07-3896cd129f95");
         this.Name = "Safety_DigitalInputs";
         this.Controls.SetChildIndex(this.paraView1, 0);
         this.Controls.SetChildIndex(this.panel1, 0);
         this.panel1.ResumeLayout(false);
         this.panel1.PerformLayout();
         this.subParaProviderPanel8.ResumeLayout(false);
         this.ResumeLayout(false);

      }

      #endregion
      private ParaView paraView1;
      private Panel panel1;
      private Timer timer_ActivateAllowedChecker;
      private SubParaFullTextBox subParaFullTextBox6;
      private SubParaFullTextBox subParaFullTextBox5;
      private SubParaFullTextBox subParaFullTextBox4;
      private SubParaFullTextBox subParaFullTextBox3;
      private SubParaFullTextBox subParaFullTextBox2;
      private SubParaFullTextBox subParaFullTextBox1;
      private Label label12;
      private Label label11;
      private SubParaProviderPanel subParaProviderPanel8;
      private Provided_BitCheckBox provided_BitCheckBox13;
      private Provided_BitCheckBox provided_BitCheckBox12;
      private Provided_BitCheckBox provided_BitCheckBox11;
      private Provided_BitCheckBox provided_BitCheckBox10;
      private Provided_BitCheckBox provided_BitCheckBox9;
      private Provided_BitCheckBox provided_BitCheckBox8;
      private SubParaOptionButton subParaOptionButton6;
      private SubParaOptionButton subParaOptionButton5;
      private SubParaOptionButton subParaOptionButton4;
      private SubParaOptionButton subParaOptionButton3;
      private SubParaOptionButton subParaOptionButton2;
      private SubParaOptionButton subParaOptionButton1;
      private Label label10;
      private SubParaComboBox subParaComboBox1;
      private SubParaComboBox subParaComboBox2;
      private SubParaComboBox subParaComboBox3;
      private SubParaComboBox subParaComboBox4;
      private SubParaComboBox subParaComboBox5;
      private SubParaComboBox subParaComboBox6;
      private Label label1;
      private Label label2;
      private Label label3;
      private Label label4;
      private Label label5;
      private Label label6;
      private CallParaAppli_HyperText callParaAppli_HyperText1;
   }
}
