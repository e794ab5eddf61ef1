/*
 * Draws a two-way switch symbol with a common terminal on one side and two contacts on the other,
 * each with a dot. A blade joins the common terminal to the upper contact when the switch is off
 * and to the lower contact when it is on. Reverse mirrors the picture so that the common terminal
 * is on the right. All geometry is recomputed from Width, Height, ConnectionLength and a fixed dot
 * size on each paint of the docked panel, and every setter calls Refresh.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.ParaControlBasics
{
	public class GraphicSwitch : System.Windows.Forms.UserControl
	{
		private System.Drawing.Color clrFrameColor;
		/// <summary>
		/// This backs the BackColor property, which hides the inherited one with new; the fill in
		/// the paint handler uses this value, so setting Control.BackColor through a base reference
		/// does not change the fill.
		/// </summary>
		private System.Drawing.Color clrBackColor;
		private System.Drawing.Color clrSwitchColor;
		private int iConnectionLength;
		/// <summary>
		/// Diameter of the contact dots in pixels; Init fixes it at 5, and no property changes it.
		/// </summary>
		private int iConnectionPointWidth;
		private bool bSwitchOn;
		/// <summary>
		/// Init does not set this, so it starts false.
		/// </summary>
		private bool bReverse;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panel1;
		public GraphicSwitch()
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
		[CategoryAttribute("Sonstiges"), DescriptionAttribute("Color of the background.")]
		[DefaultValue("Color.Black")]
		public new Color BackColor
		{
			get
			{
				return clrBackColor;
			}
			set
			{
				clrBackColor = value;
				this.Refresh();
			}
		}

		[BrowsableAttribute(true)]
		[CategoryAttribute("Sonstiges"), DescriptionAttribute("Color of the switch.")]
		[DefaultValue("Color.Black")]
		public Color SwitchColor
		{
			get
			{
				return clrSwitchColor;
			}
			set
			{
				clrSwitchColor = value;
				this.Refresh();
			}
		}

		[BrowsableAttribute(true)]
		[CategoryAttribute("Sonstiges"), DescriptionAttribute("Length of the connections of the switch.")]
		[DefaultValue("15")]
		public int ConnectionLength
		{
			get
			{
				return iConnectionLength;
			}
			set
			{
				iConnectionLength = value;
				this.Refresh();
			}
		}

		[BrowsableAttribute(true)]
		[CategoryAttribute("Sonstiges"), DescriptionAttribute("The switch is either on or off.")]
		[DefaultValue("false")]
		public bool SwitchOn
		{
			get
			{
				return bSwitchOn;
			}
			set
			{
				bSwitchOn = value;
				this.Refresh();
			}
		}

		[BrowsableAttribute(true)]
		[CategoryAttribute("Sonstiges"), DescriptionAttribute("Reverse the switch.")]
		[DefaultValue("false")]
		public bool Reverse
		{
			get
			{
				return bReverse;
			}
			set
			{
				bReverse = value;
				this.Refresh();
			}
		}

		
		private void Init()
		{
			clrFrameColor = Color.Black;
			clrBackColor = Color.LightGray;
			clrSwitchColor = Color.Black;
			iConnectionLength = 15;
			iConnectionPointWidth = 5;
			bSwitchOn = false;
		}

		private void panel1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{	
			// Uses the event's Graphics, which belongs to the paint event; only the pens and
			// brushes created here are disposed by the using blocks.
			Graphics gr = e.Graphics;
			using (Pen redPen = new Pen(Color.Red), framePen = new Pen(FrameColor), switchPen = new Pen(SwitchColor))
			using (SolidBrush backBrush = new SolidBrush(BackColor), switchBrush = new SolidBrush(SwitchColor))
			{
			gr.DrawLine(redPen, 0, 0, 10, 10);

			// The background is filled before the frame and switch lines are drawn, so the fill
			// does not cover them.
			gr.FillRectangle(backBrush, this.ClientRectangle);
			gr.DrawRectangle(framePen,  new Rectangle(0, 0, Width - 1, Height - 1));
			//If not reversed ...
			if (!Reverse) 
			{
				// For 150 x 150 with ConnectionLength 15, the common line runs from x 1 to 16 at y
				// 75, the contacts from x 133 to 148 at y 37 and 112, and each dot spans x 128 to
				// 133.
				gr.DrawLine(switchPen, 1, Height / 2, ConnectionLength+1, Height / 2);
				gr.DrawLine(switchPen, Width - ConnectionLength-2, Height / 4, Width-2, Height / 4);
				gr.DrawLine(switchPen, Width - ConnectionLength-2, Height * 3 / 4, Width-2, Height * 3 / 4);
				// The dot's top is raised by half its diameter (integer 2) plus one, so for
				// contact row 37 the dot spans y 34 to 39.
				gr.FillEllipse(switchBrush, Width - ConnectionLength-2 - iConnectionPointWidth, Height / 4 - (iConnectionPointWidth / 2) - 1, iConnectionPointWidth, iConnectionPointWidth);
				gr.FillEllipse(switchBrush, Width - ConnectionLength-2 - iConnectionPointWidth, Height * 3 / 4 - (iConnectionPointWidth / 2) - 1, iConnectionPointWidth, iConnectionPointWidth);
				if (!SwitchOn) 
				{
					// The blade ends half a dot width left of the contact line, at x 131 in the
					// example, so it meets the dot.
					gr.DrawLine(switchPen, ConnectionLength+1, Height / 2, Width - ConnectionLength-2 - iConnectionPointWidth / 2, Height / 4);
				}
				else 
				{
					gr.DrawLine(switchPen, ConnectionLength+1, Height / 2, Width - ConnectionLength-2 - iConnectionPointWidth / 2, Height * 3 / 4);
				}
			}
			else
			{
				// In the mirrored layout the common line is on the right, the contact lines start
				// at x 1, and the dots sit just right of each contact line at x ConnectionLength +
				// 1.
				gr.DrawLine(switchPen, Width - ConnectionLength-2, Height / 2, Width-2, Height / 2);
				gr.DrawLine(switchPen, 1, Height / 4, ConnectionLength+1, Height / 4);
				gr.DrawLine(switchPen, 1, Height * 3 / 4, ConnectionLength+1, Height * 3 / 4);
				gr.FillEllipse(switchBrush, ConnectionLength + 1, Height / 4 - (iConnectionPointWidth / 2) -1, iConnectionPointWidth, iConnectionPointWidth);
				gr.FillEllipse(switchBrush, ConnectionLength + 1, Height * 3 / 4 - (iConnectionPointWidth / 2) -1, iConnectionPointWidth, iConnectionPointWidth);
				if (!SwitchOn)
				{
					// The blade starts at the dot's right edge (x 21 for ConnectionLength 15) and
					// ends at Width - ConnectionLength, two pixels past the start of the common
					// line.
					gr.DrawLine(switchPen, ConnectionLength + 1 + iConnectionPointWidth, Height / 4, Width - ConnectionLength, Height / 2);
				}
				else
				{
					gr.DrawLine(switchPen, ConnectionLength + 1 + iConnectionPointWidth, Height * 3 / 4, Width - ConnectionLength, Height / 2);
				}
			}
			}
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
			this.panel1.Size = new System.Drawing.Size(150, 150);
			this.panel1.TabIndex = 0;
			this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
			// 
			// GraphicSwitch
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panel1);
			this.Name = "GraphicSwitch";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
