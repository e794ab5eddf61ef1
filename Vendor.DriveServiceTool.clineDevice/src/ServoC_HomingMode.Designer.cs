using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.ParaControlLibrary;

namespace Vendor.DriveServiceTool.clineDevice {
    partial class ServoC_HomingMode {
        private IContainer components;
        private ParaView paraView1;
        private Panel panel1;
        private SubParaFullTextBox subParaFullTextBox1;
        private Label label8;
        private SubParaValueLabel subParaValueLabel6;
        private SubParaTextBox subParaTextBox6;
        private Label label7;
        private SubParaValueLabel subParaValueLabel5;
        private SubParaValueLabel subParaValueLabel4;
        private SubParaValueLabel subParaValueLabel3;
        private SubParaValueLabel subParaValueLabel2;
        private SubParaValueLabel subParaValueLabel1;
        private SubParaTextBox subParaTextBox1;
        private Label label4;
        private Panel HomingBitmap_panel;
        private SubParaComboBoxBitmap subParaComboBoxBitmap1;
        private SubParaTextBox subParaTextBox5;
        private SubParaTextBox subParaTextBox4;
        private SubParaTextBox subParaTextBox3;
        private SubParaTextBox subParaTextBox2;
        private SubParaComboBox subParaComboBox1;
        private Label label13;
        private Label label5;
        private Label label6;
        private Label label3;
        private Label label2;
        private Label label9;
        private Label label1;
        private Timer timer_ActivateAllowedChecker;
        private ImageList HomingMode_imageList;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ServoC_HomingMode));
            this.paraView1 = new ParaView();
            this.panel1 = new Panel();
            this.subParaFullTextBox1 = new SubParaFullTextBox();
            this.label8 = new Label();
            this.subParaValueLabel6 = new SubParaValueLabel();
            this.subParaTextBox6 = new SubParaTextBox();
            this.label7 = new Label();
            this.subParaValueLabel5 = new SubParaValueLabel();
            this.subParaValueLabel4 = new SubParaValueLabel();
            this.subParaValueLabel3 = new SubParaValueLabel();
            this.subParaValueLabel2 = new SubParaValueLabel();
            this.subParaValueLabel1 = new SubParaValueLabel();
            this.subParaTextBox1 = new SubParaTextBox();
            this.label4 = new Label();
            this.HomingBitmap_panel = new Panel();
            this.subParaComboBoxBitmap1 = new SubParaComboBoxBitmap();
            this.HomingMode_imageList = new ImageList(this.components);
            this.subParaTextBox5 = new SubParaTextBox();
            this.subParaTextBox4 = new SubParaTextBox();
            this.subParaTextBox3 = new SubParaTextBox();
            this.subParaTextBox2 = new SubParaTextBox();
            this.subParaComboBox1 = new SubParaComboBox();
            this.label13 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.label9 = new Label();
            this.label1 = new Label();
            this.timer_ActivateAllowedChecker = new Timer(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.BackColor = Color.Red;
            this.paraView1.LinkObject = null;
            this.paraView1.Name = "paraView1";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.subParaFullTextBox1);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.subParaValueLabel6);
            this.panel1.Controls.Add(this.subParaTextBox6);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.subParaValueLabel5);
            this.panel1.Controls.Add(this.subParaValueLabel4);
            this.panel1.Controls.Add(this.subParaValueLabel3);
            this.panel1.Controls.Add(this.subParaValueLabel2);
            this.panel1.Controls.Add(this.subParaValueLabel1);
            this.panel1.Controls.Add(this.subParaTextBox1);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.HomingBitmap_panel);
            this.panel1.Controls.Add(this.subParaComboBoxBitmap1);
            this.panel1.Controls.Add(this.subParaTextBox5);
            this.panel1.Controls.Add(this.subParaTextBox4);
            this.panel1.Controls.Add(this.subParaTextBox3);
            this.panel1.Controls.Add(this.subParaTextBox2);
            this.panel1.Controls.Add(this.subParaComboBox1);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Name = "panel1";
            // 
            // subParaFullTextBox1
            // 
            resources.ApplyResources(this.subParaFullTextBox1, "subParaFullTextBox1");
            this.subParaFullTextBox1.AutoArrange = false;
            this.subParaFullTextBox1.F1Enable = true;
            this.subParaFullTextBox1.IdPara = "550";
            this.subParaFullTextBox1.IdSubPara = "0";
            this.subParaFullTextBox1.IsAutoTestModeActive = false;
            this.subParaFullTextBox1.Name = "subParaFullTextBox1";
            this.subParaFullTextBox1.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox1.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox1.TextBox.AccessibleDescription");
            this.subParaFullTextBox1.TextBox.AccessibleName = resources.GetString("subParaFullTextBox1.TextBox.AccessibleName");
            this.subParaFullTextBox1.TextBox.Anchor = (AnchorStyles)resources.GetObject("subParaFullTextBox1.TextBox.Anchor");
            this.subParaFullTextBox1.TextBox.BackgroundImage = (Image)resources.GetObject("subParaFullTextBox1.TextBox.BackgroundImage");
            this.subParaFullTextBox1.TextBox.BackgroundImageLayout = (ImageLayout)resources.GetObject("subParaFullTextBox1.TextBox.BackgroundImageLayout");
            this.subParaFullTextBox1.TextBox.Dock = (DockStyle)resources.GetObject("subParaFullTextBox1.TextBox.Dock");
            this.subParaFullTextBox1.TextBox.Font = (Font)resources.GetObject("subParaFullTextBox1.TextBox.Font");
            this.subParaFullTextBox1.TextBox.ImeMode = (ImeMode)resources.GetObject("subParaFullTextBox1.TextBox.ImeMode");
            this.subParaFullTextBox1.TextBox.Location = (Point)resources.GetObject("subParaFullTextBox1.TextBox.Location");
            this.subParaFullTextBox1.TextBox.MaximumSize = (Size)resources.GetObject("subParaFullTextBox1.TextBox.MaximumSize");
            this.subParaFullTextBox1.TextBox.MaxLength = (int)resources.GetObject("subParaFullTextBox1.TextBox.MaxLength");
            this.subParaFullTextBox1.TextBox.Multiline = (bool)resources.GetObject("subParaFullTextBox1.TextBox.Multiline");
            this.subParaFullTextBox1.TextBox.Name = "textBox1";
            this.subParaFullTextBox1.TextBox.PasswordChar = (char)resources.GetObject("subParaFullTextBox1.TextBox.PasswordChar");
            this.subParaFullTextBox1.TextBox.RightToLeft = (RightToLeft)resources.GetObject("subParaFullTextBox1.TextBox.RightToLeft");
            this.subParaFullTextBox1.TextBox.ScrollBars = (ScrollBars)resources.GetObject("subParaFullTextBox1.TextBox.ScrollBars");
            this.subParaFullTextBox1.TextBox.Size = (Size)resources.GetObject("subParaFullTextBox1.TextBox.Size");
            this.subParaFullTextBox1.TextBox.TabIndex = (int)resources.GetObject("subParaFullTextBox1.TextBox.TabIndex");
            this.subParaFullTextBox1.TextBox.TextAlign = (HorizontalAlignment)resources.GetObject("subParaFullTextBox1.TextBox.TextAlign");
            this.subParaFullTextBox1.TextBox.WordWrap = (bool)resources.GetObject("subParaFullTextBox1.TextBox.WordWrap");
            this.subParaFullTextBox1.Timer_Enabled = false;
            this.subParaFullTextBox1.ToolTipEnable = true;
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // subParaValueLabel6
            // 
            resources.ApplyResources(this.subParaValueLabel6, "subParaValueLabel6");
            this.subParaValueLabel6.AutoEllipsis = true;
            this.subParaValueLabel6.F1Enable = true;
            this.subParaValueLabel6.IdPara = "792";
            this.subParaValueLabel6.IdSubPara = "2";
            this.subParaValueLabel6.Label.AccessibleDescription = resources.GetString("subParaValueLabel6.Label.AccessibleDescription");
            this.subParaValueLabel6.Label.AccessibleName = resources.GetString("subParaValueLabel6.Label.AccessibleName");
            this.subParaValueLabel6.Label.Anchor = (AnchorStyles)resources.GetObject("subParaValueLabel6.Label.Anchor");
            this.subParaValueLabel6.Label.AutoEllipsis = true;
            this.subParaValueLabel6.Label.AutoSize = (bool)resources.GetObject("subParaValueLabel6.Label.AutoSize");
            this.subParaValueLabel6.Label.BackgroundImageLayout = (ImageLayout)resources.GetObject("subParaValueLabel6.Label.BackgroundImageLayout");
            this.subParaValueLabel6.Label.Dock = (DockStyle)resources.GetObject("subParaValueLabel6.Label.Dock");
            this.subParaValueLabel6.Label.Font = (Font)resources.GetObject("subParaValueLabel6.Label.Font");
            this.subParaValueLabel6.Label.ImageAlign = (ContentAlignment)resources.GetObject("subParaValueLabel6.Label.ImageAlign");
            this.subParaValueLabel6.Label.ImageIndex = (int)resources.GetObject("subParaValueLabel6.Label.ImageIndex");
            this.subParaValueLabel6.Label.ImageKey = resources.GetString("subParaValueLabel6.Label.ImageKey");
            this.subParaValueLabel6.Label.ImeMode = (ImeMode)resources.GetObject("subParaValueLabel6.Label.ImeMode");
            this.subParaValueLabel6.Label.Location = (Point)resources.GetObject("subParaValueLabel6.Label.Location");
            this.subParaValueLabel6.Label.MaximumSize = (Size)resources.GetObject("subParaValueLabel6.Label.MaximumSize");
            this.subParaValueLabel6.Label.Name = "label1";
            this.subParaValueLabel6.Label.RightToLeft = (RightToLeft)resources.GetObject("subParaValueLabel6.Label.RightToLeft");
            this.subParaValueLabel6.Label.Size = (Size)resources.GetObject("subParaValueLabel6.Label.Size");
            this.subParaValueLabel6.Label.TabIndex = (int)resources.GetObject("subParaValueLabel6.Label.TabIndex");
            this.subParaValueLabel6.Label.Text = resources.GetString("subParaValueLabel6.Label.Text");
            this.subParaValueLabel6.Label.TextAlign = (ContentAlignment)resources.GetObject("subParaValueLabel6.Label.TextAlign");
            this.subParaValueLabel6.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel6.Name = "subParaValueLabel6";
            this.subParaValueLabel6.TextAlign = ContentAlignment.TopLeft;
            this.subParaValueLabel6.ToolTipEnable = true;
            // 
            // subParaTextBox6
            // 
            resources.ApplyResources(this.subParaTextBox6, "subParaTextBox6");
            this.subParaTextBox6.F1Enable = true;
            this.subParaTextBox6.IdPara = "729";
            this.subParaTextBox6.IdSubPara = "2";
            this.subParaTextBox6.IsAutoTestModeActive = false;
            this.subParaTextBox6.Name = "subParaTextBox6";
            this.subParaTextBox6.ToolTipEnable = true;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // subParaValueLabel5
            // 
            resources.ApplyResources(this.subParaValueLabel5, "subParaValueLabel5");
            this.subParaValueLabel5.AutoEllipsis = true;
            this.subParaValueLabel5.F1Enable = true;
            this.subParaValueLabel5.IdPara = "792";
            this.subParaValueLabel5.IdSubPara = "0";
            this.subParaValueLabel5.Label.AccessibleDescription = resources.GetString("subParaValueLabel5.Label.AccessibleDescription");
            this.subParaValueLabel5.Label.AccessibleName = resources.GetString("subParaValueLabel5.Label.AccessibleName");
            this.subParaValueLabel5.Label.Anchor = (AnchorStyles)resources.GetObject("subParaValueLabel5.Label.Anchor");
            this.subParaValueLabel5.Label.AutoEllipsis = true;
            this.subParaValueLabel5.Label.AutoSize = (bool)resources.GetObject("subParaValueLabel5.Label.AutoSize");
            this.subParaValueLabel5.Label.BackgroundImageLayout = (ImageLayout)resources.GetObject("subParaValueLabel5.Label.BackgroundImageLayout");
            this.subParaValueLabel5.Label.Dock = (DockStyle)resources.GetObject("subParaValueLabel5.Label.Dock");
            this.subParaValueLabel5.Label.Font = (Font)resources.GetObject("subParaValueLabel5.Label.Font");
            this.subParaValueLabel5.Label.ImageAlign = (ContentAlignment)resources.GetObject("subParaValueLabel5.Label.ImageAlign");
            this.subParaValueLabel5.Label.ImageIndex = (int)resources.GetObject("subParaValueLabel5.Label.ImageIndex");
            this.subParaValueLabel5.Label.ImageKey = resources.GetString("subParaValueLabel5.Label.ImageKey");
            this.subParaValueLabel5.Label.ImeMode = (ImeMode)resources.GetObject("subParaValueLabel5.Label.ImeMode");
            this.subParaValueLabel5.Label.Location = (Point)resources.GetObject("subParaValueLabel5.Label.Location");
            this.subParaValueLabel5.Label.MaximumSize = (Size)resources.GetObject("subParaValueLabel5.Label.MaximumSize");
            this.subParaValueLabel5.Label.Name = "label1";
            this.subParaValueLabel5.Label.RightToLeft = (RightToLeft)resources.GetObject("subParaValueLabel5.Label.RightToLeft");
            this.subParaValueLabel5.Label.Size = (Size)resources.GetObject("subParaValueLabel5.Label.Size");
            this.subParaValueLabel5.Label.TabIndex = (int)resources.GetObject("subParaValueLabel5.Label.TabIndex");
            this.subParaValueLabel5.Label.Text = resources.GetString("subParaValueLabel5.Label.Text");
            this.subParaValueLabel5.Label.TextAlign = (ContentAlignment)resources.GetObject("subParaValueLabel5.Label.TextAlign");
            this.subParaValueLabel5.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel5.Name = "subParaValueLabel5";
            this.subParaValueLabel5.TextAlign = ContentAlignment.TopLeft;
            this.subParaValueLabel5.ToolTipEnable = true;
            // 
            // subParaValueLabel4
            // 
            resources.ApplyResources(this.subParaValueLabel4, "subParaValueLabel4");
            this.subParaValueLabel4.AutoEllipsis = true;
            this.subParaValueLabel4.F1Enable = true;
            this.subParaValueLabel4.IdPara = "792";
            this.subParaValueLabel4.IdSubPara = "0";
            this.subParaValueLabel4.Label.AccessibleDescription = resources.GetString("subParaValueLabel4.Label.AccessibleDescription");
            this.subParaValueLabel4.Label.AccessibleName = resources.GetString("subParaValueLabel4.Label.AccessibleName");
            this.subParaValueLabel4.Label.Anchor = (AnchorStyles)resources.GetObject("subParaValueLabel4.Label.Anchor");
            this.subParaValueLabel4.Label.AutoEllipsis = true;
            this.subParaValueLabel4.Label.AutoSize = (bool)resources.GetObject("subParaValueLabel4.Label.AutoSize");
            this.subParaValueLabel4.Label.BackgroundImageLayout = (ImageLayout)resources.GetObject("subParaValueLabel4.Label.BackgroundImageLayout");
            this.subParaValueLabel4.Label.Dock = (DockStyle)resources.GetObject("subParaValueLabel4.Label.Dock");
            this.subParaValueLabel4.Label.Font = (Font)resources.GetObject("subParaValueLabel4.Label.Font");
            this.subParaValueLabel4.Label.ImageAlign = (ContentAlignment)resources.GetObject("subParaValueLabel4.Label.ImageAlign");
            this.subParaValueLabel4.Label.ImageIndex = (int)resources.GetObject("subParaValueLabel4.Label.ImageIndex");
            this.subParaValueLabel4.Label.ImageKey = resources.GetString("subParaValueLabel4.Label.ImageKey");
            this.subParaValueLabel4.Label.ImeMode = (ImeMode)resources.GetObject("subParaValueLabel4.Label.ImeMode");
            this.subParaValueLabel4.Label.Location = (Point)resources.GetObject("subParaValueLabel4.Label.Location");
            this.subParaValueLabel4.Label.MaximumSize = (Size)resources.GetObject("subParaValueLabel4.Label.MaximumSize");
            this.subParaValueLabel4.Label.Name = "label1";
            this.subParaValueLabel4.Label.RightToLeft = (RightToLeft)resources.GetObject("subParaValueLabel4.Label.RightToLeft");
            this.subParaValueLabel4.Label.Size = (Size)resources.GetObject("subParaValueLabel4.Label.Size");
            this.subParaValueLabel4.Label.TabIndex = (int)resources.GetObject("subParaValueLabel4.Label.TabIndex");
            this.subParaValueLabel4.Label.Text = resources.GetString("subParaValueLabel4.Label.Text");
            this.subParaValueLabel4.Label.TextAlign = (ContentAlignment)resources.GetObject("subParaValueLabel4.Label.TextAlign");
            this.subParaValueLabel4.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel4.Name = "subParaValueLabel4";
            this.subParaValueLabel4.TextAlign = ContentAlignment.TopLeft;
            this.subParaValueLabel4.ToolTipEnable = true;
            // 
            // subParaValueLabel3
            // 
            resources.ApplyResources(this.subParaValueLabel3, "subParaValueLabel3");
            this.subParaValueLabel3.AutoEllipsis = true;
            this.subParaValueLabel3.F1Enable = true;
            this.subParaValueLabel3.IdPara = "796";
            this.subParaValueLabel3.IdSubPara = "0";
            this.subParaValueLabel3.Label.AccessibleDescription = resources.GetString("subParaValueLabel3.Label.AccessibleDescription");
            this.subParaValueLabel3.Label.AccessibleName = resources.GetString("subParaValueLabel3.Label.AccessibleName");
            this.subParaValueLabel3.Label.Anchor = (AnchorStyles)resources.GetObject("subParaValueLabel3.Label.Anchor");
            this.subParaValueLabel3.Label.AutoEllipsis = true;
            this.subParaValueLabel3.Label.AutoSize = (bool)resources.GetObject("subParaValueLabel3.Label.AutoSize");
            this.subParaValueLabel3.Label.BackgroundImageLayout = (ImageLayout)resources.GetObject("subParaValueLabel3.Label.BackgroundImageLayout");
            this.subParaValueLabel3.Label.Dock = (DockStyle)resources.GetObject("subParaValueLabel3.Label.Dock");
            this.subParaValueLabel3.Label.Font = (Font)resources.GetObject("subParaValueLabel3.Label.Font");
            this.subParaValueLabel3.Label.ImageAlign = (ContentAlignment)resources.GetObject("subParaValueLabel3.Label.ImageAlign");
            this.subParaValueLabel3.Label.ImageIndex = (int)resources.GetObject("subParaValueLabel3.Label.ImageIndex");
            this.subParaValueLabel3.Label.ImageKey = resources.GetString("subParaValueLabel3.Label.ImageKey");
            this.subParaValueLabel3.Label.ImeMode = (ImeMode)resources.GetObject("subParaValueLabel3.Label.ImeMode");
            this.subParaValueLabel3.Label.Location = (Point)resources.GetObject("subParaValueLabel3.Label.Location");
            this.subParaValueLabel3.Label.MaximumSize = (Size)resources.GetObject("subParaValueLabel3.Label.MaximumSize");
            this.subParaValueLabel3.Label.Name = "label1";
            this.subParaValueLabel3.Label.RightToLeft = (RightToLeft)resources.GetObject("subParaValueLabel3.Label.RightToLeft");
            this.subParaValueLabel3.Label.Size = (Size)resources.GetObject("subParaValueLabel3.Label.Size");
            this.subParaValueLabel3.Label.TabIndex = (int)resources.GetObject("subParaValueLabel3.Label.TabIndex");
            this.subParaValueLabel3.Label.Text = resources.GetString("subParaValueLabel3.Label.Text");
            this.subParaValueLabel3.Label.TextAlign = (ContentAlignment)resources.GetObject("subParaValueLabel3.Label.TextAlign");
            this.subParaValueLabel3.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel3.Name = "subParaValueLabel3";
            this.subParaValueLabel3.TextAlign = ContentAlignment.TopLeft;
            this.subParaValueLabel3.ToolTipEnable = true;
            // 
            // subParaValueLabel2
            // 
            resources.ApplyResources(this.subParaValueLabel2, "subParaValueLabel2");
            this.subParaValueLabel2.AutoEllipsis = true;
            this.subParaValueLabel2.F1Enable = true;
            this.subParaValueLabel2.IdPara = "793";
            this.subParaValueLabel2.IdSubPara = "0";
            this.subParaValueLabel2.Label.AccessibleDescription = resources.GetString("subParaValueLabel2.Label.AccessibleDescription");
            this.subParaValueLabel2.Label.AccessibleName = resources.GetString("subParaValueLabel2.Label.AccessibleName");
            this.subParaValueLabel2.Label.Anchor = (AnchorStyles)resources.GetObject("subParaValueLabel2.Label.Anchor");
            this.subParaValueLabel2.Label.AutoEllipsis = true;
            this.subParaValueLabel2.Label.AutoSize = (bool)resources.GetObject("subParaValueLabel2.Label.AutoSize");
            this.subParaValueLabel2.Label.BackgroundImageLayout = (ImageLayout)resources.GetObject("subParaValueLabel2.Label.BackgroundImageLayout");
            this.subParaValueLabel2.Label.Dock = (DockStyle)resources.GetObject("subParaValueLabel2.Label.Dock");
            this.subParaValueLabel2.Label.Font = (Font)resources.GetObject("subParaValueLabel2.Label.Font");
            this.subParaValueLabel2.Label.ImageAlign = (ContentAlignment)resources.GetObject("subParaValueLabel2.Label.ImageAlign");
            this.subParaValueLabel2.Label.ImageIndex = (int)resources.GetObject("subParaValueLabel2.Label.ImageIndex");
            this.subParaValueLabel2.Label.ImageKey = resources.GetString("subParaValueLabel2.Label.ImageKey");
            this.subParaValueLabel2.Label.ImeMode = (ImeMode)resources.GetObject("subParaValueLabel2.Label.ImeMode");
            this.subParaValueLabel2.Label.Location = (Point)resources.GetObject("subParaValueLabel2.Label.Location");
            this.subParaValueLabel2.Label.MaximumSize = (Size)resources.GetObject("subParaValueLabel2.Label.MaximumSize");
            this.subParaValueLabel2.Label.Name = "label1";
            this.subParaValueLabel2.Label.RightToLeft = (RightToLeft)resources.GetObject("subParaValueLabel2.Label.RightToLeft");
            this.subParaValueLabel2.Label.Size = (Size)resources.GetObject("subParaValueLabel2.Label.Size");
            this.subParaValueLabel2.Label.TabIndex = (int)resources.GetObject("subParaValueLabel2.Label.TabIndex");
            this.subParaValueLabel2.Label.Text = resources.GetString("subParaValueLabel2.Label.Text");
            this.subParaValueLabel2.Label.TextAlign = (ContentAlignment)resources.GetObject("subParaValueLabel2.Label.TextAlign");
            this.subParaValueLabel2.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel2.Name = "subParaValueLabel2";
            this.subParaValueLabel2.TextAlign = ContentAlignment.TopLeft;
            this.subParaValueLabel2.ToolTipEnable = true;
            // 
            // subParaValueLabel1
            // 
            resources.ApplyResources(this.subParaValueLabel1, "subParaValueLabel1");
            this.subParaValueLabel1.AutoEllipsis = true;
            this.subParaValueLabel1.F1Enable = true;
            this.subParaValueLabel1.IdPara = "793";
            this.subParaValueLabel1.IdSubPara = "0";
            this.subParaValueLabel1.Label.AccessibleDescription = resources.GetString("subParaValueLabel1.Label.AccessibleDescription");
            this.subParaValueLabel1.Label.AccessibleName = resources.GetString("subParaValueLabel1.Label.AccessibleName");
            this.subParaValueLabel1.Label.Anchor = (AnchorStyles)resources.GetObject("subParaValueLabel1.Label.Anchor");
            this.subParaValueLabel1.Label.AutoEllipsis = true;
            this.subParaValueLabel1.Label.AutoSize = (bool)resources.GetObject("subParaValueLabel1.Label.AutoSize");
            this.subParaValueLabel1.Label.BackgroundImageLayout = (ImageLayout)resources.GetObject("subParaValueLabel1.Label.BackgroundImageLayout");
            this.subParaValueLabel1.Label.Dock = (DockStyle)resources.GetObject("subParaValueLabel1.Label.Dock");
            this.subParaValueLabel1.Label.Font = (Font)resources.GetObject("subParaValueLabel1.Label.Font");
            this.subParaValueLabel1.Label.ImageAlign = (ContentAlignment)resources.GetObject("subParaValueLabel1.Label.ImageAlign");
            this.subParaValueLabel1.Label.ImageIndex = (int)resources.GetObject("subParaValueLabel1.Label.ImageIndex");
            this.subParaValueLabel1.Label.ImageKey = resources.GetString("subParaValueLabel1.Label.ImageKey");
            this.subParaValueLabel1.Label.ImeMode = (ImeMode)resources.GetObject("subParaValueLabel1.Label.ImeMode");
            this.subParaValueLabel1.Label.Location = (Point)resources.GetObject("subParaValueLabel1.Label.Location");
            this.subParaValueLabel1.Label.MaximumSize = (Size)resources.GetObject("subParaValueLabel1.Label.MaximumSize");
            this.subParaValueLabel1.Label.Name = "label1";
            this.subParaValueLabel1.Label.RightToLeft = (RightToLeft)resources.GetObject("subParaValueLabel1.Label.RightToLeft");
            this.subParaValueLabel1.Label.Size = (Size)resources.GetObject("subParaValueLabel1.Label.Size");
            this.subParaValueLabel1.Label.TabIndex = (int)resources.GetObject("subParaValueLabel1.Label.TabIndex");
            this.subParaValueLabel1.Label.Text = resources.GetString("subParaValueLabel1.Label.Text");
            this.subParaValueLabel1.Label.TextAlign = (ContentAlignment)resources.GetObject("subParaValueLabel1.Label.TextAlign");
            this.subParaValueLabel1.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel1.Name = "subParaValueLabel1";
            this.subParaValueLabel1.TextAlign = ContentAlignment.TopLeft;
            this.subParaValueLabel1.ToolTipEnable = true;
            // 
            // subParaTextBox1
            // 
            resources.ApplyResources(this.subParaTextBox1, "subParaTextBox1");
            this.subParaTextBox1.F1Enable = true;
            this.subParaTextBox1.IdPara = "729";
            this.subParaTextBox1.IdSubPara = "1";
            this.subParaTextBox1.IsAutoTestModeActive = false;
            this.subParaTextBox1.Name = "subParaTextBox1";
            this.subParaTextBox1.ToolTipEnable = true;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // HomingBitmap_panel
            // 
            resources.ApplyResources(this.HomingBitmap_panel, "HomingBitmap_panel");
            this.HomingBitmap_panel.BorderStyle = BorderStyle.FixedSingle;
            this.HomingBitmap_panel.Name = "HomingBitmap_panel";
            // 
            // subParaComboBoxBitmap1
            // 
            resources.ApplyResources(this.subParaComboBoxBitmap1, "subParaComboBoxBitmap1");
            this.subParaComboBoxBitmap1.BitmapControlName = "HomingBitmap_panel";
            this.subParaComboBoxBitmap1.BitmapList = this.HomingMode_imageList;
            this.subParaComboBoxBitmap1.BitmapSelectMode = SubParaComboBoxBitmap.BitmapSelectModes.ByName;
            this.subParaComboBoxBitmap1.ComboBox.AccessibleDescription = resources.GetString("subParaComboBoxBitmap1.ComboBox.AccessibleDescription");
            this.subParaComboBoxBitmap1.ComboBox.AccessibleName = resources.GetString("subParaComboBoxBitmap1.ComboBox.AccessibleName");
            this.subParaComboBoxBitmap1.ComboBox.Anchor = (AnchorStyles)resources.GetObject("subParaComboBoxBitmap1.ComboBox.Anchor");
            this.subParaComboBoxBitmap1.ComboBox.BackgroundImage = (Image)resources.GetObject("subParaComboBoxBitmap1.ComboBox.BackgroundImage");
            this.subParaComboBoxBitmap1.ComboBox.BackgroundImageLayout = (ImageLayout)resources.GetObject("subParaComboBoxBitmap1.ComboBox.BackgroundImageLayout");
            this.subParaComboBoxBitmap1.ComboBox.Dock = (DockStyle)resources.GetObject("subParaComboBoxBitmap1.ComboBox.Dock");
            this.subParaComboBoxBitmap1.ComboBox.FlatStyle = (FlatStyle)resources.GetObject("subParaComboBoxBitmap1.ComboBox.FlatStyle");
            this.subParaComboBoxBitmap1.ComboBox.Font = (Font)resources.GetObject("subParaComboBoxBitmap1.ComboBox.Font");
            this.subParaComboBoxBitmap1.ComboBox.FormattingEnabled = true;
            this.subParaComboBoxBitmap1.ComboBox.ImeMode = (ImeMode)resources.GetObject("subParaComboBoxBitmap1.ComboBox.ImeMode");
            this.subParaComboBoxBitmap1.ComboBox.IntegralHeight = (bool)resources.GetObject("subParaComboBoxBitmap1.ComboBox.IntegralHeight");
            this.subParaComboBoxBitmap1.ComboBox.Location = (Point)resources.GetObject("subParaComboBoxBitmap1.ComboBox.Location");
            this.subParaComboBoxBitmap1.ComboBox.MaxDropDownItems = (int)resources.GetObject("subParaComboBoxBitmap1.ComboBox.MaxDropDownItems");
            this.subParaComboBoxBitmap1.ComboBox.MaximumSize = (Size)resources.GetObject("subParaComboBoxBitmap1.ComboBox.MaximumSize");
            this.subParaComboBoxBitmap1.ComboBox.MaxLength = (int)resources.GetObject("subParaComboBoxBitmap1.ComboBox.MaxLength");
            this.subParaComboBoxBitmap1.ComboBox.Name = "comboBox1";
            this.subParaComboBoxBitmap1.ComboBox.RightToLeft = (RightToLeft)resources.GetObject("subParaComboBoxBitmap1.ComboBox.RightToLeft");
            this.subParaComboBoxBitmap1.ComboBox.Size = (Size)resources.GetObject("subParaComboBoxBitmap1.ComboBox.Size");
            this.subParaComboBoxBitmap1.ComboBox.TabIndex = (int)resources.GetObject("subParaComboBoxBitmap1.ComboBox.TabIndex");
            this.subParaComboBoxBitmap1.F1Enable = true;
            this.subParaComboBoxBitmap1.IdPara = "730";
            this.subParaComboBoxBitmap1.IdSubPara = "0";
            this.subParaComboBoxBitmap1.IsAutoTestModeActive = false;
            this.subParaComboBoxBitmap1.Name = "subParaComboBoxBitmap1";
            this.subParaComboBoxBitmap1.PostBitmapName = ".bmp";
            this.subParaComboBoxBitmap1.PreBitmapName = "ServoC_NHOMTD_";
            this.subParaComboBoxBitmap1.ToolTipEnable = true;
            // 
            // HomingMode_imageList
            // 
            this.HomingMode_imageList.ImageStream = (ImageListStreamer)resources.GetObject("HomingMode_imageList.ImageStream");
            this.HomingMode_imageList.TransparentColor = Color.White;
            this.HomingMode_imageList.Images.SetKeyName(0, "ServoC_NHOMTD_-13.bmp");
            this.HomingMode_imageList.Images.SetKeyName(1, "ServoC_NHOMTD_-12.bmp");
            this.HomingMode_imageList.Images.SetKeyName(2, "ServoC_NHOMTD_-11.bmp");
            this.HomingMode_imageList.Images.SetKeyName(3, "ServoC_NHOMTD_-10.bmp");
            this.HomingMode_imageList.Images.SetKeyName(4, "ServoC_NHOMTD_-9.bmp");
            this.HomingMode_imageList.Images.SetKeyName(5, "ServoC_NHOMTD_-8.bmp");
            this.HomingMode_imageList.Images.SetKeyName(6, "ServoC_NHOMTD_-7.bmp");
            this.HomingMode_imageList.Images.SetKeyName(7, "ServoC_NHOMTD_-6.bmp");
            this.HomingMode_imageList.Images.SetKeyName(8, "ServoC_NHOMTD_-5.bmp");
            this.HomingMode_imageList.Images.SetKeyName(9, "ServoC_NHOMTD_-4.bmp");
            this.HomingMode_imageList.Images.SetKeyName(10, "ServoC_NHOMTD_-3.bmp");
            this.HomingMode_imageList.Images.SetKeyName(11, "ServoC_NHOMTD_-2.bmp");
            this.HomingMode_imageList.Images.SetKeyName(12, "ServoC_NHOMTD_-1.bmp");
            this.HomingMode_imageList.Images.SetKeyName(13, "ServoC_NHOMTD_0.bmp");
            this.HomingMode_imageList.Images.SetKeyName(14, "ServoC_NHOMTD_1.bmp");
            this.HomingMode_imageList.Images.SetKeyName(15, "ServoC_NHOMTD_2.bmp");
            this.HomingMode_imageList.Images.SetKeyName(16, "ServoC_NHOMTD_3.bmp");
            this.HomingMode_imageList.Images.SetKeyName(17, "ServoC_NHOMTD_4.bmp");
            this.HomingMode_imageList.Images.SetKeyName(18, "ServoC_NHOMTD_5.bmp");
            this.HomingMode_imageList.Images.SetKeyName(19, "ServoC_NHOMTD_6.bmp");
            this.HomingMode_imageList.Images.SetKeyName(20, "ServoC_NHOMTD_7.bmp");
            this.HomingMode_imageList.Images.SetKeyName(21, "ServoC_NHOMTD_8.bmp");
            this.HomingMode_imageList.Images.SetKeyName(22, "ServoC_NHOMTD_9.bmp");
            this.HomingMode_imageList.Images.SetKeyName(23, "ServoC_NHOMTD_10.bmp");
            this.HomingMode_imageList.Images.SetKeyName(24, "ServoC_NHOMTD_11.bmp");
            this.HomingMode_imageList.Images.SetKeyName(25, "ServoC_NHOMTD_12.bmp");
            this.HomingMode_imageList.Images.SetKeyName(26, "ServoC_NHOMTD_13.bmp");
            this.HomingMode_imageList.Images.SetKeyName(27, "ServoC_NHOMTD_14.bmp");
            this.HomingMode_imageList.Images.SetKeyName(28, "ServoC_NHOMTD_15.bmp");
            this.HomingMode_imageList.Images.SetKeyName(29, "ServoC_NHOMTD_16.bmp");
            this.HomingMode_imageList.Images.SetKeyName(30, "ServoC_NHOMTD_17.bmp");
            this.HomingMode_imageList.Images.SetKeyName(31, "ServoC_NHOMTD_18.bmp");
            this.HomingMode_imageList.Images.SetKeyName(32, "ServoC_NHOMTD_19.bmp");
            this.HomingMode_imageList.Images.SetKeyName(33, "ServoC_NHOMTD_20.bmp");
            this.HomingMode_imageList.Images.SetKeyName(34, "ServoC_NHOMTD_21.bmp");
            this.HomingMode_imageList.Images.SetKeyName(35, "ServoC_NHOMTD_22.bmp");
            this.HomingMode_imageList.Images.SetKeyName(36, "ServoC_NHOMTD_23.bmp");
            this.HomingMode_imageList.Images.SetKeyName(37, "ServoC_NHOMTD_24.bmp");
            this.HomingMode_imageList.Images.SetKeyName(38, "ServoC_NHOMTD_25.bmp");
            this.HomingMode_imageList.Images.SetKeyName(39, "ServoC_NHOMTD_26.bmp");
            this.HomingMode_imageList.Images.SetKeyName(40, "ServoC_NHOMTD_27.bmp");
            this.HomingMode_imageList.Images.SetKeyName(41, "ServoC_NHOMTD_28.bmp");
            this.HomingMode_imageList.Images.SetKeyName(42, "ServoC_NHOMTD_29.bmp");
            this.HomingMode_imageList.Images.SetKeyName(43, "ServoC_NHOMTD_30.bmp");
            this.HomingMode_imageList.Images.SetKeyName(44, "ServoC_NHOMTD_31.bmp");
            this.HomingMode_imageList.Images.SetKeyName(45, "ServoC_NHOMTD_32.bmp");
            this.HomingMode_imageList.Images.SetKeyName(46, "ServoC_NHOMTD_33.bmp");
            this.HomingMode_imageList.Images.SetKeyName(47, "ServoC_NHOMTD_34.bmp");
            this.HomingMode_imageList.Images.SetKeyName(48, "ServoC_NHOMTD_35.bmp");
            // 
            // subParaTextBox5
            // 
            resources.ApplyResources(this.subParaTextBox5, "subParaTextBox5");
            this.subParaTextBox5.F1Enable = true;
            this.subParaTextBox5.IdPara = "729";
            this.subParaTextBox5.IdSubPara = "0";
            this.subParaTextBox5.IsAutoTestModeActive = false;
            this.subParaTextBox5.Name = "subParaTextBox5";
            this.subParaTextBox5.ToolTipEnable = true;
            // 
            // subParaTextBox4
            // 
            resources.ApplyResources(this.subParaTextBox4, "subParaTextBox4");
            this.subParaTextBox4.F1Enable = true;
            this.subParaTextBox4.IdPara = "728";
            this.subParaTextBox4.IdSubPara = "0";
            this.subParaTextBox4.IsAutoTestModeActive = false;
            this.subParaTextBox4.Name = "subParaTextBox4";
            this.subParaTextBox4.ToolTipEnable = true;
            // 
            // subParaTextBox3
            // 
            resources.ApplyResources(this.subParaTextBox3, "subParaTextBox3");
            this.subParaTextBox3.F1Enable = true;
            this.subParaTextBox3.IdPara = "727";
            this.subParaTextBox3.IdSubPara = "1";
            this.subParaTextBox3.IsAutoTestModeActive = false;
            this.subParaTextBox3.Name = "subParaTextBox3";
            this.subParaTextBox3.ToolTipEnable = true;
            // 
            // subParaTextBox2
            // 
            resources.ApplyResources(this.subParaTextBox2, "subParaTextBox2");
            this.subParaTextBox2.F1Enable = true;
            this.subParaTextBox2.IdPara = "727";
            this.subParaTextBox2.IdSubPara = "0";
            this.subParaTextBox2.IsAutoTestModeActive = false;
            this.subParaTextBox2.Name = "subParaTextBox2";
            this.subParaTextBox2.ToolTipEnable = true;
            // 
            // subParaComboBox1
            // 
            resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
            this.subParaComboBox1.ComboBox.AccessibleDescription = resources.GetString("subParaComboBox1.ComboBox.AccessibleDescription");
            this.subParaComboBox1.ComboBox.AccessibleName = resources.GetString("subParaComboBox1.ComboBox.AccessibleName");
            this.subParaComboBox1.ComboBox.Anchor = (AnchorStyles)resources.GetObject("subParaComboBox1.ComboBox.Anchor");
            this.subParaComboBox1.ComboBox.BackgroundImage = (Image)resources.GetObject("subParaComboBox1.ComboBox.BackgroundImage");
            this.subParaComboBox1.ComboBox.BackgroundImageLayout = (ImageLayout)resources.GetObject("subParaComboBox1.ComboBox.BackgroundImageLayout");
            this.subParaComboBox1.ComboBox.Dock = (DockStyle)resources.GetObject("subParaComboBox1.ComboBox.Dock");
            this.subParaComboBox1.ComboBox.FlatStyle = (FlatStyle)resources.GetObject("subParaComboBox1.ComboBox.FlatStyle");
            this.subParaComboBox1.ComboBox.Font = (Font)resources.GetObject("subParaComboBox1.ComboBox.Font");
            this.subParaComboBox1.ComboBox.FormattingEnabled = true;
            this.subParaComboBox1.ComboBox.ImeMode = (ImeMode)resources.GetObject("subParaComboBox1.ComboBox.ImeMode");
            this.subParaComboBox1.ComboBox.IntegralHeight = (bool)resources.GetObject("subParaComboBox1.ComboBox.IntegralHeight");
            this.subParaComboBox1.ComboBox.Location = (Point)resources.GetObject("subParaComboBox1.ComboBox.Location");
            this.subParaComboBox1.ComboBox.MaxDropDownItems = (int)resources.GetObject("subParaComboBox1.ComboBox.MaxDropDownItems");
            this.subParaComboBox1.ComboBox.MaximumSize = (Size)resources.GetObject("subParaComboBox1.ComboBox.MaximumSize");
            this.subParaComboBox1.ComboBox.MaxLength = (int)resources.GetObject("subParaComboBox1.ComboBox.MaxLength");
            this.subParaComboBox1.ComboBox.Name = "comboBox1";
            this.subParaComboBox1.ComboBox.RightToLeft = (RightToLeft)resources.GetObject("subParaComboBox1.ComboBox.RightToLeft");
            this.subParaComboBox1.ComboBox.Size = (Size)resources.GetObject("subParaComboBox1.ComboBox.Size");
            this.subParaComboBox1.ComboBox.TabIndex = (int)resources.GetObject("subParaComboBox1.ComboBox.TabIndex");
            this.subParaComboBox1.F1Enable = true;
            this.subParaComboBox1.IdPara = "731";
            this.subParaComboBox1.IdSubPara = "0";
            this.subParaComboBox1.IsAutoTestModeActive = false;
            this.subParaComboBox1.Name = "subParaComboBox1";
            this.subParaComboBox1.ToolTipEnable = true;
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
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
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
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
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // ServoC_HomingMode
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Homing mode mask.";
            this.DesignedBy = "Martin Keller";
            this.DesignedFor = "ServoC";
            this.Guid = new Guid("e2615787-cfdb-44c7-b957-6b2b0da0c0d6");
            this.Name = "ServoC_HomingMode";
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
