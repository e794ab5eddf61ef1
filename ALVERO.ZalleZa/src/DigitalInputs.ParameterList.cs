/*
 * Gives the partial DigitalInputs class its own ParameterList enum, which hides any inherited
 * member of that name.
 */
using System.Windows.Forms;

using Vendor.DriveServiceTool.ParaApplications;

namespace Vendor.DriveServiceTool.SE.ZalleZa
{
    public partial class DigitalInputs : SignedAppli
    {
        public new enum ParameterList
        {
            DV_HwOptionX12ID = 53,
        }
    }
}
