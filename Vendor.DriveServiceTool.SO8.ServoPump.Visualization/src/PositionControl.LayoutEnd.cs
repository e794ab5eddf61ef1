namespace Vendor.DriveServiceTool.SO8.ServoPump.Visualization
{
    partial class PositionControl
    {
            /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PositionControl));
            this.subParaFullTextBox5.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox5.TextBox.RightToLeft")));
            this.subParaFullTextBox5.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox5.TextBox.ScrollBars")));
            this.subParaFullTextBox5.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox5.TextBox.Size")));
            this.subParaFullTextBox5.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox5.TextBox.TabIndex")));
            this.subParaFullTextBox5.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox5.TextBox.TextAlign")));
            this.subParaFullTextBox5.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox5.TextBox.WordWrap")));
            this.subParaFullTextBox5.Timer_Enabled = false;
            this.subParaFullTextBox5.ToolTipEnable = true;
            //
            // panel15
            //
            resources.ApplyResources(this.panel15, "panel15");
            panel15.BackColor = System.Drawing.SystemColors.Control ;
            this.panel15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel15.Controls.Add(this.label5);
            this.panel15.Controls.Add(this.subParaFullTextBox4);
            this.panel15.Controls.Add(this.label4);
            this.panel15.Controls.Add(this.subParaFullTextBox3);
            this.panel15.Controls.Add(this.label10);
            this.panel15.Controls.Add(this.label9);
            this.panel15.Controls.Add(this.subParaFullTextBox9);
            this.panel15.Name = "panel15";
            //
            // label5
            //
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            
            //
            // subParaFullTextBox4
            //
            resources.ApplyResources(this.subParaFullTextBox4, "subParaFullTextBox4");
            this.subParaFullTextBox4.AutoArrange = false;
            this.subParaFullTextBox4.F1Enable = true;
            this.subParaFullTextBox4.IdPara = "2870";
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
            // label4
            //
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            //
            // subParaFullTextBox3
            //
            resources.ApplyResources(this.subParaFullTextBox3, "subParaFullTextBox3");
            this.subParaFullTextBox3.AutoArrange = false;
            this.subParaFullTextBox3.F1Enable = true;
            this.subParaFullTextBox3.IdPara = "2870";
            this.subParaFullTextBox3.IdSubPara = "1";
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
            // label10
            //
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            //
            // label9
            //
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            //
            // subParaFullTextBox9
            //
            resources.ApplyResources(this.subParaFullTextBox9, "subParaFullTextBox9");
            this.subParaFullTextBox9.AutoArrange = false;
            this.subParaFullTextBox9.F1Enable = true;
            this.subParaFullTextBox9.IdPara = "2848";
            this.subParaFullTextBox9.IdSubPara = "3";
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
            // label13
            //
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            
            //
            // callParaAppli_Button4
            //
            resources.ApplyResources(this.callParaAppli_Button4, "callParaAppli_Button4");
            this.callParaAppli_Button4.BackColor = System.Drawing.SystemColors.Control;
            this.callParaAppli_Button4.Guid = "d8ad72a5-13c0-4a81-b090-d9be3424caf1";
            this.callParaAppli_Button4.Name = "callParaAppli_Button4";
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
            // PositionControl
            //
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.paraView1);
			this.Controls.Add(this.panel1);
            this.DesignedBy = "Alex Example";
            this.DesignedFor = "ServoOne Servo Pump";
            this.Guid = new System.Guid("b011ecd4-2451-4ffe-abca-820dff26b484");
            this.Name = "PositionControl";
			this.Controls.SetChildIndex(this.panel1, 0);
			this.Controls.SetChildIndex(this.paraView1, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.poscontrackingerror_panel.ResumeLayout(false);
            this.poscontrackingerror_panel.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel20.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.posconplimit_panel.ResumeLayout(false);
            this.posconplimit_panel.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.poscon_panel.ResumeLayout(false);
            this.panel19.ResumeLayout(false);
            this.panel16.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.posconqff_panel.ResumeLayout(false);
            this.posconqff_panel.PerformLayout();
            this.panel18.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
