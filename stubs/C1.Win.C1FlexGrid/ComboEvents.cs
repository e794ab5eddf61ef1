// Stand-in for the grid component (C1.Win.C1FlexGrid): the combo-list editor's events and the
// Select overload that scrolls the cell into view, as the digital scope's signal grid calls them.
namespace C1.Win.C1FlexGrid
{
    public partial class C1FlexGrid
    {
        /// <summary>Raised when the editor of a cell whose column has a ComboList opens.</summary>
        public event RowColEventHandler ComboDropDown;
        /// <summary>Raised when that editor closes.</summary>
        public event RowColEventHandler ComboCloseUp;

        internal void OnComboDropDown(int row, int col) { ComboDropDown?.Invoke(this, new RowColEventArgs(row, col)); }
        internal void OnComboCloseUp(int row, int col) { ComboCloseUp?.Invoke(this, new RowColEventArgs(row, col)); }

        /// <summary>Selects a cell; with show, scrolls it into view.</summary>
        public void Select(int row, int col, bool show)
        {
            Select(row, col);
            if (show) ShowCell(row, col);
        }
    }
}
