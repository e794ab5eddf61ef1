using System;
using System.Windows.Forms;
using System.ComponentModel;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;


namespace Vendor.DriveServiceTool.SE.ZalleZa.Controls
{
	/// <summary>
	/// Filters keystrokes and raises WriteValue when Enter is pressed after the text changed.
	/// </summary>
	public class NumericTextBox : TextBox
	{
		private bool _isDecimal = false;
		private float _minimum = 0;
		private float _maximum = 0;

		/// <summary>
		/// Set by every text change, including changes made in code. Cleared by Enter or by the
		/// mouse leaving while the box has no focus.
		/// </summary>
		bool isDirty;

		[Browsable(true)]
		public event EventHandler WriteValue;

		public bool IsDecimal
		{
			get { return _isDecimal; }
			set { _isDecimal = value; }
		}

		public float Maximum
		{
			get { return _maximum; }
			set { _maximum = value; }
		}

		public float Minimum
		{
			get { return _minimum; }
			set { _minimum = value; }
		}

		public NumericTextBox() : base()
		{
			this.MouseLeave += new EventHandler(textBox1_MouseLeave);
			this.KeyPress += new KeyPressEventHandler(textBox1_KeyPress);
			this.TextChanged += delegate(object sender, EventArgs args)
			{
				isDirty = true;

			};

			this.Validating += new System.ComponentModel.CancelEventHandler(TextBox_Validating);
		}


		/// <summary>
		/// Leaving with the mouse drops a pending change of a box without focus, so a later Enter
		/// without further edits raises no WriteValue; a change typed in the focused box stays.
		/// </summary>
		private void textBox1_MouseLeave(object sender, EventArgs e)
		{
			if (isDirty && !this.Focused)
			{
				isDirty = false;
			}
		}

		// Eingabevalidierung an den Feldern:
		public void TextBox_Validating(Object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Checks the range only when Maximum > Minimum (the 0/0 defaults turn the check off)
			// and the text is non-empty. Text that does not parse passes.
			if (Minimum != Maximum && Maximum > Minimum && this.Text.Length > 0)
			{
				float num = 0;
				if (float.TryParse(this.Text, out num))
				{
					if (num > Maximum)
						e.Cancel = true;
					if (num < Minimum)
						e.Cancel = true;
				}
			}
		}

		// Eingabevalidierung:
		private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Control characters pass the filter in OnKeyPress, so '\r' reaches this handler
			// through base.OnKeyPress.
			if (e.KeyChar == '\r')
			{
				// Wenn es geändert wurde, den neuen Wert an den Regler senden
				if (isDirty)
				{
					if (WriteValue != null)
					{
						WriteValue(this, new EventArgs());
					}
					isDirty = false;
				}

				// Enter-Taste aus dem Controll entfernen
				e.Handled = true;
			}
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			// Get the numeric decimal separator and sign values from
			// the UI culture.
			char DecimalSeparator = BService.Instance.UiCulture.NumberFormat.NumberDecimalSeparator[0];
			char NegativeSign = BService.Instance.UiCulture.NumberFormat.NegativeSign[0];
			char PositiveSign = BService.Instance.UiCulture.NumberFormat.PositiveSign[0];


			if (_isDecimal)
			{
				char chr = e.KeyChar;
				if (!Char.IsControl(chr) && !Char.IsDigit(chr) && chr != DecimalSeparator && chr != NegativeSign && chr != PositiveSign)
				{
					// Suppress the key.
					e.Handled = true;
				}

				// Allow only one decimal separator.
				if (chr == DecimalSeparator && this.Text.IndexOf(DecimalSeparator) > -1)
				{
					// Suppress the key.
					e.Handled = true;
				}

				// Allow only one negative sign.
				if (chr == NegativeSign && this.Text.IndexOf(NegativeSign) > -1)
				{
					// Suppress the key.
					e.Handled = true;
				}

				// Allow only one positive sign.
				if (chr == PositiveSign && this.Text.IndexOf(PositiveSign) > -1)
				{
					// Suppress the key.
					e.Handled = true;
				}

				// Allow only one sign by key.
				if (chr == NegativeSign || chr == PositiveSign)
				{
					if (this.Text.IndexOf(NegativeSign) > -1 || this.Text.IndexOf(PositiveSign) > -1)
					{
						// Suppress the key.
						e.Handled = true;
					}
				}

				// Allow sign insert at word start.
				if (chr == NegativeSign || chr == PositiveSign)
				{
					// A sign is accepted only with the caret at position 0.
					if (this.SelectionStart != 0)
					{
						// Suppress the key.
						e.Handled = true;
					}
				}

				// No digit or separator in front of an existing sign
				if ((Char.IsDigit(chr) || chr == DecimalSeparator)
					&& (this.Text.IndexOf(NegativeSign) > -1 || this.Text.IndexOf(PositiveSign) > -1)
					&& (this.SelectionStart == 0 && this.SelectionLength != this.Text.Length))
				{
					// Suppress the key.
					e.Handled = true;
				}
			}
			else
			{
				// only numbers
				if (!Char.IsDigit(e.KeyChar)
					&& !Char.IsControl(e.KeyChar))
				{
					// Suppress the key.
					e.Handled = true;
				}
			}

			base.OnKeyPress(e);
		}
	}
}
