/*
 * Gives a parameterisable device its default handling of protection levels and passwords, lock
 * states, loader hooks, desktop presettings, culture dictionaries and parameter views. The lock
 * properties store a flag and raise the matching After…Locked or After…UnLocked event only when
 * the value really changes. Most capability members return false, an empty value or null, or
 * throw, until a subclass overrides them. The static helpers search three kinds of directory: one
 * for the device type, one for its family (the type rounded down to a multiple of 1000) and a
 * shared one, skipping any that cannot be read. The view helpers read XML parameter views, follow
 * Base references recursively and align the view's parameter IDs with the device's own parameters.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Globalization;
using System.ComponentModel;
using System.Xml.Serialization;
using Vendor.DriveServiceTool.Interfaces;
using System.Linq;
using Vendor.DriveServiceTool.IFrame;
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.Abstracts
{
	/// <summary>
	/// Summary description for Device.
	/// </summary>
	public abstract partial class AParaDevice : ADmComObject, IxLoaderDevice, IAParaDevice
	{
		#region Legal paraset handling

		/// <summary>
		/// The comparison uses the enum's underlying order, so every level ranked above the one
		/// GetHighestFreeLevel returns counts as protected, and that level and all below it are
		/// open.
		/// </summary>
		public virtual bool IsLevelProtected(UserLevels level)
		{
			return level > this.GetHighestFreeLevel();
		}

		/// <summary>
		/// The expected password comes from GetPassWord for the current Online state. With the base
		/// GetPassWord returning an empty string, only an empty password matches. The comparison is
		/// an exact, case-sensitive string match, and a null password gives false.
		/// </summary>
		public virtual bool CheckLevelPassword(UserLevels level, string password)
		{
			return GetPassWord(level).Equals(password);
		}

        #endregion

        public virtual bool IsControlMenuProtected()
		{
			return false;
		}

		[XmlIgnore]
		public virtual bool ControlMenuLocked
		{
			get
			{
				// In BIOS mode the menu reads as locked whatever the stored flag says, but the
				// setter below still updates that flag.
				if (IsBiosMode)
				{
					return true;
				}
				else
				{
					return lockControlMenu;
				}
			}
			set
			{
				// The change test is taken before the field is overwritten, so assigning the same
				// value again raises no event, and handlers that do run already see the new state.
				bool LockStateChange = lockControlMenu != value;
				lockControlMenu = value;
				if (LockStateChange)
				{
					if (lockControlMenu)
					{
						if (AfterControlMenuLocked != null)
							AfterControlMenuLocked(this);
					}
					else
					{
						if (AfterControlMenuUnLocked != null)
							AfterControlMenuUnLocked(this);
					}
				}
			}
		}

		/// <summary>
		/// The base accepts any password, in line with IsControlMenuProtected returning false.
		/// </summary>
		public virtual bool CheckControlMenuPassword(string password)
		{
			return true;
		}

		public virtual bool ControlMenuAllowed
		{
			get
			{
				return false;
			}
		}

		public virtual bool IsParaSetProtected()
		{
			return false;
		}

		[XmlIgnore]
		public virtual bool ParaSetLocked
		{
			get
			{
				return lockParaSet;
			}
			set
			{
				// This follows the same rule as ControlMenuLocked (an event only on a real change,
				// raised after the field is updated), without the BIOS override in the getter.
				bool LockStateChange = lockParaSet != value;
				lockParaSet = value;
				if (LockStateChange)
				{
					if (lockParaSet)
					{
						if (AfterParaSetLocked != null)
							AfterParaSetLocked(this);
					}
					else
					{
						if (AfterParaSetUnLocked != null)
							AfterParaSetUnLocked(this);
					}
				}
			}
		}

		public virtual bool CheckParaSetPassword(string password)
		{
			return true;
		}

		/// <summary>
		/// Both arrays are created on first use, sized by the number of names in UserLevels and
		/// indexed by the level's integer value. The level values must therefore run from 0 to
		/// count-1 for the index to stay in range.
		/// </summary>
		public virtual bool IsDeviceLevelChecked(UserLevels level)
		{
			if (deviceLevelsChecked == null)
			{
				deviceLevelsChecked = new bool[Enum.GetNames(typeof(UserLevels)).Length];
				deviceLevelPasswords = new string[Enum.GetNames(typeof(UserLevels)).Length];
			}
			return deviceLevelsChecked[(int)level];
		}

		/// <summary>
		/// Marks the level as checked and caches the password that GetPassWord gives at this
		/// moment, which depends on the current Online state.
		/// </summary>
		public virtual void SetDeviceLevelChecked(UserLevels level)
		{
			if (deviceLevelsChecked == null)
			{
				deviceLevelsChecked = new bool[Enum.GetNames(typeof(UserLevels)).Length];
				deviceLevelPasswords = new string[Enum.GetNames(typeof(UserLevels)).Length];
			}
			deviceLevelsChecked[(int)level] = true;
			deviceLevelPasswords[(int)level] = this.GetPassWord(level);
		}

		public string GetPassWord(UserLevels level)
		{
			// The public overload always passes the current Online state to the protected virtual.
			return GetPassWord(level, Online) ;
		}

		protected virtual string GetPassWord(UserLevels level, bool online)
		{
			/* if this function is overwritten please use the returned password for checking the associated level */
			return "";
		}

		#region File handling

		[XmlIgnore]
		public virtual string FactorySettingsFile
		{
			get
			{
				// The file name is built from DeviceIdentification, so reading this property
				// before identification is complete throws instead of producing a wrong name.
				if (!DeviceIdentificationReady)
				{
					throw new Exception("Device identification has to be completed before using this method!");
				}
				// The result is the factory-settings directory joined with the device's main file
				// name plus the ".dmdvadj" extension.
				return Path.Combine(BService.Instance.Directories.DirFactorySettings, BuildDeviceFileMainName(DeviceIdentification) + ".dmdvadj");
			}
		}

		#endregion

		#region Various other device information and properties

		public virtual bool Is_PROFINET_device()
		{
			return false;
		}

        public virtual bool Is_POWERLINK_device()
        {
            return false;
        }

        [XmlIgnore]
		public virtual bool DeviceActive
		{
			get
			{
				return false;
			}
		}

		public virtual void Blink()
		{
			// HasBlinkFunction reports false here, so callers that check it first never reach this
			// throw on the base class.
			throw new Exception("Device has no implemenation for blink function!");
		}

		public virtual bool HasBlinkFunction
		{
			get
			{
				return false;
			}
		}

		#endregion

		/// <summary>
		/// With DefaultValue(false), XmlSerializer leaves this element out when the value is false,
		/// and the field keeps false when the element is absent.
		/// </summary>
		[System.ComponentModel.DefaultValue(false)]
		public virtual bool InitialCommissioningDone
		{
			get
			{
				return initialCommissioningDone;
			}
			set
			{
				initialCommissioningDone = value;
			}
		}
        #region Device restart

        public virtual void RestartDevice()
		{
			// CanRestartDevice is false in the base class, which matches this method throwing.
			throw new Exception("Function is not implemented!");
		}

		[XmlIgnore]
		public virtual bool CanRestartDevice
		{
			get
			{
				return false;
			}
		}

		#endregion

		#region Pre/Post Loader-Action

		/// <summary>
		/// The base defines no pre- or post-loader actions. The Enabled and Text properties below
		/// only store values, so they can be serialized and edited even though the hooks do nothing
		/// here.
		/// </summary>
		public virtual bool PreLoaderAction_IsDefined
		{
			get
			{
				return false;
			}
		}

		public virtual bool PostLoaderAction_IsDefined
		{
			get
			{
				return false;
			}
		}

		public virtual bool PreLoaderAction_Enabled
		{
			get
			{
				return preLoaderAction_Enabled;
			}
			set
			{
				preLoaderAction_Enabled = value;
			}
		}

		public virtual string PreLoaderAction_Text
		{
			get
			{
				return preLoaderAction_Text;
			}
			set { preLoaderAction_Text = value; }
		}

		public virtual string PostLoaderAction_Text
		{
			get
			{
				return postLoaderAction_Text;
			}
			set
			{
				postLoaderAction_Text = value;
			}
		}

		public virtual bool PostLoaderAction_Enabled
		{
			get
			{
				return postLoaderAction_Enabled;
			}
			set
			{
				postLoaderAction_Enabled = value;
			}
		}

		#endregion

		#region TFTP

		[XmlIgnore]
		public virtual bool Has_TFTP_Loader
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// The setter discards the value and the getter always returns false, so turning the loader
		/// on has no effect unless a subclass overrides both.
		/// </summary>
		[XmlIgnore]
		public virtual bool Enable_TFTP_Loader
		{
			get
			{
				return false;
			}
			set
			{
			}
		}

		#endregion

		#region Loader restart

		public virtual string Text_Hint_NewStartAfterDeviceFirmwareUpdate()
		{
			return "";
		}

		/// <summary>
		/// These are empty hooks that receive the loader, one for before the load and one for after
		/// it; PreLoaderAction_IsDefined and PostLoaderAction_IsDefined stay false to match.
		/// </summary>
		public virtual void PreLoaderAction(IxLoader Loader)
		{
		}

		public virtual void PostLoaderAction(IxLoader Loader)
		{
		}

		public virtual bool IsBackgroundLoader
		{
			get
			{
				return false;
			}
		}

		public virtual bool SwitchPowerOffWhileBootloaderActive
		{
			get
			{
				return false;
			}
		}

		public virtual string LoaderPassword
		{
			get
			{
				return "";
			}
		}

		#endregion

		#region Hex file loader handling

		public virtual IHexLoader GetHexLoaderInstance()
		{
			// A null result goes with HasHexLoader and HexLoaderVariantName, which report that
			// there is no hex loader.
			return null;
		}

		public virtual string HexLoaderVariantName
		{
			get
			{
				return null;
			}
		}

		#endregion

		#region Loader file handling

		/// <summary>
		/// The AxLoader bound to this device is created on the first call and cached in
		/// loaderInstance, so later calls share the same loader and its state.
		/// </summary>
		public virtual IxLoader GetLoaderInstance()
		{
			if (loaderInstance == null)
				loaderInstance = new AxLoader(this);
			return loaderInstance;
		}

		public virtual bool LoaderPresentAndReady()
		{
			// The loader counts as ready only when the device is inactive and the parameter set is
			// neither locked nor protected. With the base defaults this reduces to !ParaSetLocked.
			return !DeviceActive && !ParaSetLocked && !IsParaSetProtected();
		}
		
		public virtual IFS_System GetDeviceLoaderFileSystem()
		{
			// The as-cast turns a result of another type into null, as does a search that finds
			// nothing.
			return SearchFirst(typeof(IFS_System)) as IFS_System;
		}

		public virtual bool IsFirmwareLoaderPresent
		{
			get
			{
				// Reading this property creates the loader instance if it does not exist yet.
				return GetLoaderInstance().IsFirmwareLoaderPresent;
			}
		}

		#endregion

		#region Online loader handling

		public virtual bool IsOnlineLoaderProtected()
		{
			return false;
		}

		public virtual event DeviceEvent AfterOnlineLoaderLocked;

		public virtual event DeviceEvent AfterOnlineLoaderUnLocked;

		/// <summary>
		/// The flag is omitted from XML when it is false, and its setter follows the same
		/// change-only event pattern as the other lock properties.
		/// </summary>
		[DefaultValue(false)]
		public virtual bool OnlineLoaderLocked
		{
			get
			{
				return onlineLoaderLocked;
			}
			set
			{
				bool LockStateChange = onlineLoaderLocked != value;
				onlineLoaderLocked = value;
				if (LockStateChange)
				{
					if (onlineLoaderLocked)
					{
						if (AfterOnlineLoaderLocked != null)
							AfterOnlineLoaderLocked(this);
					}
					else
					{
						if (AfterOnlineLoaderUnLocked != null)
							AfterOnlineLoaderUnLocked(this);
					}
				}
			}
		}

		public virtual bool CheckOnlineLoaderPassword(string password)
		{
			// As with the other Check…Password methods, the base accepts every password.
			return true;
		}

		public virtual uint OnlineLoaderPasswordLevel
		{
			get
			{
				return 0;
			}
		}

		public virtual bool HasOnlineLoader
		{
			get
			{
				return false;
			}
		}

		public virtual bool HasHexLoader
		{
			get
			{
				return false;
			}
		}

		public virtual void ActivateOnlineLoader()
		{
			// HasOnlineLoader is false in the base class; OnlineLoaderVersion throws the same
			// exception.
			throw new Exception("This device doesn´t support online firmware loader");
		}

		public virtual double OnlineLoaderVersion
		{
			get
			{
				throw new Exception("This device doesn´t support online firmware loader");
			}
		}

		#endregion

		#region Buttons in configurations

		/// <summary>
		/// Defines a devices’ specific button, if needed
		/// </summary>
		[XmlIgnore]
		public virtual IGroupToolButton[] Buttons
		{
			get
			{
				// A new empty array is returned on every read, so callers can enumerate it without
				// a null check.
				return new IGroupToolButton[0];
			}
		}

		#endregion

		#region Desktop presetting for personalized view

		/// <summary>
		/// Defines desktop presettings for e.g. commissioning
		/// </summary>
		[XmlIgnore]
		public virtual IDesktopPresetting[] DesktopPresettings
		{
			get
			{
				// The stored array is copied into a new array of the interface type, so writing
				// elements of the result does not change the field. The presettings field must
				// already be set, for example by DetermineDesktopPresettings or
				// ADesktopPresettings.
				IDesktopPresetting[] Presetting = 
					new IDesktopPresetting[presettings.Length];
				for (int CountDesktops = 0; CountDesktops < presettings.Length; CountDesktops++)
				{
					Presetting[CountDesktops] = presettings[CountDesktops];
				}
				return Presetting;
			}
		}

		/// <summary>
		/// Unlike DesktopPresettings, this property hands out and takes the stored array itself,
		/// with no copy.
		/// </summary>
		public virtual DesktopPresetting[] ADesktopPresettings { get => presettings; set => presettings = value; }

        public virtual void DetermineDesktopPresettings(TB_ParameterView view)
		{
			// One entry is created per TB_Desktop row, read by column position: 0 holds the
			// horizontal resolution, 1 the file and 2 the introduction. A non-numeric column 0
			// makes Convert.ToInt32 throw and leaves the array partly filled.
			presettings = new DesktopPresetting[view.TB_Desktop.Rows.Count];
			int i = 0;
			foreach (TB_ParameterView.TB_DesktopRow row in view.TB_Desktop)
			{
				presettings[i] = new DesktopPresetting();
				presettings[i].HorizontalDiplayResolution = Convert.ToInt32(row[0].ToString());
				presettings[i].File = row[1].ToString();
				presettings[i].Introduction = row[2].ToString();
				i++;
			}
		}


		#endregion

		#region Scan directory for desktop presettings file(s)

		/// <summary>
		/// Scans device specific directory and universal directory and df
		/// for desktop presetting files with the following extensions
		/// ".regdat" and ".regdef".
		/// </summary>
		public static FileInfo[] DetermineDesktopPresettingFiles(IParaDevice device)
		{
			// Keys are full paths lower-cased with the invariant culture, so a file found by both
			// scans is stored once, as the entry from the device-specific scan.
			Dictionary<string, FileInfo> FileNames = new Dictionary<string, FileInfo>();
			// first scan device specific directory
			foreach (FileInfo CurrFileInfo in DetermineDesktopPresettingFiles(device, device.DeviceType))
			{
				string FileName = CurrFileInfo.FullName.ToLower(CultureInfo.InvariantCulture);
				if (!FileNames.ContainsKey(FileName))
				{
					FileNames.Add(FileName, CurrFileInfo);
				}
			}
			// second scan universal directory
			foreach (FileInfo CurrFileInfo in DetermineDesktopPresettingFiles(device, device.DeviceType / 1000 * 1000))
			{
				string FileName = CurrFileInfo.FullName.ToLower(CultureInfo.InvariantCulture);
				if (!FileNames.ContainsKey(FileName))
				{
					FileNames.Add(FileName, CurrFileInfo);
				}
			}
			FileInfo[] FileInfos = new FileInfo[FileNames.Count];
			FileNames.Values.CopyTo(FileInfos, 0);
			return FileInfos;
		}



		/// <summary>
		/// Scans a directory for desktop presetting files with the following extensions
		/// ".regdat" and ".regdef" of a certain device id (General)
		/// </summary>
		public static FileInfo[] DetermineDesktopPresettingFiles(IParaDevice device, uint deviceId)
		{
			List<FileInfo> FileNames = new List<FileInfo>();
			try
			{
				// The directories are always enumerated for device.DeviceType; deviceId only picks
				// the subfolder, giving <dir>\<deviceId>\General.
				foreach (string Directory in BService.Instance.Directories.DirGlobalParameterViews(device.DeviceType))
				{
					try
					{
						DirectoryInfo Dir = new DirectoryInfo(Path.Combine(Path.Combine(Directory, deviceId.ToString()), "General"));
						if (Dir.Exists)
						{
							// Within each folder, .regdat files come before .regdef files, and
							// folders are visited in the order DirGlobalParameterViews returns
							// them.
							FileNames.AddRange(Dir.GetFiles("*.regdat"));
							FileNames.AddRange(Dir.GetFiles("*.regdef"));
						}
					}
					catch { } // if a directory can't be read, we'll ignore it and continue with the next one
				}
			}
			catch { } // if a directory doesn't exist, we'll ignore it
			// If enumeration fails part way, the files collected so far are still returned.
			return FileNames.ToArray();
		}

        #endregion

        public override KeyValuePair<string, string> [] GetTranslationKeys()
        {
            // There is exactly one key: the untranslated introduction, paired with a description
            // in which Id is padded to two digits, for example Id 7 gives "Device
            // introduction;07;;;" followed by the product name.
            return (new KeyValuePair<string, string>[]
            {
                    new KeyValuePair<string, string>(
                        introduction,
                        String.Format("Device introduction;{0:D2};;;{1}", Id, ID_ProductName))
            });
        }
        public override void Translate(ICultureDictionary dictionary)
        {
            // A device that takes its intro and text from its parent gets an empty translated
            // introduction; otherwise the introduction is looked up in the dictionary.
            if (!introAndTextFromParent)
            {
                // Translation of introduction with backup of intro yet to be replaced with translation
                string alreadyTranslatedIntro = translatedIntroduction;
                translatedIntroduction = dictionary.Translate(this.introduction);
                bool push = translatedIntroduction.Equals(this.introduction);
                // check for translation success and restore backup of intro if necessary
                if (alreadyTranslatedIntro != "" &&
                    translatedIntroduction == "" &&
                    dictionary.Culture.LCID == BService.Instance.UiCulture.LCID)
                {
                    translatedIntroduction = alreadyTranslatedIntro;
                }
            }
            else
            {
                translatedIntroduction = "";
            }
            // Every child is cast to ICultureDictionaryClient, so a child that does not implement
            // it makes the cast throw. Children are translated after this device's introduction
            // and before CheckDeviceName runs.
            foreach (IDmObject iChild in Childs)
            {
                ((ICultureDictionaryClient)iChild).Translate(dictionary);
            }

            // device names are replaced by more precise display names
            CheckDeviceName();
        }

        public static FileInfo[] ScanDictionaryDirectory(DirectoryInfo dirInfo)
        {
            List<FileInfo> FileInfos = new List<FileInfo>();
            // A missing directory gives an empty array. The extension is compared with an exact,
            // case-sensitive string match, so a file whose extension differs only in case is not
            // picked up.
            if (dirInfo.Exists)
            {
                foreach (FileInfo FileInfo in dirInfo.GetFiles())
                {
                    try
                    {
                        if (FileInfo.Extension == BCultureDictionaryManager.CultureDictonaryFileExtensionWithDot)
                        {
                            FileInfos.Add(FileInfo);
                        }
                    }
                    catch
                    {
                    }
                }
            }
            return FileInfos.ToArray();
        }

        /// <summary>
        /// Returns null, not an empty dictionary, when the directory is missing or holds no
        /// matching file. The BDictionary is created on the first match, and a file that fails to
        /// load is skipped.
        /// </summary>
        public static ICultureDictionary ScanDictionaryDirectory(DirectoryInfo dirInfo, CultureInfo culture)
        {
            ICultureDictionary Dictionary = null;
            // checks if directory exists
            if (dirInfo.Exists)
            {
                foreach (FileInfo FileInfo in dirInfo.GetFiles())
                {
                    try
                    {
                        if (FileInfo.Extension == BCultureDictionaryManager.CultureDictonaryFileExtensionWithDot)
                        {
                            if (Dictionary == null)
                            {
                                Dictionary = new BDictionary(culture);
                            }
                            Dictionary.Add(FileInfo.FullName);
                        }
                    }
                    catch
                    {
                    }
                }
            }
            return Dictionary;
        }

        public static ICultureDictionary ScanDictionaryDirectories(DirectoryInfo[] dirInfos, CultureInfo culture)
        {
            // The result is never null, though it may be empty. Directory results are added in the
            // order given, and a directory that returns null or throws is skipped.
            ICultureDictionary localDictionary = new BDictionary(culture);
            foreach (DirectoryInfo dirInfo in dirInfos)
            {
                try
                {
                    ICultureDictionary scannedDictionary = ScanDictionaryDirectory(dirInfo, culture);
                    if (scannedDictionary != null)
                    {
                        localDictionary.Add(scannedDictionary);
                    }
                }
                catch
                {
                }

            }
            return localDictionary;
        }

        public static FileInfo[] ScanDictionaryDirectories(DirectoryInfo[] dirInfos)
        {
            // The files of all directories are concatenated in the order given, and any directory
            // that throws adds nothing.
            List<FileInfo> FileInfos = new List<FileInfo>();
            foreach (DirectoryInfo dirInfo in dirInfos)
            {
                try
                {
                    FileInfos.AddRange(ScanDictionaryDirectory(dirInfo));
                }
                catch
                {
                }

            }
            return FileInfos.ToArray();
        }

        public virtual ICultureDictionary DetermineCultureDictionaries(string dir, CultureInfo culture)
        {
            // The instance wrappers in this group only pass this device to the static overloads of
            // the same name.
            return DetermineCultureDictionaries(this, dir, culture);
        }
        public virtual FileInfo[] DetermineFilesOfCultureDictionaries(string dir, CultureInfo culture)
        {
            return DetermineFilesOfCultureDictionaries(this, dir, culture);
        }
        public static ICultureDictionary DetermineCultureDictionaries(IParaDevice device, string dir, CultureInfo culture)
        {
            List<DirectoryInfo> dirInfos = new List<DirectoryInfo>();
            // The search goes from most to least specific. For dir "Views", DeviceType 1234 and
            // culture de-DE the folders are Views\1234\de-DE, Views\1000\de-DE and Views\0\de-DE.
            dirInfos.Add(new DirectoryInfo(dir + '\\' + device.DeviceType.ToString() + '\\' + culture.IetfLanguageTag));
            dirInfos.Add(new DirectoryInfo(dir + '\\' + (device.DeviceType / 1000 * 1000).ToString() + '\\' + culture.IetfLanguageTag));
            dirInfos.Add(new DirectoryInfo(dir + '\\' + 0 + '\\' + culture.IetfLanguageTag));
            return ScanDictionaryDirectories(dirInfos.ToArray(), culture);
        }
        public static FileInfo[] DetermineFilesOfCultureDictionaries(IParaDevice device, string dir, CultureInfo culture)
        {
            List<DirectoryInfo> dirInfos = new List<DirectoryInfo>();
            // The folders are the same three as in DetermineCultureDictionaries, but only their
            // dictionary files are listed and nothing is loaded.
            dirInfos.Add(new DirectoryInfo(dir + '\\' + device.DeviceType.ToString() + '\\' + culture.IetfLanguageTag));
            dirInfos.Add(new DirectoryInfo(dir + '\\' + (device.DeviceType / 1000 * 1000).ToString() + '\\' + culture.IetfLanguageTag));
            dirInfos.Add(new DirectoryInfo(dir + '\\' + 0 + '\\' + culture.IetfLanguageTag));
            return ScanDictionaryDirectories(dirInfos.ToArray());
        }
        public virtual ICultureDictionary DetermineLocalCultureDictionaries(CultureInfo culture)
        {
            return DetermineLocalCultureDictionaries(this, culture);
        }
        public static ICultureDictionary DetermineLocalCultureDictionaries(IParaDevice device, CultureInfo culture)
        {
            // Only the single local parameter-view directory is searched;
            // DetermineGlobalCultureDictionaries covers the global ones.
            return DetermineCultureDictionaries(device, BService.Instance.Directories.DirLocalParameterViews, culture);
        }
        public virtual ICultureDictionary[] DetermineGlobalCultureDictionaries(CultureInfo culture)
        {
            return DetermineGlobalCultureDictionaries(this, culture);
        }
        public static ICultureDictionary[] DetermineGlobalCultureDictionaries(IParaDevice device, CultureInfo culture)
        {
            // One dictionary is built per global directory, in the order DirGlobalParameterViews
            // returns them; each is non-null but may be empty.
            List<ICultureDictionary> Dictionaries = new List<ICultureDictionary>();
            foreach (string dir in BService.Instance.Directories.DirGlobalParameterViews(device.DeviceType))
            {
                Dictionaries.Add(DetermineCultureDictionaries(device, dir, culture));
            }
            return Dictionaries.ToArray();
        }

        public virtual string ViewVariant
        {
            get
            {
                return Variant;
            }
        }
        /// <summary>
        /// For each parameter row, the device parameter with the same name is looked up. If it is
        /// found with a different ID, the row's ID is overwritten with the device's ID and a
        /// warning is logged. A lookup that throws just leaves para null.
        /// </summary>
        public virtual void HarminzeViewParaIDs(TB_ParameterView view)
        {
            string ViewNameAndIntro = string.Format("{0} ({1})", view.TB_Header[0].ViewName, view.TB_Header[0].Introduction);
            BService.Instance.MessageCollection.AddLog("Starting harmonization of parameter IDs without merging underlined views",
                string.Format("{0} (Version {1} .. {2})", view.TB_Header[0].ViewName, view.TB_Header[0].VersionLow, view.TB_Header[0].VersionHigh), RootPath);
            foreach (TB_ParameterView.TB_ParameterRow ViewTB_ParameterRow in view.TB_Parameter)
            {
                try
                {
                    IPara para = null;
                    // harmonize IDs of MultiAxisDevices
                    if (this is IParaMultiAxisDevice && (this as IParaMultiAxisDevice).Axis.Length > 0)
                    {
                        // Replace removes every occurrence of the prefix, so "Axis 1: Speed"
                        // becomes "Speed".
                        string paraName = ViewTB_ParameterRow.Name.Replace(@"Axis 1: ", "");
                        if (paraName.Equals(@"Axis 1: MOT_Para"))
                            paraName = @"MOT_Para";
                        // take first axis (old may be 0)
                        try
                        {
                            para = ((this as IParaMultiAxisDevice).Axis[0] as IParaGroup).Parameter(paraName);
                        }
                        catch { }
                        if (para == null)
                        {
                            // take group parameter
                            try
                            {
                                para = (this[0] as IParaGroup).Parameter(ViewTB_ParameterRow.Name);
                            }
                            catch { }
                        }
                    }
                    else
                    {
                        // try non-axis paras
                        try
                        {
                            para = (this[0] as IParaGroup).Parameter(ViewTB_ParameterRow.Name);
                        }
                        catch { }
                    }
                    // set IDs synchron
                    if (para != null && ViewTB_ParameterRow.Id != para.Id)
                    {
                        BService.Instance.MessageCollection.AddInternalWarning("View parameter ID changed to device parameter ID", ViewTB_ParameterRow.Id.ToString(), para.RootPath);
                        ViewTB_ParameterRow.Id = para.Id;
                    }
                }
                catch (Exception ex)
                {
                    BService.Instance.ProceedException(ex, this);
                    return;
                }
            }
            // done
        }
        public static TB_ParameterView MergeWithSecondaryViews(TB_ParameterView view, string dirViews)
        {
            // The device ID is read from the view's first header row and cast to int.
            return MergeWithSecondaryViews(view, dirViews, (int)view.TB_Header[0].DeviceID);
        }
        public static TB_ParameterView MergeWithSecondaryViews(TB_ParameterView view, string dirViews, int deviceID)
        {
            // Base chains are resolved from the bottom up: for A based on B based on C, C is
            // opened first, B is merged with C, and then A is merged with that result.
            if (view.TB_Header[0].Base.Length > 0)
            {
                TB_ParameterView BaseWiew = OpenBaseView(view.TB_Header[0].Base, dirViews, deviceID);
                if (BaseWiew != null)
                {
                    // recursive call if there are further Bases is this base view
                    BaseWiew = AParaDevice.MergeWithSecondaryViews(BaseWiew, dirViews, deviceID);

                    // merge!
                    BService.Instance.MessageCollection.AddLog(
                        string.Format("Merging views: family: {0}\nDeviceID: {1}\nVersionLow: {2}\nVersioniHigh: {3}\nComment: {4}\nwith\nBaseView: {5}",
                        view.TB_Header[0].DeviceFamily,
                        view.TB_Header[0].DeviceID,
                        view.TB_Header[0].VersionLow,
                        view.TB_Header[0].VersionHigh,
                        view.TB_Header[0].Comment,
                        view.TB_Header[0].Base), dirViews, deviceID.ToString());
                    // The merged view replaces the original reference and is returned to the
                    // caller.
                    view = MergeViews(view, BaseWiew);
                }
            }
            return view;
        }

        private static TB_ParameterView OpenBaseView(string viewPath, string dirViews, int deviceID)
        {
            string ViewFilePath = "";
            try
            {
                // remove any "ParaViews" string inside viewPath !!
                if (viewPath.ToLower(CultureInfo.InvariantCulture).StartsWith("paraviews"))
                {
                    viewPath = viewPath.Remove(0, "paraviews".Length);
                    if (viewPath.StartsWith(@"\"))
                    {
                        viewPath = viewPath.Remove(0, @"\".Length);
                    }
                }
                // firstly search in DirViews
                ViewFilePath = Path.Combine(dirViews, viewPath);
                // try to find it in device specific path(s) if viewPath is only a file name
                if (!new FileInfo(ViewFilePath).Exists && deviceID >= 0)
                {
                    // The cast to UInt32 only happens after the check that deviceID is not
                    // negative. The loop stops at the first directory holding the file; if none
                    // holds it, ViewFilePath keeps the last candidate and ReadXml fails on it.
                    foreach (string Dir in BService.Instance.Directories.DirGlobalParameterViews((UInt32)deviceID))
                    {
                        ViewFilePath = Path.Combine(Dir, viewPath);
                        if (new FileInfo(ViewFilePath).Exists)
                        {
                            break;
                        }
                    }
                }
                TB_ParameterView view = new TB_ParameterView();
                // As on a DataSet, turning off constraint checking lets ReadXml load rows that
                // break keys or relations without throwing.
                view.EnforceConstraints = false; // disable constrains !!
                view.ReadXml(ViewFilePath);
                BService.Instance.MessageCollection.AddLog("Base view opened", ViewFilePath, typeof(AParaDevice).Name);
                return view;
            }
            catch
            {
                BService.Instance.MessageCollection.AddWarning("Base view opening failed", ViewFilePath, typeof(AParaDevice).Name);
                throw new Exception(String.Format("Can´t open base view file \"{0}\"", ViewFilePath));
            }
        }

        /// <summary>
        /// Reads the given path directly, with none of the prefix stripping or directory search
        /// that OpenBaseView does, and fails in the same way.
        /// </summary>
        private static TB_ParameterView OpenView(string viewPath)
        {
            string ViewFilePath;
            try
            {
                TB_ParameterView view = new TB_ParameterView();
                view.EnforceConstraints = false; // disable constrains !!
                view.ReadXml(viewPath);
                // The path logged here, and the one in the thrown message, is viewPath.
                BService.Instance.MessageCollection.AddLog("View opened", ViewFilePath = viewPath, typeof(AParaDevice).Name);
                return view;
            }
            catch
            {
                BService.Instance.MessageCollection.AddWarning("View opening failed", ViewFilePath = viewPath, typeof(AParaDevice).Name);
                throw new Exception(String.Format("Can´t open view file \"{0}\"", ViewFilePath));
            }
        }
    }
}
