namespace ConnectionClassLibrary
{
    partial class SetupForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetupForm));
            this.SettinggroupBox = new System.Windows.Forms.GroupBox();
            this.RPCIPmaskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this.RPCIPlabel = new System.Windows.Forms.Label();
            this.DllPathbutton = new System.Windows.Forms.Button();
            this.RPCmaskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this.RPClabel = new System.Windows.Forms.Label();
            this.RPCradioButton = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.TimeoutmaskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this.Timeoutlabel = new System.Windows.Forms.Label();
            this.IPmaskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this.IPlabel = new System.Windows.Forms.Label();
            this.EthrradioButton = new System.Windows.Forms.RadioButton();
            this.RSradioButton = new System.Windows.Forms.RadioButton();
            this.ComPortscomboBox = new System.Windows.Forms.ComboBox();
            this.Comlabel = new System.Windows.Forms.Label();
            this.SettingOkbutton = new System.Windows.Forms.Button();
            this.Cancelbutton = new System.Windows.Forms.Button();
            this.SettinggroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // SettinggroupBox
            // 
            this.SettinggroupBox.Controls.Add(this.RPCIPmaskedTextBox);
            this.SettinggroupBox.Controls.Add(this.RPCIPlabel);
            this.SettinggroupBox.Controls.Add(this.DllPathbutton);
            this.SettinggroupBox.Controls.Add(this.RPCmaskedTextBox);
            this.SettinggroupBox.Controls.Add(this.RPClabel);
            this.SettinggroupBox.Controls.Add(this.RPCradioButton);
            this.SettinggroupBox.Controls.Add(this.label1);
            this.SettinggroupBox.Controls.Add(this.TimeoutmaskedTextBox);
            this.SettinggroupBox.Controls.Add(this.Timeoutlabel);
            this.SettinggroupBox.Controls.Add(this.IPmaskedTextBox);
            this.SettinggroupBox.Controls.Add(this.IPlabel);
            this.SettinggroupBox.Controls.Add(this.EthrradioButton);
            this.SettinggroupBox.Controls.Add(this.RSradioButton);
            this.SettinggroupBox.Controls.Add(this.ComPortscomboBox);
            this.SettinggroupBox.Controls.Add(this.Comlabel);
            this.SettinggroupBox.Location = new System.Drawing.Point(12, 11);
            this.SettinggroupBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.SettinggroupBox.Name = "SettinggroupBox";
            this.SettinggroupBox.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.SettinggroupBox.Size = new System.Drawing.Size(352, 325);
            this.SettinggroupBox.TabIndex = 5;
            this.SettinggroupBox.TabStop = false;
            this.SettinggroupBox.Text = "Settings";
            // 
            // RPCIPmaskedTextBox
            // 
            this.RPCIPmaskedTextBox.Location = new System.Drawing.Point(112, 295);
            this.RPCIPmaskedTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.RPCIPmaskedTextBox.Name = "RPCIPmaskedTextBox";
            this.RPCIPmaskedTextBox.Size = new System.Drawing.Size(121, 22);
            this.RPCIPmaskedTextBox.TabIndex = 14;
            this.RPCIPmaskedTextBox.Visible = false;
            // 
            // RPCIPlabel
            // 
            this.RPCIPlabel.AutoSize = true;
            this.RPCIPlabel.Location = new System.Drawing.Point(32, 299);
            this.RPCIPlabel.Name = "RPCIPlabel";
            this.RPCIPlabel.Size = new System.Drawing.Size(28, 17);
            this.RPCIPlabel.TabIndex = 15;
            this.RPCIPlabel.Text = "IP :";
            this.RPCIPlabel.Visible = false;
            // 
            // DllPathbutton
            // 
            this.DllPathbutton.Location = new System.Drawing.Point(319, 270);
            this.DllPathbutton.Margin = new System.Windows.Forms.Padding(4);
            this.DllPathbutton.Name = "DllPathbutton";
            this.DllPathbutton.Size = new System.Drawing.Size(33, 25);
            this.DllPathbutton.TabIndex = 13;
            this.DllPathbutton.Text = "...";
            this.DllPathbutton.UseVisualStyleBackColor = true;
            this.DllPathbutton.Visible = false;
            this.DllPathbutton.Click += new System.EventHandler(this.DllPathbutton_Click);
            // 
            // RPCmaskedTextBox
            // 
            this.RPCmaskedTextBox.Location = new System.Drawing.Point(112, 270);
            this.RPCmaskedTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.RPCmaskedTextBox.Name = "RPCmaskedTextBox";
            this.RPCmaskedTextBox.Size = new System.Drawing.Size(199, 22);
            this.RPCmaskedTextBox.TabIndex = 11;
            this.RPCmaskedTextBox.Visible = false;
            // 
            // RPClabel
            // 
            this.RPClabel.AutoSize = true;
            this.RPClabel.Location = new System.Drawing.Point(32, 273);
            this.RPClabel.Name = "RPClabel";
            this.RPClabel.Size = new System.Drawing.Size(42, 17);
            this.RPClabel.TabIndex = 12;
            this.RPClabel.Text = "DLL :";
            this.RPClabel.Visible = false;
            // 
            // RPCradioButton
            // 
            this.RPCradioButton.AutoSize = true;
            this.RPCradioButton.Location = new System.Drawing.Point(15, 239);
            this.RPCradioButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.RPCradioButton.Name = "RPCradioButton";
            this.RPCradioButton.Size = new System.Drawing.Size(57, 21);
            this.RPCradioButton.TabIndex = 10;
            this.RPCradioButton.TabStop = true;
            this.RPCradioButton.Text = "RPC";
            this.RPCradioButton.UseVisualStyleBackColor = true;
            this.RPCradioButton.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(211, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(26, 17);
            this.label1.TabIndex = 9;
            this.label1.Text = "ms";
            // 
            // TimeoutmaskedTextBox
            // 
            this.TimeoutmaskedTextBox.Location = new System.Drawing.Point(112, 36);
            this.TimeoutmaskedTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.TimeoutmaskedTextBox.Name = "TimeoutmaskedTextBox";
            this.TimeoutmaskedTextBox.Size = new System.Drawing.Size(92, 22);
            this.TimeoutmaskedTextBox.TabIndex = 0;
            // 
            // Timeoutlabel
            // 
            this.Timeoutlabel.AutoSize = true;
            this.Timeoutlabel.Location = new System.Drawing.Point(32, 39);
            this.Timeoutlabel.Name = "Timeoutlabel";
            this.Timeoutlabel.Size = new System.Drawing.Size(67, 17);
            this.Timeoutlabel.TabIndex = 8;
            this.Timeoutlabel.Text = "Timeout :";
            // 
            // IPmaskedTextBox
            // 
            this.IPmaskedTextBox.Location = new System.Drawing.Point(112, 194);
            this.IPmaskedTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.IPmaskedTextBox.Name = "IPmaskedTextBox";
            this.IPmaskedTextBox.Size = new System.Drawing.Size(121, 22);
            this.IPmaskedTextBox.TabIndex = 4;
            this.IPmaskedTextBox.Visible = false;
            // 
            // IPlabel
            // 
            this.IPlabel.AutoSize = true;
            this.IPlabel.Location = new System.Drawing.Point(32, 198);
            this.IPlabel.Name = "IPlabel";
            this.IPlabel.Size = new System.Drawing.Size(28, 17);
            this.IPlabel.TabIndex = 5;
            this.IPlabel.Text = "IP :";
            this.IPlabel.Visible = false;
            // 
            // EthrradioButton
            // 
            this.EthrradioButton.AutoSize = true;
            this.EthrradioButton.Location = new System.Drawing.Point(15, 164);
            this.EthrradioButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.EthrradioButton.Name = "EthrradioButton";
            this.EthrradioButton.Size = new System.Drawing.Size(83, 21);
            this.EthrradioButton.TabIndex = 3;
            this.EthrradioButton.TabStop = true;
            this.EthrradioButton.Text = "Ethernet";
            this.EthrradioButton.UseVisualStyleBackColor = true;
            this.EthrradioButton.Visible = false;
            // 
            // RSradioButton
            // 
            this.RSradioButton.AutoSize = true;
            this.RSradioButton.Location = new System.Drawing.Point(15, 86);
            this.RSradioButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.RSradioButton.Name = "RSradioButton";
            this.RSradioButton.Size = new System.Drawing.Size(97, 21);
            this.RSradioButton.TabIndex = 1;
            this.RSradioButton.TabStop = true;
            this.RSradioButton.Text = "USB Cable";
            this.RSradioButton.UseVisualStyleBackColor = true;
            this.RSradioButton.Visible = false;
            // 
            // ComPortscomboBox
            // 
            this.ComPortscomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComPortscomboBox.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ComPortscomboBox.Location = new System.Drawing.Point(112, 113);
            this.ComPortscomboBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ComPortscomboBox.Name = "ComPortscomboBox";
            this.ComPortscomboBox.Size = new System.Drawing.Size(121, 24);
            this.ComPortscomboBox.TabIndex = 2;
            this.ComPortscomboBox.Visible = false;
            // 
            // Comlabel
            // 
            this.Comlabel.AutoSize = true;
            this.Comlabel.Location = new System.Drawing.Point(32, 117);
            this.Comlabel.Name = "Comlabel";
            this.Comlabel.Size = new System.Drawing.Size(74, 17);
            this.Comlabel.TabIndex = 0;
            this.Comlabel.Text = "Com Port :";
            this.Comlabel.Visible = false;
            // 
            // SettingOkbutton
            // 
            this.SettingOkbutton.Location = new System.Drawing.Point(73, 361);
            this.SettingOkbutton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.SettingOkbutton.Name = "SettingOkbutton";
            this.SettingOkbutton.Size = new System.Drawing.Size(99, 28);
            this.SettingOkbutton.TabIndex = 5;
            this.SettingOkbutton.Text = "Ok";
            this.SettingOkbutton.UseVisualStyleBackColor = true;
            this.SettingOkbutton.Click += new System.EventHandler(this.SettingOkbutton_Click);
            // 
            // Cancelbutton
            // 
            this.Cancelbutton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancelbutton.Location = new System.Drawing.Point(211, 361);
            this.Cancelbutton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Cancelbutton.Name = "Cancelbutton";
            this.Cancelbutton.Size = new System.Drawing.Size(96, 28);
            this.Cancelbutton.TabIndex = 6;
            this.Cancelbutton.Text = "Cancel";
            this.Cancelbutton.UseVisualStyleBackColor = true;
            this.Cancelbutton.Click += new System.EventHandler(this.Cancelbutton_Click);
            // 
            // SetupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(379, 402);
            this.Controls.Add(this.Cancelbutton);
            this.Controls.Add(this.SettinggroupBox);
            this.Controls.Add(this.SettingOkbutton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetupForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Settings";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SetupForm_FormClosing);
            this.Load += new System.EventHandler(this.SetupForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SetupForm_KeyDown);
            this.SettinggroupBox.ResumeLayout(false);
            this.SettinggroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox SettinggroupBox;
        private System.Windows.Forms.MaskedTextBox IPmaskedTextBox;
        private System.Windows.Forms.Label IPlabel;
        private System.Windows.Forms.RadioButton EthrradioButton;
        private System.Windows.Forms.RadioButton RSradioButton;
        private System.Windows.Forms.ComboBox ComPortscomboBox;
        private System.Windows.Forms.Label Comlabel;
        private System.Windows.Forms.Button SettingOkbutton;
        private System.Windows.Forms.Button Cancelbutton;
        private System.Windows.Forms.MaskedTextBox TimeoutmaskedTextBox;
        private System.Windows.Forms.Label Timeoutlabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MaskedTextBox RPCmaskedTextBox;
        private System.Windows.Forms.Label RPClabel;
        private System.Windows.Forms.RadioButton RPCradioButton;
        private System.Windows.Forms.Button DllPathbutton;
        private System.Windows.Forms.MaskedTextBox RPCIPmaskedTextBox;
        private System.Windows.Forms.Label RPCIPlabel;
    }
}
