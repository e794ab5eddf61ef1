/*
 * A user control whose content is set up entirely by its designer-generated InitializeComponent.
 */
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.Controls
{
    public partial class SingleCultureSelectorControl : UserControl
    {
        public SingleCultureSelectorControl()
        {
            InitializeComponent();
        }
    }
}
