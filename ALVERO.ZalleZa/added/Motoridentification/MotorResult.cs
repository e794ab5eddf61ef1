// Written for the gap MotorResult: the result dialog that ASPSMotor shows after a successful motor
// identification or calculation.
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.SmartEnergyKernel;

namespace Vendor.DriveServiceTool.SE.ZalleZa.Motoridentification
{
    /// <summary>
    /// Lists the parameters the run changed (IMotorIdent.GetChangedValues: name, old and new value,
    /// unit; a value that could not be read shows its error). OK keeps the new values; Cancel hands
    /// the choice to restore them to the caller.
    /// </summary>
    public class MotorResult : Form
    {
        private readonly DataGridView dataGridViewResult;

        public MotorResult(IMotorIdent motorIdent)
        {
            ICultureDictionary dic = SmartEnergyHelper.GetCultureDictionary();
            Name = "MotorResult";
            Text = dic.Translate("motor identification result");
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(560, 320);
            dataGridViewResult = new DataGridView
            {
                Name = "dataGridViewResult", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false,
                RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
            };
            foreach (string column in new[] { "parameter", "name", "old value", "new value", "unit" })
                dataGridViewResult.Columns.Add(column.Replace(" ", ""), dic.Translate(column));
            foreach (ChangedOutputValues value in motorIdent.GetChangedValues())
            {
                if (value.Error)
                    dataGridViewResult.Rows.Add("", value.ErrorMessage, "", "", "");
                else
                    dataGridViewResult.Rows.Add(value.Id + "/" + value.Subid, value.Name, value.OldValue, value.NewValue, value.Unit);
            }
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            var buttonCancel = new Button { Name = "buttonCancel", Text = dic.Translate("Cancel"), DialogResult = DialogResult.Cancel };
            var buttonOk = new Button { Name = "buttonOk", Text = "OK", DialogResult = DialogResult.OK };
            buttons.Controls.Add(buttonCancel);
            buttons.Controls.Add(buttonOk);
            Controls.Add(dataGridViewResult);
            Controls.Add(buttons);
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;
        }
    }
}
