// Stand-in for the grid component (C1.Win.C1FlexGrid), which no package registry serves:
// the enumerations and event types its users name.
using System;
using System.Drawing;

namespace C1.Win.C1FlexGrid.Util.BaseControls
{
    public enum BorderStyleEnum { None, FixedSingle, Fixed3D, Light3D, XpThemes }
}

namespace C1.Win.C1FlexGrid
{
    public enum AllowDraggingEnum { None, Columns, Rows, Both }
    public enum AllowResizingEnum { None, Columns, Rows, Both, ColumnsUniform, RowsUniform, BothUniform }
    public enum AllowSortingEnum { None, SingleColumn, MultiColumn, MultiColumnAscending }
    public enum AutoSearchEnum { None, FromTop, FromCursor }
    public enum FocusRectEnum { None, Light, Heavy, Solid, Raised, Inset }
    public enum HighLightEnum { Never, Always, WithFocus }
    public enum SelectionModeEnum { Default, Cell, CellRange, Row, RowRange, Column, ColumnRange, ListBox, MultiRange }
    public enum ShowButtonsEnum { WithFocus, Always, Never, WhenEditing }
    public enum DragModeEnum { Manual, Automatic, AutomaticCopy, AutomaticMove, Auto = Automatic }
    public enum DropModeEnum { None, Manual, Automatic }
    public enum DrawModeEnum { Normal, OwnerDraw }
    public enum KeyActionEnum { None, MoveDown, MoveAcross, MoveAcrossOut, MoveDownAcross }
    public enum NodeTypeEnum { Root, Parent, FirstChild, LastChild, NextSibling, PreviousSibling, FirstSibling, LastSibling }
    public enum HitTestTypeEnum { None, Cell, ColumnHeader, RowHeader, TopLeft, EditButton, Checkbox, OutlineBar, OutlineTree, ColumnResize, RowResize }
    public enum TextAlignEnum { LeftTop, LeftCenter, LeftBottom, CenterTop, CenterCenter, CenterBottom, RightTop, RightCenter, RightBottom, GeneralTop, GeneralCenter, GeneralBottom }
    public enum CellStyleEnum { Normal, Alternate, Fixed, Highlight, Focus, Editor, Search, Frozen, NewRow, EmptyArea, SelectedColumnHeader, SelectedRowHeader, FirstCustomStyle }

    public enum BorderStyleEnum { None, Flat, Double, Raised, Inset, Groove, Fillet, Dotted }
    public enum BorderDirEnum { Both, Horizontal, Vertical }

    [Flags]
    public enum ScrollFlags { None = 0, AlwaysVisible = 1, ScrollByRowColumn = 2, DelayedScroll = 4, KeepMergedRangesVisible = 8 }
    [Flags]
    public enum TreeStyleFlags { None = 0, Lines = 1, LightLines = 16, Symbols = 2, ButtonBar = 4, Leaf = 8, Simple = Lines | Symbols, SimpleLeaf = Simple | Leaf, Complete = Simple | ButtonBar, CompleteLeaf = Complete | Leaf }
    [Flags]
    public enum EditFlags { None = 0, AutoSearch = 1, CycleOnDoubleClick = 2, MultiCheck = 4, UseMnemonicKeys = 8, ExitOnLeftRightKeys = 16, DelayedCommit = 32, All = 63 }

    /// <summary>Row and column of a grid event; Cancel stops the action that is about to happen.</summary>
    public class RowColEventArgs : EventArgs
    {
        public RowColEventArgs(int row, int col) { Row = row; Col = col; }
        public int Row { get; }
        public int Col { get; }
        public bool Cancel { get; set; }
    }
    public delegate void RowColEventHandler(object sender, RowColEventArgs e);

    /// <summary>The range before and after a selection or scroll change.</summary>
    public class RangeEventArgs : EventArgs
    {
        public RangeEventArgs(CellRange oldRange, CellRange newRange) { OldRange = oldRange; NewRange = newRange; }
        public CellRange OldRange { get; }
        public CellRange NewRange { get; }
        public bool Cancel { get; set; }
    }
    public delegate void RangeEventHandler(object sender, RangeEventArgs e);

    /// <summary>A cell about to be painted; a handler may change Style/Text/Image or paint it itself (Handled).</summary>
    public class OwnerDrawCellEventArgs : EventArgs
    {
        private readonly C1FlexGrid grid;
        internal OwnerDrawCellEventArgs(C1FlexGrid grid, Graphics g, int row, int col, CellStyle style, Rectangle bounds, string text, Image image)
        { this.grid = grid; Graphics = g; Row = row; Col = col; Style = style; Bounds = bounds; Text = text; Image = image; }
        public Graphics Graphics { get; }
        public int Row { get; }
        public int Col { get; }
        public Rectangle Bounds { get; }
        public CellStyle Style { get; set; }
        public string Text { get; set; }
        public Image Image { get; set; }
        public bool Handled { get; set; }
        public void DrawCell() { grid.PaintCell(Graphics, Bounds, Style, Text, Image); Handled = true; }
    }
    public delegate void OwnerDrawCellEventHandler(object sender, OwnerDrawCellEventArgs e);

    /// <summary>What lies under a point of the grid.</summary>
    public class HitTestInfo
    {
        internal HitTestInfo(int row, int col, HitTestTypeEnum type, Point pt) { Row = row; Column = col; Type = type; Point = pt; }
        public int Row { get; }
        public int Column { get; }
        public int Col { get { return Column; } }
        public HitTestTypeEnum Type { get; }
        public Point Point { get; }
    }

    /// <summary>A cell asked for its error text.</summary>
    public class GetErrorInfoEventArgs : EventArgs
    {
        public GetErrorInfoEventArgs(int row, int col) { Row = row; Col = col; }
        public int Row { get; }
        public int Col { get; }
        public string ErrorText { get; set; }
    }
    public delegate void GetErrorInfoEventHandler(object sender, GetErrorInfoEventArgs e);

    /// <summary>An edited value about to be stored (read it from the grid's Editor); Cancel refuses it.</summary>
    public class ValidateEditEventArgs : RowColEventArgs
    {
        public ValidateEditEventArgs(int row, int col) : base(row, col) { }
    }
    public delegate void ValidateEditEventHandler(object sender, ValidateEditEventArgs e);
}
