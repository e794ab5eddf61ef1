// Written for gaps of this part: the small dialogs the configuration tool opens (no copy of them
// came with the code). Each has the members its callers use.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using ConnectionClassLibrary;

namespace LorbeRex
{
    /// <summary>Base of the dialogs: a fixed dialog with OK and Cancel at the bottom.</summary>
    public class SmallDialog : Form
    {
        protected readonly Button OKbutton = new Button();
        protected readonly Button Cancelbutton = new Button();
        protected int NextTop = 12;

        public SmallDialog(string title, int languageID)
        {
            Text = FastTranslate.Translate(title, languageID);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(320, 120);
            OKbutton.Text = FastTranslate.Translate("OK", languageID);
            OKbutton.DialogResult = DialogResult.OK;
            Cancelbutton.Text = FastTranslate.Translate("Cancel", languageID);
            Cancelbutton.DialogResult = DialogResult.Cancel;
            AcceptButton = OKbutton;
            CancelButton = Cancelbutton;
            Controls.Add(OKbutton);
            Controls.Add(Cancelbutton);
        }

        /// <summary>Adds a labelled input line and places the buttons below the last one.</summary>
        protected T AddRow<T>(string label, int languageID, T control) where T : Control
        {
            Label l = new Label { Text = FastTranslate.Translate(label, languageID), Location = new Point(12, NextTop + 3), AutoSize = true };
            control.Location = new Point(150, NextTop);
            control.Width = 150;
            Controls.Add(l);
            Controls.Add(control);
            NextTop += 28;
            OKbutton.Location = new Point(144, NextTop + 8);
            Cancelbutton.Location = new Point(228, NextTop + 8);
            ClientSize = new Size(320, NextTop + 44);
            return control;
        }
    }

    /// <summary>Asks for the password of a protected project or package.</summary>
    public class PasswordForm : SmallDialog
    {
        public TextBox PasstextBox;

        public PasswordForm(int languageID) : base("Password", languageID)
        {
            PasstextBox = AddRow("Password:", languageID, new TextBox { PasswordChar = '*' });
        }
    }

    /// <summary>Edits one byte of the SMF matrix bit by bit.</summary>
    public class ByteEditorForm : SmallDialog
    {
        private readonly CheckBox[] bits = new CheckBox[8];

        public ByteEditorForm(byte value, int languageID) : base("Byte Editor", languageID)
        {
            for (int i = 7; i >= 0; i--)
            {
                bits[i] = AddRow("Bit " + i, languageID, new CheckBox { Checked = (value & (1 << i)) != 0 });
            }
        }

        /// <summary>The byte the check boxes give.</summary>
        public byte Value
        {
            get
            {
                int v = 0;
                for (int i = 0; i < 8; i++) if (bits[i].Checked) v |= 1 << i;
                return (byte)v;
            }
        }
    }

    /// <summary>
    /// Works out an axis resolution from a travel and the encoder steps counted over it: steps per
    /// 1000 mm for linear units (mm, m), steps per revolution for the others (smx_cfg.Einheit_RES).
    /// </summary>
    public class ResolutionCalculator : SmallDialog
    {
        private readonly TextBox Steps;
        private readonly TextBox Travel;
        private readonly int einheit;
        public double solution;

        public ResolutionCalculator(int Einheit) : base("Resolution Calculator", 0)
        {
            einheit = Einheit;
            Steps = AddRow("Steps counted:", 0, new TextBox());
            Travel = AddRow(Linear ? "Travel [" + (einheit == 2 ? "m" : "mm") + "]:" : "Revolutions:", 0, new TextBox());
            FormClosing += (s, e) =>
            {
                if (DialogResult == DialogResult.OK && !Calculate())
                {
                    MessageBox.Show(this, "Enter the steps and a travel other than 0.", Text);
                    e.Cancel = true;
                }
            };
        }

        private bool Linear
        {
            get { return einheit == 1 || einheit == 2; }
        }

        /// <summary>Sets solution from the inputs; false when they are not numbers or the travel is 0.</summary>
        public bool Calculate()
        {
            double steps, travel;
            if (!double.TryParse(Steps.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out steps)
                || !double.TryParse(Travel.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out travel) || travel == 0)
                return false;
            if (Linear && einheit == 2) travel *= 1000.0;     // m -> mm
            solution = Linear ? steps * 1000.0 / travel : steps / travel;
            return true;
        }
    }

    /// <summary>
    /// Works out an encoder offset: the position the axis should show minus the position the
    /// encoder reads now, starting from the offset the encoder of that axis holds.
    /// </summary>
    public class OffsetCalculator : SmallDialog
    {
        private readonly TextBox Actual;
        private readonly TextBox Wanted;
        private readonly int current;
        public int Offset;

        public OffsetCalculator(smx_cfg.SMXConfigPeripherie_TYP Peripherie, int AxisID, int GeberID) : base("Offset Calculator", 0)
        {
            if (Peripherie.Axis != null && AxisID >= 0)
            {
                smx_cfg.AXIS_TYP axis = Peripherie.Axis[AxisID % Peripherie.Axis.Length];
                if (axis.Geber != null && GeberID >= 0 && GeberID < axis.Geber.Length) current = axis.Geber[GeberID].Offset;
            }
            Offset = current;
            AddRow("Offset now:", 0, new TextBox { Text = current.ToString(), ReadOnly = true });
            Actual = AddRow("Position read:", 0, new TextBox());
            Wanted = AddRow("Position wanted:", 0, new TextBox());
            FormClosing += (s, e) =>
            {
                if (DialogResult == DialogResult.OK && !Calculate())
                {
                    MessageBox.Show(this, "Enter both positions as whole numbers.", Text);
                    e.Cancel = true;
                }
            };
        }

        public bool Calculate()
        {
            int actual, wanted;
            if (!int.TryParse(Actual.Text, out actual) || !int.TryParse(Wanted.Text, out wanted)) return false;
            Offset = current + wanted - actual;
            return true;
        }
    }

    /// <summary>
    /// The firmware editor of the manufacturer's service (vendor 0x0f): shows the firmware of the
    /// connected controller and sends a firmware file to it.
    /// </summary>
    public class FwEditor : Form
    {
        private readonly ConnectClass connection;
        private readonly DataClass data;
        private readonly Label Versionlabel = new Label { AutoSize = true, Location = new Point(12, 12) };
        private readonly Button Sendbutton = new Button { Text = "Send Firmware...", Location = new Point(12, 40), Width = 140 };

        public FwEditor(ConnectClass CC, DataClass Doc)
        {
            connection = CC;
            data = Doc;
            Text = "Firmware Editor";
            ClientSize = new Size(320, 80);
            Versionlabel.Text = "Firmware: " + (Doc != null ? Doc.DeviceFirmwareVersion : "");
            Sendbutton.Click += (s, e) => SendFirmware();
            Controls.Add(Versionlabel);
            Controls.Add(Sendbutton);
        }

        private void SendFirmware()
        {
            if (connection == null || data == null) return;
            byte[] fw = data.LoadfileRequest("Firmware Files|*.cfg", 0);
            if (fw == null) return;
            int state = connection.Upload(fw, AlneZo.DynEnums.ValueOf("UploadCommand.Firmware", connection.DeviceId));
            MessageBox.Show(this, "Firmware Data send state : " + state, Text);
        }
    }
}

namespace LorbeRex
{
    /// <summary>The version dialog: program, connected controller and description (XD) versions.</summary>
    public class Version : Form
    {
        private readonly Label Infolabel = new Label { AutoSize = true, Location = new Point(12, 12) };
        private readonly Button OKbutton = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(230, 90) };

        public Version()
        {
            Text = "Version";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(320, 125);
            AcceptButton = OKbutton;
            Controls.Add(Infolabel);
            Controls.Add(OKbutton);
        }

        /// <summary>Fills the dialog before it is shown.</summary>
        public void Setting(Device P, string DeviceVersion, string XDVersion)
        {
            Infolabel.Text = "Program: " + (P != null ? P.GetProgramVersion() : "") + "\n"
                + "Device: " + (DeviceVersion ?? "") + "\n"
                + "Description: " + (XDVersion ?? "");
        }
    }
}
