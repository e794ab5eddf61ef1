using System;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;

using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.SE.ZalleZa.Controls
{
	/// <summary>
	/// OnPaint is called only when the UserPaint control style is set.
	/// </summary>
	class SEProgressBar: ProgressBar
	{
		public ProgressBarDisplayText DisplayStyle { get; set; }
		public string CustomText { get; set; }

		[DllImport("uxtheme.dll", CharSet = CharSet.Unicode)]
		private extern static int SetWindowTheme(IntPtr hWnd, string appname, string idlist);

		//A constructor method; ProgressBarRenderer draws only with visual styles, else the bar is the control's own
		public SEProgressBar(){ this.SetStyle(ControlStyles.UserPaint, ProgressBarRenderer.IsSupported); }

		protected override void OnPaint(PaintEventArgs e)
		{
			// Without UserPaint the bar is the control's own (Mono calls OnPaint all the same).
			if (!GetStyle(ControlStyles.UserPaint)) { base.OnPaint(e); return; }
		    Rectangle rec = this.ClientRectangle; 
		    Graphics g = e.Graphics;
    
			//draw the default progress bar
			ProgressBarRenderer.DrawHorizontalBar(g, rec);
			
			//draw the progress chunks inside the border of the horizontal bar
			rec.Inflate(-3, -3);
			if (this.Value > 0)
			{
				// The float cast avoids integer division. For Value 50 of Maximum 100 with an
				// inner width of 200, the chunks are 100 px wide.
				Rectangle rec2 = new Rectangle(rec.X, rec.Y,
					(int)Math.Round(((float)Value / Maximum) * rec.Width), rec.Height);
				ProgressBarRenderer.DrawHorizontalChunks(g, rec2);
			}

			//Determine the text that we want to display:
			//If the text style is percentage, the current value is shown with a percent sign,
			//otherwise the custom text is shown.
			string text = this.DisplayStyle == ProgressBarDisplayText.Percentage ? this.Value.ToString() + '%' : this.CustomText;

			//Create a font that will be used for writing the text.
			using (Font textFont = new Font(FontFamily.GenericSerif, 10, FontStyle.Regular))
			{
				// Measure the text that must be displayed relative to the progress bar
				SizeF textSize = g.MeasureString(text, textFont);

				// Setup the location where the text will be displayed.
				Point location = new Point(Convert.ToInt32((rec.Width / 2) - textSize.Width / 2), Convert.ToInt32((rec.Height / 2) - textSize.Height / 2));

				// Draw the text
				g.DrawString(text, textFont, Brushes.Black, location);
			}
		}

		protected override void OnHandleCreated(EventArgs e)
		{
			// Call Base of OnHandlecreated
			base.OnHandleCreated(e);
		}

	}
}
