namespace Vendor.DriveServiceTool.InstrumentsPool
{
    partial class Position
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
            this.linearGauge1 = new Vendor.DriveServiceTool.Instruments.LinearGauge();
            this.SuspendLayout();
            // 
            // linearGauge1
            // 
            this.linearGauge1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.linearGauge1.BorderBottom = 10;
            this.linearGauge1.BorderColor = System.Drawing.Color.LightGray;
            this.linearGauge1.BorderLeft = 15;
            this.linearGauge1.BorderRight = 15;
            this.linearGauge1.BorderTop = 10;
            this.linearGauge1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.linearGauge1.DrawInstrument = true;
            this.linearGauge1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linearGauge1.Location = new System.Drawing.Point(0, 0);
            this.linearGauge1.MainScaleColor = System.Drawing.Color.White;
            this.linearGauge1.MainScaleWidth = 1F;
            this.linearGauge1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.linearGauge1.MaxValue = 50F;
            this.linearGauge1.MinValue = -50F;
            this.linearGauge1.Name = "linearGauge1";
            this.linearGauge1.NumberColor = System.Drawing.Color.White;
            this.linearGauge1.NumericStyle = Vendor.DriveServiceTool.Instruments.LinearGauge.NumericStyleEnum.BottomHorizontalStyle;
            this.linearGauge1.PointerColor = System.Drawing.Color.Orange;
            this.linearGauge1.PointerHeight = 30;
            this.linearGauge1.PointerWidth = 20;
            this.linearGauge1.ScaleLinesInterColor = System.Drawing.Color.White;
            this.linearGauge1.ScaleLinesInterLength = 8;
            this.linearGauge1.ScaleLinesInterStepValue = 5F;
            this.linearGauge1.ScaleLinesInterWidth = 1;
            this.linearGauge1.ScaleLinesMajorColor = System.Drawing.Color.White;
            this.linearGauge1.ScaleLinesMajorLength = 10;
            this.linearGauge1.ScaleLinesMajorStepValue = 50F;
            this.linearGauge1.ScaleLinesMajorWidth = 1;
            this.linearGauge1.ScaleLinesMinorColor = System.Drawing.Color.White;
            this.linearGauge1.ScaleLinesMinorLength = 5;
            this.linearGauge1.ScaleLinesMinorStepValue = 10F;
            this.linearGauge1.ScaleLinesMinorWidth = 1;
            this.linearGauge1.Size = new System.Drawing.Size(207, 117);
            this.linearGauge1.TabIndex = 0;
            this.linearGauge1.TextLabel = "label";
            this.linearGauge1.TextUnit = "unit";
            this.linearGauge1.Value = 0F;
            // 
            // Position
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.linearGauge1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "Position";
            this.Size = new System.Drawing.Size(207, 117);
            this.ResumeLayout(false);

        }
        #endregion

        private Vendor.DriveServiceTool.Instruments.LinearGauge linearGauge1;
     }
}
