using System.Windows.Forms;

namespace Vendor.DriveServiceTool.InstrumentsPool
{
    /// <summary>
    /// Offers the possibility to show
    /// </summary>
    public partial class TestControl : UserControl
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="TestControl"/> class.
        /// </summary>
        public TestControl()
        {
            // InitializeComponent only sizes this control and sets font scaling; it adds no child
            // controls.
            InitializeComponent();
        }
        #endregion
    }
}
