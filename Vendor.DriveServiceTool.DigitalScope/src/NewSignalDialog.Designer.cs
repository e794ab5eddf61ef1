namespace Vendor.DriveServiceTool.DigitalScope
{
    partial class NewSignalDialog
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Timer OpacityCloseTimer;
        private System.Windows.Forms.Timer OpacityOpenTimer;
        private System.Windows.Forms.Timer MouseCheckTimer;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button button_ResetScope;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private NewSignalView newSignalView1;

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

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewSignalDialog));
            this.OpacityCloseTimer = new System.Windows.Forms.Timer(this.components);
            this.OpacityOpenTimer = new System.Windows.Forms.Timer(this.components);
            this.MouseCheckTimer = new System.Windows.Forms.Timer(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.button_ResetScope = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.newSignalView1 = new NewSignalView();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // OpacityCloseTimer
            // 
            this.OpacityCloseTimer.Interval = 10;
            this.OpacityCloseTimer.Tick += new System.EventHandler(this.CloseDelayTimer_Tick);
            // 
            // OpacityOpenTimer
            // 
            this.OpacityOpenTimer.Interval = 10;
            this.OpacityOpenTimer.Tick += new System.EventHandler(this.OpacityTimer_Tick);
            // 
            // MouseCheckTimer
            // 
            this.MouseCheckTimer.Interval = 1000;
            this.MouseCheckTimer.Tick += new System.EventHandler(this.MouseCheckTimer_Tick);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.button_ResetScope);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.label1);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // button_ResetScope
            // 
            resources.ApplyResources(this.button_ResetScope, "button_ResetScope");
            this.button_ResetScope.Name = "button_ResetScope";
            this.button_ResetScope.UseVisualStyleBackColor = true;
            this.button_ResetScope.Click += new System.EventHandler(this.button_ResetScope_Click);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.AutoEllipsis = true;
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Image = global::Vendor.DriveServiceTool.DigitalScope.Properties.Resources.ScopeSignalFolderIcon;
            this.label1.Name = "label1";
            // 
            // newSignalView1
            // 
            this.newSignalView1.AllowChannelEdit = false;
            resources.ApplyResources(this.newSignalView1, "newSignalView1");
            this.newSignalView1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.newSignalView1.Name = "newSignalView1";
            this.newSignalView1.ShowType = NewSignalView.SignalShowType.All;
            // 
            // NewSignalDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.newSignalView1);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "NewSignalDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NewSignalDialog_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NewSignalDialog_KeyDown);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
