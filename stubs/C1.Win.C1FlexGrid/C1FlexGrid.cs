// Stand-in for the grid component (C1.Win.C1FlexGrid), which no package registry serves:
// a WinForms control that paints its rows and columns (with header row, styles and an outline
// tree), scrolls (its scroll bars follow the rows and columns added and the columns' widths), selects, and edits a
// cell in a text box (double click, F2 or typing; the text taken as the column's DataType); a cell of a bool column is a check box that a click ticks.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
    public enum ShowThemedHeadersEnum { None, Rows, Columns, Both }

    public partial class C1FlexGrid : Control, ISupportInitialize
    {
        private readonly VScrollBar vScroll = new VScrollBar { Dock = DockStyle.Right };
        private readonly HScrollBar hScroll = new HScrollBar { Dock = DockStyle.Bottom, Visible = false };
        private readonly Dictionary<long, CellStyle> cellStyles = new Dictionary<long, CellStyle>();
        private readonly HashSet<RowCol> selected = new HashSet<RowCol>();
        private TextBox editor;
        private int editRow = -1, editCol = -1;
        private int row = -1, col = -1, rowSel = -1, colSel = -1;
        private int topRow, leftCol;
        private string columnInfo, styleInfo;

        public C1FlexGrid()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            Rows = new RowCollection(this);
            Cols = new ColumnCollection(this);
            Styles = new CellStyleCollection();
            Tree = new GridTree(this);
            Rows.Count = 1;
            Cols.Count = 1;
            BackColor = SystemColors.Window;
            Controls.Add(vScroll);
            vScroll.ValueChanged += (s, e) => { CellRange old = ViewRange; topRow = vScroll.Value; Invalidate(); AfterScroll?.Invoke(this, new RangeEventArgs(old, ViewRange)); };
            Controls.Add(hScroll);
            hScroll.ValueChanged += (s, e) => { CellRange old = ViewRange; leftCol = hScroll.Value; Invalidate(); AfterScroll?.Invoke(this, new RangeEventArgs(old, ViewRange)); };
        }

        #region model
        public RowCollection Rows { get; }
        public ColumnCollection Cols { get; }
        public CellStyleCollection Styles { get; }
        public GridTree Tree { get; }

        public object this[int row, int col]
        {
            get { return Rows[row][col]; }
            set { Rows[row][col] = value; }
        }
        public object this[int row, string colName]
        {
            get { return Rows[row][colName]; }
            set { Rows[row][colName] = value; }
        }
        public object GetData(int row, int col) { return this[row, col]; }
        /// <summary>
        /// Stores the value as given and returns true every time; the library's SetData first
        /// converts the value to the column's DataType and returns false when it cannot.
        /// </summary>
        public bool SetData(int row, int col, object value) { this[row, col] = value; return true; }
        /// <summary>The text shown in a cell: the header caption in a fixed row, else the formatted value.</summary>
        public string GetDataDisplay(int row, int col)
        {
            object v = this[row, col];
            if (v == null && row < Rows.Fixed) return Cols[col].Caption ?? Cols[col].Name ?? "";
            string fmt = Cols[col].Format;
            if (v is IFormattable && !string.IsNullOrEmpty(fmt)) return ((IFormattable)v).ToString(fmt, CultureInfo.CurrentCulture);
            return v == null ? "" : v.ToString();
        }
        public CellRange GetCellRange(int row, int col) { return new CellRange(this, row, col, row, col); }
        public CellRange GetCellRange(int r1, int c1, int r2, int c2) { return new CellRange(this, r1, c1, r2, c2); }
        internal CellStyle GetCellStyle(int row, int col) { CellStyle s; return cellStyles.TryGetValue(Key(row, col), out s) ? s : null; }
        internal void SetCellStyle(int row, int col, CellStyle style)
        {
            if (style == null) cellStyles.Remove(Key(row, col)); else cellStyles[Key(row, col)] = style;
            Invalidate();
        }
        private long Key(int row, int col) { return ((long)row << 32) | (uint)col; }
        public void Clear() { foreach (Row r in Rows) r.data.Clear(); cellStyles.Clear(); Invalidate(); }

        /// <summary>Column layout: "count,fixed,...,Columns:0{Name:"a";Caption:"A";Width:80;Visible:False;}\t1{...}\t".</summary>
        [Localizable(true)]
        public string ColumnInfo
        {
            // Gives back only the text last set, not the columns as they are now; the library's
            // getter writes the present column layout out.
            get { return columnInfo; }
            set
            {
                columnInfo = value;
                if (string.IsNullOrEmpty(value)) return;
                int at = value.IndexOf("Columns:", StringComparison.Ordinal);
                string[] head = (at < 0 ? value : value.Substring(0, at)).Split(',');
                int n;
                if (head.Length > 0 && int.TryParse(head[0], out n)) Cols.Count = n;
                if (head.Length > 1 && int.TryParse(head[1], out n)) Cols.Fixed = n;
                if (at < 0) return;
                foreach (KeyValuePair<string, Dictionary<string, string>> entry in ParseBlocks(value.Substring(at + 8)))
                {
                    if (!int.TryParse(entry.Key, out n)) continue;
                    while (Cols.Count <= n) Cols.Add();
                    Column c = Cols[n];
                    foreach (KeyValuePair<string, string> p in entry.Value)
                    {
                        switch (p.Key)
                        {
                            case "Name": c.Name = p.Value; break;
                            case "Caption": c.Caption = p.Value; break;
                            case "Width": c.Width = int.Parse(p.Value, CultureInfo.InvariantCulture); break;
                            case "Visible": c.Visible = bool.Parse(p.Value); break;
                            case "AllowEditing": c.AllowEditing = bool.Parse(p.Value); break;
                            case "Format": c.Format = p.Value; break;
                            case "DataType": c.DataType = Type.GetType(p.Value); break;
                            case "TextAlign": c.TextAlign = (TextAlignEnum)Enum.Parse(typeof(TextAlignEnum), p.Value); break;
                        }
                    }
                }
            }
        }

        /// <summary>Named styles: "Normal{BackColor:White;ForeColor:Black;}\tMyStyle{Font:Arial, 9pt, style=Bold;}\t".</summary>
        [Localizable(true)]
        public string StyleInfo
        {
            // Gives back only the text last set; the library's getter writes the styles out as
            // they are now.
            get { return styleInfo; }
            set
            {
                styleInfo = value;
                if (string.IsNullOrEmpty(value)) return;
                ColorConverter colors = new ColorConverter();
                FontConverter fonts = new FontConverter();
                foreach (KeyValuePair<string, Dictionary<string, string>> entry in ParseBlocks(value))
                {
                    CellStyle s = Styles.Add(entry.Key);
                    foreach (KeyValuePair<string, string> p in entry.Value)
                    {
                        switch (p.Key)
                        {
                            case "BackColor": s.BackColor = (Color)colors.ConvertFromInvariantString(p.Value); break;
                            case "ForeColor": s.ForeColor = (Color)colors.ConvertFromInvariantString(p.Value); break;
                            case "Font": s.Font = (Font)fonts.ConvertFromInvariantString(p.Value); break;
                            case "TextAlign": s.TextAlign = (TextAlignEnum)Enum.Parse(typeof(TextAlignEnum), p.Value); break;
                            case "WordWrap": s.WordWrap = bool.Parse(p.Value); break;
                            case "Format": s.Format = p.Value; break;
                        }
                    }
                }
            }
        }

        private static IEnumerable<KeyValuePair<string, Dictionary<string, string>>> ParseBlocks(string text)
        {
            int pos = 0;
            while (pos < text.Length)
            {
                int open = text.IndexOf('{', pos);
                if (open < 0) yield break;
                int close = text.IndexOf('}', open);
                if (close < 0) yield break;
                string name = text.Substring(pos, open - pos).Trim('\t', ' ', '\r', '\n');
                var props = new Dictionary<string, string>();
                foreach (string part in text.Substring(open + 1, close - open - 1).Split(';'))
                {
                    int colon = part.IndexOf(':');
                    if (colon > 0) props[part.Substring(0, colon).Trim()] = part.Substring(colon + 1).Trim().Trim('"');
                }
                yield return new KeyValuePair<string, Dictionary<string, string>>(name, props);
                pos = close + 1;
            }
        }
        #endregion

        #region settings
        public AllowDraggingEnum AllowDragging { get; set; }
        public AllowResizingEnum AllowResizing { get; set; } = AllowResizingEnum.Columns;
        public AllowSortingEnum AllowSorting { get; set; }
        public AutoSearchEnum AutoSearch { get; set; }
        public new Util.BaseControls.BorderStyleEnum BorderStyle { get; set; }
        public DragModeEnum DragMode { get; set; }
        public DropModeEnum DropMode { get; set; }
        public DrawModeEnum DrawMode { get; set; }
        public bool ExtendLastCol { get; set; }
        public FocusRectEnum FocusRect { get; set; }
        public HighLightEnum HighLight { get; set; } = HighLightEnum.Always;
        public ScrollFlags ScrollOptions { get; set; }
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Both;
        public SelectionModeEnum SelectionMode { get; set; }
        public ShowButtonsEnum ShowButtons { get; set; }
        public ShowThemedHeadersEnum ShowThemedHeaders { get; set; }
        public bool ShowSort { get; set; }
        public bool ShowErrors { get; set; }
        public bool ShowCursor { get; set; }
        public bool AutoClipboard { get; set; }
        public bool AutoResize { get; set; }
        public bool AutoGenerateColumns { get; set; }
        public bool AllowEditing { get; set; } = true;
        public bool AllowDelete { get; set; }
        private bool allowAddNew;
        /// <summary>Shows an empty row at the bottom (counted in Rows.Count); editing it adds a row.</summary>
        public bool AllowAddNew { get { return allowAddNew; } set { allowAddNew = value; Rows.Refresh(); } }
        public EditFlags EditOptions { get; set; } = EditFlags.All;
        public KeyActionEnum KeyActionEnter { get; set; } = KeyActionEnum.MoveDown;
        public KeyActionEnum KeyActionTab { get; set; }
        public string NewRowWatermark { get; set; }
        public void BeginInit() { }
        public void EndInit() { UpdateScroll(); }
        #endregion

        #region events
        public event RowColEventHandler BeforeEdit, StartEdit, AfterEdit, AfterResizeColumn, AfterCollapse, BeforeCollapse, AfterDeleteRow, AfterAddRow;
        public event RangeEventHandler AfterScroll, BeforeSelChange, AfterSelChange;
        public event OwnerDrawCellEventHandler OwnerDrawCell;
        /// <summary>Asked for each cell's error text while ShowErrors is set; a cell with one is marked.</summary>
        public event GetErrorInfoEventHandler GetCellErrorInfo;
        /// <summary>Raised before an edited value is stored; Cancel keeps the old value.</summary>
        public event ValidateEditEventHandler ValidateEdit;
        public event DragEventHandler StartDrag;
        #endregion

        #region selection and view
        public int Row { get { return row; } set { Select(value, col < 0 ? Cols.Fixed : col); } }
        public int Col { get { return col; } set { Select(row < 0 ? Rows.Fixed : row, value); } }
        public int RowSel { get { return rowSel; } set { Select(row, col, value, colSel); } }
        public int ColSel { get { return colSel; } set { Select(row, col, rowSel, value); } }
        public CellRange Selection { get { return new CellRange(this, row, col, rowSel, colSel); } }
        public int MouseRow { get; private set; } = -1;
        public int MouseCol { get; private set; } = -1;

        public void Select(int row, int col) { Select(row, col, row, col); }
        public void Select(int row, int col, int rowSel, int colSel)
        {
            CellRange old = Selection, now = new CellRange(this, row, col, rowSel, colSel);
            RangeEventArgs e = new RangeEventArgs(old, now);
            BeforeSelChange?.Invoke(this, e);
            if (e.Cancel) return;
            this.row = row; this.col = col; this.rowSel = rowSel; this.colSel = colSel;
            selected.Clear();
            if (row >= 0) for (int r = now.TopRow; r <= now.BottomRow && r < Rows.Count; r++) selected.Add(Rows[r]);
            if (row >= 0 && row < Rows.Count) ShowCell(row, col);
            Invalidate();
            AfterSelChange?.Invoke(this, e);
        }
        public void Select(CellRange range) { Select(range.r1, range.c1, range.r2, range.c2); }
        internal bool IsSelected(RowCol rc) { return selected.Contains(rc); }
        internal void SetSelected(RowCol rc, bool value) { if (value) selected.Add(rc); else selected.Remove(rc); Invalidate(); }

        /// <summary>First scrollable row shown at the top.</summary>
        public int TopRow
        {
            get { return Math.Max(Rows.Fixed, Math.Min(topRow, Rows.Count - 1)); }
            set { topRow = Math.Max(Rows.Fixed, value); UpdateScroll(); Invalidate(); }
        }
        /// <summary>Last row that fits on screen (kept for the top row and height it was found for, until Invalidate).</summary>
        public int BottomRow
        {
            get
            {
                int height = ClientSize.Height - (hScroll.Visible ? hScroll.Height : 0);
                if (bottomRow >= 0 && bottomRowFor == new Point(TopRow, height)) return bottomRow;
                int y = FixedHeight, last = TopRow;
                bool[] shown = ShownRows();
                for (int r = TopRow; r < Rows.Count; r++)
                {
                    if (!shown[r]) continue;
                    y += Rows[r].HeightDisplay;
                    last = r;
                    if (y >= height) break;
                }
                bottomRowFor = new Point(TopRow, height);
                return bottomRow = Math.Min(last, Rows.Count - 1);
            }
        }
        private int bottomRow = -1;
        private Point bottomRowFor;
        /// <summary>Each change of the rows, their nodes, sizes or values calls this: BottomRow is found again.</summary>
        public new void Invalidate() { bottomRow = -1; base.Invalidate(); }
        /// <summary>First scrollable column shown at the left.</summary>
        public int LeftCol { get { return Math.Max(Cols.Fixed, Math.Min(leftCol, Cols.Count - 1)); } }
        private CellRange ViewRange { get { return new CellRange(this, TopRow, LeftCol, BottomRow, Cols.Count - 1); } }
        public void ShowCell(int row, int col)
        {
            if (row < Rows.Fixed) return;
            if (row < TopRow) TopRow = row;
            else while (row > BottomRow) TopRow = TopRow + 1;   // rows under collapsed nodes take no room
        }
        /// <summary>Row.Shown of each row, in one pass over the rows (not a look back from each).</summary>
        internal bool[] ShownRows()
        {
            bool[] shown = new bool[Rows.Count];
            int collapsed = int.MaxValue;   // the level of the collapsed node whose rows are hidden
            for (int r = 0; r < shown.Length; r++)
            {
                Node n = Rows[r].node;
                if (n != null && n.Level <= collapsed) collapsed = int.MaxValue;
                shown[r] = collapsed == int.MaxValue && Rows[r].Visible;
                if (collapsed == int.MaxValue && n != null && n.Collapsed) collapsed = n.Level;
            }
            return shown;
        }
        private int FixedHeight
        {
            get { int h = 0; for (int r = 0; r < Rows.Fixed && r < Rows.Count; r++) if (Rows[r].Visible) h += Rows[r].HeightDisplay; return h; }
        }
        /// <summary>Sets the scroll bars to the rows and columns (a vertical one for more than one row, a horizontal one for columns wider than the grid).</summary>
        internal void UpdateScroll()
        {
            int max = Math.Max(Rows.Fixed, Rows.Count - 1);
            vScroll.Minimum = Rows.Fixed;
            vScroll.Maximum = max;
            // With LargeChange at 1, a click in a scroll bar's track moves by one row or column,
            // where the library's grid moves a page.
            vScroll.LargeChange = 1;
            vScroll.Value = Math.Max(vScroll.Minimum, Math.Min(topRow < Rows.Fixed ? Rows.Fixed : topRow, max));
            // The bar shows whenever there are two or more scrollable rows, even when they all fit
            // in view; the library's grid shows its vertical bar only when the rows overflow.
            vScroll.Visible = ScrollBars != ScrollBars.None && ScrollBars != ScrollBars.Horizontal && Rows.Count > Rows.Fixed + 1;
            int cols = Math.Max(Cols.Fixed, Cols.Count - 1), width = 0;
            for (int c = 0; c < Cols.Count; c++) if (Cols[c].Visible) width += Cols[c].WidthDisplay;
            hScroll.Minimum = Cols.Fixed;
            hScroll.Maximum = cols;
            hScroll.LargeChange = 1;
            hScroll.Value = Math.Max(hScroll.Minimum, Math.Min(leftCol < Cols.Fixed ? Cols.Fixed : leftCol, cols));
            hScroll.Visible = ScrollBars != ScrollBars.None && ScrollBars != ScrollBars.Vertical && width > ClientSize.Width - (vScroll.Visible ? vScroll.Width : 0);
        }
        #endregion

        #region layout and hit test
        private int ColumnLeft(int c)
        {
            int x = 0;
            for (int i = 0; i < c; i++) if (Cols[i].Visible && !ScrolledOut(i)) x += Cols[i].WidthDisplay;
            return x;
        }
        /// <summary>A scrollable column left of LeftCol.</summary>
        private bool ScrolledOut(int c)
        {
            return c >= Cols.Fixed && c < LeftCol;
        }
        private int RowTop(int r, bool[] shown = null)
        {
            if (r < Rows.Fixed) { int y = 0; for (int i = 0; i < r; i++) if (Rows[i].Visible) y += Rows[i].HeightDisplay; return y; }
            if (r < TopRow) return -1;
            int top = FixedHeight;
            shown = shown ?? ShownRows();
            for (int i = TopRow; i < r; i++) if (shown[i]) top += Rows[i].HeightDisplay;
            return top;
        }
        public Rectangle GetCellRect(int r, int c)
        {
            int y = RowTop(r);
            return new Rectangle(ColumnLeft(c), y, Cols[c].WidthDisplay, Rows[r].HeightDisplay);
        }
        public HitTestInfo HitTest(Point pt) { return HitTest(pt.X, pt.Y); }
        public HitTestInfo HitTest(int x, int y)
        {
            int hitCol = -1, left = 0;
            for (int c = 0; c < Cols.Count; c++)
            {
                if (!Cols[c].Visible || ScrolledOut(c)) continue;
                int w = Cols[c].WidthDisplay;
                if (x >= left && x < left + w) { hitCol = c; break; }
                left += w;
            }
            int hitRow = -1, top = 0;
            bool[] shown = ShownRows();
            for (int r = 0; r < Rows.Count; r++)
            {
                if (r == Rows.Fixed) r = Math.Max(r, TopRow);
                if (r >= Rows.Count) break;
                if (!shown[r]) continue;
                int h = Rows[r].HeightDisplay;
                if (y >= top && y < top + h) { hitRow = r; break; }
                top += h;
            }
            HitTestTypeEnum type = hitRow < 0 || hitCol < 0 ? HitTestTypeEnum.None
                : hitRow < Rows.Fixed ? HitTestTypeEnum.ColumnHeader
                : hitCol < Cols.Fixed ? HitTestTypeEnum.RowHeader : HitTestTypeEnum.Cell;
            if ((type == HitTestTypeEnum.Cell || type == HitTestTypeEnum.RowHeader) && hitCol == Tree.Column && Rows[hitRow].IsNode
                && x < ColumnLeft(hitCol) + (Rows[hitRow].Node.Level + 1) * Tree.Indent)
                type = HitTestTypeEnum.OutlineTree;
            return new HitTestInfo(hitRow, hitCol, type, new Point(x, y));
        }
        #endregion

        #region sizing
        public void AutoSizeRows() { for (int r = 0; r < Rows.Count; r++) AutoSizeRow(r); }
        public void AutoSizeRow(int r)
        {
            int h = Rows.DefaultSize;
            for (int c = 0; c < Cols.Count; c++)
            {
                string text = GetDataDisplay(r, c);
                // Only text with a line break makes a row taller, and it is measured in the grid's
                // Font; word wrap and style fonts do not count here, though the library measures
                // them.
                if (text.IndexOf('\n') >= 0) h = Math.Max(h, TextRenderer.MeasureText(text, Font).Height + 4);
            }
            Rows[r].Height = Math.Max(h, Rows.MinSize);
            Invalidate();
        }
        /// <summary>Adds a row holding the items in the columns from the first one on.</summary>
        public Row AddItem(params object[] items)
        {
            Row row = Rows.Add();
            // A single string goes whole into column 0, tabs and all; the library's
            // AddItem(string) splits it at the tabs across the columns.
            for (int i = 0; i < items.Length && i < Cols.Count; i++) row[i] = items[i];
            return row;
        }
        public void AutoSizeCols() { AutoSizeCols(0); }
        /// <summary>Sizes the columns from the given one on to their content.</summary>
        public void AutoSizeCols(int firstCol) { for (int c = firstCol; c < Cols.Count; c++) AutoSizeCol(c); }
        public void AutoSizeCol(int c)
        {
            int w = 20;
            for (int r = 0; r < Rows.Count; r++) w = Math.Max(w, TextRenderer.MeasureText(GetDataDisplay(r, c), Font).Width + 6);
            Cols[c].Width = w;
            AfterResizeColumn?.Invoke(this, new RowColEventArgs(-1, c));
        }
        protected override void OnResize(EventArgs e) { base.OnResize(e); UpdateScroll(); }
        #endregion

        #region painting
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            int width = ClientSize.Width - (vScroll.Visible ? vScroll.Width : 0);
            bool[] shown = ShownRows();
            for (int r = 0; r < Rows.Count; r++)
            {
                if (r == Rows.Fixed) r = Math.Max(r, TopRow);
                if (r >= Rows.Count) break;
                Row rw = Rows[r];
                if (!shown[r]) continue;
                int y = RowTop(r, shown);
                if (y > ClientSize.Height) break;
                int x = 0, lastVisible = -1;
                for (int c = 0; c < Cols.Count; c++) if (Cols[c].Visible) lastVisible = c;
                for (int c = 0; c < Cols.Count; c++)
                {
                    Column cl = Cols[c];
                    if (!cl.Visible || ScrolledOut(c)) continue;
                    int w = cl.WidthDisplay;
                    if (ExtendLastCol && c == lastVisible) w = Math.Max(w, width - x);
                    Rectangle rect = new Rectangle(x, y, w, rw.HeightDisplay);
                    x += w;
                    if (editor != null && r == editRow && c == editCol) continue;
                    CellStyle style = StyleOf(r, c);
                    bool check = cl.DataType == typeof(bool) && r >= Rows.Fixed;
                    string text = check ? "" : GetDataDisplay(r, c);
                    Image image = null;
                    if (cl.ImageMap != null && this[r, c] != null && cl.ImageMap.Contains(this[r, c]))
                    {
                        image = cl.ImageMap[this[r, c]] as Image;
                        if (!cl.ImageAndText) text = "";
                    }
                    if (c == Tree.Column && rw.IsNode && r >= Rows.Fixed)
                    {
                        int indent = (rw.Node.Level + 1) * Tree.Indent;
                        Rectangle glyph = new Rectangle(rect.X + rw.Node.Level * Tree.Indent + 2, rect.Y + 2, Math.Min(Tree.Indent, rect.Height) - 4, rect.Height - 4);
                        g.FillRectangle(Brushes.White, rect);
                        g.DrawString(rw.Node.Collapsed ? "+" : "-", Font, Brushes.Black, glyph.Location);
                        rect = new Rectangle(rect.X + indent, rect.Y, Math.Max(0, rect.Width - indent), rect.Height);
                    }
                    if (DrawMode == DrawModeEnum.OwnerDraw && OwnerDrawCell != null)
                    {
                        OwnerDrawCellEventArgs args = new OwnerDrawCellEventArgs(this, g, r, c, style, rect, text, image);
                        OwnerDrawCell(this, args);
                        if (args.Handled) continue;
                        style = args.Style; text = args.Text; image = args.Image;
                    }
                    PaintCell(g, rect, style, text, image);
                    if (check) ControlPaint.DrawCheckBox(g, rect.X + (rect.Width - 13) / 2, rect.Y + (rect.Height - 13) / 2, 13, 13, Equals(this[r, c], true) ? ButtonState.Checked : ButtonState.Normal);
                    if (ShowErrors && GetCellErrorInfo != null && r >= Rows.Fixed)
                    {
                        GetErrorInfoEventArgs error = new GetErrorInfoEventArgs(r, c);
                        GetCellErrorInfo(this, error);
                        if (!string.IsNullOrEmpty(error.ErrorText))
                            g.FillPolygon(Brushes.Red, new[] { new Point(rect.Right - 7, rect.Y), new Point(rect.Right, rect.Y), new Point(rect.Right, rect.Y + 7) });
                    }
                }
            }
        }

        /// <summary>Cell style first, then row, column, selection, alternate, normal.</summary>
        private CellStyle StyleOf(int r, int c)
        {
            if (r < Rows.Fixed || c < Cols.Fixed) return Styles[CellStyleEnum.Fixed];
            // One style is taken whole; a property it leaves unset falls back in PaintCell to the
            // control's BackColor, ForeColor or Font, not to the row, column or Normal style,
            // which the library merges in.
            CellStyle s = GetCellStyle(r, c) ?? Rows[r].Style ?? Cols[c].OwnStyle;
            // Every cell of a selected row is highlighted, whatever the selected column range,
            // where the library's grid in its default selection mode highlights only the cells
            // inside the range.
            if (HighLight != HighLightEnum.Never && (HighLight == HighLightEnum.Always || Focused) && selected.Contains(Rows[r]))
                return Styles[CellStyleEnum.Highlight];
            return s ?? Styles[CellStyleEnum.Normal];
        }

        internal void PaintCell(Graphics g, Rectangle rect, CellStyle style, string text, Image image)
        {
            Color back = style != null && !style.BackColor.IsEmpty ? style.BackColor : BackColor;
            Color fore = style != null && !style.ForeColor.IsEmpty ? style.ForeColor : ForeColor;
            using (SolidBrush b = new SolidBrush(back)) g.FillRectangle(b, rect);
            g.DrawRectangle(SystemPens.ControlDark, rect.X, rect.Y, rect.Width - 1, rect.Height - 1);
            if (style != null && style.Border.Style != BorderStyleEnum.None)
                using (Pen border = new Pen(style.Border.Color.IsEmpty ? Color.Black : style.Border.Color, style.Border.Width))
                {
                    if (style.Border.Direction != BorderDirEnum.Horizontal) g.DrawLine(border, rect.Right - 1, rect.Y, rect.Right - 1, rect.Bottom - 1);
                    if (style.Border.Direction != BorderDirEnum.Vertical) g.DrawLine(border, rect.X, rect.Bottom - 1, rect.Right - 1, rect.Bottom - 1);
                }
            int textX = rect.X;
            if (image != null) { g.DrawImage(image, rect.X + 1, rect.Y + 1, Math.Min(image.Width, rect.Height - 2), Math.Min(image.Height, rect.Height - 2)); textX += rect.Height; }
            TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | (style != null && style.WordWrap ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine);
            TextRenderer.DrawText(g, text ?? "", style?.Font ?? Font, new Rectangle(textX + 2, rect.Y, Math.Max(0, rect.Right - textX - 4), rect.Height), fore, flags);
        }
        #endregion

        #region mouse, keys, editing
        protected override void OnMouseMove(MouseEventArgs e)
        {
            HitTestInfo hit = HitTest(e.Location);
            MouseRow = hit.Row; MouseCol = hit.Column;
            base.OnMouseMove(e);
            if (e.Button == MouseButtons.Left && DragMode != DragModeEnum.Manual && AllowDragging != AllowDraggingEnum.None && StartDrag != null && MouseRow >= Rows.Fixed)
            {
                DataObject data = new DataObject();
                DragEventArgs args = new DragEventArgs(data, 0, e.X, e.Y, DragDropEffects.All, DragDropEffects.None);
                StartDrag(this, args);
                DoDragDrop(data, DragDropEffects.All);
            }
        }
        protected override void OnMouseLeave(EventArgs e) { MouseRow = MouseCol = -1; base.OnMouseLeave(e); }
        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            CommitEdit();
            HitTestInfo hit = HitTest(e.Location);
            // A click on a column header only focuses the grid and commits an edit here; the
            // library's grid sorts on it when AllowSorting allows.
            if (hit.Type == HitTestTypeEnum.OutlineTree)
            {
                RowColEventArgs args = new RowColEventArgs(hit.Row, hit.Column);
                BeforeCollapse?.Invoke(this, args);
                if (!args.Cancel)
                {
                    Rows[hit.Row].Node.Collapsed = !Rows[hit.Row].Node.Collapsed;
                    AfterCollapse?.Invoke(this, args);
                }
            }
            else if (hit.Row >= Rows.Fixed && hit.Column >= 0 && e.Button == MouseButtons.Left)
            {
                if ((ModifierKeys & Keys.Shift) != 0 && row >= 0) Select(row, col, hit.Row, hit.Column);
                else Select(hit.Row, hit.Column);
                if (hit.Type == HitTestTypeEnum.Cell && Cols[hit.Column].DataType == typeof(bool)) ToggleCheck(hit.Row, hit.Column);
            }
            base.OnMouseDown(e);
        }
        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            if (row >= Rows.Fixed && col >= 0) StartEditing(row, col);
        }
        protected override bool IsInputKey(Keys keyData)
        {
            Keys k = keyData & Keys.KeyCode;
            return k == Keys.Up || k == Keys.Down || k == Keys.Left || k == Keys.Right || base.IsInputKey(keyData);
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled) return;
            // This handler acts only on F2, the four arrows and Ctrl+C; Page Up, Page Down, Home,
            // End, Tab and Enter do nothing here, unlike the library, which moves by a page, to
            // the ends, and by KeyActionTab and KeyActionEnter.
            switch (e.KeyCode)
            {
                case Keys.F2: StartEditing(row, col); break;
                case Keys.Up: MoveTo(-1); break;
                case Keys.Down: MoveTo(+1); break;
                case Keys.Left: if (col > Cols.Fixed) Select(row, col - 1); break;
                case Keys.Right: if (col < Cols.Count - 1) Select(row, col + 1); break;
                case Keys.C:
                    // Copying is the only clipboard action here; with AutoClipboard the library's
                    // grid also cuts, pastes and deletes with the usual keys.
                    if (e.Control && AutoClipboard && row >= 0) Clipboard.SetText(Selection.Clip);
                    break;
            }
        }
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (!e.Handled && !char.IsControl(e.KeyChar) && StartEditing(row, col))
            {
                editor.Text = e.KeyChar.ToString();
                editor.SelectionStart = 1;
                e.Handled = true;
            }
        }
        private void MoveTo(int step)
        {
            for (int r = row + step; r >= Rows.Fixed && r < Rows.Count; r += step)
                if (Rows[r].Shown) { Select(r, col); return; }
        }

        /// <summary>The cell editor while a cell is edited, else null.</summary>
        public Control Editor { get { return editor; } }

        /// <summary>A click on a check box cell: its value turns to the other bool, as an edit (BeforeEdit may cancel, AfterEdit follows).</summary>
        private void ToggleCheck(int r, int c)
        {
            if (!AllowEditing || !Rows[r].AllowEditing || !Cols[c].AllowEditing) return;
            RowColEventArgs args = new RowColEventArgs(r, c);
            BeforeEdit?.Invoke(this, args);
            if (args.Cancel) return;
            this[r, c] = !Equals(this[r, c], true);
            Invalidate();
            AfterEdit?.Invoke(this, new RowColEventArgs(r, c));
        }

        /// <summary>Opens the text editor on a cell unless editing is off there, it is a check box or BeforeEdit cancels.</summary>
        public bool StartEditing(int r, int c)
        {
            if (r < Rows.Fixed || r >= Rows.Count || c < Cols.Fixed || c >= Cols.Count) return false;
            if (!AllowEditing || !Rows[r].AllowEditing || !Cols[c].AllowEditing || Cols[c].DataType == typeof(bool)) return false;
            RowColEventArgs args = new RowColEventArgs(r, c);
            BeforeEdit?.Invoke(this, args);
            if (args.Cancel) return false;
            CommitEdit();
            editRow = r; editCol = c;
            // The editor is a TextBox for DateTime columns too; the library's grid edits those
            // with a date picker.
            editor = new TextBox { BorderStyle = System.Windows.Forms.BorderStyle.None, Bounds = GetCellRect(r, c), Text = GetDataDisplay(r, c) };
            editor.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter) { e.SuppressKeyPress = true; FinishEditing(); }
                else if (e.KeyCode == Keys.Escape) { e.SuppressKeyPress = true; FinishEditing(true); }
            };
            editor.Leave += (s, e) => CommitEdit();
            Controls.Add(editor);
            editor.Focus();
            StartEdit?.Invoke(this, args);
            if (!string.IsNullOrEmpty(Cols[c].ComboList)) OnComboDropDown(r, c);
            return true;
        }
        public void FinishEditing() { FinishEditing(false); }
        public void FinishEditing(bool cancel)
        {
            if (editor == null) return;
            TextBox box = editor;
            int r = editRow, c = editCol;
            editor = null; editRow = editCol = -1;
            Controls.Remove(box);
            if (!string.IsNullOrEmpty(Cols[c].ComboList)) OnComboCloseUp(r, c);
            if (!cancel && ValidateEdit != null)
            {
                editor = box;
                ValidateEditEventArgs validate = new ValidateEditEventArgs(r, c);
                ValidateEdit(this, validate);
                editor = null;
                cancel = validate.Cancel;
            }
            // The text typed is taken as the column's DataType (empty: no value); text that is none is not taken.
            object value = box.Text;
            if (!cancel && Cols[c].DataType != null)
                try { value = box.Text.Length == 0 ? null : TypeDescriptor.GetConverter(Cols[c].DataType).ConvertFromString(null, CultureInfo.CurrentCulture, box.Text); }
                catch (Exception) { cancel = true; }
            if (!cancel)
            {
                Row edited = Rows[r];
                this[r, c] = value;
                if (edited.IsNew)
                {
                    edited.IsNew = false;
                    Rows.Refresh();
                    AfterAddRow?.Invoke(this, new RowColEventArgs(r, c));
                }
                AfterEdit?.Invoke(this, new RowColEventArgs(r, c));
            }
            box.Dispose();
            Focus();
            Invalidate();
        }
        private void CommitEdit() { if (editor != null) FinishEditing(false); }
        #endregion
    }
}
