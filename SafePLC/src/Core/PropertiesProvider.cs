/*
 * Gives the rest of the application one static place to read and write user and application
 * settings, nearly all of it passing straight through to the in-memory objects under AppInfo.
 * SaveSettings is the call that asks the settings file to save itself; the setters here only
 * change it in memory. The user groups and complex profiles paths store null to mean "use the
 * default directory", and a real change to either one reloads that part of the library view.
 * DeviceId and DeviceConfigId are read from the current document's real master device instead of
 * from settings, and a few members return fixed names or sizes.
 */
using SafePLC.Core.Utilities;
using SafePLC.MVVM.ViewModel;
using SafePLCBase.Core.Utilities;
using static AlneZo.SharedEnums;
using System.Linq;
using System.Windows;
using SafePLC.MVVM.ViewModel.Document;

namespace SafePLC.Core
{
	public static class PropertiesProvider
	{
		#region Methods
		/// <summary>
		/// Setters in this class only change the in-memory settings objects, so this is the call
		/// that asks the settings file to save them.
		/// </summary>
		public static void SaveSettings()
		{
			AppInfo.SettingFile.Save();
		}
		#endregion

		#region Canvas
		/// <summary>
		/// The current square size is not read from settings and returns the same fixed 60.0 as the
		/// default size.
		/// </summary>
		public static double CanvasCurrentSquareSize
		{
			get { return 60.0; }
		}

		public static double CanvasDefaultSquareSize
		{
			get { return 60.0; }
		}

		public static double CanvasCurrentGridMultiplier
		{
			get { return AppInfo.SettingFile.MainSettings.CurrentGridMult; }
			set { AppInfo.SettingFile.MainSettings.CurrentGridMult = value; }
		}

		public static double CanvasMargin
		{
			get { return AppInfo.SettingFile.CanvasSettings.CanvasMargin; }
			set { AppInfo.SettingFile.CanvasSettings.CanvasMargin = value; }
		}
		#endregion

		#region MessageWindow
		public static bool SaveCompilationOutputToLogFile
		{
			get { return AppInfo.SettingFile.UserSettings.SaveCompilationOutputToLogFile; }
			set { AppInfo.SettingFile.UserSettings.SaveCompilationOutputToLogFile = value; }
		}

		public static bool SaveConfigurationToBinaryFiles
		{
			get { return AppInfo.SettingFile.UserSettings.SaveConfigurationToBinaryFiles; }
			set { AppInfo.SettingFile.UserSettings.SaveConfigurationToBinaryFiles = value; }
		}
		#endregion

		#region UserGroups
		public static string DefaultPathUserGroups
		{
			get { return AppInfo.Paths.DefaultUserGroupsDir; }
		}

		/// <summary>
		/// A null or empty stored path falls back to the default directory, so a cleared setting
		/// keeps following DefaultPathUserGroups.
		/// </summary>
		public static string PathUserGroups
		{
			get
			{
				var groupsPath = AppInfo.PathSettings.UserGroupsPath;
				if (!string.IsNullOrEmpty(groupsPath))
				{
					return groupsPath;
				}

				return DefaultPathUserGroups;
			}
			set
			{
				bool changed = false;
				// Assigning empty or the default path stores null rather than the default string,
				// so the stored value keeps following the default directory. For example, setting
				// DefaultPathUserGroups while "D:\Groups" is stored writes null and marks the
				// value changed.
				if (string.IsNullOrEmpty(value) || value == DefaultPathUserGroups)
				{
					if (AppInfo.PathSettings.UserGroupsPath != null)
					{
						AppInfo.PathSettings.UserGroupsPath = null;
						changed = true;
					}
				}
				else
				{
					if (AppInfo.PathSettings.UserGroupsPath != value)
					{
						AppInfo.PathSettings.UserGroupsPath = value;
						changed = true;
					}
				}

				// The reload only runs when the stored value really changed, so setting the same
				// path again does not reload the library.
				if (changed)
				{
					// The reload only runs when a main view model with a library view model
					// exists. It reloads the stored group objects and then refreshes the
					// document's library view.
					var mainVM = new ViewModelLocator().MainVM;

					if (mainVM != null &&
						mainVM.LibraryVM != null)
					{
						mainVM.LibraryVM.ReloadUserStoredObjects(typeof(MVVM.Model.LibraryStoredGroup));
						mainVM.DocVM.UpdateLibraryView();
					}
				}
			}
		}

		public static string DefaultPathUserComplexProfiles
		{
			get { return AppInfo.Paths.DefaultUserComplexProfilesDir; }
		}

		public static string PathUserComplexProfiles
		{
			get
			{
				var complexProfileDir = AppInfo.PathSettings.UserComplexProfilesPath;
				if (!string.IsNullOrEmpty(complexProfileDir))
				{
					return complexProfileDir;
				}

				return DefaultPathUserComplexProfiles;
			}
			set
			{
				bool changed = false;
				// Same null-means-default rule as PathUserGroups, but a change reloads the stored
				// profile objects instead of groups.
				if (string.IsNullOrEmpty(value) || value == DefaultPathUserComplexProfiles)
				{
					if (AppInfo.PathSettings.UserComplexProfilesPath != null)
					{
						AppInfo.PathSettings.UserComplexProfilesPath = null;
						changed = true;
					}
				}
				else
				{
					if (AppInfo.PathSettings.UserComplexProfilesPath != value)
					{
						AppInfo.PathSettings.UserComplexProfilesPath = value;
						changed = true;
					}
				}

				if (changed)
				{
					var mVM = new ViewModelLocator().MainVM;
					if (mVM != null && mVM.LibraryVM != null)
					{
						mVM.LibraryVM.ReloadUserStoredObjects(typeof(MVVM.Model.LibraryStoredProfile));
						mVM.DocVM.UpdateLibraryView();
					}
				}
			}
		}
		#endregion

		#region Library
		/// <summary>
		/// The getter falls back to the default library directory when nothing is stored. Unlike
		/// the two user paths above, the setter stores the value as given, with no change check and
		/// no reload.
		/// </summary>
		public static string LibraryNewDocumentFullPath
		{
			get
			{
				var fullPath = AppInfo.PathSettings.LibraryNewDocumentFullPath;
				if (!string.IsNullOrEmpty(fullPath))
				{
					return fullPath;
				}

				return AppInfo.Paths.DefaultLibraryFullPathDir;
			}
			set { AppInfo.PathSettings.LibraryNewDocumentFullPath = value; }
		}

		/// <summary>
		/// Fixed relative names, not taken from settings.
		/// </summary>
		public static string LibraryDefaultRelativePath
		{
			get { return "Library"; }
		}
		#endregion

		#region Save Document Setting
		public static SaveDocumentSetting SaveDocumentSetting
		{
			get { return AppInfo.SettingFile.MainSettings.SaveDocumentSetting; }
			set { AppInfo.SettingFile.MainSettings.SaveDocumentSetting = value; }
		}
		#endregion

		#region Device Group Setting
		public static string DeviceGroupSetting
		{
			get { return AppInfo.SettingFile.MainSettings.DeviceGroupSetting; }
			set { AppInfo.SettingFile.MainSettings.DeviceGroupSetting = value; }
		}
		#endregion

		#region Device ID
		public static string DeviceId
		{
			get
			{
				// "N/A" is returned when there is no real master or more than one, so an ID is
				// only shown for exactly one real master device.
				if (!SafePlcApi.Current.MainVM.IsAnyRealMaster() ||
					SafePlcApi.Current.MainVM.DocVM.LogicalTreeVM.RealMasterDevicesVM.Count() > 1)
				{
					return "N/A";
				}

				// The ID is the master's dynamic property turned into a string with
				// ToStringInvariant. If that property is missing or null, the result is also
				// "N/A".
				var master = SafePlcApi.Current.MainVM.DocVM.LogicalTreeVM.RealMasterDevicesVM.FirstOrDefault();
				if (master == null)
				{
					return "N/A";
				}

				// ReSharper disable once StringLiteralTypo
				if (master.HasDynamicProperty("IDP_Device_Id") && master["IDP_Device_Id"] != null)
				{
					// ReSharper disable once StringLiteralTypo
					return master["IDP_Device_Id"].ToStringInvariant();
				}

				return "N/A";
			}
		}
		#endregion

		#region Device Config ID
		public static string DeviceConfigId
		{
			get
			{
				// Same single-real-master rule as DeviceId, reading a different dynamic property.
				if (!SafePlcApi.Current.MainVM.IsAnyRealMaster() ||
					SafePlcApi.Current.MainVM.DocVM.LogicalTreeVM.RealMasterDevicesVM.Count() > 1)
				{
					return "N/A";
				}

				var master = SafePlcApi.Current.MainVM.DocVM.LogicalTreeVM.RealMasterDevicesVM.FirstOrDefault();
				if (master == null)
				{
					return "N/A";
				}

				// ReSharper disable once StringLiteralTypo
				if (master.HasDynamicProperty("IDP_DeviceConfigId") && master["IDP_DeviceConfigId"] != null)
				{
					// ReSharper disable once StringLiteralTypo
					return master["IDP_DeviceConfigId"].ToStringInvariant();
				}

				return "N/A";
			}
		}
		#endregion

		#region Library Info
		/// <summary>
		/// Fixed file name, not taken from settings.
		/// </summary>
		public static string LibraryInfoPath
		{
			get { return "library_info.xml"; }
		}
		#endregion

		#region Recent Profiles

		/// <summary>
		/// Read-only here, because the limit comes only from the recent-files settings.
		/// </summary>
		public static int MaxNumberOfRecentFiles
		{
			get { return AppInfo.SettingFile.RecentFilesSettings.MaxNumberOfFiles; }
		}
		#endregion

		#region Auto Recovery
		/// <summary>
		/// Besides storing the value, the setter passes the new interval to the main view model
		/// singleton.
		/// </summary>
		public static int AutoRecoveryInterval
		{
			get { return AppInfo.SettingFile.UserSettings.AutoRecoveryInterval; }
			set
			{
				AppInfo.SettingFile.UserSettings.AutoRecoveryInterval = value;
				MainVM.Singleton.ChangeAutoRecoveryInterval(value);
			}
		}

		public static bool IsAutoRecovery
		{
			get { return AppInfo.SettingFile.UserSettings.IsAutoRecovery; }
			set { AppInfo.SettingFile.UserSettings.IsAutoRecovery = value; }
		}

		/// <summary>
		/// Reads and writes the same IsAutoRecovery setting as the property above, so the two never
		/// differ.
		/// </summary>
		public static bool IsAutoRecoveryEnabled
		{
			get { return AppInfo.SettingFile.UserSettings.IsAutoRecovery; }
			set { AppInfo.SettingFile.UserSettings.IsAutoRecovery = value; }
		}

		#endregion

		#region Message Window

		public static bool IsAutoscrollInMessageWindow
		{
			get { return AppInfo.SettingFile.UserSettings.IsAutoscrollInMesssageWindow; }
			set { AppInfo.SettingFile.UserSettings.IsAutoscrollInMesssageWindow = value; }
		}

		public static MessageWindowOutputType MessageWindowOutputType
		{
			get { return AppInfo.SettingFile.UserSettings.MessageWindowOutputType; }
			set { AppInfo.SettingFile.UserSettings.MessageWindowOutputType = value; }
		}
		#endregion

		#region Diagnostics

		#region Report file

		/// <summary>
		/// The setting is stored as an enum name string. If it is empty, the getter first writes
		/// the default enum value's name back into settings and then parses it, so the parse always
		/// gets a name.
		/// </summary>
		internal static ReportFileType ReportFileType
		{
			get
			{
				if (string.IsNullOrEmpty(AppInfo.SettingFile.UserSettings.ReportFileType))
				{
					AppInfo.SettingFile.UserSettings.ReportFileType = default(ReportFileType).ToStringInvariant();
				}
				return Utils.StringToEnum<ReportFileType>(AppInfo.SettingFile.UserSettings.ReportFileType);
			}
			// Stores the enum name in invariant form, which the getter parses back with
			// StringToEnum.
			set { AppInfo.SettingFile.UserSettings.ReportFileType = value.ToStringInvariant(); }
		}

		#endregion
		#endregion
		#region Device Interface
		/// <summary>
		/// Fixed file name, not taken from settings.
		/// </summary>
		internal static string DiRibbonXmlPath
		{
			get { return "dev_int_ribbon.xml"; }
		}
		#endregion
	}
}
