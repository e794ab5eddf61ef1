// ICDX_PreselectSolutions: what a preselection view asks of its configuration (CDx_PreselectSolutionsConfigure
// and the drive-specific configurations derived from it). No file held it; its members are the ones the
// configuration classes implement and the views call.
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.clineDevice
{
    public interface ICDX_PreselectSolutions
    {
        /// <summary>The last application selection (ASTPR) the buttons were set up for.</summary>
        int OldAsterValue { get; set; }
        void ConfigureLabel();
        void ConfigureSelectApplicationButton();
        /// <summary>Sets up the view's buttons for the application selected in paraSet.</summary>
        void CheckASTER_button(IParaSet paraSet, object controls);
    }
}
