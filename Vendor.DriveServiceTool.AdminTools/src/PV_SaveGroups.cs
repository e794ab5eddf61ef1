/*
 * Edits one device's save groups in a two-column grid, with the name in column 0 and the
 * introduction in column 1. SetSource stores the dataset and device row and adds one grid row per
 * existing save group. TakeData then replaces that device's save groups in the dataset with the
 * grid contents, so it must run after SetSource.
 */
using C1.Win.C1FlexGrid;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.AdminTools
{
    internal partial class PV_SaveGroups : System.Windows.Forms.UserControl, IParaViewObject
    {
        /// <summary>
        /// Both fields are set only by SetSource, and TakeData depends on them.
        /// </summary>
        TB_ParameterView view;
        TB_ParameterView.TB_DeviceRow deviceRow;

        public PV_SaveGroups()
        {
            InitializeComponent();
        }

        public PV_SaveGroups(TB_ParameterView view, TB_ParameterView.TB_DeviceRow deviceRow)
            : this()
        {
            SetSource(view, deviceRow);
        }
        /// <summary>
        /// Zuweisung der physikalen Datenquellen
        /// </summary>
        /// <param name="view"></param>
        /// <param name="deviceRow"></param>
        public void SetSource(TB_ParameterView view, TB_ParameterView.TB_DeviceRow deviceRow)
        {
            this.view = view;
            this.deviceRow = deviceRow;

            foreach (TB_ParameterView.TB_SaveGroupRow item in deviceRow.GetTB_SaveGroupRows())
            {
                Row row = this.c1FlexGrid1.Rows.Add();
                row[0] = item.Name;
                row[1] = item.Introduction;
            }
        }

        public void TakeData()
        {
            foreach (TB_ParameterView.TB_SaveGroupRow item in deviceRow.GetTB_SaveGroupRows())
            {
                // Every existing save group of the device is deleted first, so a row removed from
                // the grid is gone from the dataset and the grid becomes the complete new list.
                this.view.TB_SaveGroup.RemoveTB_SaveGroupRow(item);
            }
            // Starts at 1 to skip the header row; rows with no name are skipped and not stored.
            for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
            {
                if (c1FlexGrid1.Rows[i][0] == null) continue;
                string introduction;
                // An empty introduction cell is stored as an empty string.
                if (c1FlexGrid1.Rows[i][1] == null) introduction = ""; else introduction = c1FlexGrid1.Rows[i][1].ToString();
                view.TB_SaveGroup.AddTB_SaveGroupRow(deviceRow, c1FlexGrid1.Rows[i][0].ToString(), introduction);
            }
        }
       
    }
}
