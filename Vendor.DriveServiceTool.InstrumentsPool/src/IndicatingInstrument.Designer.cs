namespace Vendor.DriveServiceTool.InstrumentsPool
{
    partial class IndicatingInstrument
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
            this.aGauge1 = new Vendor.DriveServiceTool.Instruments.AGauge();
            this.SuspendLayout();
            // 
            // aGauge1
            // 
            this.aGauge1.BackColor = System.Drawing.SystemColors.Control;
            this.aGauge1.BaseArcColor = System.Drawing.SystemColors.WindowText;
            this.aGauge1.BaseArcColor3D = System.Drawing.Color.Black;
            this.aGauge1.BaseArcRadius = 80;
            this.aGauge1.BaseArcStart = 135;
            this.aGauge1.BaseArcSweep = 270;
            this.aGauge1.BaseArcWidth = 2;
            this.aGauge1.Cap_Idx = ((byte)(2));
            this.aGauge1.CapColor = System.Drawing.SystemColors.WindowText;
            this.aGauge1.CapColor3D = System.Drawing.Color.Black;
            this.aGauge1.CapColors = new System.Drawing.Color[] {
        System.Drawing.SystemColors.WindowText,
        System.Drawing.SystemColors.WindowText,
        System.Drawing.SystemColors.WindowText};
            this.aGauge1.CapColors3D = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            this.aGauge1.CapPosition = new System.Drawing.Point(10, 10);
            this.aGauge1.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            this.aGauge1.CapsText = new string[] {
        "",
        "",
        ""};
            this.aGauge1.CapText = "";
            this.aGauge1.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.aGauge1.Center = new System.Drawing.Point(105, 105);
            this.aGauge1.ChromeInnerRadius = 113;
            this.aGauge1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aGauge1.DrawInstrument = true;
            this.aGauge1.Location = new System.Drawing.Point(0, 0);
            this.aGauge1.MaxValue = 300F;
            this.aGauge1.MinValue = 0F;
            this.aGauge1.Name = "aGauge1";
            this.aGauge1.NeedleColor1 = Vendor.DriveServiceTool.Instruments.AGauge.NeedleColorEnum.Red;
            this.aGauge1.NeedleColor1_3D = Vendor.DriveServiceTool.Instruments.AGauge.NeedleColorEnum.Silver;
            this.aGauge1.NeedleColor2 = System.Drawing.Color.LightCoral;
            this.aGauge1.NeedleColor2_3D = System.Drawing.Color.DimGray;
            this.aGauge1.NeedleRadius = 80;
            this.aGauge1.NeedleType = 0;
            this.aGauge1.NeedleWidth = 2;
            this.aGauge1.Range_Idx = ((byte)(1));
            this.aGauge1.RangeColor = System.Drawing.SystemColors.Control;
            this.aGauge1.RangeEnabled = false;
            this.aGauge1.RangeEndValue = 400F;
            this.aGauge1.RangeInnerRadius = 70;
            this.aGauge1.RangeOuterRadius = 80;
            this.aGauge1.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.Red,
        System.Drawing.SystemColors.Control,
        System.Drawing.Color.Red,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            this.aGauge1.RangesEnabled = new bool[] {
        false,
        false,
        false,
        false,
        false};
            this.aGauge1.RangesEndValue = new float[] {
        30F,
        400F,
        0F,
        0F,
        0F};
            this.aGauge1.RangesInnerRadius = new int[] {
        70,
        70,
        70,
        70,
        70};
            this.aGauge1.RangesOuterRadius = new int[] {
        80,
        80,
        80,
        80,
        80};
            this.aGauge1.RangesStartValue = new float[] {
        0F,
        300F,
        0F,
        0F,
        0F};
            this.aGauge1.RangeStartValue = 300F;
            this.aGauge1.ScaleLinesInterColor = System.Drawing.SystemColors.WindowText;
            this.aGauge1.ScaleLinesInterColor3D = System.Drawing.Color.Black;
            this.aGauge1.ScaleLinesInterInnerRadius = 73;
            this.aGauge1.ScaleLinesInterOuterRadius = 80;
            this.aGauge1.ScaleLinesInterWidth = 1;
            this.aGauge1.ScaleLinesMajorColor = System.Drawing.SystemColors.WindowText;
            this.aGauge1.ScaleLinesMajorColor3D = System.Drawing.Color.Black;
            this.aGauge1.ScaleLinesMajorInnerRadius = 70;
            this.aGauge1.ScaleLinesMajorOuterRadius = 80;
            this.aGauge1.ScaleLinesMajorStepValue = 20F;
            this.aGauge1.ScaleLinesMajorWidth = 2;
            this.aGauge1.ScaleLinesMinorColor = System.Drawing.Color.Transparent;
            this.aGauge1.ScaleLinesMinorColor3D = System.Drawing.Color.Black;
            this.aGauge1.ScaleLinesMinorInnerRadius = 75;
            this.aGauge1.ScaleLinesMinorNumOf = 9;
            this.aGauge1.ScaleLinesMinorOuterRadius = 80;
            this.aGauge1.ScaleLinesMinorWidth = 1;
            this.aGauge1.ScaleNumbersColor = System.Drawing.SystemColors.WindowText;
            this.aGauge1.ScaleNumbersColor3D = System.Drawing.Color.Black;
            this.aGauge1.ScaleNumbersFormat = null;
            this.aGauge1.ScaleNumbersRadius = 95;
            this.aGauge1.ScaleNumbersRotation = 0;
            this.aGauge1.ScaleNumbersStartScaleLine = 0;
            this.aGauge1.ScaleNumbersStepScaleLines = 1;
            this.aGauge1.Size = new System.Drawing.Size(210, 210);
            this.aGauge1.TabIndex = 0;
            this.aGauge1.Text = "aGauge1";
            this.aGauge1.Value = 0F;
            // 
            // IndicatingInstrument
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.aGauge1);
            this.Name = "IndicatingInstrument";
            this.Size = new System.Drawing.Size(210, 210);
            this.ResumeLayout(false);

        }
        #endregion

        private Vendor.DriveServiceTool.Instruments.AGauge aGauge1;
     }
}
