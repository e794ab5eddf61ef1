using Vendor.DriveServiceTool.SO8.VisuApplications;
namespace Vendor.DriveServiceTool.SO8.VisuApplications
{
    partial class Control_TestSignal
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Control_TestSignal));
            paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            panel1 = new System.Windows.Forms.Panel();
            subParaFullTextBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            label14 = new System.Windows.Forms.Label();
            subParaFullTextBox9 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            label15 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            subParaDirectButton2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaDirectButton();
            subParaDirectButton1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaDirectButton();
            subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            label5 = new System.Windows.Forms.Label();
            subParaFullTextBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            label9 = new System.Windows.Forms.Label();
            subParaFullTextBox8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            label10 = new System.Windows.Forms.Label();
            subParaFullTextBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            label7 = new System.Windows.Forms.Label();
            subParaFullTextBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            label8 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            subParaFullTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            label3 = new System.Windows.Forms.Label();
            subParaFullTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            label2 = new System.Windows.Forms.Label();
            subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            label1 = new System.Windows.Forms.Label();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // paraView1
            // 
            paraView1.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(paraView1, "paraView1");
            paraView1.Name = "paraView1";
            paraView1.TabStop = false;
            // 
            // panel1
            // 
            resources.ApplyResources(panel1, "panel1");
            panel1.Controls.Add(subParaFullTextBox4);
            panel1.Controls.Add(label14);
            panel1.Controls.Add(subParaFullTextBox9);
            panel1.Controls.Add(label15);
            panel1.Controls.Add(label13);
            panel1.Controls.Add(label12);
            panel1.Controls.Add(label11);
            panel1.Controls.Add(label6);
            panel1.Controls.Add(subParaDirectButton2);
            panel1.Controls.Add(subParaDirectButton1);
            panel1.Controls.Add(subParaComboBox1);
            panel1.Controls.Add(label5);
            panel1.Controls.Add(subParaFullTextBox7);
            panel1.Controls.Add(label9);
            panel1.Controls.Add(subParaFullTextBox8);
            panel1.Controls.Add(label10);
            panel1.Controls.Add(subParaFullTextBox5);
            panel1.Controls.Add(label7);
            panel1.Controls.Add(subParaFullTextBox6);
            panel1.Controls.Add(label8);
            panel1.Controls.Add(label4);
            panel1.Controls.Add(subParaFullTextBox3);
            panel1.Controls.Add(label3);
            panel1.Controls.Add(subParaFullTextBox2);
            panel1.Controls.Add(label2);
            panel1.Controls.Add(subParaFullTextBox1);
            panel1.Controls.Add(label1);
            panel1.Name = "panel1";
            // 
            // subParaFullTextBox4
            // 
            subParaFullTextBox4.AutoArrange = false;
            subParaFullTextBox4.F1Enable = true;
            subParaFullTextBox4.IdPara = "1503";
            subParaFullTextBox4.IdSubPara = "1";
            resources.ApplyResources(subParaFullTextBox4, "subParaFullTextBox4");
            subParaFullTextBox4.Name = "subParaFullTextBox4";
            subParaFullTextBox4.ParameterChangesDetectionEnabled = true;
            subParaFullTextBox4.TextBox.Dock = (System.Windows.Forms.DockStyle)resources.GetObject("subParaFullTextBox4.TextBox.Dock");
            subParaFullTextBox4.TextBox.Location = (System.Drawing.Point)resources.GetObject("subParaFullTextBox4.TextBox.Location");
            subParaFullTextBox4.TextBox.Name = "textBox1";
            subParaFullTextBox4.TextBox.Size = (System.Drawing.Size)resources.GetObject("subParaFullTextBox4.TextBox.Size");
            subParaFullTextBox4.TextBox.TabIndex = (int)resources.GetObject("subParaFullTextBox4.TextBox.TabIndex");
            subParaFullTextBox4.TextBox.TextAlign = (System.Windows.Forms.HorizontalAlignment)resources.GetObject("subParaFullTextBox4.TextBox.TextAlign");
            subParaFullTextBox4.Timer_Enabled = false;
            subParaFullTextBox4.ToolTipEnable = true;
            // 
            // label14
            // 
            resources.ApplyResources(label14, "label14");
            label14.Name = "label14";
            // 
            // subParaFullTextBox9
            // 
            subParaFullTextBox9.AutoArrange = false;
            subParaFullTextBox9.F1Enable = true;
            subParaFullTextBox9.IdPara = "1503";
            subParaFullTextBox9.IdSubPara = "0";
            resources.ApplyResources(subParaFullTextBox9, "subParaFullTextBox9");
            subParaFullTextBox9.Name = "subParaFullTextBox9";
            subParaFullTextBox9.ParameterChangesDetectionEnabled = true;
            subParaFullTextBox9.TextBox.Dock = (System.Windows.Forms.DockStyle)resources.GetObject("subParaFullTextBox9.TextBox.Dock");
            subParaFullTextBox9.TextBox.Location = (System.Drawing.Point)resources.GetObject("subParaFullTextBox9.TextBox.Location");
            subParaFullTextBox9.TextBox.Name = "textBox1";
            subParaFullTextBox9.TextBox.Size = (System.Drawing.Size)resources.GetObject("subParaFullTextBox9.TextBox.Size");
            subParaFullTextBox9.TextBox.TabIndex = (int)resources.GetObject("subParaFullTextBox9.TextBox.TabIndex");
            subParaFullTextBox9.TextBox.TextAlign = (System.Windows.Forms.HorizontalAlignment)resources.GetObject("subParaFullTextBox9.TextBox.TextAlign");
            subParaFullTextBox9.Timer_Enabled = false;
            subParaFullTextBox9.ToolTipEnable = true;
            // 
            // label15
            // 
            resources.ApplyResources(label15, "label15");
            label15.Name = "label15";
            // 
            // label13
            // 
            resources.ApplyResources(label13, "label13");
            label13.Name = "label13";
            // 
            // label12
            // 
            label12.Image = Resource1.test_signal_random;
            resources.ApplyResources(label12, "label12");
            label12.Name = "label12";
            // 
            // label11
            // 
            label11.Image = Resource1.test_signal_sine;
            resources.ApplyResources(label11, "label11");
            label11.Name = "label11";
            // 
            // label6
            // 
            label6.Image = Resource1.test_signal_square;
            resources.ApplyResources(label6, "label6");
            label6.Name = "label6";
            // 
            // subParaDirectButton2
            // 
            subParaDirectButton2.BackColor = System.Drawing.SystemColors.Control;
            subParaDirectButton2.Bit = -1;
            subParaDirectButton2.Button.Dock = (System.Windows.Forms.DockStyle)resources.GetObject("subParaDirectButton2.Button.Dock");
            subParaDirectButton2.Button.ImeMode = (System.Windows.Forms.ImeMode)resources.GetObject("subParaDirectButton2.Button.ImeMode");
            subParaDirectButton2.Button.Location = (System.Drawing.Point)resources.GetObject("subParaDirectButton2.Button.Location");
            subParaDirectButton2.Button.Name = "button1";
            subParaDirectButton2.Button.Size = (System.Drawing.Size)resources.GetObject("subParaDirectButton2.Button.Size");
            subParaDirectButton2.Button.TabIndex = (int)resources.GetObject("subParaDirectButton2.Button.TabIndex");
            subParaDirectButton2.Button.Text = resources.GetString("subParaDirectButton2.Button.Text");
            subParaDirectButton2.Button.UseVisualStyleBackColor = true;
            resources.ApplyResources(subParaDirectButton2, "subParaDirectButton2");
            subParaDirectButton2.F1Enable = true;
            subParaDirectButton2.IdPara = "1500";
            subParaDirectButton2.IdSubPara = "0";
            subParaDirectButton2.InverseLogic = false;
            subParaDirectButton2.KeyDownValue = 0D;
            subParaDirectButton2.KeyUpValue = 1D;
            subParaDirectButton2.Name = "subParaDirectButton2";
            subParaDirectButton2.ParameterChangesDetectionEnabled = false;
            subParaDirectButton2.RemoteKeys = null;
            subParaDirectButton2.ToolTipControls = new System.Windows.Forms.Control[] { subParaDirectButton2
        };
            subParaDirectButton2.ToolTipEnable = true;
            // 
            // subParaDirectButton1
            // 
            subParaDirectButton1.BackColor = System.Drawing.SystemColors.Control;
            subParaDirectButton1.Bit = -1;
            subParaDirectButton1.Button.Dock = (System.Windows.Forms.DockStyle)resources.GetObject("subParaDirectButton1.Button.Dock");
            subParaDirectButton1.Button.ImeMode = (System.Windows.Forms.ImeMode)resources.GetObject("subParaDirectButton1.Button.ImeMode");
            subParaDirectButton1.Button.Location = (System.Drawing.Point)resources.GetObject("subParaDirectButton1.Button.Location");
            subParaDirectButton1.Button.Name = "button1";
            subParaDirectButton1.Button.Size = (System.Drawing.Size)resources.GetObject("subParaDirectButton1.Button.Size");
            subParaDirectButton1.Button.TabIndex = (int)resources.GetObject("subParaDirectButton1.Button.TabIndex");
            subParaDirectButton1.Button.Text = resources.GetString("subParaDirectButton1.Button.Text");
            subParaDirectButton1.Button.UseVisualStyleBackColor = true;
            resources.ApplyResources(subParaDirectButton1, "subParaDirectButton1");
            subParaDirectButton1.F1Enable = true;
            subParaDirectButton1.IdPara = "1500";
            subParaDirectButton1.IdSubPara = "0";
            subParaDirectButton1.InverseLogic = false;
            subParaDirectButton1.KeyDownValue = 0D;
            subParaDirectButton1.KeyUpValue = 2D;
            subParaDirectButton1.Name = "subParaDirectButton1";
            subParaDirectButton1.ParameterChangesDetectionEnabled = false;
            subParaDirectButton1.RemoteKeys = null;
            subParaDirectButton1.ToolTipControls = new System.Windows.Forms.Control[] { subParaDirectButton1
        };
            subParaDirectButton1.ToolTipEnable = true;
            // 
            // subParaComboBox1
            // 
            subParaComboBox1.ComboBox.Dock = (System.Windows.Forms.DockStyle)resources.GetObject("subParaComboBox1.ComboBox.Dock");
            subParaComboBox1.ComboBox.FormattingEnabled = true;
            subParaComboBox1.ComboBox.Location = (System.Drawing.Point)resources.GetObject("subParaComboBox1.ComboBox.Location");
            subParaComboBox1.ComboBox.Name = "comboBox1";
            subParaComboBox1.ComboBox.Size = (System.Drawing.Size)resources.GetObject("subParaComboBox1.ComboBox.Size");
            subParaComboBox1.ComboBox.TabIndex = (int)resources.GetObject("subParaComboBox1.ComboBox.TabIndex");
            subParaComboBox1.F1Enable = true;
            subParaComboBox1.IdPara = "1501";
            subParaComboBox1.IdSubPara = "0";
            resources.ApplyResources(subParaComboBox1, "subParaComboBox1");
            subParaComboBox1.Name = "subParaComboBox1";
            subParaComboBox1.ToolTipControls = new System.Windows.Forms.Control[] { subParaComboBox1, subParaComboBox1.ComboBox
        };
            subParaComboBox1.ToolTipEnable = true;
            // 
            // label5
            // 
            resources.ApplyResources(label5, "label5");
            label5.Name = "label5";
            // 
            // subParaFullTextBox7
            // 
            subParaFullTextBox7.AutoArrange = false;
            subParaFullTextBox7.F1Enable = true;
            subParaFullTextBox7.IdPara = "1508";
            subParaFullTextBox7.IdSubPara = "0";
            resources.ApplyResources(subParaFullTextBox7, "subParaFullTextBox7");
            subParaFullTextBox7.Name = "subParaFullTextBox7";
            subParaFullTextBox7.ParameterChangesDetectionEnabled = true;
            subParaFullTextBox7.TextBox.Dock = (System.Windows.Forms.DockStyle)resources.GetObject("subParaFullTextBox7.TextBox.Dock");
            subParaFullTextBox7.TextBox.Location = (System.Drawing.Point)resources.GetObject("subParaFullTextBox7.TextBox.Location");
            subParaFullTextBox7.TextBox.Name = "textBox1";
            subParaFullTextBox7.TextBox.Size = (System.Drawing.Size)resources.GetObject("subParaFullTextBox7.TextBox.Size");
            subParaFullTextBox7.TextBox.TabIndex = (int)resources.GetObject("subParaFullTextBox7.TextBox.TabIndex");
            subParaFullTextBox7.TextBox.TextAlign = (System.Windows.Forms.HorizontalAlignment)resources.GetObject("subParaFullTextBox7.TextBox.TextAlign");
            subParaFullTextBox7.Timer_Enabled = false;
            subParaFullTextBox7.ToolTipEnable = true;
            // 
            // label9
            // 
            resources.ApplyResources(label9, "label9");
            label9.Name = "label9";
            // 
            // subParaFullTextBox8
            // 
            subParaFullTextBox8.AutoArrange = false;
            subParaFullTextBox8.F1Enable = true;
            subParaFullTextBox8.IdPara = "1509";
            subParaFullTextBox8.IdSubPara = "0";
            resources.ApplyResources(subParaFullTextBox8, "subParaFullTextBox8");
            subParaFullTextBox8.Name = "subParaFullTextBox8";
            subParaFullTextBox8.ParameterChangesDetectionEnabled = true;
            subParaFullTextBox8.TextBox.Dock = (System.Windows.Forms.DockStyle)resources.GetObject("subParaFullTextBox8.TextBox.Dock");
            subParaFullTextBox8.TextBox.Location = (System.Drawing.Point)resources.GetObject("subParaFullTextBox8.TextBox.Location");
            subParaFullTextBox8.TextBox.Name = "textBox1";
            subParaFullTextBox8.TextBox.Size = (System.Drawing.Size)resources.GetObject("subParaFullTextBox8.TextBox.Size");
            subParaFullTextBox8.TextBox.TabIndex = (int)resources.GetObject("subParaFullTextBox8.TextBox.TabIndex");
            subParaFullTextBox8.TextBox.TextAlign = (System.Windows.Forms.HorizontalAlignment)resources.GetObject("subParaFullTextBox8.TextBox.TextAlign");
            subParaFullTextBox8.Timer_Enabled = false;
            subParaFullTextBox8.ToolTipEnable = true;
            // 
            // label10
            // 
            resources.ApplyResources(label10, "label10");
            label10.Name = "label10";
            // 
            // subParaFullTextBox5
            // 
            subParaFullTextBox5.AutoArrange = false;
            subParaFullTextBox5.F1Enable = true;
            subParaFullTextBox5.IdPara = "1506";
            subParaFullTextBox5.IdSubPara = "0";
            resources.ApplyResources(subParaFullTextBox5, "subParaFullTextBox5");
            subParaFullTextBox5.Name = "subParaFullTextBox5";
            subParaFullTextBox5.ParameterChangesDetectionEnabled = true;
            subParaFullTextBox5.TextBox.Dock = (System.Windows.Forms.DockStyle)resources.GetObject("subParaFullTextBox5.TextBox.Dock");
            subParaFullTextBox5.TextBox.Location = (System.Drawing.Point)resources.GetObject("subParaFullTextBox5.TextBox.Location");
            subParaFullTextBox5.TextBox.Name = "textBox1";
            subParaFullTextBox5.TextBox.Size = (System.Drawing.Size)resources.GetObject("subParaFullTextBox5.TextBox.Size");
            subParaFullTextBox5.TextBox.TabIndex = (int)resources.GetObject("subParaFullTextBox5.TextBox.TabIndex");
            subParaFullTextBox5.TextBox.TextAlign = (System.Windows.Forms.HorizontalAlignment)resources.GetObject("subParaFullTextBox5.TextBox.TextAlign");
            subParaFullTextBox5.Timer_Enabled = false;
            subParaFullTextBox5.ToolTipEnable = true;
            // 
            // label7
            // 
            resources.ApplyResources(label7, "label7");
            label7.Name = "label7";
            // 
            // subParaFullTextBox6
            // 
            subParaFullTextBox6.AutoArrange = false;
            subParaFullTextBox6.F1Enable = true;
            subParaFullTextBox6.IdPara = "1505";
            subParaFullTextBox6.IdSubPara = "0";
            resources.ApplyResources(subParaFullTextBox6, "subParaFullTextBox6");
            subParaFullTextBox6.Name = "subParaFullTextBox6";
            subParaFullTextBox6.ParameterChangesDetectionEnabled = true;
            subParaFullTextBox6.TextBox.Dock = (System.Windows.Forms.DockStyle)resources.GetObject("subParaFullTextBox6.TextBox.Dock");
            subParaFullTextBox6.TextBox.Location = (System.Drawing.Point)resources.GetObject("subParaFullTextBox6.TextBox.Location");
            subParaFullTextBox6.TextBox.Name = "textBox1";
            subParaFullTextBox6.TextBox.Size = (System.Drawing.Size)resources.GetObject("subParaFullTextBox6.TextBox.Size");
            subParaFullTextBox6.TextBox.TabIndex = (int)resources.GetObject("subParaFullTextBox6.TextBox.TabIndex");
            subParaFullTextBox6.TextBox.TextAlign = (System.Windows.Forms.HorizontalAlignment)resources.GetObject("subParaFullTextBox6.TextBox.TextAlign");
            subParaFullTextBox6.Timer_Enabled = false;
            subParaFullTextBox6.ToolTipEnable = true;
            // 
            // label8
            // 
            resources.ApplyResources(label8, "label8");
            label8.Name = "label8";
            // 
            // label4
            // 
            resources.ApplyResources(label4, "label4");
            label4.Name = "label4";
            // 
            // subParaFullTextBox3
            // 
            subParaFullTextBox3.AutoArrange = false;
            subParaFullTextBox3.F1Enable = true;
            subParaFullTextBox3.IdPara = "1502";
            subParaFullTextBox3.IdSubPara = "0";
            resources.ApplyResources(subParaFullTextBox3, "subParaFullTextBox3");
            subParaFullTextBox3.Name = "subParaFullTextBox3";
            subParaFullTextBox3.ParameterChangesDetectionEnabled = true;
            subParaFullTextBox3.TextBox.Dock = (System.Windows.Forms.DockStyle)resources.GetObject("subParaFullTextBox3.TextBox.Dock");
            subParaFullTextBox3.TextBox.Location = (System.Drawing.Point)resources.GetObject("subParaFullTextBox3.TextBox.Location");
            subParaFullTextBox3.TextBox.Name = "textBox1";
            subParaFullTextBox3.TextBox.Size = (System.Drawing.Size)resources.GetObject("subParaFullTextBox3.TextBox.Size");
            subParaFullTextBox3.TextBox.TabIndex = (int)resources.GetObject("subParaFullTextBox3.TextBox.TabIndex");
            subParaFullTextBox3.TextBox.TextAlign = (System.Windows.Forms.HorizontalAlignment)resources.GetObject("subParaFullTextBox3.TextBox.TextAlign");
            subParaFullTextBox3.Timer_Enabled = false;
            subParaFullTextBox3.ToolTipEnable = true;
            subParaFullTextBox3.AfterSubParaValueChanged += subParaFullTextBox3_AfterSubParaValueChanged;
            // 
            // label3
            // 
            resources.ApplyResources(label3, "label3");
            label3.Name = "label3";
            // 
            // subParaFullTextBox2
            // 
            subParaFullTextBox2.AutoArrange = false;
            subParaFullTextBox2.F1Enable = true;
            subParaFullTextBox2.IdPara = "1504";
            subParaFullTextBox2.IdSubPara = "1";
            resources.ApplyResources(subParaFullTextBox2, "subParaFullTextBox2");
            subParaFullTextBox2.Name = "subParaFullTextBox2";
            subParaFullTextBox2.ParameterChangesDetectionEnabled = true;
            subParaFullTextBox2.TextBox.Dock = (System.Windows.Forms.DockStyle)resources.GetObject("subParaFullTextBox2.TextBox.Dock");
            subParaFullTextBox2.TextBox.Location = (System.Drawing.Point)resources.GetObject("subParaFullTextBox2.TextBox.Location");
            subParaFullTextBox2.TextBox.Name = "textBox1";
            subParaFullTextBox2.TextBox.Size = (System.Drawing.Size)resources.GetObject("subParaFullTextBox2.TextBox.Size");
            subParaFullTextBox2.TextBox.TabIndex = (int)resources.GetObject("subParaFullTextBox2.TextBox.TabIndex");
            subParaFullTextBox2.TextBox.TextAlign = (System.Windows.Forms.HorizontalAlignment)resources.GetObject("subParaFullTextBox2.TextBox.TextAlign");
            subParaFullTextBox2.Timer_Enabled = false;
            subParaFullTextBox2.ToolTipEnable = true;
            subParaFullTextBox2.AfterSubParaValueChanged += subParaFullTextBox2_AfterSubParaValueChanged;
            // 
            // label2
            // 
            resources.ApplyResources(label2, "label2");
            label2.Name = "label2";
            // 
            // subParaFullTextBox1
            // 
            subParaFullTextBox1.AutoArrange = false;
            subParaFullTextBox1.F1Enable = true;
            subParaFullTextBox1.IdPara = "1504";
            subParaFullTextBox1.IdSubPara = "0";
            resources.ApplyResources(subParaFullTextBox1, "subParaFullTextBox1");
            subParaFullTextBox1.Name = "subParaFullTextBox1";
            subParaFullTextBox1.ParameterChangesDetectionEnabled = true;
            subParaFullTextBox1.TextBox.Dock = (System.Windows.Forms.DockStyle)resources.GetObject("subParaFullTextBox1.TextBox.Dock");
            subParaFullTextBox1.TextBox.Location = (System.Drawing.Point)resources.GetObject("subParaFullTextBox1.TextBox.Location");
            subParaFullTextBox1.TextBox.Name = "textBox1";
            subParaFullTextBox1.TextBox.Size = (System.Drawing.Size)resources.GetObject("subParaFullTextBox1.TextBox.Size");
            subParaFullTextBox1.TextBox.TabIndex = (int)resources.GetObject("subParaFullTextBox1.TextBox.TabIndex");
            subParaFullTextBox1.TextBox.TextAlign = (System.Windows.Forms.HorizontalAlignment)resources.GetObject("subParaFullTextBox1.TextBox.TextAlign");
            subParaFullTextBox1.Timer_Enabled = false;
            subParaFullTextBox1.ToolTipEnable = true;
            subParaFullTextBox1.AfterSubParaValueChanged += subParaFullTextBox1_AfterSubParaValueChanged;
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            // 
            // Control_TestSignal
            // 
            Controls.Add(panel1);
            Controls.Add(paraView1);
            Description = "Test signal mask entry";
            DesignedBy = "Jane Doe";
            DesignedFor = "Servo One";
            Guid = new System.Guid("9dc0e9db-305a-4730-8b65-d03d7f67a25f");
            Name = "Control_TestSignal";
            resources.ApplyResources(this, "$this");
            Controls.SetChildIndex(paraView1, 0);
            Controls.SetChildIndex(panel1, 0);
            panel1.ResumeLayout(false);
            ResumeLayout(false);

        }

        #endregion

        private ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox1;
        private System.Windows.Forms.Label label2;
        private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox2;
        private System.Windows.Forms.Label label3;
        private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox3;
        private System.Windows.Forms.Label label4;
        private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox7;
        private System.Windows.Forms.Label label9;
        private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox8;
        private System.Windows.Forms.Label label10;
        private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox5;
        private System.Windows.Forms.Label label7;
        private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox6;
        private System.Windows.Forms.Label label8;
        private ParaControlLibrary.SubParaComboBox subParaComboBox1;
        private System.Windows.Forms.Label label5;
        private ParaControlLibrary.SubParaDirectButton subParaDirectButton1;
        private ParaControlLibrary.SubParaDirectButton subParaDirectButton2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox4;
        private System.Windows.Forms.Label label14;
        private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox9;
        private System.Windows.Forms.Label label15;
    }
}
