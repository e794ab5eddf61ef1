/*
 * Groups the bit lines of one signal under its title, id and colour strip. A whole status word set
 * on T1StatusValue or T2StatusValue is passed unchanged to every line in the flow panel, and each
 * line picks out its own bit. Lines are added with AddBitStatusLine, which sizes them to the
 * panel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
//--------------------------------------------
//
namespace Vendor.DriveServiceTool.DigitalScope
{
	/// <summary>
	/// Description of BitStatusPanel.
	/// </summary>
	public partial class BitStatusPanel : UserControl
	{
		//
		// Properties
		//
		private String signalNameTitle = "";
		public string SignalNameTitle
		{
			get { return signalNameTitle;  }
			set 
			{ 
				signalNameTitle = value; 
				signal_label.Text = signalNameTitle; 
			}
		}
		
		private String signalNameId = "";
		public string SignalNameId
		{
			get { return signalNameId;  }
			set 
			{ 
				signalNameId = value; 
				id_label.Text = signalNameId; 
			}
		}
		
		private Color signalColor;
		public Color SignalColor
		{
			get { return signalColor;  }
			set 
			{ 
				signalColor = value;
				// The colour is shown as the background of a thin label strip, not as text colour.
				color_label.BackColor = signalColor;
			}
		}
		
		private ulong t1StatusValue = 0;
		public ulong T1StatusValue
		{
			get { return t1StatusValue; }
			set 
			{ 
				t1StatusValue = value; 
				// The word is sent to every child of the flow panel, so its children are expected
				// to be BitStatusLine controls added through AddBitStatusLine.
				int bitCount = bit_flowLayoutPanel.Controls.Count;
				for (int i=0; i < bitCount; ++i)
				{
					(bit_flowLayoutPanel.Controls[i] as BitStatusLine).T1BitValue = t1StatusValue;
				}
			}
		}
		
		private ulong t2StatusValue = 0;
		public ulong T2StatusValue
		{
			get { return t2StatusValue; }
			set 
			{ 
				t2StatusValue = value; 
				int bitCount = bit_flowLayoutPanel.Controls.Count;
				for (int i=0; i < bitCount; ++i)
				{
					(bit_flowLayoutPanel.Controls[i] as BitStatusLine).T2BitValue = t2StatusValue;
				}
			}
		}
		
		//
		// Constructor
		//
		public BitStatusPanel()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		}
		public BitStatusPanel(String _signalNameTitle, String _signalNameId, Color _signalColor) : this()
		{
			SignalNameTitle = _signalNameTitle;
			SignalColor = _signalColor;
			SignalNameId = _signalNameId;
		}
		//
		// Destructor
		//
		~BitStatusPanel()
		{
			Dispose(false);
		}
		//
		// Methods
		//
		public void AddBitStatusLine(BitStatusLine _line)
		{
			_line.Width = bit_flowLayoutPanel.Width - SystemInformation.VerticalScrollBarWidth - 5;
			bit_flowLayoutPanel.Controls.Add(_line);
		}
	}
}
