namespace Vendor.DriveServiceTool.SOC.VisuTools
{
    partial class x2SingleAxisStateControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(x2SingleAxisStateControl));
            this._SystemStatusText = new System.Windows.Forms.Label();
            this._QuitErrorButton = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this._ErrorState = new Vendor.DriveServiceTool.Controls.LabeledLED();
            this._icon = new System.Windows.Forms.Label();
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.subParaProviderPanel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
            this.provided_LED1 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.brakeLed_panel = new System.Windows.Forms.Panel();
            this.brakeLED_label = new System.Windows.Forms.Label();
            this.subParaProviderPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // _SystemStatusText
            // 
            resources.ApplyResources(this._SystemStatusText, "_SystemStatusText");
            this._SystemStatusText.AutoEllipsis = true;
            this._SystemStatusText.BackColor = System.Drawing.SystemColors.Control;
            this._SystemStatusText.Name = "_SystemStatusText";
            // 
            // _QuitErrorButton
            // 
            resources.ApplyResources(this._QuitErrorButton, "_QuitErrorButton");
            this._QuitErrorButton.Name = "_QuitErrorButton";
            this._QuitErrorButton.UseVisualStyleBackColor = true;
            this._QuitErrorButton.Click += new System.EventHandler(this._QuitErrorButton_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 300;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // _ErrorState
            // 
            resources.ApplyResources(this._ErrorState, "_ErrorState");
            this._ErrorState.BackColor = System.Drawing.SystemColors.Control;
            this._ErrorState.Blink = true;
            this._ErrorState.Name = "_ErrorState";
            this._ErrorState.OffColor = Vendor.DriveServiceTool.Controls.LabeledLED.LED_Colors.Green;
            this._ErrorState.OnColor = Vendor.DriveServiceTool.Controls.LabeledLED.LED_Colors.Red;
            // 
            // _icon
            // 
            this._icon.Image = Vendor.DriveServiceTool.SOC.VisuTools.Properties.Resources.Axis_X;
            resources.ApplyResources(this._icon, "_icon");
            this._icon.Name = "_icon";
            // 
            // paraView1
            // 
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
            // 
            // subParaProviderPanel1
            // 
            resources.ApplyResources(this.subParaProviderPanel1, "subParaProviderPanel1");
            this.subParaProviderPanel1.Controls.Add(this.provided_LED1);
            this.subParaProviderPanel1.F1Enable = true;
            this.subParaProviderPanel1.IdPara = "2251";
            this.subParaProviderPanel1.IdSubPara = "0";
            this.subParaProviderPanel1.Name = "subParaProviderPanel1";
            this.subParaProviderPanel1.ParaId = ((uint)(2251u));
            this.subParaProviderPanel1.ParaSubId = ((uint)(0u));
            this.subParaProviderPanel1.Timer_ms = 500;
            this.subParaProviderPanel1.ToolTipEnable = true;
            // 
            // provided_LED1
            // 
            resources.ApplyResources(this.provided_LED1, "provided_LED1");
            this.provided_LED1.Bit = 4;
            this.provided_LED1.BlinkOff = true;
            this.provided_LED1.Name = "provided_LED1";
            this.provided_LED1.OffColor = Vendor.DriveServiceTool.Controls.LabeledLED.LED_Colors.Yellow;
            // 
            // brakeLed_panel
            // 
            resources.ApplyResources(this.brakeLed_panel, "brakeLed_panel");
            this.brakeLed_panel.Name = "brakeLed_panel";
            // 
            // brakeLED_label
            // 
            resources.ApplyResources(this.brakeLED_label, "brakeLED_label");
            this.brakeLED_label.Name = "brakeLED_label";
            // 
            // x2SingleAxisStateControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.brakeLED_label);
            this.Controls.Add(this.brakeLed_panel);
            this.Controls.Add(this.paraView1);
            this.Controls.Add(this.subParaProviderPanel1);
            this.Controls.Add(this._icon);
            this.Controls.Add(this._QuitErrorButton);
            this.Controls.Add(this._SystemStatusText);
            this.Controls.Add(this._ErrorState);
            this.MinimumSize = new System.Drawing.Size(208, 108);
            this.Name = "x2SingleAxisStateControl";
            this.subParaProviderPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Vendor.DriveServiceTool.Controls.LabeledLED _ErrorState;
        private System.Windows.Forms.Label _SystemStatusText;
        private System.Windows.Forms.Button _QuitErrorButton;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label _icon;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED1;
        public Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        public Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel subParaProviderPanel1;
        private System.Windows.Forms.Panel brakeLed_panel;
        private System.Windows.Forms.Label brakeLED_label;
    }
}
