/*
 * Releases the form's components on dispose, and on each timer tick stops the timer, runs a series
 * of UI checks for encoder, Kalman and signal-injection controls, then restarts the timer, even
 * when a check throws.
 */
#region

using System;
using System.Windows.Forms;
using C1.C1Excel;
using Vendor.DriveServiceTool.ExportFilter;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.ImportFilter;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.MathScopeInterface;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.SOCKernel;
using Vendor.DriveServiceTool.SOCTools;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Abstracts;

using Vendor.DriveServiceTool.IFrame;
#endregion

namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
	public partial class SOCMX_Encoder : SignedAppli
	{
		#region CtorDtor

		#region Form overrides

		protected override void Dispose(bool disposing)
		{
			// Components are released only on explicit disposal; when disposing is false, only the
			// base cleanup runs.
			if (disposing)
			{
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}
        #endregion

		#endregion

        #region Timer

        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // When the timer is missing or Stop returns false, nothing runs and the finally block
            // is never reached, so the timer is not restarted here.
            if (ActivateAllowedTimer == null || !ActivateAllowedTimer.Stop())
                return;

            try
            {
                CheckEncoderInitializationButtonEnabled();

                // Kalman settings
                kalmanCheckMotorType();

                InitSignalInjectionRadioButtons();
                CheckTamagawaEncoderbuttons();
                CheckPanasonicEncoderbuttons();
            }
            catch (Exception ex)
            {
                // Errors are shown to the user rather than escaping the tick handler.
                BService.Instance.ShowException(ex, this);
            }
            finally
            { 
                // Restarting in finally keeps the periodic checks running after a failed check.
                if (ActivateAllowedTimer != null)
	                ActivateAllowedTimer.Start();
            }
        }
		#endregion
	}
}
