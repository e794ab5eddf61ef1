namespace Vendor.DriveServiceTool.SE.ZalleZa
{
  partial class AT_AutomaticTest
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components;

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
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AT_AutomaticTest));
      this.label1 = new System.Windows.Forms.Label();
      this.panel1 = new System.Windows.Forms.Panel();
      this.enhanced_button = new System.Windows.Forms.Button();
      this.button2 = new System.Windows.Forms.Button();
      this.enhanced_panel2 = new System.Windows.Forms.Panel();
      this.labelAttention = new System.Windows.Forms.Label();
      this.stepResponseTorque_button = new System.Windows.Forms.Button();
      this.stepResponseSpeed_button = new System.Windows.Forms.Button();
      this.label17 = new System.Windows.Forms.Label();
      this.label21 = new System.Windows.Forms.Label();
      this.subParaFullTextBox12 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.subParaFullTextBox13 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.graphicFrame2 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
      this.label13 = new System.Windows.Forms.Label();
      this.subParaFullTextBox10 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.label7 = new System.Windows.Forms.Label();
      this.label8 = new System.Windows.Forms.Label();
      this.subParaFullTextBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.subParaFullTextBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.graphicFrame1 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
      this.label15 = new System.Windows.Forms.Label();
      this.label14 = new System.Windows.Forms.Label();
      this.subParaFullTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.subParaFullTextBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.graphicFrame4 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
      this.callParaAppli_ButtonSpeed = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
      this.callParaAppli_ButtonTorque = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
      this.panel3 = new System.Windows.Forms.Panel();
      this.enhanced_panel = new System.Windows.Forms.Panel();
      this.panel2 = new System.Windows.Forms.Panel();
      this.label20 = new System.Windows.Forms.Label();
      this.label19 = new System.Windows.Forms.Label();
      this.label18 = new System.Windows.Forms.Label();
      this.label12 = new System.Windows.Forms.Label();
      this.label11 = new System.Windows.Forms.Label();
      this.label10 = new System.Windows.Forms.Label();
      this.inertiaTest_button = new System.Windows.Forms.Button();
      this.subParaFullTextBox9 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.subParaFullTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.label9 = new System.Windows.Forms.Label();
      this.subParaFullTextBox8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.not_enhanced_panel = new System.Windows.Forms.Panel();
      this.label6 = new System.Windows.Forms.Label();
      this.panel7 = new System.Windows.Forms.Panel();
      this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.label2 = new System.Windows.Forms.Label();
      this.label5 = new System.Windows.Forms.Label();
      this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
      this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
      this.panel1.SuspendLayout();
      this.enhanced_panel2.SuspendLayout();
      this.enhanced_panel.SuspendLayout();
      this.panel2.SuspendLayout();
      this.not_enhanced_panel.SuspendLayout();
      this.SuspendLayout();
      // 
      // label1
      // 
      resources.ApplyResources(this.label1, "label1");
      this.label1.Name = "label1";
      // 
      // panel1
      // 
      resources.ApplyResources(this.panel1, "panel1");
      this.panel1.Controls.Add(this.enhanced_button);
      this.panel1.Controls.Add(this.button2);
      this.panel1.Controls.Add(this.enhanced_panel2);
      this.panel1.Controls.Add(this.enhanced_panel);
      this.panel1.Controls.Add(this.not_enhanced_panel);
      this.panel1.Controls.Add(this.panel7);
      this.panel1.Controls.Add(this.subParaFullTextBox1);
      this.panel1.Controls.Add(this.label2);
      this.panel1.Controls.Add(this.label1);
      this.panel1.Controls.Add(this.label5);
      this.panel1.Name = "panel1";
      // 
      // enhanced_button
      // 
      resources.ApplyResources(this.enhanced_button, "enhanced_button");
      this.enhanced_button.BackColor = System.Drawing.SystemColors.Control;
      this.enhanced_button.Name = "enhanced_button";
      this.enhanced_button.UseVisualStyleBackColor = false;
      this.enhanced_button.Click += new System.EventHandler(this.enhanced_button_Click);
      // 
      // button2
      // 
      resources.ApplyResources(this.button2, "button2");
      this.button2.BackColor = System.Drawing.SystemColors.Control;
      this.button2.Name = "button2";
      this.button2.UseVisualStyleBackColor = false;
      this.button2.Click += new System.EventHandler(this.button2_Click);
      // 
      // enhanced_panel2
      // 
      resources.ApplyResources(this.enhanced_panel2, "enhanced_panel2");
      this.enhanced_panel2.Controls.Add(this.labelAttention);
      this.enhanced_panel2.Controls.Add(this.stepResponseTorque_button);
      this.enhanced_panel2.Controls.Add(this.stepResponseSpeed_button);
      this.enhanced_panel2.Controls.Add(this.label17);
      this.enhanced_panel2.Controls.Add(this.label21);
      this.enhanced_panel2.Controls.Add(this.subParaFullTextBox12);
      this.enhanced_panel2.Controls.Add(this.subParaFullTextBox13);
      this.enhanced_panel2.Controls.Add(this.graphicFrame2);
      this.enhanced_panel2.Controls.Add(this.label13);
      this.enhanced_panel2.Controls.Add(this.subParaFullTextBox10);
      this.enhanced_panel2.Controls.Add(this.label7);
      this.enhanced_panel2.Controls.Add(this.label8);
      this.enhanced_panel2.Controls.Add(this.subParaFullTextBox6);
      this.enhanced_panel2.Controls.Add(this.subParaFullTextBox7);
      this.enhanced_panel2.Controls.Add(this.graphicFrame1);
      this.enhanced_panel2.Controls.Add(this.label15);
      this.enhanced_panel2.Controls.Add(this.label14);
      this.enhanced_panel2.Controls.Add(this.subParaFullTextBox3);
      this.enhanced_panel2.Controls.Add(this.subParaFullTextBox5);
      this.enhanced_panel2.Controls.Add(this.graphicFrame4);
      this.enhanced_panel2.Controls.Add(this.callParaAppli_ButtonSpeed);
      this.enhanced_panel2.Controls.Add(this.callParaAppli_ButtonTorque);
      this.enhanced_panel2.Controls.Add(this.panel3);
      this.enhanced_panel2.Name = "enhanced_panel2";
      // 
      // labelAttention
      // 
      resources.ApplyResources(this.labelAttention, "labelAttention");
      this.labelAttention.ForeColor = System.Drawing.Color.Red;
      this.labelAttention.Name = "labelAttention";
      // 
      // stepResponseTorque_button
      // 
      resources.ApplyResources(this.stepResponseTorque_button, "stepResponseTorque_button");
      this.stepResponseTorque_button.BackColor = System.Drawing.SystemColors.Control;
      this.stepResponseTorque_button.Name = "stepResponseTorque_button";
      this.stepResponseTorque_button.UseVisualStyleBackColor = false;
      this.stepResponseTorque_button.Click += new System.EventHandler(this.stepResponseTorque_button_Click);
      // 
      // stepResponseSpeed_button
      // 
      resources.ApplyResources(this.stepResponseSpeed_button, "stepResponseSpeed_button");
      this.stepResponseSpeed_button.BackColor = System.Drawing.SystemColors.Control;
      this.stepResponseSpeed_button.Name = "stepResponseSpeed_button";
      this.stepResponseSpeed_button.UseVisualStyleBackColor = false;
      this.stepResponseSpeed_button.Click += new System.EventHandler(this.stepResponseSpeed_button_Click);
      // 
      // label17
      // 
      resources.ApplyResources(this.label17, "label17");
      this.label17.BackColor = System.Drawing.Color.LightGray;
      this.label17.Name = "label17";
      // 
      // label21
      // 
      resources.ApplyResources(this.label21, "label21");
      this.label21.BackColor = System.Drawing.Color.LightGray;
      this.label21.Name = "label21";
      // 
      // subParaFullTextBox12
      // 
      resources.ApplyResources(this.subParaFullTextBox12, "subParaFullTextBox12");
      this.subParaFullTextBox12.AutoArrange = false;
      this.subParaFullTextBox12.BackColor = System.Drawing.Color.LightGray;
      this.subParaFullTextBox12.F1Enable = true;
      this.subParaFullTextBox12.IdPara = "1255";
      this.subParaFullTextBox12.IdSubPara = "0";
      this.subParaFullTextBox12.Name = "subParaFullTextBox12";
      this.subParaFullTextBox12.ParameterChangesDetectionEnabled = true;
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
      // subParaFullTextBox13
      // 
      resources.ApplyResources(this.subParaFullTextBox13, "subParaFullTextBox13");
      this.subParaFullTextBox13.AutoArrange = false;
      this.subParaFullTextBox13.BackColor = System.Drawing.Color.LightGray;
      this.subParaFullTextBox13.F1Enable = true;
      this.subParaFullTextBox13.IdPara = "1410";
      this.subParaFullTextBox13.IdSubPara = "0";
      this.subParaFullTextBox13.Name = "subParaFullTextBox13";
      this.subParaFullTextBox13.ParameterChangesDetectionEnabled = true;
      this.subParaFullTextBox13.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox13.TextBox.AccessibleDescription");
      this.subParaFullTextBox13.TextBox.AccessibleName = resources.GetString("subParaFullTextBox13.TextBox.AccessibleName");
      this.subParaFullTextBox13.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox13.TextBox.Anchor")));
      this.subParaFullTextBox13.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox13.TextBox.BackgroundImage")));
      this.subParaFullTextBox13.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox13.TextBox.BackgroundImageLayout")));
      this.subParaFullTextBox13.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox13.TextBox.Dock")));
      this.subParaFullTextBox13.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox13.TextBox.Font")));
      this.subParaFullTextBox13.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox13.TextBox.ImeMode")));
      this.subParaFullTextBox13.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox13.TextBox.Location")));
      this.subParaFullTextBox13.TextBox.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("subParaFullTextBox13.TextBox.Margin")));
      this.subParaFullTextBox13.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox13.TextBox.MaximumSize")));
      this.subParaFullTextBox13.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox13.TextBox.MaxLength")));
      this.subParaFullTextBox13.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox13.TextBox.Multiline")));
      this.subParaFullTextBox13.TextBox.Name = "textBox1";
      this.subParaFullTextBox13.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox13.TextBox.PasswordChar")));
      this.subParaFullTextBox13.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox13.TextBox.RightToLeft")));
      this.subParaFullTextBox13.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox13.TextBox.ScrollBars")));
      this.subParaFullTextBox13.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox13.TextBox.Size")));
      this.subParaFullTextBox13.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox13.TextBox.TabIndex")));
      this.subParaFullTextBox13.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox13.TextBox.TextAlign")));
      this.subParaFullTextBox13.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox13.TextBox.WordWrap")));
      this.subParaFullTextBox13.Timer_Enabled = false;
      this.subParaFullTextBox13.ToolTipEnable = true;
      // 
      // graphicFrame2
      // 
      resources.ApplyResources(this.graphicFrame2, "graphicFrame2");
      this.graphicFrame2.BackColor = System.Drawing.Color.LightGray;
      this.graphicFrame2.FrameColor = System.Drawing.Color.Black;
      this.graphicFrame2.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Rectangle;
      this.graphicFrame2.FrameText = "";
      this.graphicFrame2.Name = "graphicFrame2";
      this.graphicFrame2.ShowCross = false;
      this.graphicFrame2.TabStop = false;
      // 
      // label13
      // 
      resources.ApplyResources(this.label13, "label13");
      this.label13.BackColor = System.Drawing.Color.LightGray;
      this.label13.Name = "label13";
      // 
      // subParaFullTextBox10
      // 
      resources.ApplyResources(this.subParaFullTextBox10, "subParaFullTextBox10");
      this.subParaFullTextBox10.AutoArrange = false;
      this.subParaFullTextBox10.BackColor = System.Drawing.Color.LightGray;
      this.subParaFullTextBox10.F1Enable = true;
      this.subParaFullTextBox10.IdPara = "1355";
      this.subParaFullTextBox10.IdSubPara = "0";
      this.subParaFullTextBox10.Name = "subParaFullTextBox10";
      this.subParaFullTextBox10.ParameterChangesDetectionEnabled = true;
      this.subParaFullTextBox10.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox10.TextBox.AccessibleDescription");
      this.subParaFullTextBox10.TextBox.AccessibleName = resources.GetString("subParaFullTextBox10.TextBox.AccessibleName");
      this.subParaFullTextBox10.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox10.TextBox.Anchor")));
      this.subParaFullTextBox10.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox10.TextBox.BackgroundImage")));
      this.subParaFullTextBox10.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox10.TextBox.BackgroundImageLayout")));
      this.subParaFullTextBox10.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox10.TextBox.Dock")));
      this.subParaFullTextBox10.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox10.TextBox.Font")));
      this.subParaFullTextBox10.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox10.TextBox.ImeMode")));
      this.subParaFullTextBox10.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox10.TextBox.Location")));
      this.subParaFullTextBox10.TextBox.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("subParaFullTextBox10.TextBox.Margin")));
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
      // label7
      // 
      resources.ApplyResources(this.label7, "label7");
      this.label7.BackColor = System.Drawing.Color.LightGray;
      this.label7.Name = "label7";
      // 
      // label8
      // 
      resources.ApplyResources(this.label8, "label8");
      this.label8.BackColor = System.Drawing.Color.LightGray;
      this.label8.Name = "label8";
      // 
      // subParaFullTextBox6
      // 
      resources.ApplyResources(this.subParaFullTextBox6, "subParaFullTextBox6");
      this.subParaFullTextBox6.AutoArrange = false;
      this.subParaFullTextBox6.BackColor = System.Drawing.Color.LightGray;
      this.subParaFullTextBox6.F1Enable = true;
      this.subParaFullTextBox6.IdPara = "1357";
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
      // subParaFullTextBox7
      // 
      resources.ApplyResources(this.subParaFullTextBox7, "subParaFullTextBox7");
      this.subParaFullTextBox7.AutoArrange = false;
      this.subParaFullTextBox7.BackColor = System.Drawing.Color.LightGray;
      this.subParaFullTextBox7.F1Enable = true;
      this.subParaFullTextBox7.IdPara = "1356";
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
      // graphicFrame1
      // 
      resources.ApplyResources(this.graphicFrame1, "graphicFrame1");
      this.graphicFrame1.BackColor = System.Drawing.Color.LightGray;
      this.graphicFrame1.FrameColor = System.Drawing.Color.Black;
      this.graphicFrame1.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Rectangle;
      this.graphicFrame1.FrameText = "";
      this.graphicFrame1.Name = "graphicFrame1";
      this.graphicFrame1.ShowCross = false;
      this.graphicFrame1.TabStop = false;
      // 
      // label15
      // 
      resources.ApplyResources(this.label15, "label15");
      this.label15.BackColor = System.Drawing.Color.LightGray;
      this.label15.Name = "label15";
      // 
      // label14
      // 
      resources.ApplyResources(this.label14, "label14");
      this.label14.BackColor = System.Drawing.Color.LightGray;
      this.label14.Name = "label14";
      // 
      // subParaFullTextBox3
      // 
      resources.ApplyResources(this.subParaFullTextBox3, "subParaFullTextBox3");
      this.subParaFullTextBox3.AutoArrange = false;
      this.subParaFullTextBox3.BackColor = System.Drawing.Color.LightGray;
      this.subParaFullTextBox3.F1Enable = true;
      this.subParaFullTextBox3.IdPara = "1211";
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
      // subParaFullTextBox5
      // 
      resources.ApplyResources(this.subParaFullTextBox5, "subParaFullTextBox5");
      this.subParaFullTextBox5.AutoArrange = false;
      this.subParaFullTextBox5.BackColor = System.Drawing.Color.LightGray;
      this.subParaFullTextBox5.F1Enable = true;
      this.subParaFullTextBox5.IdPara = "1210";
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
      // graphicFrame4
      // 
      resources.ApplyResources(this.graphicFrame4, "graphicFrame4");
      this.graphicFrame4.BackColor = System.Drawing.Color.LightGray;
      this.graphicFrame4.FrameColor = System.Drawing.Color.Black;
      this.graphicFrame4.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Rectangle;
      this.graphicFrame4.FrameText = "";
      this.graphicFrame4.Name = "graphicFrame4";
      this.graphicFrame4.ShowCross = false;
      this.graphicFrame4.TabStop = false;
      // 
      // callParaAppli_ButtonSpeed
      // 
      resources.ApplyResources(this.callParaAppli_ButtonSpeed, "callParaAppli_ButtonSpeed");
      this.callParaAppli_ButtonSpeed.BackColor = System.Drawing.Color.Transparent;
      this.callParaAppli_ButtonSpeed.Guid = "35b178a1-196d-46f6-afbb-fd3ae545aa5e";
      this.callParaAppli_ButtonSpeed.Name = "callParaAppli_ButtonSpeed";
      // 
      // callParaAppli_ButtonTorque
      // 
      resources.ApplyResources(this.callParaAppli_ButtonTorque, "callParaAppli_ButtonTorque");
      this.callParaAppli_ButtonTorque.BackColor = System.Drawing.Color.Transparent;
      this.callParaAppli_ButtonTorque.Guid = "76555367-daa4-4c0c-8c02-b9e03cf0524c";
      this.callParaAppli_ButtonTorque.Name = "callParaAppli_ButtonTorque";
      // 
      // panel3
      // 
      resources.ApplyResources(this.panel3, "panel3");
      this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel3.Name = "panel3";
      // 
      // enhanced_panel
      // 
      resources.ApplyResources(this.enhanced_panel, "enhanced_panel");
      this.enhanced_panel.Controls.Add(this.panel2);
      this.enhanced_panel.Name = "enhanced_panel";
      // 
      // panel2
      // 
      resources.ApplyResources(this.panel2, "panel2");
      this.panel2.BackColor = System.Drawing.Color.LightGray;
      this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel2.Controls.Add(this.label20);
      this.panel2.Controls.Add(this.label19);
      this.panel2.Controls.Add(this.label18);
      this.panel2.Controls.Add(this.label12);
      this.panel2.Controls.Add(this.label11);
      this.panel2.Controls.Add(this.label10);
      this.panel2.Controls.Add(this.inertiaTest_button);
      this.panel2.Controls.Add(this.subParaFullTextBox9);
      this.panel2.Controls.Add(this.subParaFullTextBox2);
      this.panel2.Controls.Add(this.label9);
      this.panel2.Controls.Add(this.subParaFullTextBox8);
      this.panel2.Name = "panel2";
      // 
      // label20
      // 
      resources.ApplyResources(this.label20, "label20");
      this.label20.BackColor = System.Drawing.Color.LightGray;
      this.label20.Name = "label20";
      // 
      // label19
      // 
      resources.ApplyResources(this.label19, "label19");
      this.label19.BackColor = System.Drawing.Color.LightGray;
      this.label19.Name = "label19";
      // 
      // label18
      // 
      resources.ApplyResources(this.label18, "label18");
      this.label18.BackColor = System.Drawing.Color.LightGray;
      this.label18.Name = "label18";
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
      // label10
      // 
      resources.ApplyResources(this.label10, "label10");
      this.label10.Name = "label10";
      // 
      // inertiaTest_button
      // 
      resources.ApplyResources(this.inertiaTest_button, "inertiaTest_button");
      this.inertiaTest_button.BackColor = System.Drawing.SystemColors.Control;
      this.inertiaTest_button.Name = "inertiaTest_button";
      this.inertiaTest_button.UseVisualStyleBackColor = false;
      this.inertiaTest_button.Click += new System.EventHandler(this.inertiaTest_button_Click);
      // 
      // subParaFullTextBox9
      // 
      resources.ApplyResources(this.subParaFullTextBox9, "subParaFullTextBox9");
      this.subParaFullTextBox9.AutoArrange = false;
      this.subParaFullTextBox9.BackColor = System.Drawing.Color.LightGray;
      this.subParaFullTextBox9.F1Enable = true;
      this.subParaFullTextBox9.IdPara = "1415";
      this.subParaFullTextBox9.IdSubPara = "0";
      this.subParaFullTextBox9.Name = "subParaFullTextBox9";
      this.subParaFullTextBox9.ParameterChangesDetectionEnabled = true;
      this.subParaFullTextBox9.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox9.TextBox.AccessibleDescription");
      this.subParaFullTextBox9.TextBox.AccessibleName = resources.GetString("subParaFullTextBox9.TextBox.AccessibleName");
      this.subParaFullTextBox9.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox9.TextBox.Anchor")));
      this.subParaFullTextBox9.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox9.TextBox.BackgroundImage")));
      this.subParaFullTextBox9.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox9.TextBox.BackgroundImageLayout")));
      this.subParaFullTextBox9.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox9.TextBox.Dock")));
      this.subParaFullTextBox9.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox9.TextBox.Font")));
      this.subParaFullTextBox9.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox9.TextBox.ImeMode")));
      this.subParaFullTextBox9.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox9.TextBox.Location")));
      this.subParaFullTextBox9.TextBox.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("subParaFullTextBox9.TextBox.Margin")));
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
      // subParaFullTextBox2
      // 
      resources.ApplyResources(this.subParaFullTextBox2, "subParaFullTextBox2");
      this.subParaFullTextBox2.AutoArrange = false;
      this.subParaFullTextBox2.BackColor = System.Drawing.Color.LightGray;
      this.subParaFullTextBox2.F1Enable = true;
      this.subParaFullTextBox2.IdPara = "1411";
      this.subParaFullTextBox2.IdSubPara = "0";
      this.subParaFullTextBox2.Name = "subParaFullTextBox2";
      this.subParaFullTextBox2.ParameterChangesDetectionEnabled = true;
      this.subParaFullTextBox2.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox2.TextBox.AccessibleDescription");
      this.subParaFullTextBox2.TextBox.AccessibleName = resources.GetString("subParaFullTextBox2.TextBox.AccessibleName");
      this.subParaFullTextBox2.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox2.TextBox.Anchor")));
      this.subParaFullTextBox2.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox2.TextBox.BackgroundImage")));
      this.subParaFullTextBox2.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox2.TextBox.BackgroundImageLayout")));
      this.subParaFullTextBox2.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox2.TextBox.Dock")));
      this.subParaFullTextBox2.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox2.TextBox.Font")));
      this.subParaFullTextBox2.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox2.TextBox.ImeMode")));
      this.subParaFullTextBox2.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox2.TextBox.Location")));
      this.subParaFullTextBox2.TextBox.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("subParaFullTextBox2.TextBox.Margin")));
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
      this.subParaFullTextBox2.Timer_ms = 500;
      this.subParaFullTextBox2.ToolTipEnable = true;
      // 
      // label9
      // 
      resources.ApplyResources(this.label9, "label9");
      this.label9.BackColor = System.Drawing.Color.LightGray;
      this.label9.Name = "label9";
      // 
      // subParaFullTextBox8
      // 
      resources.ApplyResources(this.subParaFullTextBox8, "subParaFullTextBox8");
      this.subParaFullTextBox8.AutoArrange = false;
      this.subParaFullTextBox8.BackColor = System.Drawing.Color.LightGray;
      this.subParaFullTextBox8.F1Enable = true;
      this.subParaFullTextBox8.IdPara = "1414";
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
      this.subParaFullTextBox8.AfterSubParameterChanged += new Vendor.DriveServiceTool.IFrame.ParaControlHandler(this.subParaFullTextBox8_AfterSubParameterChanged);
      // 
      // not_enhanced_panel
      // 
      resources.ApplyResources(this.not_enhanced_panel, "not_enhanced_panel");
      this.not_enhanced_panel.Controls.Add(this.label6);
      this.not_enhanced_panel.Name = "not_enhanced_panel";
      this.not_enhanced_panel.Paint += new System.Windows.Forms.PaintEventHandler(this.not_enhanced_panel_Paint);
      // 
      // label6
      // 
      resources.ApplyResources(this.label6, "label6");
      this.label6.Name = "label6";
      // 
      // panel7
      // 
      resources.ApplyResources(this.panel7, "panel7");
      this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel7.Name = "panel7";
      // 
      // subParaFullTextBox1
      // 
      resources.ApplyResources(this.subParaFullTextBox1, "subParaFullTextBox1");
      this.subParaFullTextBox1.F1Enable = true;
      this.subParaFullTextBox1.IdPara = "1259";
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
      // label2
      // 
      resources.ApplyResources(this.label2, "label2");
      this.label2.Name = "label2";
      // 
      // label5
      // 
      resources.ApplyResources(this.label5, "label5");
      this.label5.Name = "label5";
      // 
      // paraView1
      // 
      resources.ApplyResources(this.paraView1, "paraView1");
      this.paraView1.BackColor = System.Drawing.Color.Red;
      this.paraView1.LinkObject = null;
      this.paraView1.Name = "paraView1";
      // 
      // timer_ActivateAllowedChecker
      // 
      this.timer_ActivateAllowedChecker.Interval = 1000;
      this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
      // 
      // AT_AutomaticTest
      // 
      resources.ApplyResources(this, "$this");
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.paraView1);
      this.Description = "Mask to perform some automatic tests.";
      this.DesignedBy = "Max Sample";
      this.DesignedFor = "SmartEnergy";
      this.Guid = new System.Guid("920325e5-88f0-43f6-bfb8-7b3b7824b05a");
      this.Name = "AT_AutomaticTest";
      this.Controls.SetChildIndex(this.paraView1, 0);
      this.Controls.SetChildIndex(this.panel1, 0);
      this.panel1.ResumeLayout(false);
      this.enhanced_panel2.ResumeLayout(false);
      this.enhanced_panel.ResumeLayout(false);
      this.panel2.ResumeLayout(false);
      this.not_enhanced_panel.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    #endregion

    private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Label label2;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox1;
    private System.Windows.Forms.Button button2;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
    private System.Windows.Forms.Panel panel7;
    private System.Windows.Forms.Button enhanced_button;
    private System.Windows.Forms.Panel enhanced_panel;
    private System.Windows.Forms.Panel not_enhanced_panel;
    private System.Windows.Forms.Panel panel2;
    private System.Windows.Forms.Label label20;
    private System.Windows.Forms.Label label19;
    private System.Windows.Forms.Label label18;
    private System.Windows.Forms.Label label12;
    private System.Windows.Forms.Label label11;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.Button inertiaTest_button;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox9;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox2;
    private System.Windows.Forms.Label label9;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox8;
    private System.Windows.Forms.Panel enhanced_panel2;
    private System.Windows.Forms.Panel panel3;
    private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_ButtonTorque;
    private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_ButtonSpeed;
    private System.Windows.Forms.Label label15;
    private System.Windows.Forms.Label label14;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox3;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox5;
    private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame4;
    private System.Windows.Forms.Label label13;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox10;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.Label label8;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox6;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox7;
    private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame1;
    private System.Windows.Forms.Label label17;
    private System.Windows.Forms.Label label21;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox12;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox13;
    private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame2;
    private System.Windows.Forms.Button stepResponseSpeed_button;
    private System.Windows.Forms.Button stepResponseTorque_button;
    private System.Windows.Forms.Label labelAttention;
  }
}
