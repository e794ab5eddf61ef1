// Grid of boxes for the sheet arranger (TerminalWiringBaseSheetArranger lays peripherals and
// devices out in rows and columns with it); no first-commit file declares it. Written after
// StackPanelBoxElement: a column is as wide as its widest cell, a row as high as its highest cell,
// and each cell is aligned inside its slot and snapped to the sheet grid.
using System;
using System.Linq;
using System.Windows;
using SafePLC.Core.Utilities;

namespace SafePLC.Core.Arranger
{
    class GridPanelBoxElement : ComplexBoxElement
    {
        private BoxElement[,] _cells = new BoxElement[0, 0];

        public int Rows { get { return _cells.GetLength(0); } }
        public int Cols { get { return _cells.GetLength(1); } }

        /// <summary>Sets the grid size; cells that still fit are kept.</summary>
        public void SetRowCol(int rows, int cols)
        {
            var cells = new BoxElement[rows, cols];
            for (int r = 0; r < Math.Min(rows, Rows); r++)
                for (int c = 0; c < Math.Min(cols, Cols); c++)
                    cells[r, c] = _cells[r, c];
            _cells = cells;
        }

        /// <summary>Adds an empty column at the right and returns its index.</summary>
        public int AddCol()
        {
            SetRowCol(Rows, Cols + 1);
            return Cols - 1;
        }

        /// <summary>Puts the box into the cell, replacing (and detaching) the box that was there.</summary>
        public void SetAt(int row, int col, BoxElement box)
        {
            if (_cells[row, col] != null)
                RemoveChild(_cells[row, col]);
            _cells[row, col] = box;
            if (box != null)
                AddChild(box);
        }

        public BoxElement GetAt(int row, int col)
        {
            return _cells[row, col];
        }

        private double ColWidth(int col)
        {
            double w = 0;
            for (int r = 0; r < Rows; r++)
                if (_cells[r, col] != null && !_cells[r, col].IsEmpty)
                    w = Math.Max(w, _cells[r, col].Size.Width);
            return w;
        }

        private double RowHeight(int row)
        {
            double h = 0;
            for (int c = 0; c < Cols; c++)
                if (_cells[row, c] != null && !_cells[row, c].IsEmpty)
                    h = Math.Max(h, _cells[row, c].Size.Height);
            return h;
        }

        public override Size Size
        {
            get
            {
                if (IsEmpty)
                    return new Size();
                double width = Enumerable.Range(0, Cols).Sum(c => ColWidth(c));
                double height = Enumerable.Range(0, Rows).Sum(r => RowHeight(r));
                width += Square * (GetMargin(MarginPos.eLeft) + GetMargin(MarginPos.eRight));
                height += Square * (GetMargin(MarginPos.eTop) + GetMargin(MarginPos.eBottom));
                return new Size(width, height);
            }
        }

        public override void ComputeRelativePosition()
        {
            double y = Square * GetMargin(MarginPos.eTop);
            for (int r = 0; r < Rows; r++)
            {
                double rowHeight = RowHeight(r);
                double x = Square * GetMargin(MarginPos.eLeft);
                for (int c = 0; c < Cols; c++)
                {
                    double colWidth = ColWidth(c);
                    BoxElement cell = _cells[r, c];
                    if (cell != null && !cell.IsEmpty)
                    {
                        Size cellSize = cell.Size;
                        cell.ComputeRelativePosition();
                        double dx = cell.AlignH == BoxHAlignment.eRight ? colWidth - cellSize.Width
                                  : cell.AlignH == BoxHAlignment.eCenter ? 0.5 * (colWidth - cellSize.Width) : 0;
                        double dy = cell.AlignV == BoxVAlignment.eBottom ? rowHeight - cellSize.Height
                                  : cell.AlignV == BoxVAlignment.eCenter ? 0.5 * (rowHeight - cellSize.Height) : 0;
                        cell.RelativePos = new Point(MathUtils.FloorToSquareSize(x + dx), MathUtils.FloorToSquareSize(y + dy));
                    }
                    x += colWidth;
                }
                y += rowHeight;
            }
        }
    }
}
