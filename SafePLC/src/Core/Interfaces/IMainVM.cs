/*
 * Main view model contract built on the user settings. It gives access to the document, browser,
 * search, library, message window and log, together with the action mode and the device-interface
 * and auto-recovery flags.
 */
using System.Windows;

namespace SafePLC.Core.Interfaces
{
	public interface IMainVM : IUserSettings
	{
		IDocumentVM Document
		{
			get;
		}

		IBrowserVM Browser
		{
			get;
		}

		IGlobalSearchVM GlobalSearch
		{
			get;
		}

		ILibraryVM Library
		{
			get;
		}

		IMessageWindowVM MessageWindow
		{
			get;
		}

		ActionModes ActionMode
		{
			get;
			set;
		}

		ILogVM Log
		{
			get;
		}

		bool IsDeviceInterfaceMode
		{
			get;
		}

		bool IsAutoRecoveryBlocked
		{
			get;
			set;
		}

		bool IsAutoRecoveryPending
		{
			get;
		}
	}
}
