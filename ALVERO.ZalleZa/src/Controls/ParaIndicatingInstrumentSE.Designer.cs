namespace Vendor.DriveServiceTool.SE.ZalleZa.Controls
{
    partial class ParaIndicatingInstrumentSE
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
            this.indicatingInstrument1 = new Vendor.DriveServiceTool.InstrumentsPool.IndicatingInstrument();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.gauge = new Vendor.DriveServiceTool.Instruments.VuMeter();
            this.labelText = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            // indicatingInstrument1
            //
            this.indicatingInstrument1.BackColor = System.Drawing.SystemColors.Control;
            this.indicatingInstrument1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.indicatingInstrument1.Draw3D = false;
            this.indicatingInstrument1.DrawInstrument = true;
            this.indicatingInstrument1.Location = new System.Drawing.Point(0, 0);
            this.indicatingInstrument1.Margin = new System.Windows.Forms.Padding(0);
            this.indicatingInstrument1.Name = "indicatingInstrument1";
            this.indicatingInstrument1.Size = new System.Drawing.Size(210, 210);
            this.indicatingInstrument1.TabIndex = 0;
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Name = "contextMenuStrip1";
            this.contextMenuStrip2.Size = new System.Drawing.Size(61, 4);
            this.contextMenuStrip2.Click += new System.EventHandler(this.showInstrumentDefinitionParametersToolStripMenuItem_Click);
            // 
            // gauge
            // 
            this.gauge.AnalogMeter = false;
            this.gauge.DialBackground = System.Drawing.Color.White;
            this.gauge.DialTextNegative = System.Drawing.Color.Red;
            this.gauge.DialTextPositive = System.Drawing.Color.Black;
            this.gauge.DialTextZero = System.Drawing.Color.DarkGreen;
            this.gauge.Led1ColorOff = System.Drawing.Color.DarkGreen;
            this.gauge.Led1ColorOn = System.Drawing.Color.LimeGreen;
            this.gauge.Led1Count = 6;
            this.gauge.Led2ColorOff = System.Drawing.Color.Olive;
            this.gauge.Led2ColorOn = System.Drawing.Color.Yellow;
            this.gauge.Led2Count = 6;
            this.gauge.Led3ColorOff = System.Drawing.Color.Maroon;
            this.gauge.Led3ColorOn = System.Drawing.Color.Red;
            this.gauge.Led3Count = 4;
            this.gauge.LedSize = new System.Drawing.Size(6, 14);
            this.gauge.LedSpace = 3;
            this.gauge.Level = 0;
            this.gauge.LevelMax = 65535;
            this.gauge.Location = new System.Drawing.Point(3, 0);
            this.gauge.MeterScale = Vendor.DriveServiceTool.Instruments.MeterScale.VU_dB;
            this.gauge.Name = "gauge";
            this.gauge.NeedleColor = System.Drawing.Color.Black;
            this.gauge.PeakHold = true;
            this.gauge.Peakms = 1000;
            this.gauge.PeakNeedleColor = System.Drawing.Color.Red;
            this.gauge.ShowDialOnly = false;
            this.gauge.ShowLedPeak = false;
            this.gauge.ShowTextInDial = false;
            this.gauge.Size = new System.Drawing.Size(147, 20);
            this.gauge.TabIndex = 1;
            this.gauge.TextInDial = new string[] {
        "-40",
        "-20",
        "-10",
        "-5",
        "0",
        "+6"};
            this.gauge.UseLedLight = false;
            this.gauge.VerticalBar = false;
            this.gauge.VuText = "VU";
            // 
            // labelText
            // 
            this.labelText.AutoSize = true;
            this.labelText.Location = new System.Drawing.Point(3, 23);
            this.labelText.Name = "labelText";
            this.labelText.Size = new System.Drawing.Size(0, 13);
            this.labelText.TabIndex = 2;
            this.labelText.Visible = false;
            // 
            // ParaIndicatingInstrumentSE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.labelText);
            this.Controls.Add(this.gauge);
            this.Controls.Add(this.indicatingInstrument1);
            this.Name = "ParaIndicatingInstrumentSE";
            this.Size = new System.Drawing.Size(210, 210);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DriveServiceTool.InstrumentsPool.IndicatingInstrument indicatingInstrument1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private Instruments.VuMeter gauge;
        private System.Windows.Forms.Label labelText;
    }
}
