// Stand-in for the grid component (C1.Win.C1FlexGrid), which no package registry serves:
// binding the grid to a list (DataTable, DataView, BindingSource). The rows below the fixed rows
// show the list's items, one column per item property (or the named columns when the grid does
// not generate its own), in the list's order or sorted by a column.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
    public enum SortFlags { None = 0, Ascending = 1, Descending = 2 }

    public partial class C1FlexGrid
    {
        private object dataSource;
        private IList boundList;
        private int sortCol = -1;
        private SortFlags sortOrder;

        /// <summary>The bound list; its changes are shown at once.</summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                if (boundList is IBindingList) ((IBindingList)boundList).ListChanged -= BoundListChanged;
                dataSource = value;
                boundList = value == null ? null : ListBindingHelper.GetList(value) as IList;
                if (boundList is IBindingList) ((IBindingList)boundList).ListChanged += BoundListChanged;
                FillFromDataSource();
            }
        }

        /// <summary>Orders the bound rows by the values of a column.</summary>
        public void Sort(SortFlags order, int col)
        {
            sortOrder = order;
            sortCol = col;
            FillFromDataSource();
        }

        private void BoundListChanged(object sender, ListChangedEventArgs e) { FillFromDataSource(); }

        private void FillFromDataSource()
        {
            if (boundList == null) return;
            PropertyDescriptorCollection props = ListBindingHelper.GetListItemProperties(boundList);
            bool named = false;
            for (int c = Cols.Fixed; c < Cols.Count; c++) named |= !string.IsNullOrEmpty(Cols[c].Name);
            if (AutoGenerateColumns || !named)
            {
                Cols.Count = Cols.Fixed + props.Count;
                for (int p = 0; p < props.Count; p++) { Cols[Cols.Fixed + p].Name = props[p].Name; Cols[Cols.Fixed + p].Caption = props[p].DisplayName; }
            }
            List<int> order = Enumerable.Range(0, boundList.Count).ToList();
            PropertyDescriptor key = sortCol >= 0 && sortCol < Cols.Count && Cols[sortCol].Name != null ? props.Find(Cols[sortCol].Name, true) : null;
            if (key != null && sortOrder != SortFlags.None)
            {
                order = order.OrderBy(i => key.GetValue(boundList[i]) as IComparable, Comparer<IComparable>.Default).ToList();
                if (sortOrder == SortFlags.Descending) order.Reverse();
            }
            Rows.Count = Rows.Fixed + order.Count;
            for (int i = 0; i < order.Count; i++)
            {
                Row r = Rows[Rows.Fixed + i];
                r.DataIndex = order[i];
                r.DataSource = boundList[order[i]];
                for (int c = Cols.Fixed; c < Cols.Count; c++)
                {
                    PropertyDescriptor p = Cols[c].Name == null ? null : props.Find(Cols[c].Name, true);
                    r[c] = p == null ? null : p.GetValue(r.DataSource);
                }
            }
            Invalidate();
        }
    }
}
