/*
 * Shows a read-only summary of a parameter view's header and asks for the kind and header data of
 * a new view. PV_General is the editor's pane for nodes without their own pane; SetSource must be
 * called to fill it. Form_ViewTypeSelector is a modal dialog whose properties, read after OK, are
 * handed with the parameter set to ParaViewEditorAppli, which builds the new view from them.
 */
using System;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.AdminTools
{
    /// <summary>
    /// The editor's pane for nodes without an own pane: shows the view's header (name, device,
    /// versions, comment) read-only.
    /// </summary>
    internal class PV_General : UserControl, IParaViewObject
    {
        private readonly TextBox info = new TextBox();

        /// <summary>
        /// The text box fills the pane and the pane fills its host, so the summary takes all the
        /// space the editor gives it.
        /// </summary>
        public PV_General()
        {
            info.Multiline = true;
            info.ReadOnly = true;
            info.Dock = DockStyle.Fill;
            Controls.Add(info);
            Dock = DockStyle.Fill;
        }

        /// <summary>
        /// A null view or a view without header rows clears the text. Otherwise only the first
        /// header row is shown, as the first line the name, the second the introduction, then
        /// device, version range and comment.
        /// </summary>
        public void SetSource(TB_ParameterView view)
        {
            if (view == null || view.TB_Header.Count == 0)
            {
                info.Text = "";
                return;
            }
            TB_ParameterView.TB_HeaderRow h = view.TB_Header[0];
            // The lines are joined with "\r\n" because a multiline Windows Forms text box breaks
            // lines only on that pair.
            info.Text = string.Format("{0}\r\n{1}\r\nDevice: {2} ({3})\r\nVersions: {4} - {5}\r\n{6}",
                h.ViewName, h.Introduction, h.DeviceFamily, h.DeviceID, h.VersionLow, h.VersionHigh, h.Comment);
        }

        /// <summary>
        /// Empty because the pane is read-only and has nothing to write back into the view.
        /// </summary>
        public void TakeData()
        {
        }
    }

    /// <summary>
    /// Asks for the kind and header data of a new parameter view: project or device view, the
    /// firmware version range it covers, its name, introduction and comment, and whether
    /// parameters outside the view are hidden.
    /// </summary>
    public class Form_ViewTypeSelector : Form
    {
        /// <summary>
        /// Both boxes start ticked, so by default the new view is a project view that hides
        /// parameters outside it.
        /// </summary>
        private readonly CheckBox projectView = new CheckBox { Text = "Project view", Checked = true };
        private readonly CheckBox hideOthers = new CheckBox { Text = "Hide other parameters", Checked = true };
        /// <summary>
        /// The maximum of uint.MaxValue keeps the uint casts in VersionLow and VersionHigh in
        /// range; the minimum stays at the control's default of zero.
        /// </summary>
        private readonly NumericUpDown versionLow = new NumericUpDown { Maximum = uint.MaxValue };
        private readonly NumericUpDown versionHigh = new NumericUpDown { Maximum = uint.MaxValue };
        private readonly TextBox viewName = new TextBox();
        private readonly TextBox viewIntroduction = new TextBox();
        private readonly TextBox viewComment = new TextBox();

        /// <summary>
        /// Lays out rows 0 to 6 of a two-column table. The buttons carry a DialogResult, so
        /// clicking one closes the dialog and ShowDialog returns OK or Cancel; Enter and Escape act
        /// as those buttons.
        /// </summary>
        public Form_ViewTypeSelector()
        {
            Text = "Parameter view";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoSize = true };
            table.Controls.Add(projectView, 0, 0);
            table.Controls.Add(hideOthers, 1, 0);
            AddRow(table, "Version from", versionLow, 1);
            AddRow(table, "Version to", versionHigh, 2);
            AddRow(table, "Name", viewName, 3);
            AddRow(table, "Introduction", viewIntroduction, 4);
            AddRow(table, "Comment", viewComment, 5);
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            table.Controls.Add(ok, 0, 6);
            table.Controls.Add(cancel, 1, 6);
            AcceptButton = ok;
            CancelButton = cancel;
            Controls.Add(table);
            AutoSize = true;
        }

        /// <summary>Prefilled for a view of the set: its name, and the firmware version of its device as range.</summary>
        public Form_ViewTypeSelector(IParaSet set) : this()
        {
            ViewName = set.TextId;
            ViewIntroduction = set.Introduction ?? "";
            // Without a device above the set, both versions stay 0 and the comment stays empty.
            IParaDevice device = set.SearchBackward(typeof(IParaDevice)) as IParaDevice;
            if (device != null)
            {
                // Both bounds get the device's software version, so the view covers that single
                // version; a version of 5 gives the range 5 to 5.
                VersionLow = VersionHigh = (uint)device.SwVersion;
                ViewComment = string.Format("View extracted from {0}", set.RootPath);
            }
        }

        /// <summary>
        /// Puts the label in column 0 and the control, widened to 250, in column 1 of the given
        /// row.
        /// </summary>
        private static void AddRow(TableLayoutPanel table, string label, Control control, int row)
        {
            table.Controls.Add(new Label { Text = label, AutoSize = true }, 0, row);
            control.Width = 250;
            table.Controls.Add(control, 1, row);
        }

        public bool IsProjectView { get { return projectView.Checked; } set { projectView.Checked = value; } }
        public bool IsHideOthers { get { return hideOthers.Checked; } set { hideOthers.Checked = value; } }
        public uint VersionLow { get { return (uint)versionLow.Value; } set { versionLow.Value = value; } }
        public uint VersionHigh { get { return (uint)versionHigh.Value; } set { versionHigh.Value = value; } }
        public string ViewName { get { return viewName.Text; } set { viewName.Text = value; } }
        public string ViewIntroduction { get { return viewIntroduction.Text; } set { viewIntroduction.Text = value; } }
        public string ViewComment { get { return viewComment.Text; } set { viewComment.Text = value; } }
    }
}
