// Written for the grid members that the loader's message list and form (051) use and the grid
// stand-in (stubs/C1.Win.C1FlexGrid, not this part's) lacks: the Normal style and clearing the
// contents of a cell range. They belong in that stand-in; until it has them they are here.
using C1.Win.C1FlexGrid;

namespace Vendor.DriveServiceTool.SO8HexLoader
{
    /// <summary>What Clear(ClearFlags, CellRange) clears.</summary>
    [System.Flags]
    public enum ClearFlags { Content = 1, Style = 2, UserData = 4, All = 7 }

    internal static class C1FlexGridGaps
    {
        extension(CellStyleCollection styles)
        {
            /// <summary>The style of the scrollable cells.</summary>
            public CellStyle Normal => styles[CellStyleEnum.Normal];
        }

        public static void Clear(this C1FlexGrid grid, ClearFlags flags, CellRange range)
        {
            if ((flags & ClearFlags.Content) != 0)
            {
                for (int r = range.TopRow; r <= range.BottomRow; r++)
                    for (int c = range.LeftCol; c <= range.RightCol; c++)
                        grid[r, c] = null;
            }
        }
    }
}
