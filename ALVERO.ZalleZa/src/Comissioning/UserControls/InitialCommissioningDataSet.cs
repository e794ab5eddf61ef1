/*
 * Wizard page for the initial commissioning that lists the dataset files for the device and
 * imports the one the user confirms. Init uses the DWR folder when the device has DWR or MotGen
 * available, otherwise the PSU folder. It fills the combo box with file names without their
 * extension. Finding no files, or any error while reading, shows an error and closes the wizard.
 * After an import, PSU devices jump to the wiring variant page and DWR devices go to the next
 * page.
 */
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.SmartEnergyKernel;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.SE.ZalleZa.Comissioning.UserControls
{
    public partial class InitialCommissioningDataSet : WizardUserControl
    {
        #region fields

        /// <summary>
        /// Set in Init and used after an import to choose the following wizard page.
        /// </summary>
        private bool _isDwr;
        /// <summary>
        /// Folder the listed datasets come from; the selection handler rebuilds the full file path
        /// from it.
        /// </summary>
        private string _initialDirectory = string.Empty;

        #endregion

        #region constructor

        public InitialCommissioningDataSet(IWizard wiz)
            : base(wiz)
        {
            InitializeComponent();
            Init();
        }
        #endregion

        #region protected/private section

        public override string GetTitle()
        {
            return _dic.Translate("initial commissioning");
        }

        private void Init()
        {
            _isDwr = _device.IsDwrAvailable() || _device.IsMotGenAvailable();
            try
            {
                string tmp = BService.Instance.Directories.DirDataBases(_device.DeviceType).First();
                string devId = _isDwr ? "DWR" : "PSU";
                _initialDirectory = Path.Combine(tmp, "SmartEnergy", "SEMaster family", "initialcommissioning",devId);
                var diInfo = new DirectoryInfo(_initialDirectory);
                foreach (var fileInfo in diInfo.GetFiles("*.dmdvadj"))
                {
                    // Only the extension is stripped for display, so "Base.dmdvadj" appears as
                    // "Base"; the handler appends it again.
                    comboBoxDataSet.Items.Add(fileInfo.Name.Replace(".dmdvadj", ""));


                }
                if (comboBoxDataSet.Items.Count == 0)
                {
                    MessageBox.Show(null, _dic.Translate("there are no datasets in this project, which fits to the device"),
                                        string.Empty,
                                         MessageBoxButtons.OK,
                                         MessageBoxIcon.Error);
                    _wiz.Close();
                }
                labelDeviceId.Text = devId;
                
            }
            catch
            {
                // Any exception, such as a missing folder, ends in the same message and closes the
                // wizard.
                MessageBox.Show(null, _dic.Translate("there are no datasets in this project, which fits to the device"),
                                    string.Empty,
                                     MessageBoxButtons.OK,
                                     MessageBoxIcon.Error);
                _wiz.Close();
            }
        }

        #endregion

        private void comboBoxDataSet_SelectedValueChanged(object sender, EventArgs e)
        {
            // The list stays locked while the user answers, so another selection cannot start a
            // second import. It is unlocked only when the user asks to choose another dataset.
            comboBoxDataSet.Enabled = false;
            if (MessageBox.Show(null,
                                string.Format(_dic.Translate("Import the dataset {0} into the device?"), comboBoxDataSet.SelectedItem.ToString()),
                                "",
                                 MessageBoxButtons.YesNo,
                                 MessageBoxIcon.Question) == DialogResult.Yes)
            {
                LoadDataSet(new FileInfo(Path.Combine(_initialDirectory, string.Format("{0}.dmdvadj", comboBoxDataSet.SelectedItem))).FullName);

                if (!_isDwr)
                {
                    _wiz.MoveTo(WizardDialogs.WiringVariant);
                }
                else
                {
                    _wiz.Next();
                }

            }
            else
            {

                // Declining the import offers another choice: yes unlocks the list for a new
                // selection, no closes the wizard.
                if (MessageBox.Show(null,
                                    string.Format(_dic.Translate("Import another dataset {0} into the device?"), comboBoxDataSet.SelectedItem.ToString()),
                                    "",
                                     MessageBoxButtons.YesNo,
                                     MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    comboBoxDataSet.Enabled = true;

                }
                else
                {
                    _wiz.Close();
                }
                

            }
        }
    }
}
