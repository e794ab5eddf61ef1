/*
 * Wizard page for choosing a grid wiring method and loading its matching adjustment dataset into
 * the device. The constructor picks a DWR or PSU subfolder of the device type's database
 * directory. When the user selects an entry, the handler shows its description, locks the combo
 * box and asks for confirmation. On yes, it loads the first .dmdvadj file whose name contains the
 * method keyword and moves the wizard on, or marks commissioning as failed and closes if no file
 * matches. On no, the user can pick again or close the wizard.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.SE.ZalleZa.Comissioning.UserControls;

namespace Vendor.DriveServiceTool.SE.ZalleZa.Comissioning.UserControls
{
    /// <summary>
    /// Wiring variant dialog
    /// </summary>
    public partial class WiringVariant : WizardUserControl
    {
        #region Members

        /// <summary>
        /// Initial directory where are the datasets for grid configuration
        /// </summary>
        private string _initialDirectory;

        /// <summary>
        /// Detect that for this device is a dwr available
        /// </summary>
        private bool _isDwr;

        #endregion

        #region Construction

        /// <summary>
        /// Ctor
        /// </summary>
        public WiringVariant(IWizard wiz)
            : base(wiz)
        {
            InitializeComponent();
            _wiz = wiz;
            // The DWR folder is used when either the DWR or the motor/generator check is true;
            // only when both are false does the PSU folder apply.
            _isDwr = _device.IsDwrAvailable() || _device.IsMotGenAvailable();
            var folderName = _isDwr ? "DWR" : "PSU";
            // Only the first database directory returned for the device type is used, and First
            // throws if none is returned.
            string dir = BService.Instance.Directories.DirDataBases(_device.DeviceType).First();
            _initialDirectory = Path.Combine(dir, "SmartEnergy", "SEMaster family", "wiringmethod", folderName);
            _dic = _device.CultureManager.GetAny(_device.CultureManager.GetBestMatching(BService.Instance.UiCulture));
        }

        #endregion

        #region Methods

        /// <summary>
        /// Get title of user control
        /// </summary>
        /// <returns></returns>
        public override string GetTitle()
        {
            return _dic.Translate("wiring variant");
        }

        #endregion

        #region Events

        /// <summary>
        /// This sets information about choke package and load dataset
        /// </summary>
        private void comboBoxWiringMethod_SelectedValueChanged_1(object sender, EventArgs e)
        {
            string description1 = _dic.Translate("the device monitors the voltage and frequency and switches the na protection. This mechanism is certified by VDE AR N 4105. (Wiring specification of CYVONEX ReEnergy BA: S. xx)"); ;
            string description2 = _dic.Translate("the connection of the line contactor without monitoring of grid sizes upon reaching a threshold which can not be influenced. Variant does not fulfilles not the specification of VDE AR N 4105 (Wiring specification of CYVONEX ReEnergy BA: S. xx)"); ;
            // Index 0 means the NA protection entry and any other index the HREL entry, following
            // the item order set in InitializeComponent.
            labelDescription.Text = (comboBoxWiringMethod.SelectedIndex == 0) ? description1 : description2;
            // The combo box stays disabled while the dialogs run and is enabled again only if the
            // user asks to select another method.
            comboBoxWiringMethod.Enabled = false;
            object item = comboBoxWiringMethod.Items[comboBoxWiringMethod.SelectedIndex];
            if (MessageBox.Show(null, string.Format(_dic.Translate("wiring method {0} correct?"), item), "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                string fullFilename = string.Empty;
                // These lowercase keywords are compared with lowercased file names, so the match
                // ignores case.
                string naProtectionFileName= (comboBoxWiringMethod.SelectedIndex == 0) ? "na protection" : "hrel";
                var dir = new DirectoryInfo(_initialDirectory);
                FileInfo[] files = dir.GetFiles("*.dmdvadj");                
                foreach (FileInfo fi in files)
                {
                    // This is a substring test, and the first matching file in GetFiles order
                    // wins; for example, "Setup_HREL.dmdvadj" matches "hrel".
                    if (fi.Name.ToLower().Contains(naProtectionFileName))
                    {
                        fullFilename = fi.FullName;
                        break;
                    }
                }
                if (!string.IsNullOrEmpty(fullFilename))
                {
                    LoadDataSet(fullFilename);
                    // The wizard advances only after LoadDataSet has finished writing the dataset
                    // to the device.
                    _wiz.Next();
                }
                else
                {
                    MessageBox.Show(null, _dic.Translate("there are no datasets in this project, which fits to the device"), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // CommissioningOk is set to false before Close, so the wizard records a failed
                    // run instead of a null, not-executed state.
                    _wiz.CommissioningOk=false;
                    _wiz.Close();
                }
            }
            else
                if (MessageBox.Show(null, _dic.Translate("select another wiring method?"), "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    comboBoxWiringMethod.Enabled = true;
                else
                    _wiz.Close();
        }

        #endregion

    }
}
