namespace Vendor.DriveServiceTool.SOC.VisuFunctions
{
    partial class x2DeviceState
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
            if (disposing)
            {
                if(components != null)
                {
                    components.Dispose();
                }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(x2DeviceState));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.showErrorDialogOnDeviceErrorStateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.provided_LED3 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED2 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.callParaAppli_Button1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.Device_label = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.container = new System.Windows.Forms.Panel();
            this.EthernetServiceState_LED = new Vendor.DriveServiceTool.Controls.LabeledLED();
            this.subParaProviderPanel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
            this.Content_panel.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.subParaProviderPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Content_panel
            // 
            resources.ApplyResources(this.Content_panel, "Content_panel");
            this.Content_panel.Controls.Add(this.container);
            this.Content_panel.Controls.Add(this.panel1);
            // 
            // paraView1
            // 
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showErrorDialogOnDeviceErrorStateToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // showErrorDialogOnDeviceErrorStateToolStripMenuItem
            // 
            this.showErrorDialogOnDeviceErrorStateToolStripMenuItem.Checked = true;
            this.showErrorDialogOnDeviceErrorStateToolStripMenuItem.CheckOnClick = true;
            this.showErrorDialogOnDeviceErrorStateToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showErrorDialogOnDeviceErrorStateToolStripMenuItem.Name = "showErrorDialogOnDeviceErrorStateToolStripMenuItem";
            resources.ApplyResources(this.showErrorDialogOnDeviceErrorStateToolStripMenuItem, "showErrorDialogOnDeviceErrorStateToolStripMenuItem");
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.EthernetServiceState_LED);
            this.panel1.Controls.Add(this.subParaProviderPanel1);
            this.panel1.Controls.Add(this.paraView1);
            this.panel1.Controls.Add(this.callParaAppli_Button1);
            this.panel1.Controls.Add(this.Device_label);
            this.panel1.Name = "panel1";
            // 
            // provided_LED3
            // 
            resources.ApplyResources(this.provided_LED3, "provided_LED3");
            this.provided_LED3.Bit = 1;
            this.provided_LED3.Name = "provided_LED3";
            // 
            // provided_LED2
            // 
            resources.ApplyResources(this.provided_LED2, "provided_LED2");
            this.provided_LED2.BackColor = System.Drawing.SystemColors.Control;
            this.provided_LED2.Bit = 2;
            this.provided_LED2.Name = "provided_LED2";
            // 
            // callParaAppli_Button1
            // 
            this.callParaAppli_Button1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
            this.callParaAppli_Button1.Guid = "71020e70-82ef-48db-9a6c-7b8cdc189ba5";
            this.callParaAppli_Button1.Name = "callParaAppli_Button1";
            // 
            // Device_label
            // 
            this.Device_label.BackColor = System.Drawing.SystemColors.Control;
            this.Device_label.ImageList = this.imageList1;
            resources.ApplyResources(this.Device_label, "Device_label");
            this.Device_label.Name = "Device_label";
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            resources.ApplyResources(this.imageList1, "imageList1");
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // container
            // 
            resources.ApplyResources(this.container, "container");
            this.container.Name = "container";
            // 
            // EthernetServiceState_LED
            // 
            resources.ApplyResources(this.EthernetServiceState_LED, "EthernetServiceState_LED");
            this.EthernetServiceState_LED.BackColor = System.Drawing.SystemColors.Control;
            this.EthernetServiceState_LED.Name = "EthernetServiceState_LED";
            this.EthernetServiceState_LED.OnColor = Vendor.DriveServiceTool.Controls.LabeledLED.LED_Colors.Orange;
            // 
            // subParaProviderPanel1
            // 
            resources.ApplyResources(this.subParaProviderPanel1, "subParaProviderPanel1");
            this.subParaProviderPanel1.Controls.Add(this.provided_LED3);
            this.subParaProviderPanel1.Controls.Add(this.provided_LED2);
            this.subParaProviderPanel1.F1Enable = true;
            this.subParaProviderPanel1.IdPara = "200";
            this.subParaProviderPanel1.IdSubPara = "0";
            this.subParaProviderPanel1.Name = "subParaProviderPanel1";
            this.subParaProviderPanel1.ParaId = ((uint)(200u));
            this.subParaProviderPanel1.ParaSubId = ((uint)(0u));
            this.subParaProviderPanel1.Timer_ms = 500;
            this.subParaProviderPanel1.ToolTipEnable = true;
            // 
            // x2DeviceState
            // 
            resources.ApplyResources(this, "$this");
            this.Description = "Show device status (all axis)";
            this.DesignedBy = "Jonas Weber";
            this.DesignedFor = "ServoOne CM";
            this.Docked = true;
            this.Guid = new System.Guid("00b61dcc-a9d0-42ca-9e6d-c21ad65c5fe6");
            this.Name = "x2DeviceState";
            this.Controls.SetChildIndex(this.Content_panel, 0);
            this.Content_panel.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.subParaProviderPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem showErrorDialogOnDeviceErrorStateToolStripMenuItem;
        private System.Windows.Forms.Panel panel1;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button1;
        private System.Windows.Forms.Label Device_label;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Panel container;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel subParaProviderPanel1;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED2;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED3;
        private Vendor.DriveServiceTool.Controls.LabeledLED EthernetServiceState_LED;
    }
}
