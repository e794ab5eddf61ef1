/*
 * Tracks controls pinned to (column, row) cells of a details-view list and keeps them laid over
 * those cells. Adding a control records its cell, puts it in the list's Controls and runs
 * PlaceControls, which derives each control's bounds from its item's bounds and the widths of the
 * columns to its left. Resizes, column-width changes and paint and scroll messages rerun that
 * layout. Removing and clearing only take controls out of the record list and out of Controls;
 * they are not disposed here.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.Abstracts
{
    /// <summary>
    /// A details list view that holds controls in its cells: each embedded control is placed over
    /// the cell (column, row) it was added to and moves with it when the list scrolls, resizes or
    /// its columns change width.
    /// </summary>
    public class ListViewEx : ListView
    {
        /// <summary>
        /// One record per embedded control; Column and Row are indexes fixed when the control is
        /// added.
        /// </summary>
        private class EmbeddedControl
        {
            public Control Control;
            public int Column;
            public int Row;
        }

        private readonly List<EmbeddedControl> embedded = new List<EmbeddedControl>();

        public ListViewEx()
        {
            View = View.Details;
            FullRowSelect = true;
        }

        /// <summary>The number of embedded controls.</summary>
        public int Length
        {
            get { return embedded.Count; }
        }

        public void AddEmbeddedControl(Control c, int col, int row)
        {
            AddEmbeddedControl(c, col, row, DockStyle.Fill);
        }

        public void AddEmbeddedControl(Control c, int col, int row, DockStyle dock)
        {
            if (c == null)
                throw new System.ArgumentNullException("c");
            // The cell must exist when the control is added; cells that vanish later are handled
            // by hiding the control in PlaceControls.
            if (col >= Columns.Count || row >= Items.Count)
                throw new System.ArgumentOutOfRangeException();
            embedded.Add(new EmbeddedControl { Control = c, Column = col, Row = row });
            // Clicking the control selects its row's item, since the control covers the cell and
            // takes the click itself.
            c.Click += (s, e) => { if (row < Items.Count) Items[row].Selected = true; };
            Controls.Add(c);
            PlaceControls();
        }

        public void RemoveEmbeddedControl(Control c)
        {
            // Only the first record holding c is removed; a control that was never added is
            // ignored.
            int i = embedded.FindIndex(e => e.Control == c);
            if (i < 0)
                return;
            embedded.RemoveAt(i);
            Controls.Remove(c);
        }

        public Control GetEmbeddedControl(int col, int row)
        {
            EmbeddedControl e = embedded.Find(x => x.Column == col && x.Row == row);
            return e == null ? null : e.Control;
        }

        /// <summary>Puts c in place of the control at (col, row); with none there, c is added.</summary>
        public void ReplaceEmbeddedControl(Control c, int col, int row)
        {
            Control old = GetEmbeddedControl(col, row);
            if (old == c)
                return;
            if (old != null)
                RemoveEmbeddedControl(old);
            AddEmbeddedControl(c, col, row);
        }

        public void ClearAllControls()
        {
            foreach (EmbeddedControl e in embedded)
                Controls.Remove(e.Control);
            embedded.Clear();
        }

        private void PlaceControls()
        {
            foreach (EmbeddedControl e in embedded)
            {
                if (e.Row >= Items.Count || e.Column >= Columns.Count)
                {
                    e.Control.Visible = false;
                    continue;
                }
                Rectangle r = Items[e.Row].Bounds;
                int x = r.Left;
                // Adds the widths of the columns left of e.Column: for column 2 with widths 100
                // and 80, x is the row's left edge plus 180.
                for (int c = 0; c < e.Column; c++)
                    x += Columns[c].Width;
                e.Control.Bounds = new Rectangle(x, r.Top, Columns[e.Column].Width, r.Height);
                // Rows scrolled above the top (Bottom of 0 or less) or below the client area leave
                // their controls hidden.
                e.Control.Visible = r.Bottom > 0 && r.Top < ClientSize.Height;
            }
        }

        protected override void OnResize(System.EventArgs e)
        {
            base.OnResize(e);
            PlaceControls();
        }

        protected override void OnColumnWidthChanged(ColumnWidthChangedEventArgs e)
        {
            base.OnColumnWidthChanged(e);
            PlaceControls();
        }

        protected override void WndProc(ref Message m)
        {
            // The base handling runs first so that the rows have already moved when the controls
            // are placed.
            base.WndProc(ref m);
            // WM_PAINT and the scroll messages move the rows; the controls follow.
            if (m.Msg == 0x000F || m.Msg == 0x0114 || m.Msg == 0x0115)
                PlaceControls();
        }
    }
}
