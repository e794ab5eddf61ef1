/*
 * Draws a selector switch with one common terminal and a configurable number of contacts; the
 * blade joins the common terminal to the contact chosen by SwitchOn. Contacts are spread down the
 * height in equal bands computed on each paint of the docked panel, and Reverse mirrors the layout
 * so the common terminal is on the right. Each setter stores its value and calls Refresh.
 * NumberOfConnections is held at 1 or more so the band height can always be computed.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.ParaControlBasics
{
	public class GraphicSwitchMulti : System.Windows.Forms.UserControl
	{
		private System.Drawing.Color clrFrameColor;
		private System.Drawing.Color clrBackColor;
		private System.Drawing.Color clrSwitchColor;
		private int iConnectionLength;
		private int iNumberOfConnections;
		/// <summary>
		/// Contact dot diameter, which Init fixes at 5 and no property exposes.
		/// </summary>
		private int iConnectionPointWidth;
		/// <summary>
		/// Zero-based index of the selected contact; it is not range-checked, so an index outside 0
		/// to NumberOfConnections - 1 puts the blade end above or below the contact rows.
		/// </summary>
		private int iSwitchOn;
		private bool bReverse;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panel1;
		public GraphicSwitchMulti()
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
		[CategoryAttribute("Sonstiges"), DescriptionAttribute("Number of available connections.")]
		[DefaultValue("3")]
		public int NumberOfConnections
		{
			get
			{
				return iNumberOfConnections;
			}
			set
			{
				// Values below 1 become 1, which keeps the divisor 2 * NumberOfConnections in the
				// paint handler from being zero.
				if (value < 1) 
				{
					iNumberOfConnections = 1;
				}
				else
				{
					iNumberOfConnections = value;
				}
				this.Refresh();
			}
		}

		[BrowsableAttribute(true)]
		[CategoryAttribute("Sonstiges"), DescriptionAttribute("The number of the connection to switch to.")]
		[DefaultValue("0")]
		public int SwitchOn
		{
			get
			{
				return iSwitchOn;
			}
			set
			{
				iSwitchOn = value;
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
			iNumberOfConnections = 3;
			iSwitchOn = 0;
		}
		private void panel1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Graphics gr = e.Graphics;
			// The using blocks dispose the pens and brushes; the event's Graphics is left alone
			// because it belongs to the paint event.
			using (SolidBrush backBrush = new SolidBrush(BackColor))
			using (Pen framePen = new Pen(FrameColor))
			using (Pen switchPen = new Pen(SwitchColor))
			using (SolidBrush switchBrush = new SolidBrush(SwitchColor))
			{
			gr.FillRectangle(backBrush, this.ClientRectangle);
			gr.DrawRectangle(framePen,  new Rectangle(0, 0, Width - 1, Height - 1));
			int iOffset;
			int i;
			//If not reversed ...
			if (!Reverse) 
			{
				gr.DrawLine(switchPen, 1, Height / 2, ConnectionLength + 1, Height / 2);
				// Half a band height: contact i sits at iOffset * (2i + 1), the centre of its
				// band. For Height 150 and 3 contacts, iOffset is 25 and the rows are at 25, 75
				// and 125. Integer division can leave spare pixels at the bottom, and with more
				// contacts than Height / 2, iOffset is 0 and all rows fall on y 0.
				iOffset = Height / (2 * NumberOfConnections);
				for (i = 0; i < NumberOfConnections; i++)
				{
					gr.DrawLine(switchPen, Width - ConnectionLength-2, iOffset + i * iOffset * 2, Width-2, iOffset + i * iOffset * 2);
					gr.FillEllipse(switchBrush, Width - ConnectionLength-2 - iConnectionPointWidth, iOffset + i * iOffset * 2 - iConnectionPointWidth / 2 - 1, iConnectionPointWidth, iConnectionPointWidth);
				}
				// The blade uses the same row formula with SwitchOn as the index and ends half a
				// dot left of the contact lines.
				gr.DrawLine(switchPen, ConnectionLength+1, Height / 2, Width - ConnectionLength-2 - iConnectionPointWidth / 2, iOffset + SwitchOn * iOffset * 2);

			}
			else
			{
				gr.DrawLine(switchPen, Width - ConnectionLength-2, Height / 2, Width-2, Height / 2);
				iOffset = Height / (2 * NumberOfConnections);
				for (i = 0; i < NumberOfConnections; i++)
				{
					gr.DrawLine(switchPen, 1, iOffset + i * iOffset * 2, ConnectionLength+1, iOffset + i * iOffset * 2);
					gr.FillEllipse(switchBrush, ConnectionLength + 1, iOffset + i * iOffset * 2 - iConnectionPointWidth / 2 - 1, iConnectionPointWidth, iConnectionPointWidth);
				}
				// In the mirrored layout the blade starts near the dot's centre at
				// ConnectionLength + 1 + 2 and ends at Width - ConnectionLength - 1, one pixel
				// past the start of the common line.
				gr.DrawLine(switchPen, ConnectionLength + 1 + iConnectionPointWidth / 2, iOffset + SwitchOn * iOffset * 2, Width - ConnectionLength - 1, Height / 2);
			}
			}
		}

		/// <summary>
		/// Disposes the designer container first when called from Dispose(), then passes on to the
		/// base class.
		/// </summary>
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
			// GraphicSwitchMulti
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panel1);
			this.Name = "GraphicSwitchMulti";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
