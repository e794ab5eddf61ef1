// Written for the gap UserControlGridModbus: the panel that Grid_Settings_Voltage shows for
// GRID_RPWR_CFG = 3 (reactive-power reference given over Modbus).
using System.Windows.Forms;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.SE.ZalleZa.Controls;

namespace Vendor.DriveServiceTool.SE.ZalleZa.Grid
{
    /// <summary>
    /// Page for the Modbus-given reactive-power reference: the Modbus master writes the reference
    /// (GRID_RPWR_REFVAL), so it is shown read-only beside the grid's actual reactive power and cos phi;
    /// only the dead time (GRID_RPWRDEADTIME) is set here.
    /// </summary>
    internal class UserControlGridModbus : ParaSimpleAppli
    {
        private readonly SESubParaNumericTextBox seSubParaNumericTextBoxRefValue;
        private readonly SESubParaNumericTextBox seSubParaNumericTextBoxQ;
        private readonly SESubParaNumericTextBox seSubParaNumericTextBoxCosPhi;
        private readonly SESubParaNumericTextBox seSubParaNumericTextBoxDeadTime;

        /// <summary>The empty panel, as the plug-in's dialog manager creates each of its views when it registers them.</summary>
        public UserControlGridModbus() { }

        public UserControlGridModbus(IParaSet set, ICultureDictionary dic, ParaView view)
        {
            Name = "UserControlGridModbus";
            ParaView = view;
            seSubParaNumericTextBoxRefValue = GridPanelLayout.Numeric(ParaID.GRID_RPWR_REFVAL, "seSubParaNumericTextBoxRefValue");
            seSubParaNumericTextBoxQ = GridPanelLayout.Numeric(ParaID.ACT_GRID_QSUM, "seSubParaNumericTextBoxQ");
            seSubParaNumericTextBoxCosPhi = GridPanelLayout.Numeric(ParaID.ACT_GRID_COSPHIAVG, "seSubParaNumericTextBoxCosPhi");
            seSubParaNumericTextBoxDeadTime = GridPanelLayout.Numeric(ParaID.GRID_RPWRDEADTIME, "seSubParaNumericTextBoxDeadTime");
            seSubParaNumericTextBoxRefValue.TextBox.ReadOnly = true;
            seSubParaNumericTextBoxQ.TextBox.ReadOnly = true;
            seSubParaNumericTextBoxCosPhi.TextBox.ReadOnly = true;
            Controls.Add(GridPanelLayout.Rows(dic,
                "reference value (Modbus)", seSubParaNumericTextBoxRefValue,
                "actual reactive power", seSubParaNumericTextBoxQ,
                "actual cos phi", seSubParaNumericTextBoxCosPhi,
                "dead time", seSubParaNumericTextBoxDeadTime));
            GridPanelLayout.Bind(this, set, view);
        }

        /// <summary>Called each second by the host: shows the reference the master wrote and the actual values.</summary>
        public void Work()
        {
            GridPanelLayout.Refresh(this);
        }
    }
}
