// Stand-in for the grid component (C1.Win.C1FlexGrid), which no package registry serves:
// the grid's model (rows, columns, styles, ranges, tree nodes).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace C1.Win.C1FlexGrid
{
    /// <summary>How a cell, row or column is painted.</summary>
    public class CellStyle
    {
        internal CellStyle(string name) { Name = name; }
        public string Name { get; }
        public Color BackColor { get; set; } = Color.Empty;
        public Color ForeColor { get; set; } = Color.Empty;
        public Font Font { get; set; }
        public TextAlignEnum TextAlign { get; set; } = TextAlignEnum.LeftCenter;
        public string Format { get; set; } = "";
        public bool WordWrap { get; set; }
        public Type DataType { get; set; }
        public string ComboList { get; set; }
        public string EditMask { get; set; }
        public Image BackgroundImage { get; set; }
        public StringTrimming Trimming { get; set; }
        /// <summary>The cell border drawn with this style.</summary>
        public CellBorder Border { get; } = new CellBorder();

        /// <summary>The settings as text: "BackColor:White;ForeColor:Black;Font:Arial, 9pt;TextAlign:LeftCenter;".</summary>
        public string BuildString()
        {
            var sb = new System.Text.StringBuilder();
            if (!BackColor.IsEmpty) sb.Append("BackColor:").Append(new ColorConverter().ConvertToInvariantString(BackColor)).Append(';');
            if (!ForeColor.IsEmpty) sb.Append("ForeColor:").Append(new ColorConverter().ConvertToInvariantString(ForeColor)).Append(';');
            if (Font != null) sb.Append("Font:").Append(new FontConverter().ConvertToInvariantString(Font)).Append(';');
            sb.Append("TextAlign:").Append(TextAlign).Append(';');
            if (WordWrap) sb.Append("WordWrap:True;");
            if (!string.IsNullOrEmpty(Format)) sb.Append("Format:").Append(Format).Append(';');
            return sb.ToString();
        }

        /// <summary>Takes over the settings of a BuildString text.</summary>
        public void ParseString(string text)
        {
            foreach (string part in (text ?? "").Split(';'))
            {
                int colon = part.IndexOf(':');
                if (colon <= 0) continue;
                string value = part.Substring(colon + 1).Trim();
                switch (part.Substring(0, colon).Trim())
                {
                    case "BackColor": BackColor = (Color)new ColorConverter().ConvertFromInvariantString(value); break;
                    case "ForeColor": ForeColor = (Color)new ColorConverter().ConvertFromInvariantString(value); break;
                    case "Font": Font = (Font)new FontConverter().ConvertFromInvariantString(value); break;
                    case "TextAlign": TextAlign = (TextAlignEnum)Enum.Parse(typeof(TextAlignEnum), value); break;
                    case "WordWrap": WordWrap = bool.Parse(value); break;
                    case "Format": Format = value; break;
                }
            }
        }
    }

    public class CellStyleCollection : IEnumerable<CellStyle>
    {
        private readonly Dictionary<string, CellStyle> styles = new Dictionary<string, CellStyle>(StringComparer.OrdinalIgnoreCase);
        internal CellStyleCollection()
        {
            foreach (string n in Enum.GetNames(typeof(CellStyleEnum))) Add(n);
            this[CellStyleEnum.Fixed].BackColor = SystemColors.Control;
            this[CellStyleEnum.Frozen].BackColor = Color.Beige;
            this[CellStyleEnum.Highlight].BackColor = SystemColors.Highlight;
            this[CellStyleEnum.Highlight].ForeColor = SystemColors.HighlightText;
        }
        public CellStyle this[string name] { get { CellStyle s; return styles.TryGetValue(name, out s) ? s : null; } }
        /// <summary>A built-in style; one the grid does not hold yet is made from Normal.</summary>
        public CellStyle this[CellStyleEnum name] { get { return this[name.ToString()] ?? Add(name.ToString(), this["Normal"]); } }
        /// <summary>The style of the scrollable cells.</summary>
        public CellStyle Normal { get { return this[CellStyleEnum.Normal]; } }
        public int Count { get { return styles.Count; } }
        public bool Contains(string name) { return styles.ContainsKey(name); }
        public CellStyle Add(string name)
        {
            CellStyle s;
            if (!styles.TryGetValue(name, out s)) styles[name] = s = new CellStyle(name);
            return s;
        }
        public CellStyle Add(string name, CellStyle basedOn)
        {
            CellStyle s = Add(name);
            if (basedOn != null) { s.BackColor = basedOn.BackColor; s.ForeColor = basedOn.ForeColor; s.Font = basedOn.Font; s.TextAlign = basedOn.TextAlign; s.Format = basedOn.Format; }
            return s;
        }
        public IEnumerator<CellStyle> GetEnumerator() { return styles.Values.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>What rows and columns share.</summary>
    public abstract class RowCol
    {
        internal C1FlexGrid grid;
        internal int place = -1;
        private bool visible = true;
        internal RowCol(C1FlexGrid grid) { this.grid = grid; }
        public C1FlexGrid Grid { get { return grid; } }
        public abstract int Index { get; }
        public bool Visible { get { return visible; } set { visible = value; grid?.Invalidate(); } }
        public CellStyle Style { get; set; }
        public object UserData { get; set; }
        public bool AllowEditing { get; set; } = true;
        public bool AllowDragging { get; set; } = true;
        public bool AllowResizing { get; set; } = true;
        public string EditMask { get; set; }
        public string ComboList { get; set; }
        public string Format { get; set; }
        public Type DataType { get; set; }
        public TextAlignEnum TextAlign { get; set; } = TextAlignEnum.GeneralCenter;
        public string Caption { get; set; }
        public string Name { get; set; }
        public bool Selected
        {
            get { return grid != null && grid.IsSelected(this); }
            set { grid?.SetSelected(this, value); }
        }
    }

    public class Row : RowCol
    {
        internal readonly Dictionary<Column, object> data = new Dictionary<Column, object>();
        internal Node node;
        internal Row(C1FlexGrid grid) : base(grid) { }
        /// <summary>The template row at the bottom while the grid allows adding rows.</summary>
        internal bool IsNew { get; set; }
        public override int Index { get { return grid == null ? -1 : grid.Rows.IndexOf(this); } }
        private int height = -1;
        public int Height { get { return height; } set { height = value; grid?.Invalidate(); } }
        /// <summary>The item of the bound list that the row shows, and its index in that list.</summary>
        public object DataSource { get; internal set; }
        public int DataIndex { get; internal set; } = -1;
        public int HeightDisplay { get { return Height < 0 ? (grid == null ? 17 : grid.Rows.DefaultSize) : Height; } set { Height = value; } }
        /// <summary>A new style of the row's own, based on Normal and set as its style.</summary>
        public CellStyle StyleNew { get { return Style != null && Style.Name == "Row" + Index ? Style : (Style = grid.Styles.Add("Row" + Index, grid.Styles[CellStyleEnum.Normal])); } }
        public object this[int col]
        {
            get { return this[grid.Cols[col]]; }
            set { this[grid.Cols[col]] = value; }
        }
        public object this[string colName]
        {
            get { Column c = grid.Cols[colName]; return c == null ? null : this[c]; }
            set
            {
                Column c = grid.Cols[colName];
                if (c == null) throw new ArgumentException(string.Format("No column named '{0}'", colName), "colName");
                this[c] = value;
            }
        }
        internal object this[Column c]
        {
            // the first fixed row shows the columns' captions: its cells hold them
            get { object v; return data.TryGetValue(c, out v) ? v : grid != null && grid.Rows.Fixed > 0 && Index == 0 ? c.Caption : null; }
            set { data[c] = value; grid?.Invalidate(); }
        }
        public bool IsNode
        {
            get { return node != null; }
            set { node = value ? (node ?? new Node(this)) : null; grid?.Invalidate(); }
        }
        /// <summary>The row's node; for a row that is no node, the node that holds it (the nearest node above), as the control's.</summary>
        public Node Node
        {
            get
            {
                for (int r = Index - 1; node == null && r >= 0; r--)
                    if (grid.Rows[r].node != null) return grid.Rows[r].node;
                return node;
            }
        }
        /// <summary>True when an enclosing node above the row is collapsed (the row is hidden).</summary>
        public bool IsCollapsed
        {
            get
            {
                int level = node != null ? node.Level : int.MaxValue;
                int i = Index;
                for (int r = i - 1; r >= 0 && grid != null && level > 0; r--)
                {
                    Node n = grid.Rows[r].node;
                    if (n == null || n.Level >= level) continue;
                    if (n.Collapsed) return true;
                    level = n.Level;
                }
                return false;
            }
        }
        /// <summary>Visible and not hidden under a collapsed node.</summary>
        internal bool Shown { get { return Visible && !IsCollapsed; } }
        /// <summary>The row is shown: visible and not under a collapsed node.</summary>
        public bool IsVisible { get { return Shown; } }
    }

    public class Column : RowCol
    {
        internal Column(C1FlexGrid grid) : base(grid) { }
        public override int Index { get { return grid == null ? -1 : grid.Cols.IndexOf(this); } }
        private int width = -1;
        public int Width { get { return width; } set { width = value; grid?.UpdateScroll(); } }
        public int WidthDisplay { get { return Width < 0 ? (grid == null ? 75 : grid.Cols.DefaultSize) : Width; } set { Width = value; grid?.Invalidate(); } }
        public IDictionary ImageMap { get; set; }
        public bool ImageAndText { get; set; } = true;
        public bool AllowSorting { get; set; } = true;
        /// <summary>The column's own style, created on first read so that it can be set up in place.</summary>
        public new CellStyle Style { get { return base.Style ?? (base.Style = new CellStyle("Column" + Index) { Font = grid?.Font }); } set { base.Style = value; } }
        /// <summary>The style set for the column, null when it has none.</summary>
        internal CellStyle OwnStyle { get { return base.Style; } }
        /// <summary>A new style of the column's own, based on Normal and set as its style.</summary>
        public CellStyle StyleNew { get { return OwnStyle != null && OwnStyle.Name == "Column" + Index ? OwnStyle : (Style = grid.Styles.Add("Column" + Index, grid.Styles[CellStyleEnum.Normal])); } }
        /// <summary>The alignment of the column's fixed (header) cells.</summary>
        public TextAlignEnum TextAlignFixed { get; set; } = TextAlignEnum.GeneralCenter;
        /// <summary>The value of the column's cell in the given row.</summary>
        public object this[int row] { get { return grid.Rows[row][this]; } set { grid.Rows[row][this] = value; } }
    }

    /// <summary>The border of a cell style.</summary>
    public class CellBorder
    {
        public BorderStyleEnum Style { get; set; }
        public BorderDirEnum Direction { get; set; }
        public int Width { get; set; } = 1;
        public Color Color { get; set; } = Color.Empty;
    }

    /// <summary>A row of the outline tree.</summary>
    public class Node
    {
        private bool collapsed;
        internal Node(Row row) { Row = row; }
        public Row Row { get; }
        private int level;
        public int Level { get { return level; } set { level = value; Row.Grid?.Invalidate(); } }
        public object Tag { get { return Row.UserData; } set { Row.UserData = value; } }
        public object Data { get { return Row.Grid == null ? null : Row[Row.Grid.Tree.Column]; } set { Row[Row.Grid.Tree.Column] = value; } }
        public bool Collapsed { get { return collapsed; } set { collapsed = value; Row.Grid?.Invalidate(); } }
        public bool Expanded { get { return !collapsed; } set { Collapsed = !value; } }
        /// <summary>Adds a node (a new row) as this node's last child, with data in the tree column.</summary>
        public Node AddNode(NodeTypeEnum type, object data)
        {
            if (type != NodeTypeEnum.LastChild) throw new NotSupportedException("Only LastChild nodes are added here.");
            int at = Row.Index + 1;
            while (at < Row.Grid.Rows.Count && (Row.Grid.Rows[at].node == null || Row.Grid.Rows[at].node.Level > Level)) at++;
            Row row = Row.Grid.Rows.Insert(at);
            row.IsNode = true;
            row.Node.Level = Level + 1;
            if (Row.Grid.Tree.Column >= 0) row[Row.Grid.Tree.Column] = data;
            return row.Node;
        }
        /// <summary>The nearest node above with a smaller level.</summary>
        public Node Parent
        {
            get
            {
                for (int r = Row.Index - 1; r >= 0; r--)
                {
                    Node n = Row.Grid.Rows[r].node;
                    if (n != null && n.Level < Level) return n;
                }
                return null;
            }
        }
        /// <summary>Number of direct child nodes.</summary>
        public int Children
        {
            get
            {
                int count = 0;
                for (int r = Row.Index + 1; r < Row.Grid.Rows.Count; r++)
                {
                    Node n = Row.Grid.Rows[r].node;
                    if (n == null) continue;
                    if (n.Level <= Level) break;
                    if (n.Parent == this) count++;
                }
                return count;
            }
        }
    }

    public class GridTree
    {
        private readonly C1FlexGrid grid;
        internal GridTree(C1FlexGrid grid) { this.grid = grid; }
        public TreeStyleFlags Style { get; set; }
        public int Column { get; set; } = -1;
        public int Indent { get; set; } = 16;
        public Image NodeImageCollapsed { get; set; }
        public Image NodeImageExpanded { get; set; }
        /// <summary>Expands nodes up to the level and collapses the deeper ones.</summary>
        public void Show(int level)
        {
            foreach (Row r in grid.Rows)
                if (r.IsNode) r.Node.Collapsed = r.Node.Level >= level;
        }
    }

    public abstract class RowColCollection<T> : IEnumerable<T> where T : RowCol
    {
        protected readonly C1FlexGrid grid;
        internal readonly List<T> items = new List<T>();
        internal RowColCollection(C1FlexGrid grid) { this.grid = grid; }
        protected abstract T Create();
        public int Count
        {
            get { return items.Count; }
            set
            {
                while (items.Count < value) items.Insert(AddAt, Create());
                if (items.Count > value) items.RemoveRange(value, items.Count - value);
                Changed();
            }
        }
        /// <summary>Where Add puts a new item (rows: before the new-row template).</summary>
        protected virtual int AddAt { get { return items.Count; } }
        protected virtual void Changed() { grid?.UpdateScroll(); grid?.Invalidate(); }
        public int Fixed { get; set; }
        public int Frozen { get; set; }
        public int DefaultSize { get; set; }
        public int MinSize { get; set; }
        public int MaxSize { get; set; }
        public T this[int index] { get { return items[index]; } }
        /// <summary>The item's place, looked for only when the place found last no longer holds it.</summary>
        public int IndexOf(T item) { if (item.place < 0 || item.place >= items.Count || items[item.place] != item) item.place = items.IndexOf(item); return item.place; }
        public T Add() { T t = Create(); items.Insert(AddAt, t); Changed(); return t; }
        /// <summary>Adds count items and returns the last one added.</summary>
        public T Add(int count) { T t = null; for (int i = 0; i < count; i++) t = Add(); return t; }
        public T Insert(int index) { T t = Create(); items.Insert(index, t); Changed(); return t; }
        public void Remove(T item) { items.Remove(item); Changed(); }
        public void Remove(int index) { items.RemoveAt(index); Changed(); }
        public void RemoveRange(int index, int count) { items.RemoveRange(index, count); Changed(); }
        public void Move(int from, int to) { T t = items[from]; items.RemoveAt(from); items.Insert(to, t); Changed(); }
        /// <summary>Walks a snapshot, so that handlers may change the collection meanwhile.</summary>
        public IEnumerator<T> GetEnumerator() { return new List<T>(items).GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class RowCollection : RowColCollection<Row>
    {
        internal RowCollection(C1FlexGrid grid) : base(grid) { DefaultSize = 17; Fixed = 1; }
        protected override Row Create() { return new Row(grid); }
        private Row Template { get { return items.Count > 0 && items[items.Count - 1].IsNew ? items[items.Count - 1] : null; } }
        protected override int AddAt { get { return Template != null ? items.Count - 1 : items.Count; } }
        /// <summary>Keeps the new-row template last while the grid allows adding rows (it counts in Count).</summary>
        protected override void Changed()
        {
            if (grid != null)
            {
                Row template = Template;
                if (grid.AllowAddNew && template == null && items.Count >= Fixed) items.Add(new Row(grid) { IsNew = true });
                else if (!grid.AllowAddNew && template != null) items.Remove(template);
            }
            base.Changed();
        }
        internal void Refresh() { Changed(); }
        /// <summary>The selected rows (a snapshot, in row order).</summary>
        public RowCollection Selected
        {
            get
            {
                RowCollection sel = new RowCollection(null) { Fixed = 0 };
                foreach (Row r in items) if (r.Selected) sel.items.Add(r);
                return sel;
            }
        }
        public Row[] ToArray() { return items.ToArray(); }
    }

    public class ColumnCollection : RowColCollection<Column>
    {
        internal ColumnCollection(C1FlexGrid grid) : base(grid) { DefaultSize = 75; Fixed = 1; }
        protected override Column Create() { return new Column(grid); }
        public Column this[string name]
        {
            get
            {
                foreach (Column c in items) if (string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase)) return c;
                return null;
            }
        }
        public bool Contains(string name) { return this[name] != null; }
    }

    /// <summary>A block of cells of one grid.</summary>
    public struct CellRange
    {
        private readonly C1FlexGrid grid;
        public int r1, c1, r2, c2;
        internal CellRange(C1FlexGrid grid, int r1, int c1, int r2, int c2)
        { this.grid = grid; this.r1 = r1; this.c1 = c1; this.r2 = r2; this.c2 = c2; }
        public int TopRow { get { return Math.Min(r1, r2); } }
        public int BottomRow { get { return Math.Max(r1, r2); } }
        public int LeftCol { get { return Math.Min(c1, c2); } }
        public int RightCol { get { return Math.Max(c1, c2); } }
        public bool IsValid { get { return grid != null && r1 >= 0 && c1 >= 0; } }
        public bool IsSingleCell { get { return r1 == r2 && c1 == c2; } }
        public bool Contains(int row, int col) { return row >= TopRow && row <= BottomRow && col >= LeftCol && col <= RightCol; }
        /// <summary>The style of the top-left cell; setting it styles every cell of the range.</summary>
        public CellStyle Style
        {
            get { return grid == null ? null : grid.GetCellStyle(TopRow, LeftCol); }
            set { for (int r = TopRow; r <= BottomRow; r++) for (int c = LeftCol; c <= RightCol; c++) grid.SetCellStyle(r, c, value); }
        }
        public object Data
        {
            get { return grid == null ? null : grid[TopRow, LeftCol]; }
            set { for (int r = TopRow; r <= BottomRow; r++) for (int c = LeftCol; c <= RightCol; c++) grid[r, c] = value; }
        }
        public object UserData { get; set; }
        /// <summary>A new style of the range's own (named after its top-left cell), set on the range's cells.</summary>
        public CellStyle StyleNew
        {
            get
            {
                CellStyle s = grid.Styles.Add(string.Format("Cell{0},{1}", TopRow, LeftCol), grid.Styles[CellStyleEnum.Normal]);
                Style = s;
                return s;
            }
        }
        public string Clip
        {
            get
            {
                var sb = new System.Text.StringBuilder();
                for (int r = TopRow; r <= BottomRow; r++)
                {
                    if (r > TopRow) sb.Append('\n');
                    for (int c = LeftCol; c <= RightCol; c++)
                    {
                        if (c > LeftCol) sb.Append('\t');
                        sb.Append(grid.GetDataDisplay(r, c));
                    }
                }
                return sb.ToString();
            }
        }
    }
}
