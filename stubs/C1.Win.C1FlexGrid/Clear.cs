// Stand-in for the grid component's Clear (051's loader form, 016's list panes): clears the contents of a cell range; and its scroll position.
namespace C1.Win.C1FlexGrid
{
    /// <summary>What Clear(ClearFlags, CellRange) clears.</summary>
    [System.Flags]
    public enum ClearFlags { Content = 1, Style = 2, UserData = 4, All = 7 }

    public partial class C1FlexGrid
    {
        /// <summary>Clears the cells of a range; only the contents are kept by this grid.</summary>
        public void Clear(ClearFlags flags, CellRange range)
        {
            if ((flags & ClearFlags.Content) == 0) return;
            for (int r = range.TopRow; r <= range.BottomRow; r++)
                for (int c = range.LeftCol; c <= range.RightCol; c++)
                    this[r, c] = null;
        }

        /// <summary>Clears the cells of rows row1..row2 and columns col1..col2.</summary>
        public void Clear(ClearFlags flags, int row1, int col1, int row2, int col2)
        {
            if ((flags & ClearFlags.Content) == 0) return;
            for (int r = row1; r <= row2 && r < Rows.Count; r++)
                for (int c = col1; c <= col2 && c < Cols.Count; c++)
                    this[r, c] = null;
        }

        /// <summary>The scroll offset; setting (0, 0) scrolls the grid back to its first row.</summary>
        public System.Drawing.Point ScrollPosition
        {
            get { return new System.Drawing.Point(0, -TopRow); }
            set { if (Rows.Count > Rows.Fixed) TopRow = System.Math.Max(Rows.Fixed, -value.Y); }
        }
    }
}
