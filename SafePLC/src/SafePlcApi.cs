using UserManagementAPI;
using SafePLC;
using SafePLC.Core;
using SafePLC.Core.Commands;
using SafePLC.Core.Interfaces;
using SafePLC.Core.Log;
using SafePLC.Core.Settings;
using SafePLC.Core.Utilities.Licensing;
using SafePLC.Core.Utilities.UserRights;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.ViewModel;
using SafePLC.MVVM.ViewModel.Document.Export;
using SafePLCBase;
using SafePLCBase.Interfaces;
using AlneZo;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Threading;

namespace SafePLC
{
	/// <summary>
	/// This is a main interface for interaction with user interface.
	/// </summary>
	public class SafePlcApi
	{
		/// <summary>
		/// Singleton instance of <see cref="SafePlcApi"/>
		/// </summary>
		public static SafePlcApi Current { get { return _current ?? (_current = new SafePlcApi()); } }

		/// <summary>
		/// Application handed to Initialize; every later member that touches the dispatcher or main
		/// window depends on it being set.
		/// </summary>
		private System.Windows.Application _app;
		private static SafePlcApi _current;
		/// <summary>
		/// Starts true so the first Activated event runs AppOnLaunched once; AppOnActivated clears
		/// it before calling, so later activations do nothing.
		/// </summary>
		private bool _isLaunched = true;

		private string LibraryVersionStr = "";

		private SafePlcApi() { }
		#region LAUNCH
		/// <summary>
		/// Must be called prior to any GUI interaction. Typically from event "Startup" of XAML file. MainWindow of given
		/// application must be set (app.Window should be assigned).
		/// </summary>
		public void Initialize(System.Windows.Application app, ISimpleDialog simpleDialog = null, IWindowProvider windowProvider = null)
		{
			// Assign and null-check in one step; a null app throws before any logger, dialog or
			// resource is created.
			if ((_app = app) == null)
				throw new NotSupportedException("Given application must not be null!");

			// The log is created first so that failures in the remaining startup steps have
			// somewhere to be written.
			Log = new BaseLog();
			// Necessary to get console messages, for example, when startup fails --> app file must exists
			var appFile = AppInfo.SettingFile;

			// Callers may pass their own providers (for example a dialog provider without GUI for
			// batches); null falls back to the WPF implementations.
			SimpleDialogProvider = simpleDialog ?? new SimpleDialog();
			WindowProvider = windowProvider ?? new WpfWindowProvider();

			// load localization
			LoadResources(app);
			// Localization must exist before the library load below, because the failure path
			// reads message strings from LocalizationMgr.
			LoadLocalization(app);
			LoadHelp();

			// user rights
			UserRightsManager = new UserRightsManager();

			// hardlock
			Hardlock = new Hardlock();
			// The dongle is initialised before the library load; nothing here checks the result,
			// so startup continues either way.
			Hardlock.Init();

			#region Load the app library

			String libError = "";
			LibraryProvider = new LibraryProvider();
			// libError is filled by the provider; on success a non-empty text means the library
			// loaded with errors, on failure it may stay empty.
			var loadSuccess = LibraryProvider.LoadLibrary(ref libError);
			if (loadSuccess)
			{
				if (!string.IsNullOrEmpty(libError))
				{
					// The partial-load text goes to the application output and
					// ShowAppOutputAfterStart is set so that output can be shown after start.
					Current.Main.MessageWindow.AddApplicationLine(libError, AlneZo.SharedEnums.MessageKind.Information);
					ShowAppOutputAfterStart = true;
					Current.SimpleDialogProvider.ShowMessageBox("IDS_Error_Library_Loaded_But_Errors", "IDS_Warning",
						MessageBoxButton.OK, MessageBoxImage.Warning);
				}
			}
			else
			{
				// failed to load
				var msg = LocalizationMgr.GetString("IDS_Error_Loading_Library_Failed") + Environment.NewLine + Environment.NewLine;
				// An empty error text on failure is replaced by a generic localized reason so the
				// dialog never ends after two blank lines.
				var errorText = String.IsNullOrEmpty(libError) ? LocalizationMgr.GetString("IDS_Error_Unknown_Reason") : libError;
				Current.SimpleDialogProvider.ShowMessageBox(msg + errorText, "IDS_Error", MessageBoxButton.OK, MessageBoxImage.Error);
			}
			#endregion

			// With no stored device group setting, the first group id of the library (enumeration
			// order of the dictionary) is passed to ReloadLanguage.
			if (String.IsNullOrEmpty(PropertiesProvider.DeviceGroupSetting) && DeviceGroupDefinitions != null && DeviceGroupDefinitions.Count > 0)
			{
				var item = DeviceGroupDefinitions.Keys.GetEnumerator();
				if (item.MoveNext())
					LocalizationMgr.ReloadLanguage(item.Current);  // load default language
			}

			// Init Library Sizes - apply before the view is rendered!
			LibraryViewSettings.Instance.Apply();

			// Initialize shared properties grid
			PropertyGridVM = new PropertyGridVM();

			// Activated rather than Startup is used because the main window only exists once the
			// application is first activated.
			app.Activated += AppOnActivated;

			// Initialize public static SafePlc.Resources
			SafePlcBaseResources.Initialize(LocalizationMgr, SimpleDialogProvider);
		}

		/// <summary>
		/// Must be called from other thread. This function has to wait until window is rendered => therefore, GUI
		/// has to be accessible from any other threads. This is implemented by "Dispatcher.Invoke(() => {})".
		/// Do not use "app.DoEvents()" instead!
		/// </summary>
		public void WaitForRender()
		{
			// Without Initialize there is no dispatcher to wait on.
			if (_app == null)
				throw new NullReferenceException("Initialize was not called or called with null Application argument");

			// !!!
			// NEVER USE "Dispatcher.Invoke" - its blocking and can cause deadlock with PLML.Initialize, then we needed
			// to close PLML to resolve this deadlock
			_app.Dispatcher.BeginInvoke(DispatcherPriority.ApplicationIdle, new Action(() =>
			{
			})).Wait();
		}

		/// <summary>
		/// Dictionaries merged later take precedence on equal keys, so the order of resFiles
		/// decides which style definition wins.
		/// </summary>
		private void LoadResources(System.Windows.Application app)
		{
			// Each branding file is looked up in the current branding first and falls back to the
			// default branding when missing.
			string stylesFile1 = Path.Combine(Branding.CurrentBrandingPathAbsolute(), "Styles", @"StylesConstants.xaml");
			if (!File.Exists(stylesFile1))
				stylesFile1 = Path.Combine(Branding.DefaultBrandingPathAbsolute(), "Styles", @"StylesConstants.xaml");

			string stylesFile2 = Path.Combine(Branding.CurrentBrandingPathAbsolute(), "Styles", @"Colors.xaml");
			if (!File.Exists(stylesFile2))
				stylesFile2 = Path.Combine(Branding.DefaultBrandingPathAbsolute(), "Styles", @"Colors.xaml");

			string stylesFile3 = Path.Combine(Branding.CurrentBrandingPathAbsolute(), "Styles", @"Styles.xaml");
			if (!File.Exists(stylesFile3))
				stylesFile3 = Path.Combine(Branding.DefaultBrandingPathAbsolute(), "Styles", @"Styles.xaml");

			string[] resFiles = new string[]
			{
				stylesFile1,
				stylesFile2,
				"/SafePLC;component/Resources/SplcResources.xaml",
				"/SafePLC;component/Resources/Styles/Common/CommonStyles.xaml",
				stylesFile3,
				"/SafePLC;component/Resources/Styles/Canvas/ConnectorStyle.xaml",
				"/SafePLC;component/Resources/Styles/Canvas/ItemViewStyle.xaml",
				"/SafePLC;component/Resources/Styles/Canvas/CanvasControl.xaml",
				"/SafePLC;component/Resources/Styles/Canvas/Connection.xaml",
				"/SafePLC;component/Resources/Styles/Canvas/ConnectionManager.xaml",
				"/SafePLC;component/Resources/Styles/Canvas/ConSegment.xaml",
				"/SafePLC;component/Resources/Styles/Canvas/ConJunction.xaml",
			};

			foreach (string resFile in resFiles)
			{
				try
				{
					// A dictionary that fails to load is skipped silently so a missing or broken
					// style file does not stop startup; its styles are then simply absent.
					var resDict = new ResourceDictionary() { Source = new Uri(resFile, UriKind.RelativeOrAbsolute) };

					app.Resources.MergedDictionaries.Add(resDict);
				}
				catch (Exception) { }
			}
		}

		private void LoadLocalization(System.Windows.Application app)
		{
			LocalizationMgr = new LocalizationMgr(app, AppInfo.SettingFile.MainSettings.CurrentCulture);
		}

		private void LoadHelp()
		{
			HelpProvider.Init();
		}

		private void AppOnActivated(object sender, EventArgs eventArgs)
		{
			// Runs the launch handling only on the first activation.
			if (_isLaunched)
			{
				_isLaunched = false;
				AppOnLaunched();
			}
		}

		private void AppOnLaunched()
		{
			// The closing hook is attached here because MainWindow may not have been set yet
			// during Initialize.
			if (_app != null && _app.MainWindow != null)
			{
				_app.MainWindow.Closing += MainWindowOnClosing;
			}

			if (SimpleDialogProvider != null)
				SimpleDialogProvider.OnAppLaunched();
		}

		private void MainWindowOnClosing(object sender, System.ComponentModel.CancelEventArgs args)
		{
			// Cancel is set when the close command refuses; the device teardown and settings save
			// below run only when closing goes ahead.
			args.Cancel = !Commands.CloseWindowCommand.TryExecute(null);
			if (args.Cancel)
				return;

			// disconnect all devices and close ports

            MainVM.DestroyDeviceInterfaces();

            PropertiesProvider.SaveSettings();
			LibraryViewSettings.Instance.SaveForApp();
		}


		#endregion
		#region Library

		/// <summary>
		/// Provider of the loaded device library.
		/// </summary>
		internal LibraryProvider LibraryProvider { get; private set; }

		/// <summary>
		/// Device groups of the loaded library (id to display name), or null if no library is loaded.
		/// </summary>
		public Dictionary<string, string> DeviceGroupDefinitions
		{
			get
			{
				if (LibraryProvider == null || LibraryProvider.DeviceGroupDefinitions == null)
					return null;
				// Builds a new dictionary on every read; a duplicate group id makes ToDictionary
				// throw.
				return LibraryProvider.DeviceGroupDefinitions.ToDictionary(dg => dg.Id, dg => dg.DisplayName);
			}
		}

		#endregion


		/// <summary>
		/// Public interface to <see cref="LocalizationMgr "/>
		/// </summary>
		public LocalizationMgr LocalizationMgr { get; private set; }

		#region UI Details

		/// <summary>
		/// See also <see cref="PropertyGrid"/>
		/// </summary>
		internal PropertyGridVM PropertyGridVM { get; private set; }

		/// <summary>
		/// Property Grid, which allows user to view and modify properties of the selected object.
		/// </summary>
		public IPropertyGridVM PropertyGrid { get { return PropertyGridVM; } }

        /// <summary>
        /// Gets or sets version of library - only used in admin dialog
        /// </summary>
        public string LibraryVersion
        {
            get
            {
                // An explicitly set version overrides the one reported by the loaded library;
                // empty or null falls back to the library value.
                if(String.IsNullOrEmpty(LibraryVersionStr))
                    return Current.LibraryProvider.LibrarySystem.Version;
                return LibraryVersionStr;
            }
            set
            {
                LibraryVersionStr = value;
            }
        }

		/// <summary>
		/// Library version stored in the current document.
		/// </summary> 
         public String docLibVersion
         {
			// Reads through the main view model's current document.
			get { return MainVM.DocVM.LibraryVersion; }
         }

		/// <summary>
		/// Access to a simple dialog provider.
		/// Default is <see cref="SimpleDialog "/> implementation.
		/// For silent batches it is recommended to assign a custom simple dialog provider, which works
		/// without GUI just as needed.
		/// </summary>
		public ISimpleDialog SimpleDialogProvider { get; set; }

		/// <summary>
		/// Access to a this SafePlc's window provider.
		/// Default is <see cref="WpfWindowProvider"/> implementation.
		/// </summary>
		public IWindowProvider WindowProvider { get; set; }

		#endregion
		#region Users and Licensing

		internal UserRightsManager UserRightsManager { get; private set; }

		internal Hardlock Hardlock { get; private set; }

		#endregion
		#region Global resources

		internal BaseLog Log { get; private set; }

		#endregion
		#region Startup in console mode

		/// <summary>
		/// Returns true, if the library was loaded with errors during startup (the messages are written
		/// to the application output of the message window).
		/// </summary>
		public bool ShowAppOutputAfterStart { get; private set; }

		#endregion
		#region Export Settings

		internal ExportVM ExportVM { get; private set; }

		/// <summary>
		/// ExportVM is never assigned in this class, so this returns null unless it is set
		/// elsewhere in the class.
		/// </summary>
		public IExportVM Export
		{
			get { return ExportVM; }
		}

		#endregion
		#region Startup

		/// <summary>
		/// Main window view model - design interface.
		/// </summary>
		public IMainVM Main { get { return new ViewModelLocator().MainVM; } }

		/// <summary>
		/// Corresponds to <see cref="Main"/>.<see cref="IMainVM.IsMainConstructed"/> - design interface.
		/// </summary>
		public bool IsMainConstructed { get { return new ViewModelLocator().IsMainConstructed; } }

		/// <summary>
		/// User settings, provided by the main window view model.
		/// </summary>
		public IUserSettings UserSettings { get { return Main; } }

		/// <summary>
		/// Main window view model - shortcut.
		/// </summary>
		internal MainVM MainVM { get { return new ViewModelLocator().MainVM; } }

		#endregion
		#region WPF-specific interface

		/// <summary>
		/// WPF application given to <see cref="Initialize"/>.
		/// </summary>
		public System.Windows.Application App { get { return _app; } }

		#endregion
	}
}
