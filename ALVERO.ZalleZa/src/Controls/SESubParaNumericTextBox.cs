namespace Vendor.DriveServiceTool.SE.ZalleZa.Controls
{
    using System;
    using System.ComponentModel;
    using System.Globalization;
    using System.Windows.Forms;

    using Vendor.DriveServiceTool.Interfaces;
    using Vendor.DriveServiceTool.ParaControlBasics;
    using Vendor.DriveServiceTool.ParaControlLibrary;

    /// <summary>
    /// SESubParaNumericTextBox
    /// </summary>
    public class SESubParaNumericTextBox : SubParaTextBox
    {
        /// <summary>
        /// _faktor
        /// </summary>
        private double _faktor = 1d;

        /// <summary>
        /// _supressCheckLevel
        /// </summary>
        public bool _supressCheckLevel = true;
        private string _format = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="SESubParaNumericTextBox"/> class.
        /// </summary>
        public SESubParaNumericTextBox()
        {
            this.Init();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SESubParaNumericTextBox"/> class.
        /// </summary>
        /// <param name="p">
        /// p
        /// </param>
        public SESubParaNumericTextBox(ISubPara p)
            : base(p)
        {
            this.Init();
        }


        /// <summary>
        /// Gets or sets a value indicating whether SupressCheckLevel
        /// </summary>
        public bool SupressCheckLevel
        {
            get
            {
                return this._supressCheckLevel;
            }

            set
            {
                this._supressCheckLevel = value;
            }
        }

        /// <summary>
        /// Gets or sets the minimum value of the Textfield
        /// </summary>
        public float MinValue { get; set; }

        /// <summary>
        /// Gets or sets the maximum value of the Textfield
        /// </summary>
        public float MaxValue { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether decimal separators are allowed
        /// </summary>
        public bool IsDecimal { get; set; }

        /// <summary>
        /// Gets or sets a value indicating Faktor
        /// </summary>
        public double Faktor
        {
            get 
            {
                return _faktor;
            }
            set 
            {
                this._faktor = value;
            }
        }

        public string Format
        {
            get
            {
                return this._format;
            }
            set
            {
                this._format = value;
            }
        }

        /// <summary>
        /// DeactivateBecomeDirty
        /// </summary>
        public void DeactivateBecomeDirty()
        {
        }

        /// <summary>
        /// ActivateBecomeDirty
        /// </summary>
        public void ActivateBecomeDirty()
        {
        }

        /// <summary>
        /// Init
        /// </summary>
        private void Init()
        {
            this.TextBox.KeyDown += new KeyEventHandler(this.TextBox_KeyDown);
            this.TextBox.KeyPress += new KeyPressEventHandler(this.TextBox_KeyPress);
            this.TextBox.Validating += new CancelEventHandler(this.TextBox_Validating);
        }

        /// <summary>
        /// TextBox_KeyDown
        /// </summary>
        /// <param name="sender">
        /// sender
        /// </param>
        /// <param name="e">
        /// e
        /// </param>
        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Lets digits, control characters, arrow, Escape, Back and NumLock keys through;
            // numpad digits pass, and comma or period pass only when IsDecimal is set.
            if ((!Char.IsDigit((Char)e.KeyValue)) && (!Char.IsControl((Char)e.KeyValue)) &&
                (e.KeyCode != Keys.Left) && (e.KeyCode != Keys.Right) && (e.KeyCode != Keys.Escape) && (e.KeyCode != Keys.Back) &&
                e.KeyCode != Keys.NumLock)
            {
                if ((e.KeyCode < Keys.NumPad0) || (e.KeyCode > Keys.NumPad9))
                {
                    if (this.IsDecimal)
                    {
                        if (e.KeyCode != Keys.Oemcomma && e.KeyCode != Keys.OemPeriod)
                        {
                            e.SuppressKeyPress = true;
                        }
                    }
                    else
                    {
                        e.SuppressKeyPress = true;
                    }
                }
            }

            // Forwarded after filtering so the base handler sees the SuppressKeyPress decision.
            base.OnKeyDown(e);
        }

        /// <summary>
        /// A digit key gives a symbol with Shift on some layouts (and a digit on others), so the
        /// character typed is checked: only digits, control characters and, when IsDecimal is
        /// set, comma or period are entered.
        /// </summary>
        private void TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar) &&
                !(this.IsDecimal && (e.KeyChar == ',' || e.KeyChar == '.')))
            {
                e.Handled = true;
            }
        }


        /// <summary>
        /// FlushValue
        /// </summary>
        public override void FlushValue()
        {
            // With a factor of exactly 1 the base flush is used unchanged.
            if (this.Faktor == 1d)
            {
                base.FlushValue();
                return;
            }

            if (this.SubPara != null && this.isDirty)
            {
                this.StartFlushValue();
                try
                {
                    double val = 0d;
                    if (double.TryParse(this.TextBox.Text, out val))
                    {
                        // Shown text is scaled by Faktor, so it is divided back before writing;
                        // with Faktor 100, input 50 writes 0.5. Text that does not parse leaves
                        // the control dirty and writes nothing.
                        this.SubPara.DirectAsString = (val / this.Faktor).ToString();
                        this.isDirty = false;
                    }
                }
                finally
                {
                    // FinishFlushValue runs even if writing throws, pairing every StartFlushValue.
                    this.FinishFlushValue();
                }
            }
        }

        /// <summary>
        /// ShowValue
        /// </summary>
        /// <param name="forceUpdate">
        /// forceUpdate
        /// </param>
        public override void ShowValue(bool forceUpdate)
        {
            if (this.Faktor == 1d)
            {
                base.ShowValue(forceUpdate);
                return;
            }

            base.ShowValue(forceUpdate);
            if (this.SubPara == null)
            {
                return;
            }
            
            // A focused box keeps the user's edit unless the update is forced.
            if (!forceUpdate && this.TextBox.Focused)
            {
                return;
            }
            
            // Device value times Faktor; with Faktor 100 a stored 0.5 shows as 50.
            double val = double.Parse(this.SubPara.AsString, CultureInfo.CurrentCulture) * this.Faktor;
            if (this._format != null)
            {
                // Format is a composite format string taking the scaled value as argument 0.
                this.TextBox.Text = string.Format(this._format, val);
            }
            else
            {
                this.TextBox.Text = val.ToString();
            }

            // Cleared so the freshly shown value is not flushed back as an edit.
            this.isDirty = false;
        }

        public void TextBox_Validating(object sender, CancelEventArgs e)
        {
            // The range is checked only when MaxValue is greater than MinValue and text is
            // present; equal limits, the default, disable it. Unparsable text passes.
            if (this.MinValue != this.MaxValue && this.MaxValue > this.MinValue && this.Text.Length > 0)
            {
                float val = 0.0f;
                if (float.TryParse(this.Text, out val))
                {
                    if (val > this.MaxValue)
                    {
                        // Cancelling keeps focus in the box until the value lies in range.
                        e.Cancel = true; 
                    }
                    if (val < this.MinValue)
                    {
                        e.Cancel = true;
                    }
                }
            }

            base.OnValidating(e);
        }

        /// <summary>
        /// CheckLevel
        /// </summary>
        /// <returns>
        /// A <see cref="bool"/>
        /// </returns>
        public override bool CheckLevel()
        {
            return this.SupressCheckLevel || base.CheckLevel();
        }
    }
}
