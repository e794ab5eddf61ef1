/*
 * Edits a torque sub-parameter through an integer track bar that shows it as a percent of
 * MaxTorque, computed from two device parameters on each read. ShowValue takes the range from two
 * other parameters, negating the first as the lower bound, then converts the stored torque to a
 * percent. FlushValue converts back and writes only after the user has scrolled. Scrolling marks
 * the control dirty and raises BecomeDirty.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ParaControlBasics;

namespace Vendor.DriveServiceTool.SE.ZalleZa.Controls
{
	public class TorqueTrackBar : SubParaEditControl
	{
		private System.ComponentModel.IContainer components = null;
		private TrackBar trackBar1;

		public TorqueTrackBar()
		{
			InitializeComponent();
		}

		public TorqueTrackBar(ISubPara subPara):this()
		{
			SubPara = subPara;
		}

		public TrackBar TrackBar
		{
			get { return this.trackBar1; }
		}

		public double Min
		{
			get 
			{
				return Convert.ToDouble(trackBar1.Minimum);
			}
			set
			{
				// Clamping first keeps Convert.ToInt32 from throwing OverflowException for values
				// outside the int range.
				if (value < Int32.MinValue)
					value = Int32.MinValue;
				else if (value > Int32.MaxValue)
					value = Int32.MaxValue;

				trackBar1.Minimum = Convert.ToInt32(value);
			}
		}

		public double Max
		{
			get
			{
				return Convert.ToDouble(trackBar1.Maximum);
			}
			set
			{
				if (value < Int32.MinValue)
					value = Int32.MinValue;
				else if (value > Int32.MaxValue)
					value = Int32.MaxValue;

				trackBar1.Maximum = Convert.ToInt32(value);
				
				// Only Max and Value reformat, so ShowValue sets Min before Max to have the steps
				// use the new span.
				FormatTrackBar();
			}
		}

		public double Value
		{
			get
			{
				return Convert.ToDouble(trackBar1.Value);
			}
			set
			{
				if (value < Int32.MinValue)
					value = Int32.MinValue;
				else if (value > Int32.MaxValue)
					value = Int32.MaxValue;

				// The value is held inside the track bar's own range, and Convert.ToInt32 rounds
				// halves to even, so 33.5 becomes 34 and 32.5 becomes 32.
				if (value < Min)
					value = Min;
				else if (value > Max)
					value = Max;

				trackBar1.Value = Convert.ToInt32(value);
				
				FormatTrackBar();
			}
		}

		private void FormatTrackBar()
		{
			// The steps follow the span: -50 to 150 gives 2, 20 and 20, while a span of 40 gives a
			// SmallChange of 0.
			trackBar1.SmallChange = Convert.ToInt32(((Max - Min)/100));
			trackBar1.LargeChange = Convert.ToInt32(((Max - Min) / 10));
			trackBar1.TickFrequency = Convert.ToInt32(((Max - Min) / 10));
		}

		public double MaxTorque
		{
			get 
			{
				double motorCurrent = ParaSet.Parameter(460)[0].DirectAsDouble;
				double extensionRatio = ParaSet.Parameter(329)[0].DirectAsDouble;

				// Example: 10 and 150 give a MaxTorque of 15.
				return motorCurrent * extensionRatio / 100;
			}
		}

		#region IMyParaControl Members

		public override event IFrame.ParaControlHandler BecomeDirty;

		public override void FlushValue()
		{
			if (SubPara != null)
			{
				if (isDirty)
				{
					StartFlushValue();

					try
					{
						// Percent to torque: a MaxTorque of 15 and a Value of 50 write 7.5. The
						// dirty flag clears only if the flush did not throw, while
						// FinishFlushValue always runs.
						SubPara.AsDouble = MaxTorque*Value/100;
						SubPara.FlushAnyTime(OnlineAccessPriority.Interactive);
						this.isDirty = false;
					}
					finally
					{
						FinishFlushValue();
					}
				}
			}
		}

		public override void ShowValue(bool forceUpdate)
		{
			// Clearing dirty first discards any unflushed scroll. With a MaxTorque of 15, a stored
			// 7.4 gives 49.33, shown as 49, which maps back to 7.35.
			this.isDirty = false;

			Min = ParaSet.Parameter(330)[0].DirectAsDouble * (-1);
			Max = ParaSet.Parameter(331)[0].DirectAsDouble;
			// The value is clamped to the new range, so it is set after Min and Max.
			Value = (SubPara.AsDouble/MaxTorque)*100d;
		}

		#endregion

		private void trackBar1_Scroll(object sender, EventArgs e)
		{
			this.isDirty = true;
			if (BecomeDirty != null)
				BecomeDirty(this);
		}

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
			this.trackBar1 = new System.Windows.Forms.TrackBar();
			((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
			this.SuspendLayout();
			// 
			// trackBar1
			// 
			this.trackBar1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.trackBar1.Location = new System.Drawing.Point(0, 0);
			this.trackBar1.Name = "trackBar1";
			this.trackBar1.Size = new System.Drawing.Size(204, 50);
			this.trackBar1.TabIndex = 0;
			this.trackBar1.TickStyle = System.Windows.Forms.TickStyle.Both;
			this.trackBar1.Scroll += new System.EventHandler(this.trackBar1_Scroll);
			// 
			// TorqueTrackBar
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this.trackBar1);
			this.IdPara = "234";
			this.Name = "TorqueTrackBar";
			this.Size = new System.Drawing.Size(204, 50);
			((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

	}

}
