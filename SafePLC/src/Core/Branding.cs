/*
 * Resolves on-disk paths to branding resources and loads the application's shared icons, images
 * and cursors from them, falling back to the "Default" branding folder when a file is missing or
 * fails to load. Path helpers build locations under the executing directory's Resources\Branding
 * tree, optionally adding a device-group subfolder taken from an explicit id, the main view
 * model's document or a stored setting. The static readonly fields are filled during type
 * initialization in textual order, so the two cached branding paths must be assigned before any
 * icon, image or cursor field runs its loader. Touching any member of Branding for the first time
 * therefore loads every listed resource at once, and loaders return null rather than throw for the
 * failures they catch. IsInDesignModeStatic lets image loading skip error dialogs inside a design
 * surface.
 */
namespace SafePLC.Core
{
	using System;
	using System.ComponentModel;
	using System.IO;
	using System.Windows;
	using System.Windows.Input;
	using System.Windows.Media;
	using System.Windows.Media.Imaging;

	using SafePLC.MVVM.ViewModel;
	using System.ComponentModel.Design;
	using System.Resources;


	/// <summary>
	/// All members are static and share one type initializer, so an exception escaping any field
	/// initializer below surfaces as a TypeInitializationException on first use of the class and
	/// leaves the type unusable.
	/// </summary>
	public static class Branding
	{
		#region Constants

		/// <summary>
		/// Folder name under Resources\Branding used as the fallback for every resource lookup and
		/// returned by DefaultBrandingPathAbsolute.
		/// </summary>
		public const string DefaultBrandingName = "Default"; 

		#endregion

		#region Fields
		/// <summary>
		/// Lazily filled cache for IsInDesignModeStatic; it is null until the property is first
		/// read and has no initializer, so its place in the initialization order does not matter.
		/// </summary>
		static bool? _isInDesignMode;
		#endregion

		/// <summary>
		/// Recomputed on every call, unlike the cached CurrentBrandingPath field below. Example:
		/// with branding name "B1" the result is ExecutingDir\Resources\Branding\B1.
		/// </summary>
		public static string CurrentBrandingPathAbsolute()
		{
			// A null or empty branding name yields the same path as the default branding, so
			// callers never get a path that ends at the Branding folder itself.
			if (string.IsNullOrEmpty(AppInfo.BrandingNameOrDefault))
				return DefaultBrandingPathAbsolute();
			return Path.Combine(AppInfo.Paths.ExecutingDir, "Resources\\Branding", AppInfo.BrandingNameOrDefault);
		}
		/// <summary>
		/// Evaluated once at type initialization; later changes to AppInfo.BrandingNameOrDefault do
		/// not move icons, images or cursors, only results of the path methods that recompute. It
		/// must stay textually above the resource fields that read it.
		/// </summary>
		private static readonly string CurrentBrandingPath = CurrentBrandingPathAbsolute();


		/// <summary>
		/// Builds the absolute folder for a named resource kind, with a device-group subfolder only
		/// when the current branding is requested and a branding name is set. Every other case
		/// returns just branding folder plus resourceFolderName.
		/// </summary>
		public static string GetAbsPathForResourceFolderByBrandingAndDeviceGroup(bool currentBranding, string resourceFolderName, string newDeviceGroupId = null)
		{
			// When currentBranding is true but no branding name is set,
			// CurrentBrandingPathAbsolute already returns the default path, so both choices land
			// in the same folder.
			string activeBranding = currentBranding ? CurrentBrandingPathAbsolute() : DefaultBrandingPathAbsolute();

			// Both conditions are required; asking for the default branding never adds a
			// device-group subfolder, even when newDeviceGroupId is given.
			if (!string.IsNullOrEmpty(AppInfo.BrandingNameOrDefault) && currentBranding)
			{
				// The stored setting is the lowest-priority source and is only kept when neither
				// an explicit id nor a main view model is available.
				String activeDeviceGroup = PropertiesProvider.DeviceGroupSetting;
				// A non-empty explicit id wins outright and the view model is not consulted at
				// all, which also avoids building a ViewModelLocator.
				if (String.IsNullOrEmpty(newDeviceGroupId) == false)
				{
					activeDeviceGroup = newDeviceGroupId;
				}
				else
				{
					// this is executed before ViewModel is initialized.
					// if there is any messaging, this will raise an exception.
					ViewModelLocator loc = new ViewModelLocator();
					// The "OrDefault" accessor may yield null, in which case the setting value
					// read above is kept; when a main view model exists, its document's device
					// group overrides the setting.
					MainVM mainVM = loc.MainVmOrDefault;
					if (mainVM != null)
						activeDeviceGroup = mainVM.Document.DeviceGroupId;
				}

				// Example: branding "B1", folder "Library", newDeviceGroupId "G1" gives
				// ExecutingDir\Resources\Branding\B1\Library\G1.
				return Path.Combine(activeBranding, resourceFolderName, activeDeviceGroup);
			}
			
			// Example: currentBranding false and folder "Library" gives
			// ExecutingDir\Resources\Branding\Default\Library.
			return Path.Combine(activeBranding, resourceFolderName);
		}
		
		/// <summary>
		/// Cached like CurrentBrandingPath and likewise placed above every resource field, because
		/// the loaders read it during the same type initialization.
		/// </summary>
		private static readonly string DefaultBrandingPath = DefaultBrandingPathAbsolute();

		/// <summary>
		/// Depends only on the executing directory and the constant, so it does not change with the
		/// branding name.
		/// </summary>
		public static string DefaultBrandingPathAbsolute()
		{
			return Path.Combine(AppInfo.Paths.ExecutingDir, "Resources\\Branding", DefaultBrandingName);
		}

		/// <summary>
		/// Builds an absolute URI to Icons\iconName under either cached branding path; it checks
		/// nothing on disk, so existence and load errors are handled by GetIcon.
		/// </summary>
		private static Uri GetIconUri(string iconName, bool defaultBranding)
		{
			string activeBranding = defaultBranding ? DefaultBrandingPath : CurrentBrandingPath;
			// UriKind.Absolute makes construction fail if the combined path is not rooted, so this
			// relies on the executing directory being an absolute path.
			return new Uri(Path.Combine(activeBranding, "Icons", iconName), UriKind.Absolute);
		}
		/// <summary>
		/// Picks the current branding's icon, falls back to the default branding's copy, and
		/// returns null when neither can be loaded with an IOException as the failure.
		/// </summary>
		private static BitmapImage GetIcon(string iconName)
		{
			Uri iconUri = GetIconUri(iconName, false);
			Uri iconUriDefault = GetIconUri(iconName, true);
			// Switches to the default URI only when the current file is absent and the default one
			// exists. If the current file exists it is kept; if both are absent the current URI is
			// kept and the load below fails into the retry.
			if (!File.Exists(iconUri.AbsolutePath) && File.Exists(iconUriDefault.AbsolutePath))
			{
				iconUri = iconUriDefault;
			}

			// The existence check alone is not relied on: a file that exists but cannot be read
			// still reaches the IOException path.
			try
			{
				return new BitmapImage(iconUri);
			}
			catch (IOException)
			{
				// Retries with the default branding URI; if the first attempt already used that
				// URI, the same file is simply tried a second time. Only IOException is caught
				// here, so other exception types propagate into type initialization.
				try { return new BitmapImage(iconUriDefault); }
				catch (IOException) { }
			}
			// Reached only after both attempts threw IOException; the icon field then holds null,
			// and anything binding to it gets no image rather than an exception.
			return null;
		}

		/// <summary>
		/// Same layout as GetIconUri but under the Images subfolder of the chosen branding.
		/// </summary>
		private static Uri GetImageUri(string imageName, bool defaultBranding)
		{
			string activeBranding = defaultBranding ? DefaultBrandingPath : CurrentBrandingPath;
			return new Uri(Path.Combine(activeBranding, "Images", imageName), UriKind.Absolute);
		}
		/// <summary>
		/// Follows the same current-then-default order as GetIcon, differing only in that a final
		/// failure is reported to the user instead of passing silently.
		/// </summary>
		private static BitmapImage GetImage(string imageName)
		{
			Uri imageUri = GetImageUri(imageName, false);
			Uri iconUriDefault = GetImageUri(imageName, true);
			// The local named iconUriDefault holds the default branding's image URI; the selection
			// rule is the same as in GetIcon.
			if (!File.Exists(imageUri.AbsolutePath) && File.Exists(iconUriDefault.AbsolutePath))
			{
				imageUri = iconUriDefault;
			}

			try
			{
				return new BitmapImage(imageUri);
			}
			catch (IOException)
			{
				try 
				{ 
					return new BitmapImage(iconUriDefault); 
				}
				catch (IOException) 
				{ 
					// The dialog is skipped in a design surface, where no dialog provider can be
					// shown; outside it, the message names the URI chosen first, not the default
					// one retried.
					if (IsInDesignModeStatic == false)
					{
						// Runs during type initialization of Branding, so any dependency
						// SafePlcApi.Current has on Branding would be entered while this type is
						// still being initialized.
						SafePlcApi.Current.SimpleDialogProvider.ShowError("Image: " + imageUri + " not found!", true);
					}
				}
			}
			// As with icons, the image field becomes null after both attempts fail; the dialog is
			// the only sign of that.
			return null;
		}

		/// <summary>
		/// Loads a cursor file from the current branding's Cursors folder, retrying in the default
		/// branding on file or Win32 errors, and returns null otherwise. Unlike icons and images,
		/// it does not check that files exist first.
		/// </summary>
		private static Cursor GetCursor(string cursorName)
		{
			string cursorPath;
			try
			{
				cursorPath = Path.Combine(CurrentBrandingPath, "Cursors", cursorName);
				return new Cursor(cursorPath);
			}
			catch (Exception ex)
			{
				// Only these two exception types trigger the fallback; any other exception from
				// the first attempt skips the default branding and goes straight to returning
				// null.
				if (ex is IOException || ex is Win32Exception)
				{
					// Every exception from the second attempt is swallowed, so a missing default
					// cursor also ends in null rather than failing type initialization.
					try { cursorPath = Path.Combine(DefaultBrandingPath, "Cursors", cursorName); return new Cursor(cursorPath); }
					catch (Exception) { }
				}
			}
			// A null cursor field means the caller falls back to whatever cursor it uses when
			// given none.
			return null;
		}


		#region CommonIcons
		/// <summary>
		/// Every icon below is loaded eagerly during type initialization and in textual order, each
		/// name coming as a 16x16 and 32x32 pair. Adding a field here adds a file read to first use
		/// of the class, and a field may hold null when neither branding supplies the file.
		/// </summary>
		public static readonly ImageSource Icon_SafePLC_16 = GetIcon("SafePLC-16x16.png");
		public static readonly ImageSource Icon_SafePLC_32 = GetIcon("SafePLC-32x32.png");
		public static readonly ImageSource Icon_DefaultIcon_16 = GetIcon("default_icon-16x16.png");
		public static readonly ImageSource Icon_DefaultIcon_32 = GetIcon("default_icon-32x32.png");
		public static readonly ImageSource Icon_NewDocument_16 = GetIcon("new_document-16x16.png");
		public static readonly ImageSource Icon_NewDocument_32 = GetIcon("new_document-32x32.png");
		public static readonly ImageSource Icon_OpenDocument_16 = GetIcon("open_document-16x16.png");
		public static readonly ImageSource Icon_OpenDocument_32 = GetIcon("open_document-32x32.png");
		public static readonly ImageSource Icon_SaveDocument_16 = GetIcon("save_document-16x16.png");
		public static readonly ImageSource Icon_SaveDocument_32 = GetIcon("save_document-32x32.png");
		public static readonly ImageSource Icon_SaveAsDocument_16 = GetIcon("save_as_document-16x16.png"); 
		public static readonly ImageSource Icon_SaveAsDocument_32 = GetIcon("save_as_document-32x32.png"); 
		public static readonly ImageSource Icon_Print_16 = GetIcon("print-16x16.png"); 
		public static readonly ImageSource Icon_Print_32 = GetIcon("print-32x32.png"); 
		public static readonly ImageSource Icon_PrintPreview_16 = GetIcon("print_preview-16x16.png"); 
		public static readonly ImageSource Icon_PrintPreview_32 = GetIcon("print_preview-32x32.png"); 
		public static readonly ImageSource Icon_ExportLibrary_16 = GetIcon("export_library-16x16.png"); 
		public static readonly ImageSource Icon_ExportLibrary_32 = GetIcon("export_library-32x32.png"); 
		public static readonly ImageSource Icon_ImportPatch_16 = GetIcon("import_patch-16x16.png"); 
		public static readonly ImageSource Icon_ImportPatch_32 = GetIcon("import_patch-32x32.png"); 
		public static readonly ImageSource Icon_Settings_16 = GetIcon("settings-16x16.png"); 
		public static readonly ImageSource Icon_Settings_32 = GetIcon("settings-32x32.png"); 
		public static readonly ImageSource Icon_Help_16 = GetIcon("help-16x16.png"); 
		public static readonly ImageSource Icon_Help_32 = GetIcon("help-32x32.png"); 
		public static readonly ImageSource Icon_About_16 = GetIcon("about-16x16.png"); 
		public static readonly ImageSource Icon_About_32 = GetIcon("about-32x32.png"); 
		public static readonly ImageSource Icon_Exit_16 = GetIcon("exit-16x16.png"); 
		public static readonly ImageSource Icon_Exit_32 = GetIcon("exit-32x32.png"); 
		public static readonly ImageSource Icon_Delete_16 = GetIcon("delete-16x16.png"); 
		public static readonly ImageSource Icon_Delete_32 = GetIcon("delete-32x32.png"); 
		public static readonly ImageSource Icon_AddNewScheme_16 = GetIcon("add_new_scheme-16x16.png");
		public static readonly ImageSource Icon_AddNewScheme_32 = GetIcon("add_new_scheme-32x32.png");
		public static readonly ImageSource Icon_AddNewSheet_16 = GetIcon("add_new_sheet-16x16.png");
		public static readonly ImageSource Icon_AddNewSheet_32 = GetIcon("add_new_sheet-32x32.png");
		public static readonly ImageSource Icon_Document_16 = GetIcon("document-16x16.png");
		public static readonly ImageSource Icon_Document_32 = GetIcon("document-32x32.png");
		public static readonly ImageSource Icon_Scheme_16 = GetIcon("scheme-16x16.png"); 
		public static readonly ImageSource Icon_Scheme_32 = GetIcon("scheme-32x32.png"); 
		public static readonly ImageSource Icon_Sheet_16 = GetIcon("sheet-16x16.png"); 
		public static readonly ImageSource Icon_Sheet_32 = GetIcon("sheet-32x32.png"); 
		public static readonly ImageSource Icon_Item_16 = GetIcon("item-16x16.png"); 
		public static readonly ImageSource Icon_Item_32 = GetIcon("item-32x32.png"); 
		public static readonly ImageSource Icon_Point_16 = GetIcon("point-16x16.png"); 
		public static readonly ImageSource Icon_Point_32 = GetIcon("point-32x32.png");
		public static readonly ImageSource Icon_Connection_16 = GetIcon("connection-16x16.png");
		public static readonly ImageSource Icon_Connection_32 = GetIcon("connection-32x32.png"); 
		public static readonly ImageSource Icon_Connector_16 = GetIcon("connector-16x16.png"); 
		public static readonly ImageSource Icon_Connector_32 = GetIcon("connector-32x32.png");
		public static readonly ImageSource Icon_LibraryFolder_16 = GetIcon("library_folder-16x16.png");
		public static readonly ImageSource Icon_LibraryFolder_32 = GetIcon("library_folder-32x32.png");
		public static readonly ImageSource Icon_LibraryFolderMasterDevice_16 = GetIcon("library_folder_master_device-16x16.png");
		public static readonly ImageSource Icon_LibraryFolderMasterDevice_32 = GetIcon("library_folder_master_device-32x32.png");
		public static readonly ImageSource Icon_LibraryFolderSlaveDevice_16 = GetIcon("library_folder_slave_device-16x16.png");
		public static readonly ImageSource Icon_LibraryFolderSlaveDevice_32 = GetIcon("library_folder_slave_device-32x32.png");
		public static readonly ImageSource Icon_LibraryDefaultElement_16 = GetIcon("library_default_element-16x16.png"); 
		public static readonly ImageSource Icon_LibraryDefaultElement_32 = GetIcon("library_default_element-32x32.png"); 
		public static readonly ImageSource Icon_Cut_16 = GetIcon("cut-16x16.png"); 
		public static readonly ImageSource Icon_Cut_32 = GetIcon("cut-32x32.png"); 
		public static readonly ImageSource Icon_Copy_16 = GetIcon("copy-16x16.png"); 
		public static readonly ImageSource Icon_Copy_32 = GetIcon("copy-32x32.png");
		public static readonly ImageSource Icon_Paste_16 = GetIcon("paste-16x16.png"); 
		public static readonly ImageSource Icon_Paste_32 = GetIcon("paste-32x32.png");
		public static readonly ImageSource Icon_Zoom_16 = GetIcon("zoom-16x16.png"); 
		public static readonly ImageSource Icon_Zoom_32 = GetIcon("zoom-32x32.png"); 
		public static readonly ImageSource Icon_ZoomIn_16 = GetIcon("zoom_in-16x16.png");
		public static readonly ImageSource Icon_ZoomIn_32 = GetIcon("zoom_in-32x32.png"); 
		public static readonly ImageSource Icon_ZoomOut_16 = GetIcon("zoom_out-16x16.png"); 
		public static readonly ImageSource Icon_ZoomOut_32 = GetIcon("zoom_out-32x32.png"); 
		public static readonly ImageSource Icon_ZoomAll_16 = GetIcon("zoom_all-16x16.png");
		public static readonly ImageSource Icon_ZoomAll_32 = GetIcon("zoom_all-32x32.png");		
		public static readonly ImageSource Icon_InfoDisplay_16 = GetIcon("info_display-16x16.png");
		public static readonly ImageSource Icon_InfoDisplay_32 = GetIcon("info_display-32x32.png");
		public static readonly ImageSource Icon_Pan_16 = GetIcon("pan-16x16.png");
		public static readonly ImageSource Icon_Pan_32 = GetIcon("pan-32x32.png");
		public static readonly ImageSource Icon_Auto_Arrange_16 = GetIcon("auto_arrange-16x16.png");
		public static readonly ImageSource Icon_Auto_Arrange_32 = GetIcon("auto_arrange-32x32.png");
		public static readonly ImageSource Icon_Re_Arrange_16 = GetIcon("re_arrange-16x16.png");
		public static readonly ImageSource Icon_Re_Arrange_32 = GetIcon("re_arrange-32x32.png");
		public static readonly ImageSource Icon_Text_16 = GetIcon("text-16x16.png");
		public static readonly ImageSource Icon_Text_32 = GetIcon("text-32x32.png");
		public static readonly ImageSource Icon_Title_16 = GetIcon("title-16x16.png");
		public static readonly ImageSource Icon_Title_32 = GetIcon("title-32x32.png");
		public static readonly ImageSource Icon_Refresh_16 = GetIcon("refresh-16x16.png");
		public static readonly ImageSource Icon_Refresh_32 = GetIcon("refresh-32x32.png");
		public static readonly ImageSource Icon_Undo_16 = GetIcon("undo-16x16.png");
		public static readonly ImageSource Icon_Undo_32 = GetIcon("undo-32x32.png");
		public static readonly ImageSource Icon_Redo_16 = GetIcon("redo-16x16.png");
		public static readonly ImageSource Icon_Redo_32 = GetIcon("redo-32x32.png");
		public static readonly ImageSource Icon_MoveLeft_16 = GetIcon("move_left-16x16.png");
		public static readonly ImageSource Icon_MoveLeft_32 = GetIcon("move_left-32x32.png");
		public static readonly ImageSource Icon_MoveRight_16 = GetIcon("move_right-16x16.png");
		public static readonly ImageSource Icon_MoveRight_32 = GetIcon("move_right-32x32.png");
		public static readonly ImageSource Icon_MasterDevice_16 = GetIcon("master_device-16x16.png");
		public static readonly ImageSource Icon_MasterDevice_32 = GetIcon("master_device-32x32.png");
		public static readonly ImageSource Icon_Peripherals_16 = GetIcon("peripherals-16x16.png");
		public static readonly ImageSource Icon_Peripherals_32 = GetIcon("peripherals-32x32.png");
		public static readonly ImageSource Icon_Slave_16 = GetIcon("slave-16x16.png");
		public static readonly ImageSource Icon_Slave_32 = GetIcon("slave-32x32.png");
		public static readonly ImageSource Icon_Complex_16 = GetIcon("complex-16x16.png");
		public static readonly ImageSource Icon_Complex_32 = GetIcon("complex-32x32.png");
		public static readonly ImageSource Icon_Complex_Peripherals_16 = GetIcon("complex_peripherals-16x16.png");
		public static readonly ImageSource Icon_Complex_Peripherals_32 = GetIcon("complex_peripherals-32x32.png");
		public static readonly ImageSource Icon_Input_Peripherals_16 = GetIcon("input_peripherals-16x16.png");
		public static readonly ImageSource Icon_Input_Peripherals_32 = GetIcon("input_peripherals-32x32.png");
		public static readonly ImageSource Icon_Output_Peripherals_16 = GetIcon("output_peripherals-16x16.png");
		public static readonly ImageSource Icon_Output_Peripherals_32 = GetIcon("output_peripherals-32x32.png");
		public static readonly ImageSource Icon_Encoder_Peripherals_16 = GetIcon("sensor_peripherals-16x16.png");
		public static readonly ImageSource Icon_Encoder_Peripherals_32 = GetIcon("sensor_peripherals-32x32.png");
		public static readonly ImageSource Icon_SDBusGroup_Folder_16 = GetIcon("folder_sdbus_groups-16x16.png");
		public static readonly ImageSource Icon_SDBusGroup_Folder_32 = GetIcon("folder_sdbus_groups-32x32.png");
		public static readonly ImageSource Icon_Communication_16 = GetIcon("communication-16x16.png");
		public static readonly ImageSource Icon_Communication_32 = GetIcon("communication-32x32.png");
		public static readonly ImageSource Icon_Compiled_16 = GetIcon("compiled-16x16.png");
		public static readonly ImageSource Icon_Compiled_32 = GetIcon("compiled-32x32.png");
		public static readonly ImageSource Icon_Not_Compiled_16 = GetIcon("not_compiled-16x16.png");
		public static readonly ImageSource Icon_Not_Compiled_32 = GetIcon("not_compiled-32x32.png");
		public static readonly ImageSource Icon_Group_16 = GetIcon("group-16x16.png");
		public static readonly ImageSource Icon_Group_32 = GetIcon("group-32x32.png");
		public static readonly ImageSource Icon_Logic_16 = GetIcon("logic-16x16.png");
		public static readonly ImageSource Icon_Logic_32 = GetIcon("logic-32x32.png");
		public static readonly ImageSource Icon_Safe_Functions_16 = GetIcon("safe_functions-16x16.png");
		public static readonly ImageSource Icon_Safe_Functions_32 = GetIcon("safe_functions-32x32.png");
		public static readonly ImageSource Icon_Arrow_Right_Light_16 = GetIcon("arrow_right_light-16x16.png");
		public static readonly ImageSource Icon_Arrow_Right_Light_32 = GetIcon("arrow_right_light-32x32.png");
		public static readonly ImageSource Icon_Arrow_Right_Dark_16 = GetIcon("arrow_right_dark-16x16.png");
		public static readonly ImageSource Icon_Arrow_Right_Dark_32 = GetIcon("arrow_right_dark-32x32.png");
		public static readonly ImageSource Icon_Close_Button_Light_16 = GetIcon("close_button_light-16x16.png");
		public static readonly ImageSource Icon_Close_Button_Light_32 = GetIcon("close_button_light-32x32.png");
		public static readonly ImageSource Icon_Close_Button_Dark_16 = GetIcon("close_button_dark-16x16.png");
		public static readonly ImageSource Icon_Close_Button_Dark_32 = GetIcon("close_button_dark-32x32.png");
		public static readonly ImageSource Icon_Not_In_Functional_Scheme_16 = GetIcon("not_in_functional_scheme-16x16.png");
		public static readonly ImageSource Icon_Not_In_Functional_Scheme_32 = GetIcon("not_in_functional_scheme-32x32.png");
		public static readonly ImageSource Icon_Axis_16 = GetIcon("axis-16x16.png");
		public static readonly ImageSource Icon_Axis_32 = GetIcon("axis-32x32.png");
		public static readonly ImageSource Icon_Terminals_16 = GetIcon("terminals-16x16.png"); 
		public static readonly ImageSource Icon_Terminals_32 = GetIcon("terminals-32x32.png");
		public static readonly ImageSource Icon_Network_16 = GetIcon("network-16x16.png");
		public static readonly ImageSource Icon_Network_32 = GetIcon("network-32x32.png"); 
		public static readonly ImageSource Icon_Print_Actual_Size_16 = GetIcon("print_actual_size-16x16.png");
		public static readonly ImageSource Icon_Print_Actual_Size_32 = GetIcon("print_actual_size-32x32.png");
		public static readonly ImageSource Icon_Print_Page_Width_16 = GetIcon("print_page_width-16x16.png"); 
		public static readonly ImageSource Icon_Print_Page_Width_32 = GetIcon("print_page_width-32x32.png");
		public static readonly ImageSource Icon_Print_Whole_Page_16 = GetIcon("print_whole_page-16x16.png"); 
		public static readonly ImageSource Icon_Print_Whole_Page_32 = GetIcon("print_whole_page-32x32.png");
		public static readonly ImageSource Icon_Print_Two_Pages_16 = GetIcon("print_two_pages-16x16.png"); 
		public static readonly ImageSource Icon_Print_Two_Pages_32 = GetIcon("print_two_pages-32x32.png");
		public static readonly ImageSource Icon_Print_Printer_16 = GetIcon("print_printer-16x16.png"); 
		public static readonly ImageSource Icon_Print_Printer_32 = GetIcon("print_printer-32x32.png");
		public static readonly ImageSource Icon_Print_Printer_Default_16 = GetIcon("print_printer_default-16x16.png");
		public static readonly ImageSource Icon_Print_Printer_Default_32 = GetIcon("print_printer_default-32x32.png");
		public static readonly ImageSource Icon_Print_Printer_Network_16 = GetIcon("print_printer_network-16x16.png");
		public static readonly ImageSource Icon_Print_Printer_Network_32 = GetIcon("print_printer_network-32x32.png");
		public static readonly ImageSource Icon_Print_Printer_Fax_16 = GetIcon("print_printer_fax-16x16.png");
		public static readonly ImageSource Icon_Print_Printer_Fax_32 = GetIcon("print_printer_fax-32x32.png");
		public static readonly ImageSource Icon_Print_Landscape_16 = GetIcon("print_landscape-16x16.png"); 
		public static readonly ImageSource Icon_Print_Landscape_32 = GetIcon("print_landscape-32x32.png");
		public static readonly ImageSource Icon_Print_Portrait_16 = GetIcon("print_portrait-16x16.png"); 
		public static readonly ImageSource Icon_Print_Portrait_32 = GetIcon("print_portrait-32x32.png");
		public static readonly ImageSource Icon_Print_Margins_16 = GetIcon("print_margins-16x16.png"); 
		public static readonly ImageSource Icon_Print_Margins_32 = GetIcon("print_margins-32x32.png");
		public static readonly ImageSource Icon_Print_Grid_16 = GetIcon("print_grid-16x16.png"); 
		public static readonly ImageSource Icon_Print_Grid_32 = GetIcon("print_grid-32x32.png"); 
		public static readonly ImageSource Icon_Start_16 = GetIcon("start-16x16.png"); 
		public static readonly ImageSource Icon_Start_32 = GetIcon("start-32x32.png");
		public static readonly ImageSource Icon_Stop_16 = GetIcon("stop-16x16.png"); 
		public static readonly ImageSource Icon_Stop_32 = GetIcon("stop-32x32.png"); 
		public static readonly ImageSource Icon_Connected_16 = GetIcon("connected-16x16.png");
		public static readonly ImageSource Icon_Connected_32 = GetIcon("connected-32x32.png"); 
		public static readonly ImageSource Icon_Connected_Blue_16 = GetIcon("connected_blue-16x16.png");
		public static readonly ImageSource Icon_Connected_Blue_32 = GetIcon("connected_blue-32x32.png"); 
		public static readonly ImageSource Icon_Disconnected_16 = GetIcon("disconnected-16x16.png");
		public static readonly ImageSource Icon_Disconnected_32 = GetIcon("disconnected-32x32.png"); 
		public static readonly ImageSource Icon_Scope_16 = GetIcon("scope-16x16.png");
		public static readonly ImageSource Icon_Scope_32 = GetIcon("scope-32x32.png"); 
		public static readonly ImageSource Icon_Connection_Settings_16 = GetIcon("connection_settings-16x16.png");
		public static readonly ImageSource Icon_Connection_Settings_32 = GetIcon("connection_settings-32x32.png"); 
		public static readonly ImageSource Icon_Diagnostics_16 = GetIcon("diagnostics-16x16.png");
		public static readonly ImageSource Icon_Diagnostics_32 = GetIcon("diagnostics-32x32.png"); 
		public static readonly ImageSource Icon_Key_16 = GetIcon("key-16x16.png");
		public static readonly ImageSource Icon_Key_32 = GetIcon("key-32x32.png");
		public static readonly ImageSource Icon_Send_File_16 = GetIcon("send_file-16x16.png");
		public static readonly ImageSource Icon_Send_File_32 = GetIcon("send_file-32x32.png");
		public static readonly ImageSource Icon_Validate_16 = GetIcon("validate-16x16.png");
		public static readonly ImageSource Icon_Validate_32 = GetIcon("validate-32x32.png");
		public static readonly ImageSource Icon_Xls_File_16 = GetIcon("xls_file-16x16.png");
		public static readonly ImageSource Icon_Xls_File_32 = GetIcon("xls_file-32x32.png");
		public static readonly ImageSource Icon_Generate_Report_16 = GetIcon("generate_report-16x16.png");
		public static readonly ImageSource Icon_Generate_Report_32 = GetIcon("generate_report-32x32.png");
		public static readonly ImageSource Icon_Lock_Config_16 = GetIcon("lock_config-16x16.png");
		public static readonly ImageSource Icon_Lock_Config_32 = GetIcon("lock_config-32x32.png");	
		public static readonly ImageSource Icon_Send_Pdf_16 = GetIcon("send_pdf-16x16.png");
		public static readonly ImageSource Icon_Send_Pdf_32 = GetIcon("send_pdf-32x32.png");
		public static readonly ImageSource Icon_Send_Prf_16 = GetIcon("send_prf-16x16.png");
		public static readonly ImageSource Icon_Send_Prf_32 = GetIcon("send_prf-32x32.png");
		public static readonly ImageSource Icon_Send_Smf_16 = GetIcon("send_smf-16x16.png");
		public static readonly ImageSource Icon_Send_Smf_32 = GetIcon("send_smf-32x32.png");
		public static readonly ImageSource Icon_Send_Serial_16 = GetIcon("send_serial-16x16.png");
		public static readonly ImageSource Icon_Send_Serial_32 = GetIcon("send_serial-32x32.png");
		public static readonly ImageSource Icon_Send_Network_Config_16 = GetIcon("send_network_config-16x16.png");
		public static readonly ImageSource Icon_Send_Network_Config_32 = GetIcon("send_network_config-32x32.png");
		public static readonly ImageSource Icon_User_Lock_16 = GetIcon("user_lock-16x16.png");
		public static readonly ImageSource Icon_User_Lock_32 = GetIcon("user_lock-32x32.png");
		public static readonly ImageSource Icon_Unlock_16 = GetIcon("unlock-16x16.png");
		public static readonly ImageSource Icon_Unlock_32 = GetIcon("unlock-32x32.png");
		public static readonly ImageSource Icon_Lock_16 = GetIcon("lock-16x16.png");
		public static readonly ImageSource Icon_Lock_32 = GetIcon("lock-32x32.png");
		public static readonly ImageSource Icon_Add_Function_Block_16 = GetIcon("add_function_block-16x16.png");
		public static readonly ImageSource Icon_Add_Function_Block_32 = GetIcon("add_function_block-32x32.png");
		public static readonly ImageSource Icon_Library_Icons_Large_16 = GetIcon("library_icons_large-16x16.png");
		public static readonly ImageSource Icon_Library_Icons_Large_32 = GetIcon("library_icons_large-32x32.png");
		public static readonly ImageSource Icon_Library_Icons_Small_16 = GetIcon("library_icons_small-16x16.png");
		public static readonly ImageSource Icon_Library_Icons_Small_32 = GetIcon("library_icons_small-32x32.png");
		public static readonly ImageSource Icon_BrowserFiltered_16 = GetIcon("browser_filtered-16x16.png");
		public static readonly ImageSource Icon_BrowserFiltered_32 = GetIcon("browser_filtered-32x32.png");
		public static readonly ImageSource Icon_BrowserShowAll_16 = GetIcon("browser_show_all-16x16.png"); 
		public static readonly ImageSource Icon_BrowserShowAll_32 = GetIcon("browser_show_all-32x32.png");
		public static readonly ImageSource Icon_BrowserResetFilter_16 = GetIcon("browser_reset_filter-16x16.png");
		public static readonly ImageSource Icon_BrowserResetFilter_32 = GetIcon("browser_reset_filter-32x32.png");
		#endregion

		#region Images
		/// <summary>
		/// Loaded through GetImage, so a missing logo in both brandings shows an error dialog at
		/// type initialization, outside a design surface, and leaves this field null.
		/// </summary>
		public static readonly ImageSource Image_AboutApplicationLogo = GetImage("about_application_logo.png");
		#endregion Images

		#region Cursors
		/// <summary>
		/// Cursor fields follow GetCursor's rules: current branding first, default branding second,
		/// null when both fail.
		/// </summary>
		public static readonly Cursor OpenHand = GetCursor("pan_cursor_open.cur");
		public static readonly Cursor ClosedHand = GetCursor("pan_cursor_closed.cur");
		public static readonly Cursor AddCursor = GetCursor("add_cursor.cur");
		#endregion

		#region Service methods
		/// <summary>
		/// Reports whether the code runs inside a designer, computed once and cached so that
		/// repeated calls from loaders are cheap.
		/// </summary>
		public static bool IsInDesignModeStatic
		{
			get
			{
				// Only the first read computes the value; later reads return the cached one. Two
				// threads racing here would both compute and store the same result.
				if (!_isInDesignMode.HasValue)
				{
					// Reads the registered default of the design-mode property for
					// FrameworkElement rather than the value on an element instance, so the check
					// works from static code that has no element to ask.
					var prop = DesignerProperties.IsInDesignModeProperty;
					_isInDesignMode
						= (bool)DependencyPropertyDescriptor.FromProperty(prop, typeof(FrameworkElement))
						.Metadata.DefaultValue;
				}

				// Safe to read .Value here because the branch above assigns the cache whenever it
				// is empty.
				return _isInDesignMode.Value;
			}
		}
		#endregion
	}
}
