// Written for the gap CommutationSettings: the settings dialog of the commutation detection that
// EncoderSelection (commutation offset) and MotorIdentificationAS_PS (identification with commutation
// detection) show before they start it.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.SmartEnergyKernel;

namespace Vendor.DriveServiceTool.SE.ZalleZa.Motoridentification
{
    /// <summary>
    /// Shows the commutation-detection settings of the drive (method CON_ICOM, current CON_ICOM_CURRENT,
    /// time CON_ICOM_TIME) and writes them on OK. With a motor identification given they are written
    /// through it, so that its Restore puts them back; a current above the motor's rated current (when
    /// one is given) or outside the parameter's range is refused and the dialog stays open.
    /// </summary>
    public class CommutationSettings : Form
    {
        private readonly IMotorIdent _motorIdent;
        private readonly float? _ratedCurrent;
        private readonly SmartEnergy _device;
        private readonly ICultureDictionary _dic;
        private readonly uint[] _ids = { ParaID.CON_ICOM, ParaID.CON_ICOM_CURRENT, ParaID.CON_ICOM_TIME };
        private readonly TextBox[] _boxes = new TextBox[3];
        private readonly ErrorProvider errorProvider1 = new ErrorProvider();
        private readonly Button buttonOk;
        private readonly Button buttonCancel;

        public CommutationSettings(IMotorIdent motorIdent, float? ratedCurrent, SmartEnergy device)
        {
            _motorIdent = motorIdent;
            _ratedCurrent = ratedCurrent;
            _device = device;
            _dic = device.CultureManager.GetAny(device.CultureManager.GetBestMatching(BService.Instance.UiCulture));

            Name = "CommutationSettings";
            Text = Translate("commutation detection");
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new Size(420, 170);
            string[] captions = { "method", "current", "time" };
            string[] names = { "textBoxMethod", "textBoxCurrent", "textBoxTime" };
            for (int i = 0; i < _ids.Length; i++)
            {
                IPara para = device.ParaSets[0].Parameter(_ids[i]);
                string unit = para != null ? para[0].Unit : "";
                Controls.Add(new Label { Text = Translate(captions[i]), Location = new Point(12, 15 + 30 * i), AutoSize = true });
                _boxes[i] = new TextBox { Name = names[i], Location = new Point(160, 12 + 30 * i), Width = 150, Text = device.GetParaVal<double>(_ids[i], 0).ToString(CultureInfo.CurrentCulture) };
                Controls.Add(_boxes[i]);
                Controls.Add(new Label { Text = unit, Location = new Point(330, 15 + 30 * i), AutoSize = true });
            }
            if (ratedCurrent.HasValue)
                Controls.Add(new Label { Name = "labelRatedCurrent", Text = string.Format(Translate("rated current: {0}"), ratedCurrent.Value), Location = new Point(12, 105), AutoSize = true });
            buttonOk = new Button { Name = "buttonOk", Text = "OK", Location = new Point(240, 135), Width = 80 };
            buttonCancel = new Button { Name = "buttonCancel", Text = Translate("Cancel"), Location = new Point(330, 135), Width = 80, DialogResult = DialogResult.Cancel };
            buttonOk.Click += buttonOk_Click;
            Controls.Add(buttonOk);
            Controls.Add(buttonCancel);
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;
        }

        private string Translate(string text)
        {
            return _dic != null ? _dic.Translate(text) : text;
        }

        /// <summary>Checks every value and writes them all; any refused value keeps the dialog open with the box marked.</summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            double[] values = new double[_ids.Length];
            for (int i = 0; i < _ids.Length; i++)
            {
                ISubPara sub = _device.ParaSets[0].Parameter(_ids[i])[0];
                if (!double.TryParse(_boxes[i].Text, NumberStyles.Float, CultureInfo.CurrentCulture, out values[i])
                    || (sub.Max > sub.Min && (values[i] < sub.Min || values[i] > sub.Max))
                    || (_ids[i] == ParaID.CON_ICOM_CURRENT && _ratedCurrent.HasValue && values[i] > _ratedCurrent.Value))
                {
                    errorProvider1.SetError(_boxes[i], Translate("Value out of range"));
                    return;
                }
            }
            try
            {
                for (int i = 0; i < _ids.Length; i++)
                {
                    if (_motorIdent != null)
                        _motorIdent.SetValue(_ids[i], 0, values[i].ToString(CultureInfo.CurrentCulture));
                    else if (!_device.SetParaVal(_ids[i], 0, values[i]))
                        throw new Exception(string.Format(Translate("Write parameter [{0}/{1}] value \"{2}\" failed"), _ids[i], 0, values[i]));
                }
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
