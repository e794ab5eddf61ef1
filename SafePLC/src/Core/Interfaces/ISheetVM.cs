/*
 * Describes a sheet with a settable zoom, its canvas, a close command and a way to bring it into
 * view.
 */
using System.Windows.Input;

namespace SafePLC.Core.Interfaces
{
	public interface ISheetVM
	{
		double Zoom
		{
			get;
			set;
		}

		ICanvas MyCanvas
		{
			get;
		}

		ICommand CloseCommand
		{
			get;
		}

		void BringToView();
	}
}
