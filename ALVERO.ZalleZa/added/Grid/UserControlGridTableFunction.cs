// Written for the gap UserControlGridTableFunction: the panel that Grid_Settings_Voltage shows for
// GRID_RPWR_CFG = 2 (reactive power by a table function of an input).
using System;
using System.Globalization;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;

namespace Vendor.DriveServiceTool.SE.ZalleZa.Grid
{
    /// <summary>
    /// Page for the reactive-power table: the input the table is read over (GRID_RPWRANA_INPUTSEL), the
    /// interpolation between its points (GRID_RPWRANA_IP, as GRID_PWRREDANA_IP for the power-reduction
    /// curve of UserControlAnaInput), and the table's points (the sub-parameters of GRID_RPWRANA_Q), each
    /// written to the device when its cell is edited.
    /// </summary>
    internal class UserControlGridTableFunction : ParaSimpleAppli
    {
        private readonly IParaSet _paraSet;
        private readonly DataGridView dataGridViewTable;

        /// <summary>The empty panel, as the plug-in's dialog manager creates each of its views when it registers them.</summary>
        public UserControlGridTableFunction() { }

        public UserControlGridTableFunction(IParaSet set, ICultureDictionary dic, ParaView view)
        {
            Name = "UserControlGridTableFunction";
            ParaView = view;
            _paraSet = set;
            dataGridViewTable = new DataGridView
            {
                Name = "dataGridViewTable", Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
            };
            dataGridViewTable.Columns.Add("columnPoint", dic != null ? dic.Translate("point") : "point");
            dataGridViewTable.Columns.Add("columnValue", dic != null ? dic.Translate("reactive power") : "reactive power");
            dataGridViewTable.Columns[0].ReadOnly = true;
            IPara table = set.Parameter(ParaID.GRID_RPWRANA_Q);
            for (int i = 0; i < ((IDmObject)table).ChildCount; i++)
                dataGridViewTable.Rows.Add(i, table[(uint)i].DirectAsString);
            dataGridViewTable.CellEndEdit += dataGridViewTable_CellEndEdit;

            TableLayoutPanel rows = GridPanelLayout.Rows(dic,
                "input selection", GridPanelLayout.Combo(ParaID.GRID_RPWRANA_INPUTSEL),
                "interpolation", GridPanelLayout.Combo(ParaID.GRID_RPWRANA_IP));
            rows.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            rows.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            rows.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            rows.Controls.Add(dataGridViewTable, 0, 2);
            rows.SetColumnSpan(dataGridViewTable, 2);
            Controls.Add(rows);
            GridPanelLayout.Bind(this, set, view);
        }

        /// <summary>Writes an edited point; a value the device refuses (or no number) is reported and the device's value shown again.</summary>
        private void dataGridViewTable_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            ISubPara point = _paraSet.Parameter(ParaID.GRID_RPWRANA_Q)[(uint)e.RowIndex];
            DataGridViewCell cell = dataGridViewTable[e.ColumnIndex, e.RowIndex];
            try
            {
                point.DirectAsDouble = double.Parse(Convert.ToString(cell.Value), CultureInfo.CurrentCulture);
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
            cell.Value = point.DirectAsString;
        }

        /// <summary>Called each second by the host: shows the device's values, the table's too unless a cell is being edited.</summary>
        public void Work()
        {
            GridPanelLayout.Refresh(this);
            if (dataGridViewTable.IsCurrentCellInEditMode) return;
            IPara table = _paraSet.Parameter(ParaID.GRID_RPWRANA_Q);
            for (int i = 0; i < dataGridViewTable.Rows.Count; i++)
                dataGridViewTable[1, i].Value = table[(uint)i].DirectAsString;
        }
    }
}
