/*
 * Opens the Smf cell-value table. Its content is a XAML resource, and it needs non-null
 * CellValues, PositionsX and PositionsY entries in ProvidedData. Adding and removing rows is
 * turned off, since the grid's shape comes from the position tables.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using SafePLCBase;
using SafePLCBase.Core.Utilities;
using SafePLCBase.Interfaces;

namespace SafePLCDialogs.Dialogs
{
    internal class SmfCellValuesDialogVM : TableDialogVM
    {
        protected override ContentControl GetContent()
        {
            var element = SafePlcDialogsAdapter.GetResource("smf_cell_values_dialog") as FrameworkElement;
            if (element == null)
            {
                throw new System.NullReferenceException("Element must not be null!");
            }

            return new ContentControl
                       {
                           Content = element,
                           Style = SafePlcDialogsAdapter.GetStyle("PropertyDialogStyle")
                       };
        }

        /// <summary>
        /// If any of the three entries is missing or null, a localized message box appears and the
        /// dialog does not open, so OpenDialog returns false.
        /// </summary>
        protected override bool BeforeOpen(IDictionary<string, object> providedData)
        {	
        	if (!base.BeforeOpen(providedData))
        	    return false;
            
            var valid = ProvidedData.ContainsKey("CellValues") && ProvidedData["CellValues"] != null;
            valid &= ProvidedData.ContainsKey("PositionsX") && ProvidedData["PositionsX"] != null;
            valid &= ProvidedData.ContainsKey("PositionsY") && ProvidedData["PositionsY"] != null;

            if (!valid)
            {
                SafePlcBaseResources.SimpleDialog.ShowMessageBox(SafePlcBaseResources.LocalizationMgr.GetStringInstance("IDS_Table_Not_Supported"), SafePlcBaseResources.LocalizationMgr.GetStringInstance("IDS_Table_Cell_Values"));
            }

        	return valid;
        }

        /// <summary>
        /// TableDialogVM passes this result as the can-execute check of AddRowCommand, so row
        /// adding is reported as unavailable here.
        /// </summary>
        protected override bool CanAddRow()
        {
            return false;
        }

        /// <summary>
        /// Likewise used as the can-execute check of RemoveRowCommand.
        /// </summary>
        protected override bool CanRemoveRow()
        {
            return false;
        }
    }
}
