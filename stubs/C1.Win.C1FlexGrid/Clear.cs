// Stand-in for the grid component's Clear(ClearFlags, CellRange): clears the contents of a cell range (051's loader form).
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
    }
}
