/*
 * Wizard page that sets the grid country code or the customer-defined grid flag, then saves the
 * parameters, restarts and closes the wizard. The country list is filled only at a global user
 * level of 1 or above. It preselects the entry whose Bit matches the stored GRID_MON_INITCODE.
 * Either change made by the user commits the commissioning at once.
 */
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.SmartEnergyKernel;
using Vendor.DriveServiceTool.belsabex;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Vendor.DriveServiceTool.SE.ZalleZa.Comissioning.UserControls
{
    public partial class GridConfiguration : WizardUserControl
	{
        #region constructor
        public GridConfiguration(IWizard wiz)
            : base(wiz)
        {
            InitializeComponent();
            List<SmartEnergyCountryClass> availableCountries = new List<SmartEnergyCountryClass>();
            // Below user level 1 the combo box stays empty.
            if (BService.Instance.GlobalUserLevel >= 1u)
            {
                availableCountries = SmartEnergyDicDataInfo.Instance.ReadCountries();
                if (availableCountries != null)
                {
                    comboBoxCountryCodes.Items.AddRange(availableCountries.ToArray());
                    if (comboBoxCountryCodes.Items.Count > 0)
                    {
                        // Index 0 is chosen first. The selection is then set to the country whose
                        // Bit equals the current GRID_MON_INITCODE, or to null when none matches.
                        comboBoxCountryCodes.SelectedIndex = 0;

                        uint paraSel = (uint)_paraSet.Parameter(ParaID.GRID_MON_INITCODE)[0].DirectAsUnsigned;
                        SmartEnergyCountryClass paraSelectedCountry = availableCountries.Where(x => x.Bit == paraSel).FirstOrDefault();
                        comboBoxCountryCodes.SelectedItem = paraSelectedCountry;
                    }
                }
            }

            // The handler is attached only after the initial selection, so preselecting the stored
            // country does not trigger a save and restart.
            comboBoxCountryCodes.SelectedIndexChanged += comboBoxCountryCodes_SelectedIndexChanged;


        }

        public override string GetTitle()
        {
            return _dic.Translate("grid config");
        }
        #endregion

        #region eventsHandler

        private void comboBoxCountryCodes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any change saves, restarts and closes the wizard, so the page is disabled to block
            // further input. On failure the flag is cleared, the error is shown and the page is
            // enabled again.
            this.Enabled = false;
            // The selected country's Bit becomes the new GRID_MON_INITCODE value.
            _paraSet.Parameter(ParaID.GRID_MON_INITCODE)[0].DirectAsInt = (comboBoxCountryCodes.SelectedItem as SmartEnergyCountryClass).Bit;
            try
            {
                SaveAndRestart();
                _wiz.CommissioningOk = true;
                _wiz.Close();
            }
            catch (Exception ex)
            {
                _wiz.CommissioningOk = false;
                this.Enabled = true;
                System.Windows.Forms.MessageBox.Show(this, ex.Message, GetTitle(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }

        }

        private void checkBoxUserDefined_CheckedChanged(object sender, EventArgs e)
        {
            this.Enabled = false;
            // Checked is written as 1 and unchecked as 0, followed by the same save, restart and
            // close sequence as a country change.
            _paraSet.Parameter(ParaID.GRID_CUSTOMERDEFINED)[0].DirectAsInt = Convert.ToInt32(checkBoxUserDefined.Checked);
            SaveAndRestart();
            _wiz.CommissioningOk = true;
            _wiz.Close();
        }
        #endregion
    }
}
