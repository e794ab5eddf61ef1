// Written for the gap `CalculatedNormalization` of the stacker-crane transmission settings (058
// TransmissionSettings2): the popup that shows the feed constant worked out from the measured positions
// (numerator and denominator with their units) and asks before it is written to the drive.
using System.Drawing;
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.SO8.VisuStackerCrane
{
    /// <summary>
    /// A dialog built without a designer. The caller sets the header, values and units, then shows
    /// it modally, and reads OK or Cancel from the result before writing the feed constant.
    /// </summary>
    public class CalculatedNormalization : Form
    {
        /// <summary>
        /// Controls are placed at fixed pixel positions inside the 320 by 126 client area set in
        /// the constructor.
        /// </summary>
        private readonly Label header_label = new Label { Name = "header_label", Location = new Point(12, 12), Size = new Size(296, 20) };
        private readonly Label numerator_label = new Label { Name = "numerator_label", Location = new Point(12, 40), Size = new Size(296, 20) };
        private readonly Label denominator_label = new Label { Name = "denominator_label", Location = new Point(12, 64), Size = new Size(296, 20) };
        /// <summary>
        /// With DialogResult set on the button, a click closes the modal form and returns OK or
        /// Cancel, so no click handlers are needed.
        /// </summary>
        private readonly Button ok_button = new Button { Name = "ok_button", Location = new Point(152, 92), Size = new Size(75, 23), Text = "OK", DialogResult = DialogResult.OK };
        private readonly Button cancel_button = new Button { Name = "cancel_button", Location = new Point(233, 92), Size = new Size(75, 23), Text = "Cancel", DialogResult = DialogResult.Cancel };
        /// <summary>
        /// These start at 0 and empty, but the value labels stay blank until a property setter
        /// first calls ShowValues.
        /// </summary>
        private uint numerator, denominator;
        private string numeratorUnit = "", denominatorUnit = "";

        public CalculatedNormalization()
        {
            ClientSize = new Size(320, 126);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            // A chained assignment sets all three to false.
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            // Enter acts as OK and Esc as Cancel.
            AcceptButton = ok_button;
            CancelButton = cancel_button;
            Controls.AddRange(new Control[] { header_label, numerator_label, denominator_label, ok_button, cancel_button });
        }

        /// <summary>The text above the values (also the caption).</summary>
        public string HeaderText
        {
            get { return header_label.Text; }
            set { header_label.Text = value; Text = value; }
        }

        /// <summary>
        /// Every setter rewrites both labels, so the properties can be set in any order.
        /// </summary>
        public uint Numerator { get { return numerator; } set { numerator = value; ShowValues(); } }
        /// <summary>
        /// Null is stored as empty, so the getter never returns null.
        /// </summary>
        public string NumeratorUnit { get { return numeratorUnit; } set { numeratorUnit = value ?? ""; ShowValues(); } }
        public uint Denominator { get { return denominator; } set { denominator = value; ShowValues(); } }
        public string DenominatorUnit { get { return denominatorUnit; } set { denominatorUnit = value ?? ""; ShowValues(); } }

        private void ShowValues()
        {
            // Example: Numerator 500 with NumeratorUnit "mm" gives "Numerator:", a tab, then "500
            // mm". With no unit, a trailing space is left after the number.
            numerator_label.Text = string.Format("Numerator:\t{0} {1}", numerator, numeratorUnit);
            denominator_label.Text = string.Format("Denominator:\t{0} {1}", denominator, denominatorUnit);
        }
    }
}
