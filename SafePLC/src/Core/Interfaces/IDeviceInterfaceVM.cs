/*
 * Exposes the Windows Forms hosts for the diagnostics and scope panels, a WPF diagnosis control,
 * and a settable flag for showing the diagnosis.
 */
using System.Windows.Controls;
using System.Windows.Forms.Integration;

namespace SafePLC.Core.Interfaces
{
	public interface IDeviceInterfaceVM
	{
		WindowsFormsHost DiagnosticsHost
		{
			get;
		}

		WindowsFormsHost ScopeHost
		{
			get;
		}

		bool IsDiagnosisVisible
		{
			get;
			set;
		}

		UserControl DiagnosisControl
		{
			get;
		}
	}
}
