using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.SmartEnergyKernel;
using Vendor.DriveServiceTool.DataSet;
using System.IO;

namespace Vendor.DriveServiceTool.SE.ZalleZa.Comissioning.UserControls
{
    /// <summary>
    /// User control that is placed into a sheet.
    /// </summary>
    public partial class WizardUserControl : UserControl
    {
        #region Members

        /// <summary>
        /// Actual device
        /// </summary>
        protected SmartEnergy _device;

        /// <summary>
        /// Actual parameter set
        /// </summary>
        protected IParaSet _paraSet;

        /// <summary>
        /// Interface of wizard
        /// </summary>
        protected IWizard _wiz;

        /// <summary>
        /// Translation dictionary for the best matching UI culture, used for all user-visible text.
        /// </summary>
        protected ICultureDictionary _dic;

        #endregion

        #region Methods

        /// <summary>
        /// Get title of user control
        /// </summary>
        /// <returns></returns>
        public virtual string GetTitle()
        {
            return string.Empty;
        }


        /// <summary>
        /// Leaves device, parameter set, wizard and dictionary null.
        /// </summary>
        public WizardUserControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters: the device must be fetched first, because the parameter set and the
        /// dictionary are both read from it.
        /// </summary>
        public WizardUserControl(IWizard wiz)
        {
            InitializeComponent();
            _wiz = wiz;
            GetActualDevice();
            GetParaSet();

            _dic = _device.CultureManager.GetAny(_device.CultureManager.GetBestMatching(BService.Instance.UiCulture));
        }

        /// <summary>
        /// Get actual SE device
        /// </summary>
        private void GetActualDevice()
        {
            // The as cast yields null when the actual device is not a SmartEnergy. The next steps
            // in the constructor then throw NullReferenceException.
            _device = BService.Instance.Project.ActualDevice as SmartEnergy;
        }

        /// <summary>
        /// Get parameter set of actual device
        /// </summary>
        private void GetParaSet()
        {
            _paraSet = _device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }

        /// <summary>
        /// Load dataset and write it to device driver
        /// </summary>
        public void LoadDataSet(string ds)
        {
            // The control stays disabled while the dataset is copied. It is enabled again only
            // after the progress view is closed.
            Enabled = false;
            try
            {
                BService.Instance.ProgressView.Show();
                BService.Instance.ProgressView.Text = new FileInfo(ds).Name;
                DeviceAdjustment adj = new DeviceAdjustment(ds);
                int errorCount = 0;

                // Subscribed before the load starts, so every progress step reaches the progress view.
                adj.ParaCopyProgress += adj_ParaCopyProgress;
                adj.LoadAdjustmentTo(_device, ref errorCount, DeviceAdjustment.ProtocolHeaderLine.USER_FILLED);
            }
            finally
            {
                BService.Instance.ProgressView.Close();
                Enabled = true;
            }
        }

        /// <summary>
        /// Saves first, so the restart runs on what has just been stored.
        /// </summary>
        public void SaveAndRestart()
        {
            _device.Save();
            _device.RestartWithGui();
        }

        /// <summary>
        /// Curve progress for dataset load
        /// </summary>
        private void adj_ParaCopyProgress(int Percent)
        {
            BService.Instance.ProgressView.ValueInPercent = Percent;
        }

        #endregion
    }
}
