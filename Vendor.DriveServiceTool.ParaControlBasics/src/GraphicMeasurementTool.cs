/*
 * Draws a framed box with a diagonal from the bottom-left to the top-right corner, one caption at
 * the upper left and another at the lower right. Like the other graphic controls, it paints on a
 * panel docked to fill it, and each setter stores its value and calls Refresh to repaint.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.ParaControlBasics
{
	public class GraphicMeasurementTool : System.Windows.Forms.UserControl
	{
		private System.Drawing.Color clrFrameColor;
		private string strTextLeft;
		private string strTextRight;
		/// <summary>
		/// This is the inset of both captions from the edges in pixels; init does not set it, so it
		/// is 0 until assigned.
		/// </summary>
		private int iTextPadding;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panel1;
		public GraphicMeasurementTool()
		{
			InitializeComponent();
			init();
		}
		[BrowsableAttribute(true)]
		[CategoryAttribute("Sonstiges"), DescriptionAttribute("Color of the frame.")]
		[DefaultValue("Color.Black")]
		public Color FrameColor
		{
			get
			{
				return clrFrameColor;
			}
			set
			{
				clrFrameColor = value;
				this.Refresh();
			}
		}
		[BrowsableAttribute(true)]
		[CategoryAttribute("Sonstiges"), DescriptionAttribute("Left text to display.")]
		[DefaultValue("left")]
		public string TextLeft
		{
			get
			{
				return strTextLeft;
			}
			set
			{
				strTextLeft = value;
				this.Refresh();
			}
		}
		[BrowsableAttribute(true)]
		[CategoryAttribute("Sonstiges"), DescriptionAttribute("Right text to display.")]
		[DefaultValue("right")]
		public string TextRight
		{
			get
			{
				return strTextRight;
			}
			set
			{
				strTextRight = value;
				this.Refresh();
			}
		}
		[BrowsableAttribute(true)]
		[CategoryAttribute("Sonstiges"), DescriptionAttribute("Distance between text and border.")]
		[DefaultValue("2")]
		public int TextPadding
		{
			get
			{
				return iTextPadding;
			}
			set
			{
				iTextPadding = value;
				this.Refresh();
			}
		}

		private void init()
		{
			clrFrameColor = Color.Black;
			strTextLeft = "left";
			strTextRight = "right";
		}
		private void panel1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Graphics gr = panel1.CreateGraphics();
			Pen pen = new Pen(FrameColor);
			SolidBrush brush = new SolidBrush(ForeColor);
			gr.DrawRectangle(pen, new Rectangle(0, 0, this.Width - 1, this.Height - 1));
			StringFormat sfFormat = new StringFormat();
			//Text oben links
			sfFormat.Alignment = StringAlignment.Near;
			sfFormat.LineAlignment = StringAlignment.Near;
			// Near/Near alignment with a point origin puts the text's top-left corner at (padding,
			// padding).
			gr.DrawString(strTextLeft, Font, brush, iTextPadding, iTextPadding, sfFormat);
			//Text unten rechts
			sfFormat.Alignment = StringAlignment.Far;
			sfFormat.LineAlignment = StringAlignment.Far;
			// Far/Far alignment makes the point the text's bottom-right corner instead; for a 100
			// x 60 control with padding 2, the caption ends at (98, 58).
			gr.DrawString(strTextRight, Font, brush, Width - iTextPadding, Height - iTextPadding, sfFormat);
			//Graph
			gr.DrawLine(pen, new Point(0, Height - 1), new Point(Width - 1, 0));

			pen.Dispose();
			brush.Dispose();
			sfFormat.Dispose();
			gr.Dispose();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support
		/// </summary>
		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(100, 100);
			this.panel1.TabIndex = 0;
			this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
			// 
			// GraphicMeasurementTool
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panel1);
			this.Name = "GraphicMeasurementTool";
			this.Size = new System.Drawing.Size(100, 100);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
