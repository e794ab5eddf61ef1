/*
 * Shows one bit of two status words as a pair of LEDs next to a text label. The T1 and T2 setters
 * each store the whole word and test only the bit selected by AssociatedBit, so AssociatedBit must
 * be set before the values arrive.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
//--------------------------------------------
//
namespace Vendor.DriveServiceTool.DigitalScope
{
	/// <summary>
	/// Description of BitStatusLine.
	/// </summary>
	public partial class BitStatusLine : UserControl
	{
		//
		// Properties
		//
		private int associatedBit = 0;
		public int AssociatedBit
		{
			get { return associatedBit; }
			set { associatedBit = value; }
		}

		private String bitText = "";
		public string BitText
		{
			get { return bitText;  }
			set 
			{ 
				bitText = value; 
				bit_label.Text = bitText; 
			}
		}
		
		private ulong t1BitValue = 0;
		public ulong T1BitValue
		{
			get { return t1BitValue; }
			set 
			{ 
				t1BitValue = value; 
				// The mask has only the AssociatedBit bit set; e.g. bit 3 gives mask 8, so a value
				// of 10 (binary 1010) lights the LED and 5 (0101) does not.
				ulong mask =  (ulong)Math.Pow(2.0, AssociatedBit);
				t1_LED.State = ((t1BitValue & mask) == mask);
			}
		}
		
		private ulong t2BitValue = 0;
		public ulong T2BitValue
		{
			get { return t2BitValue; }
			set 
			{ 
				t2BitValue = value; 
				ulong mask =  (ulong)Math.Pow(2.0, AssociatedBit);
				t2_LED.State = ((t2BitValue & mask) == mask);
			}
		}
		
		//
		// Constructor
		//
		public BitStatusLine()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		}
		
		/// <summary>
		/// BitText updates the label at once, but the bit number takes effect only on the next
		/// T1BitValue or T2BitValue assignment.
		/// </summary>
		public BitStatusLine(String _bitText, int _associatedBit) : this()
		{
			BitText = _bitText;
			AssociatedBit = _associatedBit;
		}

		//
		// Destructor
		//
		~BitStatusLine()
		{
			Dispose(false);
		}
	}
}
