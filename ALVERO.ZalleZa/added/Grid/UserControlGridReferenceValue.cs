// Written for the gap UserControlGridReferenceValue: the panel that Grid_Settings_Voltage shows for
// GRID_RPWR_CFG = 1 (a fixed reactive-power reference value).
using System.Windows.Forms;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.SE.ZalleZa.Controls;

namespace Vendor.DriveServiceTool.SE.ZalleZa.Grid
{
    /// <summary>
    /// Page for the fixed reactive-power reference: which quantity the reference gives (GRID_RPWR_SEL),
    /// the reference value itself (GRID_RPWR_REFVAL) and the dead time (GRID_RPWRDEADTIME). Its controls
    /// are bound by the host's ParaView, which the host re-parents after adding the page.
    /// </summary>
    internal class UserControlGridReferenceValue : ParaSimpleAppli
    {
        private readonly SubParaComboBox comboBoxSelection;
        private readonly SESubParaNumericTextBox seSubParaNumericTextBoxRefValue;
        private readonly SESubParaNumericTextBox seSubParaNumericTextBoxDeadTime;

        /// <summary>The empty panel, as the plug-in's dialog manager creates each of its views when it registers them.</summary>
        public UserControlGridReferenceValue() { }

        public UserControlGridReferenceValue(IParaSet set, ICultureDictionary dic, ParaView view)
        {
            Name = "UserControlGridReferenceValue";
            ParaView = view;
            comboBoxSelection = GridPanelLayout.Combo(ParaID.GRID_RPWR_SEL);
            seSubParaNumericTextBoxRefValue = GridPanelLayout.Numeric(ParaID.GRID_RPWR_REFVAL, "seSubParaNumericTextBoxRefValue");
            seSubParaNumericTextBoxDeadTime = GridPanelLayout.Numeric(ParaID.GRID_RPWRDEADTIME, "seSubParaNumericTextBoxDeadTime");
            Controls.Add(GridPanelLayout.Rows(dic,
                "reference value selection", comboBoxSelection,
                "reference value", seSubParaNumericTextBoxRefValue,
                "dead time", seSubParaNumericTextBoxDeadTime));
            GridPanelLayout.Bind(this, set, view);
        }

        /// <summary>Called each second by the host: shows the device's values in the boxes the user is not editing.</summary>
        public void Work()
        {
            GridPanelLayout.Refresh(this);
        }
    }
}
