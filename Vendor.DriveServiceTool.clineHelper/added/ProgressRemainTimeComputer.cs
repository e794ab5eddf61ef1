// The remaining-time computer of the loader progress dialog is the installer base's
// (InstallerBase/SecondCopy, built in 034's project); here it reports to this part's own types.
extern alias InstallerBaseLib;
using IB = InstallerBaseLib::InstallerBase;

namespace Vendor.DriveServiceTool.clineHelper
{
    public delegate void ProgressRemainTime_delegate(ProgressRemainTimeComputer instance, string remainText);

    public class ProgressRemainTimeComputer : IB.ProgressRemainTimeComputer
    {
        public new event ProgressRemainTime_delegate RemainTimeTextChanged;

        public ProgressRemainTimeComputer()
        {
            base.RemainTimeTextChanged += (instance, text) => RemainTimeTextChanged?.Invoke(this, text);
        }
    }
}
