using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;

namespace Vendor.DriveServiceTool.SO8.ServoPump.Visualization
{
    public partial class CylinderConfiguration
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CylinderConfiguration));
            paraView1 = new ParaControlLibrary.ParaView();
            panel1 = new System.Windows.Forms.Panel();
            listView_Button = new System.Windows.Forms.Button();
            label1 = new System.Windows.Forms.Label();
            label21 = new System.Windows.Forms.Label();
            label23 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            subParaFullTextBox2 = new ParaControlLibrary.SubParaFullTextBox();
            subParaFullTextBox1 = new ParaControlLibrary.SubParaFullTextBox();
            subParaFullTextBox20 = new ParaControlLibrary.SubParaFullTextBox();
            label4 = new System.Windows.Forms.Label();
            picture_label = new System.Windows.Forms.Label();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // paraView1
            // 
            resources.ApplyResources(paraView1, "paraView1");
            paraView1.BackColor = System.Drawing.Color.Red;
            paraView1.LinkObject = null;
            paraView1.Name = "paraView1";
            // 
            // panel1
            // 
            resources.ApplyResources(panel1, "panel1");
            panel1.Controls.Add(listView_Button);
            panel1.Controls.Add(label1);
            panel1.Controls.Add(label21);
            panel1.Controls.Add(label23);
            panel1.Controls.Add(label5);
            panel1.Controls.Add(subParaFullTextBox2);
            panel1.Controls.Add(subParaFullTextBox1);
            panel1.Controls.Add(subParaFullTextBox20);
            panel1.Controls.Add(label4);
            panel1.Controls.Add(picture_label);
            panel1.Name = "panel1";
            // 
            // listView_Button
            // 
            resources.ApplyResources(listView_Button, "listView_Button");
            listView_Button.BackColor = System.Drawing.SystemColors.Control;
            listView_Button.Name = "listView_Button";
            listView_Button.UseVisualStyleBackColor = false;
            listView_Button.Click += listView_Button_Click_1;
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.AutoEllipsis = true;
            label1.Name = "label1";
            // 
            // label21
            // 
            resources.ApplyResources(label21, "label21");
            label21.AutoEllipsis = true;
            label21.Name = "label21";
            // 
            // label23
            // 
            resources.ApplyResources(label23, "label23");
            label23.AutoEllipsis = true;
            label23.Name = "label23";
            // 
            // label5
            // 
            resources.ApplyResources(label5, "label5");
            label5.Name = "label5";
            // 
            // subParaFullTextBox2
            // 
            resources.ApplyResources(subParaFullTextBox2, "subParaFullTextBox2");
            subParaFullTextBox2.AutoArrange = false;
            subParaFullTextBox2.F1Enable = true;
            subParaFullTextBox2.IdPara = "2852";
            subParaFullTextBox2.IdSubPara = "7";
            subParaFullTextBox2.IsAutoTestModeActive = false;
            subParaFullTextBox2.Name = "subParaFullTextBox2";
            subParaFullTextBox2.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox2.TextBox
            // 
            subParaFullTextBox2.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox2.TextBox.AccessibleDescription");
            subParaFullTextBox2.TextBox.AccessibleName = resources.GetString("subParaFullTextBox2.TextBox.AccessibleName");
            subParaFullTextBox2.TextBox.Anchor = (System.Windows.Forms.AnchorStyles)resources.GetObject("subParaFullTextBox2.TextBox.Anchor");
            subParaFullTextBox2.TextBox.BackgroundImage = (System.Drawing.Image)resources.GetObject("subParaFullTextBox2.TextBox.BackgroundImage");
            subParaFullTextBox2.TextBox.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)resources.GetObject("subParaFullTextBox2.TextBox.BackgroundImageLayout");
            subParaFullTextBox2.TextBox.Dock = (System.Windows.Forms.DockStyle)resources.GetObject("subParaFullTextBox2.TextBox.Dock");
            subParaFullTextBox2.TextBox.Font = (System.Drawing.Font)resources.GetObject("subParaFullTextBox2.TextBox.Font");
            subParaFullTextBox2.TextBox.ImeMode = (System.Windows.Forms.ImeMode)resources.GetObject("subParaFullTextBox2.TextBox.ImeMode");
            subParaFullTextBox2.TextBox.Location = (System.Drawing.Point)resources.GetObject("subParaFullTextBox2.TextBox.Location");
            subParaFullTextBox2.TextBox.MaximumSize = (System.Drawing.Size)resources.GetObject("subParaFullTextBox2.TextBox.MaximumSize");
            subParaFullTextBox2.TextBox.MaxLength = (int)resources.GetObject("subParaFullTextBox2.TextBox.MaxLength");
            subParaFullTextBox2.TextBox.Multiline = (bool)resources.GetObject("subParaFullTextBox2.TextBox.Multiline");
            subParaFullTextBox2.TextBox.Name = "textBox1";
            subParaFullTextBox2.TextBox.PasswordChar = (char)resources.GetObject("subParaFullTextBox2.TextBox.PasswordChar");
            subParaFullTextBox2.TextBox.RightToLeft = (System.Windows.Forms.RightToLeft)resources.GetObject("subParaFullTextBox2.TextBox.RightToLeft");
            subParaFullTextBox2.TextBox.ScrollBars = (System.Windows.Forms.ScrollBars)resources.GetObject("subParaFullTextBox2.TextBox.ScrollBars");
            subParaFullTextBox2.TextBox.Size = (System.Drawing.Size)resources.GetObject("subParaFullTextBox2.TextBox.Size");
            subParaFullTextBox2.TextBox.TabIndex = (int)resources.GetObject("subParaFullTextBox2.TextBox.TabIndex");
            subParaFullTextBox2.TextBox.TextAlign = (System.Windows.Forms.HorizontalAlignment)resources.GetObject("subParaFullTextBox2.TextBox.TextAlign");
            subParaFullTextBox2.TextBox.WordWrap = (bool)resources.GetObject("subParaFullTextBox2.TextBox.WordWrap");
            subParaFullTextBox2.Timer_Enabled = false;
            subParaFullTextBox2.ToolTipEnable = true;
            // 
            // subParaFullTextBox1
            // 
            resources.ApplyResources(subParaFullTextBox1, "subParaFullTextBox1");
            subParaFullTextBox1.AutoArrange = false;
            subParaFullTextBox1.F1Enable = true;
            subParaFullTextBox1.IdPara = "2852";
            subParaFullTextBox1.IdSubPara = "2";
            subParaFullTextBox1.IsAutoTestModeActive = false;
            subParaFullTextBox1.Name = "subParaFullTextBox1";
            subParaFullTextBox1.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox1.TextBox
            // 
            subParaFullTextBox1.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox1.TextBox.AccessibleDescription");
            subParaFullTextBox1.TextBox.AccessibleName = resources.GetString("subParaFullTextBox1.TextBox.AccessibleName");
            subParaFullTextBox1.TextBox.Anchor = (System.Windows.Forms.AnchorStyles)resources.GetObject("subParaFullTextBox1.TextBox.Anchor");
            subParaFullTextBox1.TextBox.BackgroundImage = (System.Drawing.Image)resources.GetObject("subParaFullTextBox1.TextBox.BackgroundImage");
            subParaFullTextBox1.TextBox.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)resources.GetObject("subParaFullTextBox1.TextBox.BackgroundImageLayout");
            subParaFullTextBox1.TextBox.Dock = (System.Windows.Forms.DockStyle)resources.GetObject("subParaFullTextBox1.TextBox.Dock");
            subParaFullTextBox1.TextBox.Font = (System.Drawing.Font)resources.GetObject("subParaFullTextBox1.TextBox.Font");
            subParaFullTextBox1.TextBox.ImeMode = (System.Windows.Forms.ImeMode)resources.GetObject("subParaFullTextBox1.TextBox.ImeMode");
            subParaFullTextBox1.TextBox.Location = (System.Drawing.Point)resources.GetObject("subParaFullTextBox1.TextBox.Location");
            subParaFullTextBox1.TextBox.MaximumSize = (System.Drawing.Size)resources.GetObject("subParaFullTextBox1.TextBox.MaximumSize");
            subParaFullTextBox1.TextBox.MaxLength = (int)resources.GetObject("subParaFullTextBox1.TextBox.MaxLength");
            subParaFullTextBox1.TextBox.Multiline = (bool)resources.GetObject("subParaFullTextBox1.TextBox.Multiline");
            subParaFullTextBox1.TextBox.Name = "textBox1";
            subParaFullTextBox1.TextBox.PasswordChar = (char)resources.GetObject("subParaFullTextBox1.TextBox.PasswordChar");
            subParaFullTextBox1.TextBox.RightToLeft = (System.Windows.Forms.RightToLeft)resources.GetObject("subParaFullTextBox1.TextBox.RightToLeft");
            subParaFullTextBox1.TextBox.ScrollBars = (System.Windows.Forms.ScrollBars)resources.GetObject("subParaFullTextBox1.TextBox.ScrollBars");
            subParaFullTextBox1.TextBox.Size = (System.Drawing.Size)resources.GetObject("subParaFullTextBox1.TextBox.Size");
            subParaFullTextBox1.TextBox.TabIndex = (int)resources.GetObject("subParaFullTextBox1.TextBox.TabIndex");
            subParaFullTextBox1.TextBox.TextAlign = (System.Windows.Forms.HorizontalAlignment)resources.GetObject("subParaFullTextBox1.TextBox.TextAlign");
            subParaFullTextBox1.TextBox.WordWrap = (bool)resources.GetObject("subParaFullTextBox1.TextBox.WordWrap");
            subParaFullTextBox1.Timer_Enabled = false;
            subParaFullTextBox1.ToolTipEnable = true;
            // 
            // subParaFullTextBox20
            // 
            resources.ApplyResources(subParaFullTextBox20, "subParaFullTextBox20");
            subParaFullTextBox20.AutoArrange = false;
            subParaFullTextBox20.F1Enable = true;
            subParaFullTextBox20.IdPara = "2852";
            subParaFullTextBox20.IdSubPara = "0";
            subParaFullTextBox20.IsAutoTestModeActive = false;
            subParaFullTextBox20.Name = "subParaFullTextBox20";
            subParaFullTextBox20.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox20.TextBox
            // 
            subParaFullTextBox20.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox20.TextBox.AccessibleDescription");
            subParaFullTextBox20.TextBox.AccessibleName = resources.GetString("subParaFullTextBox20.TextBox.AccessibleName");
            subParaFullTextBox20.TextBox.Anchor = (System.Windows.Forms.AnchorStyles)resources.GetObject("subParaFullTextBox20.TextBox.Anchor");
            subParaFullTextBox20.TextBox.BackgroundImage = (System.Drawing.Image)resources.GetObject("subParaFullTextBox20.TextBox.BackgroundImage");
            subParaFullTextBox20.TextBox.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)resources.GetObject("subParaFullTextBox20.TextBox.BackgroundImageLayout");
            subParaFullTextBox20.TextBox.Dock = (System.Windows.Forms.DockStyle)resources.GetObject("subParaFullTextBox20.TextBox.Dock");
            subParaFullTextBox20.TextBox.Font = (System.Drawing.Font)resources.GetObject("subParaFullTextBox20.TextBox.Font");
            subParaFullTextBox20.TextBox.ImeMode = (System.Windows.Forms.ImeMode)resources.GetObject("subParaFullTextBox20.TextBox.ImeMode");
            subParaFullTextBox20.TextBox.Location = (System.Drawing.Point)resources.GetObject("subParaFullTextBox20.TextBox.Location");
            subParaFullTextBox20.TextBox.MaximumSize = (System.Drawing.Size)resources.GetObject("subParaFullTextBox20.TextBox.MaximumSize");
            subParaFullTextBox20.TextBox.MaxLength = (int)resources.GetObject("subParaFullTextBox20.TextBox.MaxLength");
            subParaFullTextBox20.TextBox.Multiline = (bool)resources.GetObject("subParaFullTextBox20.TextBox.Multiline");
            subParaFullTextBox20.TextBox.Name = "textBox1";
            subParaFullTextBox20.TextBox.PasswordChar = (char)resources.GetObject("subParaFullTextBox20.TextBox.PasswordChar");
            subParaFullTextBox20.TextBox.RightToLeft = (System.Windows.Forms.RightToLeft)resources.GetObject("subParaFullTextBox20.TextBox.RightToLeft");
            subParaFullTextBox20.TextBox.ScrollBars = (System.Windows.Forms.ScrollBars)resources.GetObject("subParaFullTextBox20.TextBox.ScrollBars");
            subParaFullTextBox20.TextBox.Size = (System.Drawing.Size)resources.GetObject("subParaFullTextBox20.TextBox.Size");
            subParaFullTextBox20.TextBox.TabIndex = (int)resources.GetObject("subParaFullTextBox20.TextBox.TabIndex");
            subParaFullTextBox20.TextBox.TextAlign = (System.Windows.Forms.HorizontalAlignment)resources.GetObject("subParaFullTextBox20.TextBox.TextAlign");
            subParaFullTextBox20.TextBox.WordWrap = (bool)resources.GetObject("subParaFullTextBox20.TextBox.WordWrap");
            subParaFullTextBox20.Timer_Enabled = false;
            subParaFullTextBox20.ToolTipEnable = true;
            // 
            // label4
            // 
            resources.ApplyResources(label4, "label4");
            label4.Name = "label4";
            // 
            // picture_label
            // 
            resources.ApplyResources(picture_label, "picture_label");
            picture_label.Name = "picture_label";
            // 
            // CylinderConfiguration
            // 
            resources.ApplyResources(this, "$this");
            Controls.Add(panel1);
            Controls.Add(paraView1);
            Description = "Cylinder configuration mask.";
            DesignedBy = "Alex Sample";
            DesignedFor = "ServoOne Servo Pump";
            Guid = new System.Guid("c588b4d3-4c20-4419-8772-5fd62d9242b2");
            Name = "CylinderConfiguration";
            Controls.SetChildIndex(paraView1, 0);
            Controls.SetChildIndex(panel1, 0);
            panel1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion

        private ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label picture_label;
        private System.Windows.Forms.Label label4;
        private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox2;
        private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox1;
        private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox20;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button listView_Button;
    }
}
