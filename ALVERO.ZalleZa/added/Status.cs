// Written for the gap Status: the status-word view whose export dialog (StatusExport) came with the code.
// StatusExport writes its two grids (c1FlexGridSW1/SW2) to CSV files through Status.ExportDataGrid; the
// CSV form is the one EventHistory writes (quoted fields, the culture's list separator).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;

namespace Vendor.DriveServiceTool.SE.ZalleZa
{
    /// <summary>
    /// Shows the bits of the device's status words 1 and 2 (PV_STATUSWORD1/2), one grid row a bit with its
    /// name (the sub-parameter's bit names) and state, refreshed each second; Export opens StatusExport.
    /// </summary>
    public class Status : SignedAppli
    {
        /// <summary>
        /// Count of bits shown for each word. Each grid has one fixed caption row followed by this
        /// many data rows, so bit n sits at row Rows.Fixed + n.
        /// </summary>
        private const int Bits = 32;
        /// <summary>
        /// The device's parameter set, found above the linked group. Both status words are read
        /// from it, so it has to be set before the first ShowWord call.
        /// </summary>
        private IParaSet _paraSet;
        /// <summary>
        /// Controller for the one-second timer. It is set to null once the view shuts down, and the
        /// tick handler checks for that.
        /// </summary>
        private ITimerController _activateAllowedTimer;
        private System.ComponentModel.IContainer components;
        private ParaView paraView1;
        private Timer timer_ActivateAllowedChecker;
        private Button buttonExport;
        public C1FlexGrid c1FlexGridSW1;
        public C1FlexGrid c1FlexGridSW2;

        public Status()
        {
            InitializeComponent();
        }

        public Status(IDmObject group)
            : base(group)
        {
            InitializeComponent();
            ParaView = paraView1;
            paraView1.ParentControl = this;
            // Closing and clearing the controller on shutdown makes any later tick return without
            // reading.
            paraView1.AfterShutDown += view => { if (_activateAllowedTimer != null) { _activateAllowedTimer.Close(); _activateAllowedTimer = null; } };
            // The group must lie below an IParaDevice; otherwise device is null and the next line
            // throws.
            IParaDevice device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
            _paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
            // Passing true fills the bit numbers and names once. The timer passes false and
            // rewrites only the State column.
            ShowWord(c1FlexGridSW1, ParaID.PV_STATUSWORD1, true);
            ShowWord(c1FlexGridSW2, ParaID.PV_STATUSWORD2, true);
            _activateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            _activateAllowedTimer.Start();
        }

        /// <summary>args[0] names the project child whose group this view binds to.</summary>
        public Status(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }

        /// <summary>Fills a grid with the bits of a status word: the names once, the states on every call.</summary>
        private void ShowWord(C1FlexGrid grid, uint id, bool names)
        {
            // Only the first sub-parameter of the word is read, and its value and bit names feed
            // all 32 rows.
            ISubPara word = _paraSet.Parameter(id)[0];
            uint value = (uint)word.DirectAsUnsigned;
            string[] bitNames = names ? word.BitNames : null;
            for (int bit = 0; bit < Bits; bit++)
            {
                int row = grid.Rows.Fixed + bit;
                if (names)
                {
                    grid[row, 0] = bit;
                    // Bits past the end of the name list, or every bit when there is no list, get
                    // an empty name. With 16 names, bits 16 to 31 show "".
                    grid[row, 1] = bitNames != null && bit < bitNames.Length ? bitNames[bit] : "";
                }
                // The value is shifted and masked to one bit. For value 5, bits 0 and 2 give 1 and
                // bit 1 gives 0.
                grid[row, 2] = (value >> bit) & 1u;
            }
        }

        /// <summary>Writes the grid as CSV, as EventHistory does: a line of the column captions, then a line a row, each field quoted.</summary>
        public static void ExportDataGrid(C1FlexGrid grid, string file)
        {
            var text = new StringBuilder();
            var fields = new List<string>();
            // The first CSV line holds the captions "Bit", "Name" and "State".
            foreach (Column col in grid.Cols)
                fields.Add(EventHistory.FormatField(col.Caption, "CSV"));
            EventHistory.BuildStringOfRow(text, fields, "CSV");
            // Data starts after the fixed rows, so the caption row is not written a second time as
            // data.
            for (int r = grid.Rows.Fixed; r < grid.Rows.Count; r++)
            {
                fields.Clear();
                foreach (Column col in grid.Cols)
                    fields.Add(EventHistory.FormatField(Convert.ToString(grid[r, col.Index], CultureInfo.CurrentCulture), "CSV"));
                EventHistory.BuildStringOfRow(text, fields, "CSV");
            }
            // An existing file is overwritten.
            File.WriteAllText(file, text.ToString());
        }

        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // Nothing is read when the controller is gone or Stop returns false. This return comes
            // before the try, so the finally block does not restart the timer in that case.
            if (_activateAllowedTimer == null || !_activateAllowedTimer.Stop())
                return;
            try
            {
                ShowWord(c1FlexGridSW1, ParaID.PV_STATUSWORD1, false);
                ShowWord(c1FlexGridSW2, ParaID.PV_STATUSWORD2, false);
            }
            catch (Exception ex)
            {
                // A failed read becomes a warning instead of escaping the tick handler.
                BService.Instance.MessageCollection.AddWarning(ex);
            }
            finally
            {
                // Restarting in finally keeps the refresh going after a failed read. The null
                // check covers a shutdown during the tick.
                if (_activateAllowedTimer != null)
                    _activateAllowedTimer.Start();
            }
        }

        private void buttonExport_Click(object sender, EventArgs e)
        {
            // The export dialog is modal and is disposed when it closes.
            using (var export = new StatusExport(this))
                export.ShowDialog(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private static C1FlexGrid NewWordGrid(string name)
        {
            var grid = new C1FlexGrid { Name = name, Dock = DockStyle.Fill };
            // Three columns and no fixed column, so column 0 ("Bit") is written and exported like
            // the others.
            grid.Cols.Count = 3;
            grid.Cols.Fixed = 0;
            grid.Rows.Count = 1 + Bits;
            grid.Rows.Fixed = 1;
            grid.Cols[0].Caption = "Bit";
            grid.Cols[1].Caption = "Name";
            grid.Cols[2].Caption = "State";
            return grid;
        }

        /// <summary>
        /// The timer is created with a 1000 ms interval but is started only through the controller
        /// in the group constructor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            paraView1 = new ParaView { Name = "paraView1", LinkObject = null };
            timer_ActivateAllowedChecker = new Timer(components) { Interval = 1000 };
            timer_ActivateAllowedChecker.Tick += timer_ActivateAllowedChecker_Tick;
            c1FlexGridSW1 = NewWordGrid("c1FlexGridSW1");
            c1FlexGridSW2 = NewWordGrid("c1FlexGridSW2");
            buttonExport = new Button { Name = "buttonExport", Text = "Export", Dock = DockStyle.Bottom };
            buttonExport.Click += buttonExport_Click;
            var words = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 1 };
            words.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            words.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            words.Controls.Add(c1FlexGridSW1, 0, 0);
            words.Controls.Add(c1FlexGridSW2, 1, 0);
            Controls.Add(words);
            Controls.Add(buttonExport);
            Controls.Add(paraView1);
            Description = "Status words";
            DesignedFor = "SmartEnergy";
            Guid = new System.Guid("5b0e7f3c-2d6a-4c1e-9a8b-3f4d2e1c0a97");
            Name = "Status";
        }
    }
}
