namespace Vendor.DriveServiceTool.clineDevice
{
    partial class MELVAVIO_Encoder
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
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
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( MELVAVIO_Encoder ) );
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.user_panel = new System.Windows.Forms.Panel();
            this.option_button = new System.Windows.Forms.Button();
            this.panel7 = new System.Windows.Forms.Panel();
            this.transmissionRatio_panel = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.subParaTextBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.subParaTextBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.encoderOffsetDetection_panel = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.subParaTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.ssiEncoderOffset_label = new System.Windows.Forms.Label();
            this.TTL_panel = new System.Windows.Forms.Panel();
            this.callParaAppli_Button2 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.subParaTextBox17 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.RS_panel = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.resolverEncoderOffset_label = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.subParaComboBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.encoderOffset_button = new System.Windows.Forms.Button();
            this.subParaTextBox11 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.subParaTextBox10 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.SSI_panel = new System.Windows.Forms.Panel();
            this.callParaAppli_Button1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.label5 = new System.Windows.Forms.Label();
            this.subParaTextBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.subParaTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer( this.components );
            this.timer_EncoderChecker = new System.Windows.Forms.Timer( this.components );
            this.panel1.SuspendLayout();
            this.user_panel.SuspendLayout();
            this.transmissionRatio_panel.SuspendLayout();
            this.encoderOffsetDetection_panel.SuspendLayout();
            this.TTL_panel.SuspendLayout();
            this.RS_panel.SuspendLayout();
            this.SSI_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            resources.ApplyResources( this.paraView1, "paraView1" );
            this.paraView1.Name = "paraView1";
            // 
            // panel1
            // 
            resources.ApplyResources( this.panel1, "panel1" );
            this.panel1.Controls.Add( this.user_panel );
            this.panel1.Controls.Add( this.panel7 );
            this.panel1.Controls.Add( this.transmissionRatio_panel );
            this.panel1.Controls.Add( this.encoderOffsetDetection_panel );
            this.panel1.Controls.Add( this.TTL_panel );
            this.panel1.Controls.Add( this.RS_panel );
            this.panel1.Controls.Add( this.SSI_panel );
            this.panel1.Controls.Add( this.subParaComboBox1 );
            this.panel1.Controls.Add( this.label1 );
            this.panel1.Name = "panel1";
            // 
            // user_panel
            // 
            this.user_panel.Controls.Add( this.option_button );
            resources.ApplyResources( this.user_panel, "user_panel" );
            this.user_panel.Name = "user_panel";
            // 
            // option_button
            // 
            this.option_button.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources( this.option_button, "option_button" );
            this.option_button.Name = "option_button";
            this.option_button.UseVisualStyleBackColor = false;
            this.option_button.Click += new System.EventHandler( this.option_button_Click );
            // 
            // panel7
            // 
            resources.ApplyResources( this.panel7, "panel7" );
            this.panel7.Name = "panel7";
            // 
            // transmissionRatio_panel
            // 
            this.transmissionRatio_panel.Controls.Add( this.label12 );
            this.transmissionRatio_panel.Controls.Add( this.label14 );
            this.transmissionRatio_panel.Controls.Add( this.subParaTextBox5 );
            this.transmissionRatio_panel.Controls.Add( this.label16 );
            this.transmissionRatio_panel.Controls.Add( this.subParaTextBox6 );
            this.transmissionRatio_panel.Controls.Add( this.label15 );
            resources.ApplyResources( this.transmissionRatio_panel, "transmissionRatio_panel" );
            this.transmissionRatio_panel.Name = "transmissionRatio_panel";
            // 
            // label12
            // 
            resources.ApplyResources( this.label12, "label12" );
            this.label12.Name = "label12";
            // 
            // label14
            // 
            resources.ApplyResources( this.label14, "label14" );
            this.label14.Name = "label14";
            // 
            // subParaTextBox5
            // 
            this.subParaTextBox5.F1Enable = true;
            this.subParaTextBox5.IdPara = "436";
            this.subParaTextBox5.IdSubPara = "0";
            resources.ApplyResources( this.subParaTextBox5, "subParaTextBox5" );
            this.subParaTextBox5.Name = "subParaTextBox5";
            this.subParaTextBox5.ToolTipEnable = true;
            // 
            // label16
            // 
            resources.ApplyResources( this.label16, "label16" );
            this.label16.Name = "label16";
            // 
            // subParaTextBox6
            // 
            this.subParaTextBox6.F1Enable = true;
            this.subParaTextBox6.IdPara = "435";
            this.subParaTextBox6.IdSubPara = "0";
            resources.ApplyResources( this.subParaTextBox6, "subParaTextBox6" );
            this.subParaTextBox6.Name = "subParaTextBox6";
            this.subParaTextBox6.ToolTipEnable = true;
            // 
            // label15
            // 
            this.label15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources( this.label15, "label15" );
            this.label15.Name = "label15";
            // 
            // encoderOffsetDetection_panel
            // 
            this.encoderOffsetDetection_panel.Controls.Add( this.label10 );
            this.encoderOffsetDetection_panel.Controls.Add( this.button1 );
            this.encoderOffsetDetection_panel.Controls.Add( this.label13 );
            this.encoderOffsetDetection_panel.Controls.Add( this.label11 );
            this.encoderOffsetDetection_panel.Controls.Add( this.subParaTextBox3 );
            this.encoderOffsetDetection_panel.Controls.Add( this.ssiEncoderOffset_label );
            resources.ApplyResources( this.encoderOffsetDetection_panel, "encoderOffsetDetection_panel" );
            this.encoderOffsetDetection_panel.Name = "encoderOffsetDetection_panel";
            // 
            // label10
            // 
            resources.ApplyResources( this.label10, "label10" );
            this.label10.Name = "label10";
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources( this.button1, "button1" );
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler( this.encoderOffset_button_Click );
            // 
            // label13
            // 
            resources.ApplyResources( this.label13, "label13" );
            this.label13.Name = "label13";
            // 
            // label11
            // 
            resources.ApplyResources( this.label11, "label11" );
            this.label11.Name = "label11";
            // 
            // subParaTextBox3
            // 
            this.subParaTextBox3.F1Enable = true;
            this.subParaTextBox3.IdPara = "434";
            this.subParaTextBox3.IdSubPara = "0";
            resources.ApplyResources( this.subParaTextBox3, "subParaTextBox3" );
            this.subParaTextBox3.Name = "subParaTextBox3";
            this.subParaTextBox3.ToolTipEnable = true;
            // 
            // ssiEncoderOffset_label
            // 
            resources.ApplyResources( this.ssiEncoderOffset_label, "ssiEncoderOffset_label" );
            this.ssiEncoderOffset_label.Name = "ssiEncoderOffset_label";
            // 
            // TTL_panel
            // 
            this.TTL_panel.Controls.Add( this.callParaAppli_Button2 );
            this.TTL_panel.Controls.Add( this.subParaTextBox17 );
            this.TTL_panel.Controls.Add( this.label38 );
            this.TTL_panel.Controls.Add( this.label39 );
            resources.ApplyResources( this.TTL_panel, "TTL_panel" );
            this.TTL_panel.Name = "TTL_panel";
            // 
            // callParaAppli_Button2
            // 
            this.callParaAppli_Button2.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources( this.callParaAppli_Button2, "callParaAppli_Button2" );
            this.callParaAppli_Button2.Guid = "40d36b5e-cafa-4b74-ad93-2cf48b09ac54";
            this.callParaAppli_Button2.Name = "callParaAppli_Button2";
            // 
            // subParaTextBox17
            // 
            this.subParaTextBox17.F1Enable = true;
            this.subParaTextBox17.IdPara = "432";
            this.subParaTextBox17.IdSubPara = "0";
            resources.ApplyResources( this.subParaTextBox17, "subParaTextBox17" );
            this.subParaTextBox17.Name = "subParaTextBox17";
            this.subParaTextBox17.ToolTipEnable = true;
            // 
            // label38
            // 
            resources.ApplyResources( this.label38, "label38" );
            this.label38.Name = "label38";
            // 
            // label39
            // 
            resources.ApplyResources( this.label39, "label39" );
            this.label39.Name = "label39";
            // 
            // RS_panel
            // 
            this.RS_panel.Controls.Add( this.label8 );
            this.RS_panel.Controls.Add( this.label7 );
            this.RS_panel.Controls.Add( this.resolverEncoderOffset_label );
            this.RS_panel.Controls.Add( this.label21 );
            this.RS_panel.Controls.Add( this.subParaComboBox5 );
            this.RS_panel.Controls.Add( this.encoderOffset_button );
            this.RS_panel.Controls.Add( this.subParaTextBox11 );
            this.RS_panel.Controls.Add( this.label20 );
            this.RS_panel.Controls.Add( this.subParaTextBox10 );
            this.RS_panel.Controls.Add( this.label22 );
            this.RS_panel.Controls.Add( this.label23 );
            resources.ApplyResources( this.RS_panel, "RS_panel" );
            this.RS_panel.Name = "RS_panel";
            // 
            // label8
            // 
            resources.ApplyResources( this.label8, "label8" );
            this.label8.Name = "label8";
            // 
            // label7
            // 
            resources.ApplyResources( this.label7, "label7" );
            this.label7.Name = "label7";
            // 
            // resolverEncoderOffset_label
            // 
            resources.ApplyResources( this.resolverEncoderOffset_label, "resolverEncoderOffset_label" );
            this.resolverEncoderOffset_label.Name = "resolverEncoderOffset_label";
            // 
            // label21
            // 
            resources.ApplyResources( this.label21, "label21" );
            this.label21.Name = "label21";
            // 
            // subParaComboBox5
            // 
            resources.ApplyResources( this.subParaComboBox5.ComboBox, "subParaComboBox5.ComboBox" );
            this.subParaComboBox5.ComboBox.FormattingEnabled = true;
            this.subParaComboBox5.ComboBox.Name = "comboBox1";
            this.subParaComboBox5.F1Enable = true;
            this.subParaComboBox5.IdPara = "685";
            this.subParaComboBox5.IdSubPara = "0";
            resources.ApplyResources( this.subParaComboBox5, "subParaComboBox5" );
            this.subParaComboBox5.Name = "subParaComboBox5";
            this.subParaComboBox5.ToolTipEnable = true;
            // 
            // encoderOffset_button
            // 
            this.encoderOffset_button.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources( this.encoderOffset_button, "encoderOffset_button" );
            this.encoderOffset_button.Name = "encoderOffset_button";
            this.encoderOffset_button.UseVisualStyleBackColor = false;
            this.encoderOffset_button.Click += new System.EventHandler( this.encoderOffset_button_Click );
            // 
            // subParaTextBox11
            // 
            this.subParaTextBox11.F1Enable = true;
            this.subParaTextBox11.IdPara = "434";
            this.subParaTextBox11.IdSubPara = "0";
            resources.ApplyResources( this.subParaTextBox11, "subParaTextBox11" );
            this.subParaTextBox11.Name = "subParaTextBox11";
            this.subParaTextBox11.ToolTipEnable = true;
            // 
            // label20
            // 
            resources.ApplyResources( this.label20, "label20" );
            this.label20.Name = "label20";
            // 
            // subParaTextBox10
            // 
            this.subParaTextBox10.F1Enable = true;
            this.subParaTextBox10.IdPara = "433";
            this.subParaTextBox10.IdSubPara = "0";
            resources.ApplyResources( this.subParaTextBox10, "subParaTextBox10" );
            this.subParaTextBox10.Name = "subParaTextBox10";
            this.subParaTextBox10.ToolTipEnable = true;
            // 
            // label22
            // 
            resources.ApplyResources( this.label22, "label22" );
            this.label22.Name = "label22";
            // 
            // label23
            // 
            resources.ApplyResources( this.label23, "label23" );
            this.label23.Name = "label23";
            // 
            // SSI_panel
            // 
            this.SSI_panel.Controls.Add( this.callParaAppli_Button1 );
            this.SSI_panel.Controls.Add( this.label5 );
            this.SSI_panel.Controls.Add( this.subParaTextBox4 );
            this.SSI_panel.Controls.Add( this.label3 );
            this.SSI_panel.Controls.Add( this.subParaTextBox2 );
            this.SSI_panel.Controls.Add( this.label4 );
            this.SSI_panel.Controls.Add( this.label6 );
            resources.ApplyResources( this.SSI_panel, "SSI_panel" );
            this.SSI_panel.Name = "SSI_panel";
            // 
            // callParaAppli_Button1
            // 
            this.callParaAppli_Button1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources( this.callParaAppli_Button1, "callParaAppli_Button1" );
            this.callParaAppli_Button1.Guid = "539f538a-475f-4197-bbdd-33ed5aed0825";
            this.callParaAppli_Button1.Name = "callParaAppli_Button1";
            // 
            // label5
            // 
            resources.ApplyResources( this.label5, "label5" );
            this.label5.Name = "label5";
            // 
            // subParaTextBox4
            // 
            this.subParaTextBox4.F1Enable = true;
            this.subParaTextBox4.IdPara = "447";
            this.subParaTextBox4.IdSubPara = "0";
            resources.ApplyResources( this.subParaTextBox4, "subParaTextBox4" );
            this.subParaTextBox4.Name = "subParaTextBox4";
            this.subParaTextBox4.ToolTipEnable = true;
            // 
            // label3
            // 
            resources.ApplyResources( this.label3, "label3" );
            this.label3.Name = "label3";
            // 
            // subParaTextBox2
            // 
            this.subParaTextBox2.F1Enable = true;
            this.subParaTextBox2.IdPara = "448";
            this.subParaTextBox2.IdSubPara = "0";
            resources.ApplyResources( this.subParaTextBox2, "subParaTextBox2" );
            this.subParaTextBox2.Name = "subParaTextBox2";
            this.subParaTextBox2.ToolTipEnable = true;
            // 
            // label4
            // 
            resources.ApplyResources( this.label4, "label4" );
            this.label4.Name = "label4";
            // 
            // label6
            // 
            resources.ApplyResources( this.label6, "label6" );
            this.label6.Name = "label6";
            // 
            // subParaComboBox1
            // 
            resources.ApplyResources( this.subParaComboBox1.ComboBox, "subParaComboBox1.ComboBox" );
            this.subParaComboBox1.ComboBox.FormattingEnabled = true;
            this.subParaComboBox1.ComboBox.Name = "comboBox1";
            this.subParaComboBox1.F1Enable = true;
            this.subParaComboBox1.IdPara = "430";
            this.subParaComboBox1.IdSubPara = "0";
            resources.ApplyResources( this.subParaComboBox1, "subParaComboBox1" );
            this.subParaComboBox1.Name = "subParaComboBox1";
            this.subParaComboBox1.ToolTipEnable = true;
            // 
            // label1
            // 
            resources.ApplyResources( this.label1, "label1" );
            this.label1.Name = "label1";
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 500;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // timer_EncoderChecker
            // 
            this.timer_EncoderChecker.Interval = 1000;
            this.timer_EncoderChecker.Tick += new System.EventHandler(this.timer_EncoderChecker_Tick);
            // 
            // MELVAVIO_Encoder
            // 
            this.Controls.Add( this.panel1 );
            this.Controls.Add( this.paraView1 );
            this.Description = "Encoder mask for MELVAVIO.";
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "MELVAVIO";
            this.Guid = new System.Guid( "15896775-ceb2-4f6b-9aad-322ad3d64666" );
            this.Name = "MELVAVIO_Encoder";
            resources.ApplyResources( this, "$this" );
            this.Controls.SetChildIndex( this.paraView1, 0 );
            this.Controls.SetChildIndex( this.panel1, 0 );
            this.panel1.ResumeLayout( false );
            this.user_panel.ResumeLayout( false );
            this.transmissionRatio_panel.ResumeLayout( false );
            this.encoderOffsetDetection_panel.ResumeLayout( false );
            this.TTL_panel.ResumeLayout( false );
            this.RS_panel.ResumeLayout( false );
            this.SSI_panel.ResumeLayout( false );
            this.ResumeLayout( false );

        }

        #endregion

        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel TTL_panel;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox17;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Panel RS_panel;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label resolverEncoderOffset_label;
        private System.Windows.Forms.Label label21;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox5;
        private System.Windows.Forms.Button encoderOffset_button;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox11;
        private System.Windows.Forms.Label label20;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox10;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Panel SSI_panel;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button1;
        private System.Windows.Forms.Label label5;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox4;
        private System.Windows.Forms.Label label3;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private System.Windows.Forms.Timer timer_EncoderChecker;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel encoderOffsetDetection_panel;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label ssiEncoderOffset_label;
        private System.Windows.Forms.Button button1;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox3;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox5;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox6;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Panel transmissionRatio_panel;
        private System.Windows.Forms.Panel panel7;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button2;
        private System.Windows.Forms.Panel user_panel;
        private System.Windows.Forms.Button option_button;
        public enum Statusbits : int 
        { 
            Sta_ReadyToSwitchOn         = 0,  
            Sta_SwitchedOn              = 1,  
            Sta_OperationEnabled        = 2,  
            Sta_Fault                   = 3,  
            Sta_VoltageEnabled          = 4,  
            Sta_QuickStop               = 5,  
            Sta_SwitchOnDisabled        = 6,  
            Sta_Warning                 = 7,  
            Sta_Off                     = 8,  
            Sta_Remote                  = 9,  
            Sta_TargetReached           = 10, 
            Sta_InternalLimitActiv      = 11, 
            Sta_OperationModeSpecific12 = 12, 
            Sta_OperationModeSpecific13 = 13, 
            Sta_MotorActiv              = 14, 
            Sta_BrakeActiv              = 15
        }
        
    }
}
