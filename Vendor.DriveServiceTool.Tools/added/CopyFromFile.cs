// Written for gaps of 013 (Form1: CSV parameter data into the device), 017 (DeviceSetView) and 058
// (DefaultSettings), which open this dialog and no file declared it: it lists the parameters of a
// device setting (a file read or converted into a DeviceSetting), and copies the checked ones into
// the device through the data set's DeviceAdjustment, reporting what the copy said.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.DataSet;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Tools
{
    public class CopyFromFile : Form
    {
        private readonly DeviceSetting setting;
        private readonly IParaDevice device;
        private readonly CheckedListBox parameters = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
        private readonly TextBox report = new TextBox { Dock = DockStyle.Bottom, Height = 90, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical };
        private readonly List<uint> ids = new List<uint>();

        public CopyFromFile(DeviceSetting setting, IParaDevice device)
        {
            this.setting = setting;
            this.device = device;
            Text = "Copy setting into " + device;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(460, 420);
            foreach (DeviceSetting.TB_ParameterRow row in setting.TB_Parameter)
            {
                ids.Add(row.Id);
                parameters.Items.Add(string.Format("{0}  {1} ({2} values)", row.Id, row.Name, row.GetTB_SubparameterRows().Length), true);
            }
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 34 };
            Button close = new Button { Text = "Close", DialogResult = DialogResult.Cancel };
            Button copy = new Button { Text = "Copy" };
            copy.Click += (s, e) => Copy();
            buttons.Controls.AddRange(new Control[] { close, copy });
            Controls.AddRange(new Control[] { parameters, report, buttons });
            CancelButton = close;
        }

        /// <summary>The ids of the checked parameters.</summary>
        public uint[] SelectedParameters
        {
            get
            {
                List<uint> selected = new List<uint>();
                foreach (int i in parameters.CheckedIndices) selected.Add(ids[i]);
                return selected.ToArray();
            }
        }

        /// <summary>Copies every parameter of the setting into the device without showing the dialog.</summary>
        public int CopyWithoutDialog()
        {
            for (int i = 0; i < parameters.Items.Count; i++) parameters.SetItemChecked(i, true);
            return Copy();
        }

        /// <summary>Copies the checked parameters into the device; the messages of the copy are listed.</summary>
        public int Copy()
        {
            int copied = 0;
            DeviceAdjustment adjustment = new DeviceAdjustment(setting);
            adjustment.MessageHandler += m => report.AppendText(m + Environment.NewLine);
            int errors = adjustment.LoadAdjustmentTo(device, SelectedParameters, ref copied);
            report.AppendText(errors < 0
                ? "The copy was aborted." + Environment.NewLine
                : string.Format("{0} values copied, {1} parameters with errors.{2}", copied, errors, Environment.NewLine));
            return errors;
        }
    }
}
