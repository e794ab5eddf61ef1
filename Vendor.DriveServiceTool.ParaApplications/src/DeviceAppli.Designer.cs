namespace Vendor.DriveServiceTool.ParaApplications
{
    partial class DeviceAppli
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Benutzte Ressourcen bereinigen.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceAppli));
            this._Intro_label = new System.Windows.Forms.Label();
            this._ComNode = new System.Windows.Forms.Label();
            this._DeviceName_label = new System.Windows.Forms.Label();
            this._ImageFront = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this._DeviceState_label = new System.Windows.Forms.Label();
            this._mandatory_radioButton = new System.Windows.Forms.RadioButton();
            this._optional_radioButton = new System.Windows.Forms.RadioButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this._Version_label = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this._online_checkBox = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.ActualDeviceMain_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Save_toolStripMenuItem28 = new System.Windows.Forms.ToolStripMenuItem();
            this.DeviceToFile_toolStripMenuItem29 = new System.Windows.Forms.ToolStripMenuItem();
            this.FileToDevice_toolStripMenuItem30 = new System.Windows.Forms.ToolStripMenuItem();
            this.digitalScopeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restartDevToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.blinkToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_CreateArchive = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_LoadArchive = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // _Intro_label
            // 
            resources.ApplyResources(this._Intro_label, "_Intro_label");
            this._Intro_label.AutoEllipsis = true;
            this._Intro_label.Name = "_Intro_label";
            // 
            // _ComNode
            // 
            resources.ApplyResources(this._ComNode, "_ComNode");
            this._ComNode.AutoEllipsis = true;
            this._ComNode.Name = "_ComNode";
            // 
            // _DeviceName_label
            // 
            resources.ApplyResources(this._DeviceName_label, "_DeviceName_label");
            this._DeviceName_label.AutoEllipsis = true;
            this._DeviceName_label.Name = "_DeviceName_label";
            // 
            // _ImageFront
            // 
            resources.ApplyResources(this._ImageFront, "_ImageFront");
            this._ImageFront.Name = "_ImageFront";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // _DeviceState_label
            // 
            resources.ApplyResources(this._DeviceState_label, "_DeviceState_label");
            this._DeviceState_label.AutoEllipsis = true;
            this._DeviceState_label.Name = "_DeviceState_label";
            // 
            // _mandatory_radioButton
            // 
            resources.ApplyResources(this._mandatory_radioButton, "_mandatory_radioButton");
            this._mandatory_radioButton.Name = "_mandatory_radioButton";
            this._mandatory_radioButton.UseVisualStyleBackColor = true;
            this._mandatory_radioButton.CheckedChanged += new System.EventHandler(this._mandatory_radioButton_CheckedChanged);
            // 
            // _optional_radioButton
            // 
            resources.ApplyResources(this._optional_radioButton, "_optional_radioButton");
            this._optional_radioButton.Checked = true;
            this._optional_radioButton.Name = "_optional_radioButton";
            this._optional_radioButton.TabStop = true;
            this._optional_radioButton.UseVisualStyleBackColor = true;
            this._optional_radioButton.CheckedChanged += new System.EventHandler(this._optional_radioButton_CheckedChanged);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "_Load");
            this.imageList1.Images.SetKeyName(1, "_Observe");
            this.imageList1.Images.SetKeyName(2, "_Set");
            this.imageList1.Images.SetKeyName(3, "_Test");
            this.imageList1.Images.SetKeyName(4, "_Save");
            this.imageList1.Images.SetKeyName(5, "_Administration");
            this.imageList1.Images.SetKeyName(6, "_Search");
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // _Version_label
            // 
            resources.ApplyResources(this._Version_label, "_Version_label");
            this._Version_label.AutoEllipsis = true;
            this._Version_label.Name = "_Version_label";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this._Intro_label);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this._DeviceState_label);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this._ImageFront);
            this.panel1.Controls.Add(this._Version_label);
            this.panel1.Controls.Add(this._DeviceName_label);
            this.panel1.Name = "panel1";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this._ComNode);
            this.panel2.Controls.Add(this._online_checkBox);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this._optional_radioButton);
            this.panel2.Controls.Add(this._mandatory_radioButton);
            this.panel2.Name = "panel2";
            // 
            // _online_checkBox
            // 
            resources.ApplyResources(this._online_checkBox, "_online_checkBox");
            this._online_checkBox.Name = "_online_checkBox";
            this._online_checkBox.UseVisualStyleBackColor = true;
            this._online_checkBox.CheckedChanged += new System.EventHandler(this._online_checkBox_CheckedChanged);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // menuStrip1
            // 
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ActualDeviceMain_toolStripMenuItem});
            this.menuStrip1.Name = "menuStrip1";
            // 
            // ActualDeviceMain_toolStripMenuItem
            // 
            resources.ApplyResources(this.ActualDeviceMain_toolStripMenuItem, "ActualDeviceMain_toolStripMenuItem");
            this.ActualDeviceMain_toolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Save_toolStripMenuItem28,
            this.DeviceToFile_toolStripMenuItem29,
            this.FileToDevice_toolStripMenuItem30,
            this.digitalScopeToolStripMenuItem,
            this.resetToolStripMenuItem,
            this.restartDevToolStripMenuItem,
            this.blinkToolStripMenuItem1,
            this.toolStripMenuItem_CreateArchive,
            this.toolStripMenuItem_LoadArchive});
            this.ActualDeviceMain_toolStripMenuItem.Name = "ActualDeviceMain_toolStripMenuItem";
            this.ActualDeviceMain_toolStripMenuItem.DropDownOpening += new System.EventHandler(this.ActualDeviceMain_toolStripMenuItem_DropDownOpening);
            // 
            // Save_toolStripMenuItem28
            // 
            resources.ApplyResources(this.Save_toolStripMenuItem28, "Save_toolStripMenuItem28");
            this.Save_toolStripMenuItem28.Name = "Save_toolStripMenuItem28";
            this.Save_toolStripMenuItem28.Click += new System.EventHandler(this.DeviceSave_toolStripButton_Click);
            // 
            // DeviceToFile_toolStripMenuItem29
            // 
            resources.ApplyResources(this.DeviceToFile_toolStripMenuItem29, "DeviceToFile_toolStripMenuItem29");
            this.DeviceToFile_toolStripMenuItem29.Name = "DeviceToFile_toolStripMenuItem29";
            this.DeviceToFile_toolStripMenuItem29.Click += new System.EventHandler(this.DeviceToFile_toolStripButton_Click);
            // 
            // FileToDevice_toolStripMenuItem30
            // 
            resources.ApplyResources(this.FileToDevice_toolStripMenuItem30, "FileToDevice_toolStripMenuItem30");
            this.FileToDevice_toolStripMenuItem30.Name = "FileToDevice_toolStripMenuItem30";
            this.FileToDevice_toolStripMenuItem30.Click += new System.EventHandler(this.FileToDevice_toolStripButton_Click);
            // 
            // digitalScopeToolStripMenuItem
            // 
            resources.ApplyResources(this.digitalScopeToolStripMenuItem, "digitalScopeToolStripMenuItem");
            this.digitalScopeToolStripMenuItem.Name = "digitalScopeToolStripMenuItem";
            this.digitalScopeToolStripMenuItem.Click += new System.EventHandler(this.DeviceScope_toolStripButton_Click);
            // 
            // resetToolStripMenuItem
            // 
            resources.ApplyResources(this.resetToolStripMenuItem, "resetToolStripMenuItem");
            this.resetToolStripMenuItem.Name = "resetToolStripMenuItem";
            this.resetToolStripMenuItem.Click += new System.EventHandler(this.DeviceReset_toolStripButton_Click);
            // 
            // restartDevToolStripMenuItem
            // 
            resources.ApplyResources(this.restartDevToolStripMenuItem, "restartDevToolStripMenuItem");
            this.restartDevToolStripMenuItem.Name = "restartDevToolStripMenuItem";
            this.restartDevToolStripMenuItem.Click += new System.EventHandler(this.restartDevToolStripMenuItem_Click);
            // 
            // blinkToolStripMenuItem1
            // 
            resources.ApplyResources(this.blinkToolStripMenuItem1, "blinkToolStripMenuItem1");
            this.blinkToolStripMenuItem1.Name = "blinkToolStripMenuItem1";
            this.blinkToolStripMenuItem1.Click += new System.EventHandler(this.ActiveDeviceblinkToolStripMenuItem_Click);
            // 
            // toolStripMenuItem_CreateArchive
            // 
            resources.ApplyResources(this.toolStripMenuItem_CreateArchive, "toolStripMenuItem_CreateArchive");
            this.toolStripMenuItem_CreateArchive.Image = Vendor.DriveServiceTool.ParaApplications.Properties.Resources.SaveSettingsToDevice_21_48x32;
            this.toolStripMenuItem_CreateArchive.Name = "toolStripMenuItem_CreateArchive";
            this.toolStripMenuItem_CreateArchive.Click += new System.EventHandler(this.toolStripButton_CreateArchive_Click);
            // 
            // toolStripMenuItem_LoadArchive
            // 
            resources.ApplyResources(this.toolStripMenuItem_LoadArchive, "toolStripMenuItem_LoadArchive");
            this.toolStripMenuItem_LoadArchive.Image = Vendor.DriveServiceTool.ParaApplications.Properties.Resources.LoadSettingFromFile_21_37x16;
            this.toolStripMenuItem_LoadArchive.Name = "toolStripMenuItem_LoadArchive";
            this.toolStripMenuItem_LoadArchive.Click += new System.EventHandler(this.toolStripButton_LoadArchive_Click);
            // 
            // DeviceAppli
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.menuStrip1);
            this.Name = "DeviceAppli";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label _DeviceState_label;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label _ComNode;
        private System.Windows.Forms.Panel _ImageFront;
        private System.Windows.Forms.Label _DeviceName_label;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.RadioButton _mandatory_radioButton;
        private System.Windows.Forms.RadioButton _optional_radioButton;
        private System.Windows.Forms.Label _Intro_label;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label _Version_label;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox _online_checkBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ActualDeviceMain_toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Save_toolStripMenuItem28;
        public System.Windows.Forms.ToolStripMenuItem DeviceToFile_toolStripMenuItem29;
        private System.Windows.Forms.ToolStripMenuItem FileToDevice_toolStripMenuItem30;
        private System.Windows.Forms.ToolStripMenuItem digitalScopeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem restartDevToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem blinkToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_CreateArchive;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_LoadArchive;
    }
}
