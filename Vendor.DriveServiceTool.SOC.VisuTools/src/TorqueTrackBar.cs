/*
 * A slider that edits a torque sub-parameter as a percentage of a maximum torque, which is derived
 * from two parameters. ShowValue reads the slider's bounds from two other parameters and turns the
 * sub-parameter into a percentage. Scrolling marks the control dirty and raises BecomeDirty, and
 * FlushValue converts the percentage back and writes it. Min, Max and Value are clamped to the
 * Int32 range before they reach the TrackBar, and Value is also kept inside the range from Min to
 * Max.
 */
namespace Vendor.DriveServiceTool.SOC.VisuTools
{
    using Vendor.DriveServiceTool.Interfaces;
    using Vendor.DriveServiceTool.IFrame;
    using Vendor.DriveServiceTool.ParaControlBasics;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class TorqueTrackBar : SubParaEditControl
    {
        private IContainer components;
        private TrackBar trackBar1;

        public TorqueTrackBar()
        {
            this.InitializeComponent();
        }

        public TorqueTrackBar(ISubPara subPara)
        {
            this.InitializeComponent();
            base.SubPara = subPara;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void FormatTrackBar()
        {
            // Steps scale with the range, and Convert.ToInt32 rounds them: Min -150 and Max 150
            // give SmallChange 3, LargeChange 30 and tick spacing 30.
            this.trackBar1.SmallChange = Convert.ToInt32((double) ((this.Max - this.Min) / 100.0));
            this.trackBar1.LargeChange = Convert.ToInt32((double) ((this.Max - this.Min) / 10.0));
            this.trackBar1.TickFrequency = Convert.ToInt32((double) ((this.Max - this.Min) / 10.0));
        }

        public override void FlushValue()
        {
            // A value is written only when a sub-parameter is attached and the slider has moved.
            // isDirty is cleared only after the write succeeds, and the finally block makes
            // FinishFlushValue run even if the write throws.
            if ((base.SubPara != null) && base.isDirty)
            {
                base.StartFlushValue();
                try
                {
                    // Converts the percentage back to torque: with MaxTorque 200, a slider value
                    // of 50 writes 100.
                    base.SubPara.AsDouble = (this.MaxTorque * this.Value) / 100.0;
                    base.SubPara.FlushAnyTime(OnlineAccessPriority.High);
                    base.isDirty = false;
                }
                finally
                {
                    base.FinishFlushValue();
                }
            }
        }

        private void InitializeComponent()
        {
            this.trackBar1 = new TrackBar();
            this.trackBar1.BeginInit();
            base.SuspendLayout();
            this.trackBar1.Dock = DockStyle.Fill;
            this.trackBar1.Location = new System.Drawing.Point(0, 0);
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(0xcc, 50);
            this.trackBar1.TabIndex = 0;
            this.trackBar1.TickStyle = TickStyle.Both;
            this.trackBar1.Scroll += new EventHandler(this.trackBar1_Scroll);
            // The slid value is written when the slider is let go.
            this.trackBar1.MouseUp += (s, e) => base.FlushEdit();
            this.trackBar1.KeyUp += (s, e) => base.FlushEdit();
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.Controls.Add(this.trackBar1);
            base.IdPara = "234";
            base.Name = "TorqueTrackBar";
            base.Size = new System.Drawing.Size(0xcc, 50);
            this.trackBar1.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public override void ShowValue(bool forceUpdate)
        {
            // Drops the pending-edit flag, so the value read here replaces any slide that has not
            // been flushed.
            base.isDirty = false;
            // The reading of parameter 330 is negated to give the lower bound, so a reading of 150
            // gives Min -150.
            this.Min = base.ParaSet.Parameter((ushort) 330)[0].DirectAsDouble * -1.0;
            this.Max = base.ParaSet.Parameter((ushort) 0x14b)[0].DirectAsDouble;
            // The value is clamped to the new range, so it is set after Min and Max.
            this.Value = (base.SubPara.AsDouble / this.MaxTorque) * 100.0;
        }

        private void trackBar1_Scroll(object sender, EventArgs e)
        {
            base.isDirty = true;
            if (this.BecomeDirty != null)
            {
                this.BecomeDirty(this);
            }
        }

        public double Max
        {
            get
            {
                return Convert.ToDouble(this.trackBar1.Maximum);
            }
            set
            {
                // Clamping to the Int32 range keeps Convert.ToInt32 from overflowing.
                if (value < -2147483648.0)
                {
                    value = -2.147483648E+09;
                }
                else if (value > 2147483647.0)
                {
                    value = 2.147483647E+09;
                }
                this.trackBar1.Maximum = Convert.ToInt32(value);
                this.FormatTrackBar();
            }
        }

        public double MaxTorque
        {
            get
            {
                // The product of two parameters divided by 100: readings of 400 and 50 give 200.
                return ((base.ParaSet.Parameter((ushort) 460)[0].DirectAsDouble * base.ParaSet.Parameter((ushort) 0x149)[0].DirectAsDouble) / 100.0);
            }
        }

        public double Min
        {
            get
            {
                return Convert.ToDouble(this.trackBar1.Minimum);
            }
            set
            {
                if (value < -2147483648.0)
                {
                    value = -2.147483648E+09;
                }
                else if (value > 2147483647.0)
                {
                    value = 2.147483647E+09;
                }
                this.trackBar1.Minimum = Convert.ToInt32(value);
            }
        }

        public override event ParaControlHandler BecomeDirty;

        public TrackBar TrackBar
        {
            get
            {
                return this.trackBar1;
            }
        }

        public double Value
        {
            get
            {
                return Convert.ToDouble(this.trackBar1.Value);
            }
            set
            {
                if (value < -2147483648.0)
                {
                    value = -2.147483648E+09;
                }
                else if (value > 2147483647.0)
                {
                    value = 2.147483647E+09;
                }
                // After the Int32 clamp, the value is kept within the slider's bounds: with Min
                // -150 and Max 150, a value of 180 becomes 150.
                if (value < this.Min)
                {
                    value = this.Min;
                }
                else if (value > this.Max)
                {
                    value = this.Max;
                }
                this.trackBar1.Value = Convert.ToInt32(value);
                this.FormatTrackBar();
            }
        }
    }
}
