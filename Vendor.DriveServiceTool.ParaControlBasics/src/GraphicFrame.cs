/*
 * Draws an outlined shape (a rectangle, an ellipse or one of four triangles) with centred text and
 * an optional corner-to-corner cross. A single panel docked to fill the control receives all
 * drawing in its Paint handler, which reads the four property-backed fields. Each setter stores
 * its value and calls Refresh, so a change repaints at once. Init runs after InitializeComponent
 * and writes the fields directly, so setting the starting values triggers no repaint.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.ParaControlBasics
{
	public class GraphicFrame : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Only the first six names are distinct values 0 to 5; every other name is an alias
		/// holding the value of the shape it is assigned. Aliases share values, so the paint switch
		/// treats them exactly like their target, and once stored an alias cannot be told apart
		/// from that target.
		/// </summary>
		public enum FrameStyleEnum
		{
			Rectangle,
			Circle,
			Triangle_right,
			Triangle_left,
			Triangle_up,
			Triangle_down,
			// the names the device views set (each stands for the shape it implies)
			Solid = Rectangle, Normal = Rectangle, Line = Rectangle, RectangleFrame = Rectangle, Corners = Rectangle, SimpleRectangular = Rectangle, Rounded = Rectangle, Plain = Rectangle,
			Fixedline = Rectangle, Dashed = Rectangle, StraightBorder = Rectangle, Round = Circle, None = Rectangle, LINE = Rectangle, Draw_Arrow_Right = Triangle_right, Draw_Arrow_Left = Triangle_left,
			LINIE_NORMAL = Rectangle, RectangularFrame = Rectangle, Continuous = Rectangle, RoundedCorners = Rectangle, NoFloatingFrame = Rectangle, DOTTED = Rectangle, simple = Rectangle, STANDART = Rectangle,
			LINIE_UNTEN = Rectangle, ForwardDiagonal = Rectangle, Draw_Direct = Rectangle, BevelBorder = Rectangle, solid = Rectangle, Standard = Rectangle, Groove = Rectangle, Dotted = Rectangle,
			normal = Rectangle, dashed = Rectangle, TopCenter = Rectangle, Thin = Rectangle, Sharp = Rectangle, ProcessView = Rectangle, Old = Rectangle, HorizontalAndVertical = Rectangle,
			HeadlinedUpperRight = Rectangle, Filled = Rectangle, FLOAT_WINDOWS = Rectangle, Ellipse = Circle, Domed = Circle, CrossingTopLeft_BottomRight = Rectangle, dashedEnd = Rectangle, UseFnColor = Rectangle,
			TripleRectangleFrame = Rectangle, Simple = Rectangle, NoColor = Rectangle, Moderat = Rectangle, FrameLine = Rectangle, FrameFilled = Rectangle, FRAME_STYLE_SOLID = Rectangle, Error = Rectangle
		}
		private System.Drawing.Color clrFrameColor;
		private string strFrameText;
		/// <summary>
		/// Init does not set this, so it starts at the enum default 0, which is Rectangle.
		/// </summary>
		private FrameStyleEnum frameStyle;
		private bool bShowCross;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panel1;
		public GraphicFrame()
		{
			InitializeComponent();
			Init();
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
		[CategoryAttribute("Sonstiges"), DescriptionAttribute("Text to display.")]
		[DefaultValue("Text")]
		public string FrameText
		{
			get
			{
				return strFrameText;
			}
			set
			{
				strFrameText = value;
				this.Refresh();
			}
		}
		[BrowsableAttribute(true)]
		[CategoryAttribute("Sonstiges"), DescriptionAttribute("Style of the frame.")]
		public FrameStyleEnum FrameStyle
		{
			get
			{
				return frameStyle;
			}
			set
			{
				frameStyle = value;
				this.Refresh();
			}
		}
		[BrowsableAttribute(true)]
		[CategoryAttribute("Sonstiges"), DescriptionAttribute("Showing a cross inside the framee.")]
		public bool ShowCross
		{
			get
			{
				return bShowCross;
			}
			set
			{
				bShowCross = value;
				this.Refresh();
			}
		}
		
		private void Init()
		{
			clrFrameColor = Color.Black;
			strFrameText = "Text";
			bShowCross = false;
		}

		private void panel1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// Draws on a Graphics created from the panel, not the one in the event arguments, so
			// this method disposes it at the end.
			Graphics gr = panel1.CreateGraphics();
			Pen pen = new Pen(FrameColor);
			// Three-cornered shapes use four points, with the last repeating the first, because
			// DrawLines draws an open polyline and would otherwise leave the third side undrawn.
			Point[] points = { new Point(), new Point(), new Point(), new Point() };

			switch (FrameStyle) 
			{
				case FrameStyleEnum.Rectangle:
					// Width - 1 and Height - 1 keep the right and bottom edges inside the control,
					// because DrawRectangle covers one pixel more than the given size; for 100 x
					// 100 the outline spans 0 to 99.
					gr.DrawRectangle(pen, new Rectangle(0, 0,  Width - 1, Height - 1));
					break;
				case FrameStyleEnum.Circle:
					gr.DrawEllipse(pen, new Rectangle(0, 0, Width - 1, Height - 1));
					break;
				case FrameStyleEnum.Triangle_left:
					// For a 100 x 100 control the apex is at (0, 49) and the back corners at (99,
					// 0) and (99, 99); when Height - 1 is odd, integer division puts the apex on
					// the upper of the two middle rows.
					points[0] = new Point(0, (Height - 1) / 2);
					points[1] = new Point(Width - 1, 0);
					points[2] = new Point(Width - 1, Height - 1);
					points[3] = new Point(0, (Height - 1) / 2);			
					gr.DrawLines(pen, points);
					break;
				case FrameStyleEnum.Triangle_right:
					points[0] = new Point(0, 0);
					points[1] = new Point(Width - 1, (Height - 1) / 2);
					points[2] = new Point(0, Height - 1);
					points[3] = new Point(0, 0);			
					gr.DrawLines(pen, points);
					break;
				case FrameStyleEnum.Triangle_up:
					points[0] = new Point(0, Height - 1);
					points[1] = new Point((Width - 1) / 2, 0);
					points[2] = new Point(Width - 1, Height - 1);
					points[3] = new Point(0, Height - 1);			
					gr.DrawLines(pen, points);
					break;
				case FrameStyleEnum.Triangle_down:
					points[0] = new Point(0, 0);
					points[1] = new Point(Width - 1, 0);
					points[2] = new Point((Width - 1) / 2, Height - 1);
					points[3] = new Point(0, 0);			
					gr.DrawLines(pen, points);
					break;
				// Reached only for numeric values outside 0 to 5, since every named member equals
				// one of the cases above.
				default:
					gr.DrawRectangle(pen, new Rectangle(0, 0,  Width - 1, Height - 1));
					break;
			}
			//Text
			StringFormat sfMid = new StringFormat();
			sfMid.Alignment = StringAlignment.Center;
			sfMid.LineAlignment = StringAlignment.Center;
			SolidBrush brush = new SolidBrush(ForeColor);
			// The text is centred both ways in a box two pixels smaller than the control and uses
			// ForeColor and Font, not FrameColor.
			gr.DrawString(strFrameText, Font, brush, new Rectangle(0, 0, Width-2, Height-2), sfMid);
			//Cross
			if (ShowCross) 
			{
				// The cross spans the full control size in the frame pen and is drawn after the
				// text, so it lies on top of it.
				gr.DrawLine(pen, new Point(0, 0), new Point(Width, Height));
				gr.DrawLine(pen, new Point(0, Height), new Point(Width, 0));
			}

			brush.Dispose();
			sfMid.Dispose();
			pen.Dispose();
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
			// GraphicFrame
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panel1);
			this.Name = "GraphicFrame";
			this.Size = new System.Drawing.Size(100, 100);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
