/*
 * Adapts a drive device to the service tool's device model. Most status queries come in three
 * forms: a live getter, a _Cached getter, and an _UpdateCache method that refreshes what the
 * cached getter reads. Device-level answers are combined from the axes and are neutral while the
 * device reports BIOS mode. Passwords, restart, blink, error history and translation keys are read
 * from or written to parameters of parameter set 0, using the ids in the nested enums. The loader
 * side picks a TFTP or file-system loader and offers clone component sets, built lazily into the
 * shared list dictionary and chosen through ComponentChecked.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;

using Vendor.DriveServiceTool.OEM_Resources;


namespace Vendor.DriveServiceTool.belsabex
{


	public partial class mas1400 : 
		Vendor.DriveServiceTool.belsabex.x2ViewDevice, IxCloneLoaderDevice
	{
		
		/// <summary>
		/// The id of the collection class to be used as reference, if one device class does not need an own menu
		/// </summary>
		new public const int BaseDeviceType = 0x4E84;

		/// <summary>
		/// Set after the first read of the BIOS flag in IsBiosMode, so the parameter is fetched
		/// from the device once and later calls use its stored value.
		/// </summary>
		private bool biosChecked;
		/// <summary>
		/// Created on demand by GetLoaderInstance and cleared when the device goes online, so the
		/// next request builds a new one with whatever file system is found then.
		/// </summary>
		private AGenericFsXloader deviceLoader;
		/// <summary>
		/// Created on demand by GetLoaderInstance while TFTP loading is enabled; unlike
		/// deviceLoader it is not reset when the device goes online.
		/// </summary>
		private TFTP_Loader tftpLoader;
		/// <summary>
		/// Backs Enable_TFTP_Loader; false by default, so the file-system loader is used unless a
		/// caller enables TFTP.
		/// </summary>
		private bool enable_TFTP_Loader;

		/// <summary>
		/// Parameter ids read from parameter set 0. FrameParameterList adds every value of this
		/// enum, so a new entry here also joins that list.
		/// </summary>
		protected enum BaseParameter : uint
		{
			
			/// <summary>
			/// Blink writes sub-parameter 1 of this parameter, and HasBlinkFunction reports whether
			/// it can be found.
			/// </summary>
			Blink = 19,
					
			// Exports error code extension strings i.e. cause and remedy
			ERR_TextExport = 108,

			// Command to restart the device
			RestartDevice = 8017,
			
			// User levels
			PARA_PSW_Level1 = 90,
			PARA_PSW_Level2 = 91,
			PARA_PSW_Level3 = 92,
			PARA_PSW_Level4 = 93,

			// Password for protection of parameter downloads and saves
			PARA_PSW_ParaDownloadAndSave = 94,

			// Password for manual control
			PARA_PSW_ManualMode = 95,

			/// <summary>
			/// ErrorStack holds the history entries, and the two state parameters hold per-entry
			/// system and axis states. Dividing ErrorStack's child count by the number of
			/// x2Error.SubPara_ERR_Stack values gives the number of entries.
			/// </summary>
			ErrorStack = 100,
			Error_Stack_SysState = 101,
			Error_Stack_AxisState = 102,
			/// <summary>
			/// Slot index where ErrorHistoryAxis_Cached starts reading before walking backwards.
			/// </summary>
			ErrorStackPtr = 105,

			/// <summary>
			/// Read by PowerStageName to build the power stage name once.
			/// </summary>
			PST_AM_CurrentValues = 2652,
			
						
			DeviceMessages = 23,
		};
	
		
		/// <summary>
		/// Ids that OptionalFrameParameterList adds; code reading them checks for a null result, as
		/// the Online setter does.
		/// </summary>
		protected enum OptionalBaseParameter : uint
		{
			/// <summary>
			/// Read only over a x2TcpIpChannel connection, to size the channel's service buffer
			/// when the device goes online.
			/// </summary>
			SB_TCPIP_BufferSize = 135,
			/// <summary>
			/// Written with the host clock when the device goes online.
			/// </summary>
			MON_HostTime = 47,
		};


		/// <summary>
		/// Read only parameters for the device to show up its identity
		/// </summary>
		protected enum DeviceIdentParameter : uint
		{

			SerialNumber = 9,
			OEM_SerialNumber = 10,
			ArticleNumber = 11,

			/// <summary>
			/// A nonzero value is what IsBiosMode reports as BIOS mode.
			/// </summary>
			PN_DV_Bios = 16
		};


		/// <summary>
		/// Indices into IPara.SaveGroups, used by MotorParameter and EncoderParameter to classify
		/// parameters.
		/// </summary>
		private enum PARA_CL_SaveGroup_t : int
		{
			PARA_CL_SaveGroup_None = -1,
			PARA_CL_SaveGroup_System = 0,
			PARA_CL_SaveGroup_Drive = 1,
			PARA_CL_SaveGroup_Diagnoses = 2,
			PARA_CL_SaveGroup_Error = 3,
			PARA_CL_SaveGroup_Calibration = 4,
			PARA_CL_SaveGroup_Configuration = 5,
			PARA_CL_SaveGroup_PowerStage = 6,
			/// <summary>
			/// Number of real groups above, not a group itself.
			/// </summary>
			PARA_CL_SaveGroup_COUNT = 7,
		};



		/// <summary>
		/// Builds the list dictionary on first access with four component sets, then returns its
		/// values as an array. The sets range from a full clone (firmware, settings, user data and
		/// flash-drive defaults) through firmware plus settings down to firmware only or settings
		/// only. CloneFolderList indexes the same dictionary by ComponentChecked, so every value
		/// ComponentChecked may take must be one of these keys.
		/// </summary>
		[XmlIgnore]
		private Vendor.DriveServiceTool.belsabex.mas1400.LoaderComponent[] LoaderComponents
		{
			get
			{

				if (this.list == null)
				{
					this.list = new Dictionary<LoaderComponentSelectionSet, LoaderComponent>();

					// Dictionary.Add throws on a duplicate key, so each set needs its own
					// LoaderComponentSelectionSet value.
					this.list.Add(LoaderComponentSelectionSet.LCId_00_CUSTOM, 
						new mas1400.LoaderComponent(
							LoaderComponentSelectionSet.LCId_00_CUSTOM, 
							Resource1.LcoName_DeviceClone, Resource1.LcoIntro_DeviceClone, Resource1.LcoUseCase_DeviceClone,
			new string[] 
			{ 
				"Software update:\\DV_MO\\ServoBaseSoft\\OMAP_BIOS",
				"Software update:\\DV_MO\\ServoBaseSoft\\OMAP_Firmware",
				"Software update:\\DV_MO\\ServoBaseSoft\\Supply_Firmware",
				"Software update:\\DV_MO\\ServoBaseSoft\\Power_Stage",

				"Settings:\\DV_MO\\DeviceSetting\\Backup\\System",
				"Settings:\\DV_MO\\DeviceSetting\\Backup\\Drive",
				"Settings:\\DV_MO\\DeviceSetting\\Backup\\Diagnoses",
				
				"Settings:\\DV_MO\\DeviceSetting\\Files\\COMPTAB",
				"Settings:\\DV_MO\\DeviceSetting\\Files\\PrivateUserData",

				
				"Flash-Drive:\\Backup_Configuration",
				"Flash-Drive:\\OEMdefaults_System",
				"Flash-Drive:\\OEMdefaults_Drive",
				"Flash-Drive:\\OEMdefaults_Diagnoses",
				"Flash-Drive:\\OEMdefaults_Configuration",

			} ));

					this.list.Add(LoaderComponentSelectionSet.LCId_01, 
						new mas1400.LoaderComponent(
							LoaderComponentSelectionSet.LCId_01, 
							Resource1.LcoName_FirmwareAndSetting, Resource1.LcoIntro_FirmwareAndSetting, Resource1.LcoUseCase_FirmwareAndSetting,
			new string[] 
			{ 
				"Software update:\\DV_MO\\ServoBaseSoft\\OMAP_BIOS",
				"Software update:\\DV_MO\\ServoBaseSoft\\OMAP_Firmware",
				"Software update:\\DV_MO\\ServoBaseSoft\\Supply_Firmware",
				"Software update:\\DV_MO\\ServoBaseSoft\\Power_Stage",

				"Settings:\\DV_MO\\DeviceSetting\\Backup\\System",
				"Settings:\\DV_MO\\DeviceSetting\\Backup\\Drive",
				"Settings:\\DV_MO\\DeviceSetting\\Backup\\Diagnoses",
				
				"Settings:\\DV_MO\\DeviceSetting\\Files\\COMPTAB",

			} ));

					this.list.Add(LoaderComponentSelectionSet.LCId_02, 
						new mas1400.LoaderComponent(
							LoaderComponentSelectionSet.LCId_02, 
							Resource1.LcoName_Firmware, Resource1.LcoIntro_Firmware, Resource1.LcoUseCase_Firmware,
			new string[] 
			{ 
				"Software update:\\DV_MO\\ServoBaseSoft\\OMAP_BIOS",
				"Software update:\\DV_MO\\ServoBaseSoft\\OMAP_Firmware",
				"Software update:\\DV_MO\\ServoBaseSoft\\Supply_Firmware",
				"Software update:\\DV_MO\\ServoBaseSoft\\Power_Stage",

			} ));

					this.list.Add(LoaderComponentSelectionSet.LCId_03, 
						new mas1400.LoaderComponent(
							LoaderComponentSelectionSet.LCId_03, 
							Resource1.LcoName_DeviceSetting, Resource1.LcoIntro_DeviceSetting, Resource1.LcoUseCase_Setting,
			new string[] 
			{ 
				"Settings:\\DV_MO\\DeviceSetting\\Backup\\System",
				"Settings:\\DV_MO\\DeviceSetting\\Backup\\Drive",
				"Settings:\\DV_MO\\DeviceSetting\\Backup\\Diagnoses",
				
				"Settings:\\DV_MO\\DeviceSetting\\Files\\COMPTAB",

			} ));

				}

				// A fresh array is built from the cached dictionary on every access.
				return System.Linq.Enumerable.ToArray<LoaderComponent>(list.Values);
			}
		}





		/// <summary>
		/// Levels for user access
		/// </summary>
		protected enum belsabexUserLevels : uint
		{
			/// <summary>
			/// HarmonizeLevel maps each value to the UserLevels member of the same name, and
			/// GetPassWord casts UserLevels straight to this enum, so the values must stay aligned.
			/// </summary>
			Observer = 0,
			Fitter = 1,
			LocalAdmin = 2,
			GlobalAdmin = 3,
			Internal = 4,
			/// <summary>
			/// Also what HarmonizeLevel returns for any number outside 0 to 5.
			/// </summary>
			NoOne = 5
		}
		
		
		
		
		/// <summary>
		/// Each constructor sets the introduction texts after the base constructor has run. The
		/// parameterless and ACom constructors use this.Id; the identification constructors use the
		/// id reported by ident.
		/// </summary>
		public mas1400()
			: base()
		{
			this.SetIntroOf(this.Id);
		}

		public mas1400(Vendor.DriveServiceTool.Abstracts.ACom detectCom)
			: base(detectCom)
		{
			this.SetIntroOf(this.Id);
		}


		public mas1400(Vendor.DriveServiceTool.Interfaces.IDeviceIdentification ident)
			: base(ident)
		{
			this.SetIntroOf(ident.DeviceID);
		}



		public mas1400(UInt32 level, Vendor.DriveServiceTool.Interfaces.IDeviceIdentification ident)
			: base(level, ident)
		{

			this.SetIntroOf(ident.DeviceID);
		}


		/// <summary>
		/// Shared by all instances because SetIntroOf switches the static Resource1.Culture for a
		/// moment; the lock keeps concurrent SetIntroOf calls from overlapping during that switch.
		/// </summary>
		static object syncCul = new object();

		/// <summary>
		/// Fills introduction, and for non-English UI cultures also translatedIntroduction.
		/// </summary>
		private void SetIntroOf(uint DeviceID)
		{
			this.SetIntroOf(DeviceID, false);
		}

		/// <summary>
		/// English counts as the default when the UI culture is invariant, neutral "en", or a
		/// specific culture whose parent is "en". For example, en-GB (parent en) is the default,
		/// while de-DE is not. With InvariantOnly set, only the English text is stored; otherwise
		/// the translated text is kept as well when it differs.
		/// </summary>
		private void SetIntroOf(uint DeviceID, bool InvariantOnly)
		{
			lock (syncCul)
			{
				System.Globalization.CultureInfo culture = BService.Instance.UiCulture;
			
				bool culIsDefaultLanguage;
				if (culture.LCID == System.Globalization.CultureInfo.InvariantCulture.LCID)
					culIsDefaultLanguage = true;
				else
					if(culture.IsNeutralCulture)	//Sprachneutral, ohne Region
						culIsDefaultLanguage = culture.LCID == new System.Globalization.CultureInfo("en").LCID;	//oder in diesem Fall auch "en-US", da die Resourcendateien nur sprachneutral referenziert werden
					else	// incl. Region
						if(culture.Parent.LCID == new System.Globalization.CultureInfo("en").LCID)	//Mit Region diese aber vorhanden, überprüfe darum, ob die sprachneutrale Auszeichnung 'en' als Parent vorhanden ist bzw. ob es sich bei dem Culture um 'en-US' handelt
							culIsDefaultLanguage = true;
						else	//Keine Sprachneutralität
							culIsDefaultLanguage = false;

				string translatedIntro = null;
				string defaultIntro = null;
				Convert.ToInt32(DeviceID);

				// Read in the current resource culture; in the English case it is moved into
				// defaultIntro below.
				translatedIntro = Resource1.DeviceIntro_ServoOneCM;
				if (culIsDefaultLanguage)	//Englische Sprache
				{
					defaultIntro = translatedIntro;
					translatedIntro = null;
				}
				else	//Nichtenglische Sprachen
				{
					//Setze Resource.Culture temporär auf InvariantCulture (= en-US = Englisch)
					System.Globalization.CultureInfo savedCul = Resource1.Culture;
					Resource1.Culture = System.Globalization.CultureInfo.InvariantCulture;
					try
					{
						//Sichere Einleitungstext in Englisch
						defaultIntro = Resource1.DeviceIntro_ServoOneCM;
					}
					finally
					{
						//Setze Resource.Culture auf Ursprungswert zurück und stelle damit ursprüngliche Sprache wieder her
						Resource1.Culture = savedCul;
					}
				}

				if (culIsDefaultLanguage || InvariantOnly)
				{
					if (defaultIntro != null)
						this.introduction = defaultIntro;
				}
				else
				{
					if (defaultIntro != null)
						this.introduction = defaultIntro;

					if (translatedIntro != null)
					{
						// Storing only a differing translation leaves translatedIntroduction
						// unchanged when a culture has no resource of its own and falls back to
						// the English text.
						if (!translatedIntro.Equals(defaultIntro))
							this.translatedIntroduction = translatedIntro;
					}
				}
			}
		}

		/// <summary>
		/// Reads the BIOS flag from parameter set 0, fetching it from the device only on the first
		/// successful lookup. Returns false when there is no parameter set, when the parameter is
		/// missing, or when reading throws; in the last case a warning is logged. Many device-level
		/// properties below check this first and return a neutral result.
		/// </summary>
		[XmlIgnore]
		public override bool IsBiosMode
		{

			get
			{
				try
				{
					
					if(this.SetCount > 0)
					{
						IPara bios = null;

						try
						{
							// A lookup failure is swallowed and treated like a missing parameter.
							bios = this[0].Parameter((uint)DeviceIdentParameter.PN_DV_Bios);
						}
						catch
						{

						}

						if (bios != null)
						{
							if (!this.biosChecked)
							{
								bios[0].Update();
								this.biosChecked = true;
							}
							return bios[0].AsInt != 0;
						}
							
					}
					
				}
				catch (Exception e)
				{
					BService.Instance.MessageCollection.AddWarning(e);
				}

				return false;
			}
		}
		


		public override string DeviceState
		{
			get { return this.NativeDeviceState; }
		}

		public override string DeviceState_Cached
		{
			get { return this.NativeDeviceState_Cached; }
		}
		

		public override void DeviceState_UpdateCache()
		{
			this.NativeDeviceState_UpdateCache();
		}

		/// <summary>
		/// The device state is that of the first IParaAxis found by SearchFirst, or "???" when
		/// there is none; the cached and update variants below use the same axis.
		/// </summary>
		protected virtual string NativeDeviceState
		{
			get
			{
				xParaAxis first = this.SearchFirst(typeof(IParaAxis)) as xParaAxis;
				if (first == null)
					return "???";

				return first.NativeAxisState;
			
			}
		}

		protected virtual string NativeDeviceState_Cached
		{
			get
			{
				xParaAxis first = this.SearchFirst(typeof(IParaAxis)) as xParaAxis;
				if (first == null)
					return "???";

				return first.NativeAxisState_Cached;
			}
		}

		/// <summary>
		/// Does nothing without an axis, so the cached getter keeps returning "???".
		/// </summary>
		protected virtual void NativeDeviceState_UpdateCache()
		{
			xParaAxis first = this.SearchFirst(typeof(IParaAxis)) as xParaAxis;
			if (first == null)
				return;

			first.AxisState_UpdateCache();
			

		}


		#region Interface IDmObject
		
		private static System.Drawing.Image icon
		{
			get { return Vendor.DriveServiceTool.OEM_Resources.OEM.ServoOneCMDevice16x16; }
		}
		
		#region Error Management

		/// <summary>
		/// Returns an empty xParaAxisError in BIOS mode or without axes. Otherwise returns the
		/// error of the first axis in error state, or axis 0's error when no axis is. The cached
		/// variant applies the same rule to the cached flags that ActualError_UpdateCache
		/// refreshes.
		/// </summary>
		[XmlIgnore]
		public override IDeviceError ActualError
		{

			get
			{
				if (this.IsBiosMode || this.Axis.Length == 0)
					return new xParaAxisError();

				foreach (IParaAxis axis in this.Axis)
				{
					if (axis.ErrorState)
						return axis.ActualError;

				}
				
				return this.Axis[0].ActualError;
				
			}

		}


		[XmlIgnore]
		public override IDeviceError ActualError_Cached
		{

			get
			{
				if (this.IsBiosMode || this.Axis.Length == 0)
					return new xParaAxisError();
					
				foreach (IParaAxis axis in this.Axis)
				{
					if (axis.ErrorState_Cached)
						return axis.ActualError_Cached;

				}

				return this.Axis[0].ActualError_Cached;
			}

		}



		/// <summary>
		/// Refreshes both the flag and the error of each axis, since the cached getter reads both.
		/// </summary>
		public override void ActualError_UpdateCache()
		{
			if (this.IsBiosMode || this.Axis.Length == 0)
				return;

			foreach (IParaAxis axis in this.Axis)
			{
				axis.ErrorState_UpdateAnyTime();
				axis.ActualError_UpdateAnyTime();
			}
		}


		/// <summary>
		/// Always refreshes the cache first, so each read goes to the device; ErrorHistory_Cached
		/// avoids that.
		/// </summary>
		[XmlIgnore]
		public override IDeviceError[] ErrorHistory
		{
			get
			{
				this.ErrorHistory_UpdateCache();
				return this.ErrorHistory_Cached;
			}
		}


		/// <summary>
		/// Copies the axis history into an IDeviceError array; the array is empty in BIOS mode.
		/// </summary>
		[XmlIgnore]
		public override IDeviceError[] ErrorHistory_Cached
		{
			get
			{

				if (this.IsBiosMode)
					return new IDeviceError[0];

				IMultiAxisDeviceError[] axisHist = this.ErrorHistoryAxis_Cached;

				IDeviceError[] Result = new IDeviceError[axisHist.Length];

				for (int i = 0; i < axisHist.Length; i++)
					Result[i] = axisHist[i];

				return Result;
			}

		}

		public override void ErrorHistory_UpdateCache()
		{
			this.ErrorHistoryAxis_UpdateCache();
		}


		[XmlIgnore]
		public override IMultiAxisDeviceError[] ErrorHistoryAxis
		{
			get
			{
				this.ErrorHistoryAxis_UpdateCache();
				return this.ErrorHistoryAxis_Cached;
			}
		}	

		[XmlIgnore]
		public override IMultiAxisDeviceError[] ErrorHistoryAxis_Cached
		{

			get
			{
				if (this.IsBiosMode)
					return new IMultiAxisDeviceError[0];

				// Entry count equals ErrorStack's child count divided by the number of
				// sub-parameters per entry; for example, 40 children with 4 sub-parameter values
				// gives 10 entries.
				Int32 stackMax = ((IParaGroup)this[0]).Parameter((uint)BaseParameter.ErrorStack).ChildCount / Enum.GetValues(typeof(x2Error.SubPara_ERR_Stack)).Length;
				IMultiAxisDeviceError[] temp = new IMultiAxisDeviceError[stackMax];
				IMultiAxisDeviceError[] Result = new IMultiAxisDeviceError[stackMax];

				IPara stackPtr = ((IParaGroup)this[0]).Parameter((uint)BaseParameter.ErrorStackPtr);

				for (Int32 i = 0; i < stackMax; i++)
				{
					// Each x2Error reads its slot i from the three stack parameters.
					temp[i] = new x2Error(
									((IParaGroup)this[0]).Parameter((uint)BaseParameter.ErrorStack), 
									((IParaGroup)this[0]).Parameter((uint)BaseParameter.Error_Stack_SysState), 
									((IParaGroup)this[0]).Parameter((uint)BaseParameter.Error_Stack_AxisState), i
									, this.cultureDictionary, true);
				}

				// Reading starts at the stack pointer and walks backwards, wrapping from -1 to the
				// last slot. With 10 slots and pointer 3, the result order is 3, 2, 1, 0, 9, 8,
				// and so on down to 4.
				Int32 OldestErrorIndex = Convert.ToInt32(stackPtr[0].AsInt);

				for (Int32 i = 0; i < temp.Length; i++)
				{
					if (OldestErrorIndex < 0) OldestErrorIndex = temp.Length - 1;

					// A negative AxisId marks a device-level entry; its source becomes the device
					// alias when one is set.
					if (temp[OldestErrorIndex].AxisId < 0)
					{
						if (!this.AliasName.Equals(string.Empty))
							(temp[OldestErrorIndex] as Vendor.DriveServiceTool.belsabex.x2Error).source = this.AliasName;
					}
					else
					{

						// Needs at least one axis. AxisId is bounded by the axis count of the
						// multi-axis device found above axis 0. A valid id prefixes the axis alias
						// to the source, as in "Alias (source)", and an out-of-range id clears the
						// source.
						IParaMultiAxisDevice Parent = (this.Axis[0] as Vendor.DriveServiceTool.Interfaces.IDmObject).SearchBackward(typeof(IParaMultiAxisDevice)) as IParaMultiAxisDevice;

						if (temp[OldestErrorIndex].AxisId >= 0 && temp[OldestErrorIndex].AxisId < Parent.Axis.Length)
						{

							if (!this.Axis[temp[OldestErrorIndex].AxisId].Alias.Equals(string.Empty))
								(temp[OldestErrorIndex] as Vendor.DriveServiceTool.belsabex.x2Error).ErrorSource = String.Format(
									"{0} ({1})", this.Axis[temp[OldestErrorIndex].AxisId].Alias, temp[OldestErrorIndex].ErrorSource);

						}
						else
						{
							(temp[OldestErrorIndex] as Vendor.DriveServiceTool.belsabex.x2Error).ErrorSource = string.Empty;

						}

					}

					Result[i] = temp[OldestErrorIndex];
					OldestErrorIndex--;
				}



				return Result;
			}
		}


		/// <summary>
		/// Fetches the stack pointer and stack first, then the two state parameters. Lookup
		/// failures are swallowed. A missing pointer or stack stops the refresh before anything is
		/// read, while a missing state parameter skips only the state refresh.
		/// </summary>
		public override void ErrorHistoryAxis_UpdateCache()
		{
			if (this.IsBiosMode)
				return;

			IPara errStack = null;
			IPara errStackPtr = null;
			IPara sysStates = null;
			IPara axisStates = null;

			try
			{
				errStack = ((IParaGroup)this[0]).Parameter((uint)BaseParameter.ErrorStack);
				errStackPtr = ((IParaGroup)this[0]).Parameter((uint)BaseParameter.ErrorStackPtr);
				sysStates = ((IParaGroup)this[0]).Parameter((uint)BaseParameter.Error_Stack_SysState);
				axisStates = ((IParaGroup)this[0]).Parameter((uint)BaseParameter.Error_Stack_AxisState);
			}
			catch
			{
			}
			if (errStack == null)
				return;
			if (errStackPtr == null)
				return;

			errStackPtr.Update();
			errStack.Update();

			if (axisStates == null || sysStates == null)
				return;

			axisStates.Update();
			sysStates.Update();
		}

		#endregion

		#endregion


		#region Interface IDevice
		

		#region PropertyBags & Enumerations

		/// <summary>
		/// Base list plus the basic ident ids of x2Channel and every value of BaseParameter and
		/// DeviceIdentParameter, appended without removing duplicates.
		/// </summary>
		[XmlIgnore]
		public override UInt32[] FrameParameterList
		{
			get
			{
				List<UInt32> t = new List<UInt32>(base.FrameParameterList);
				t.AddRange(System.Enum.GetValues(typeof(x2Channel.BasicDeviceIdentParameter)) as UInt32[]);

				t.AddRange(System.Enum.GetValues(typeof(BaseParameter)) as UInt32[]);
				t.AddRange(System.Enum.GetValues(typeof(mas1400.DeviceIdentParameter)) as UInt32[]);

				return t.ToArray();
			}
		}

		/// <summary>
		/// Adds the OptionalBaseParameter ids to the base list.
		/// </summary>
		[XmlIgnore]
		public override UInt32[] OptionalFrameParameterList
		{
			get
			{
				List<UInt32> t = new List<UInt32>(base.OptionalFrameParameterList);
				t.AddRange(System.Enum.GetValues(typeof(OptionalBaseParameter)) as UInt32[]);

				return t.ToArray();
			}
		}

		#endregion


		#region Text Management Helper
		

		/// <summary>
		/// Both text limits are fixed at 128 for this device.
		/// </summary>
		[XmlIgnore]
		public override int MaxParaValueStringSize
		{
			get { return 128; }
		}


		[XmlIgnore]
		public override int MaxParaIntroductionSize
		{
			get { return 128; }
		}

		#endregion


		#region Device Specific Features
		

		[XmlIgnore]
		public override bool HasOnlineLoader
		{
			get { return false; }
		}

		/// <summary>
		/// Writes the restart command with a high-priority broadcast flush while change detection
		/// on the ICom found above is off, and switches detection back on in finally. A failure of
		/// the write is swallowed without a message.
		/// </summary>
		public override void RestartDevice()
		{
			try
			{
				try
				{
					BService.Instance.MessageCollection.AddLog("Demand for restarting device ...", this);

					// Keep all device paramters alive 
					((ICom)this.SearchBackward(typeof(ICom))).ParameterChangesDetectionEnabled = false;

					ISubPara forceReset = this.ParaSets[0].Parameter((uint)BaseParameter.RestartDevice)[0];
					forceReset.AsUnsigned = 0x0002;
					forceReset.BroadCastFlush(OnlineAccessPriority.High);
				}
				catch (Exception)
				{

				}

			}

			finally
			{
				((ICom)this.SearchBackward(typeof(ICom))).ParameterChangesDetectionEnabled = true;
			}
		}


		/// <summary>
		/// Writes the same command directly instead of flushing it, and logs failures as warnings.
		/// The "Begin restarting" information is logged even when the write failed.
		/// </summary>
		public override void BeginRestartDevice()
		{
			try
			{
				try
				{
					BService.Instance.MessageCollection.AddLog("Demand for restarting device ...", this);

					// Keep all device paramters alive 
					((ICom)this.SearchBackward(typeof(ICom))).ParameterChangesDetectionEnabled = false;
					this.ParaSets[0].Parameter((uint)BaseParameter.RestartDevice)[0].DirectAsUnsigned = 0x0002;

				}
				catch (Exception e)
				{
					BService.Instance.MessageCollection.AddWarning(e);
				}

			}

			finally
			{
				((ICom)this.SearchBackward(typeof(ICom))).ParameterChangesDetectionEnabled = true;
			}

			BService.Instance.MessageCollection.AddInformation("Begin restarting device...", this);

		}



		/// <summary>
		/// Returns a cached loader of the kind Enable_TFTP_Loader selects. Both instances are kept,
		/// so switching the flag back reuses the earlier loader.
		/// </summary>
		public override IxLoader GetLoaderInstance()
		{
			if (this.Enable_TFTP_Loader)
			{
				if (this.tftpLoader == null)
					this.tftpLoader = new TFTP_Loader(this);
				return this.tftpLoader;
			}
			else
			{
				if (this.deviceLoader == null)
					this.deviceLoader = new AGenericFsXloader(this, this.GetDeviceLoaderFileSystem());
				return this.deviceLoader;
			}
		}


		public override bool LoaderPresentAndReady()
		{
			return true;
		}


		/// <summary>
		/// Returns the first IFS_System below this device, or null if there is none;
		/// GetLoaderInstance uses it to build the file-system loader.
		/// </summary>
		public override IFS_System GetDeviceLoaderFileSystem()
		{
			return this.SearchFirst(typeof(IFS_System)) as IFS_System;
		}


		/// <summary>
		/// Online behavior needs an redefinition for local state modifications
		/// </summary>
		[XmlIgnore]
		public override bool Online
		{
			get
			{
				
				return base.Online;
			}
			// Acts only on an offline-to-online transition. It drops the file-system loader, then,
			// if parameter sets exist, takes the TCP/IP service buffer size from the device and
			// writes the host time, all before base.Online is set.
			set
			{
				if (!this.Online)
					if (value)
					{
						this.deviceLoader = null;	//Device specific member must be completely reset when device goes online to take effect

						// Refresh parameter TCP/IP service buffer size
						IPara serviceBufferSize = null;
						IPara hostTime = null;
						
						if (this.ParaSets.Length > 0)
						{
							// On other channel types serviceBufferSize stays null, so the buffer
							// size is left alone.
							if (this.com is x2TcpIpChannel)
								serviceBufferSize = this[0].Parameter((uint)OptionalBaseParameter.SB_TCPIP_BufferSize);

							if (serviceBufferSize != null)
								(this.com as ACom).ServiceBufferGrossSize = Convert.ToInt32(serviceBufferSize[0].DirectAsInt);
							
							hostTime = this[0].Parameter((uint)OptionalBaseParameter.MON_HostTime);
							if (hostTime != null)
							{
								// Change detection is off during the write and restored in
								// finally; a failed write only logs a warning.
								com.ParameterChangesDetectionEnabled = false;

								try
								{
									try
									{
										DateTime timeBase = new DateTime(1900, 1, 1, 0, 0, 0);

										// Seconds from timeBase to the local current time, rounded
										// by Convert.ToInt64 to the nearest whole second. For
										// example, one day and 0.6 s after timeBase gives 86401.
										hostTime[0].DirectAsInt = Convert.ToInt64((DateTime.Now - timeBase).TotalSeconds);

									}
									catch (Exception e)
									{
										Vendor.DriveServiceTool.Abstracts.BService.Instance.MessageCollection.AddWarning(e);
									}
								}
								finally
								{
									com.ParameterChangesDetectionEnabled = true;
								}
							
							}
						}
					}

				// Runs for every assignment, so setting false or repeating true still reaches the
				// base.
				base.Online = value;
			}
		}


		#region Levels & Passwords

		/// <summary>
		/// Maps each belsabexUserLevels value to the UserLevels member of the same name; any other
		/// number, such as 7, yields NoOne.
		/// </summary>
		public override UInt32 HarmonizeLevel(UInt32 belsaBexUserLevel)
		{
			UInt32 Result = belsaBexUserLevel;

			switch (Result)
			{
				

				case (UInt32)belsabexUserLevels.NoOne:
					return (UInt32)UserLevels.NoOne;
				
				case (UInt32)belsabexUserLevels.Observer:
					return (UInt32)UserLevels.Observer;

				case (UInt32)belsabexUserLevels.Fitter:
					return (UInt32)UserLevels.Fitter;

				case (UInt32)belsabexUserLevels.LocalAdmin:
					return (UInt32)UserLevels.LocalAdmin;

				case (UInt32)belsabexUserLevels.GlobalAdmin:
					return (UInt32)UserLevels.GlobalAdmin;
				
				case (UInt32)belsabexUserLevels.Internal:
					return (UInt32)UserLevels.Internal;

				
				default:
					return (UInt32)UserLevels.NoOne;

			}
		}

		#endregion


		#region Parameter Classification
		

		/// <summary>
		/// Ids of the set-0 parameters flagged for the Drive save group.
		/// </summary>
		[XmlIgnore]
		public override UInt32[] MotorParameter
		{
			get 
			{
				List<UInt32> MotorParaIds = new List<UInt32>();
				foreach (IPara para in this[0].Parameters)
				{
					bool foundMotor = para.SaveGroups[(int)PARA_CL_SaveGroup_t.PARA_CL_SaveGroup_Drive];
					
					if (foundMotor)
						MotorParaIds.Add(para.Id);
				}

				return MotorParaIds.ToArray();
			}
		}

		/// <summary>
		/// A parameter qualifies with a System or Drive save-group flag and a parent whose TextId
		/// is exactly "Encoder".
		/// </summary>
		[XmlIgnore]
		public override UInt32[] EncoderParameter
		{
			get 
			{
				List<UInt32> EncoderParaIds = new List<UInt32>();
				foreach (IPara para in this[0].Parameters)
				{
					bool foundEncoder = para.SaveGroups[(int)PARA_CL_SaveGroup_t.PARA_CL_SaveGroup_System]
							|| para.SaveGroups[(int)PARA_CL_SaveGroup_t.PARA_CL_SaveGroup_Drive];

					if(foundEncoder && para.Parent.TextId == "Encoder")
						EncoderParaIds.Add(para.Id);
				}

				return EncoderParaIds.ToArray();
			}
		}	
		
		#endregion
		#endregion


		#region Functions For Parasets Level
		
		/// <summary>
		/// Tries Level4 down to Level1 and returns the first level that is already checked for the
		/// device or whose password parameter is empty; otherwise returns Level0. With online true,
		/// each password is first fetched from the device; after a failed fetch, later levels are
		/// judged from stored values only. Before any child exists the base answer is returned, and
		/// online is forced to false while the device is offline.
		/// </summary>
		public override UserLevels GetHighestFreeLevel(bool online)
		{
			
			if (this.ChildCount == 0)	//Ohne Child (noch nicht geladenes Device)
				return base.GetHighestFreeLevel();

			if (!this.Online)	//Wenn das Device nicht online ist, dann darf auch online == true nicht zugelassen werden
				online = false;

			// Try Level 4
			if (this.IsDeviceLevelChecked(UserLevels.Level4))
				return UserLevels.Level4;
			try
			{
				if (online)
					this[0].Parameter((UInt32)BaseParameter.PARA_PSW_Level4)[0].Update();
			}
			catch (Exception e)
			{
				BService.Instance.MessageCollection.AddWarning(e);
				online = false;
			}

			try
			{
				if (this[0].Parameter((UInt32)BaseParameter.PARA_PSW_Level4)[0].AsString == "")
					return UserLevels.Level4;
			}
			catch (Exception e)
			{
				BService.Instance.MessageCollection.AddError(e);
			}


			// Try Level 3
			if (this.IsDeviceLevelChecked(UserLevels.Level3))
				return UserLevels.Level3;

			try
			{
				if (online)
					this[0].Parameter((UInt32)BaseParameter.PARA_PSW_Level3)[0].Update();
			}
			catch (Exception e)
			{
				BService.Instance.MessageCollection.AddWarning(e);
				online = false;
			}

			try
			{
				if (this[0].Parameter((UInt32)BaseParameter.PARA_PSW_Level3)[0].AsString == "")
					return UserLevels.Level3;
			}
			catch (Exception e)
			{
				BService.Instance.MessageCollection.AddWarning(e);
				online = false;
			}

			// Try Level 2

			if (this.IsDeviceLevelChecked(UserLevels.Level2))
				return UserLevels.Level2;

			try
			{
				if (online)
					this[0].Parameter((UInt32)BaseParameter.PARA_PSW_Level2)[0].Update();
			}
			catch (Exception e)
			{
				BService.Instance.MessageCollection.AddWarning(e);
				online = false;
			}

			try
			{
				if (this[0].Parameter((UInt32)BaseParameter.PARA_PSW_Level2)[0].AsString == "")
					return UserLevels.Level2;
			}
			catch (Exception e)
			{
				BService.Instance.MessageCollection.AddWarning(e);
			}

			// Try Level 1
			if (this.IsDeviceLevelChecked(UserLevels.Level1))
				return UserLevels.Level1;
			
			try
			{
				if (online)
					this[0].Parameter((UInt32)BaseParameter.PARA_PSW_Level1)[0].Update();
			}
			catch (Exception e)
			{
				BService.Instance.MessageCollection.AddWarning(e);
				online = false;
			}

			try
			{
				if (this[0].Parameter((UInt32)BaseParameter.PARA_PSW_Level1)[0].AsString == "")
					return UserLevels.Level1;
			}
			catch (Exception e)
			{
				BService.Instance.MessageCollection.AddWarning(e);
			}

			return UserLevels.Level0;
		}

		/// <summary>
		/// Protected when the base says so or when the manual-mode password, read directly from the
		/// device, is non-empty. Exceptions classified as Failure are rethrown; others are logged,
		/// and the base answer is used.
		/// </summary>
		public override bool IsControlMenuProtected()
		{
			try
			{
				if (base.IsControlMenuProtected())
					return true;
				return this[0].Parameter((UInt32)BaseParameter.PARA_PSW_ManualMode)[0].DirectAsString != string.Empty;
			}
			catch (System.Exception e)
			{
				if (e is IException && (e as IException).ErrorType == ExceptionClassification.Failure)
					throw e;
				BService.Instance.MessageCollection.AddWarning(e);
			}

			return base.IsControlMenuProtected();
		}


		/// <summary>
		/// Compares the given text with the manual-mode password read directly; after a non-Failure
		/// error the base check decides.
		/// </summary>
		public override bool CheckControlMenuPassword(string password)
		{
			try
			{
				return this[0].Parameter((UInt32)BaseParameter.PARA_PSW_ManualMode)[0].DirectAsString == password;
			}
			catch (System.Exception e)
			{
				if (e is IException && (e as IException).ErrorType == ExceptionClassification.Failure)
					throw e;
				BService.Instance.MessageCollection.AddWarning(e);
			}

			return base.CheckControlMenuPassword(password);
		}

		/// <summary>
		/// Fixed false regardless of the password checks above.
		/// </summary>
		[XmlIgnore]
		public override bool ControlMenuAllowed
		{
			get {
				return false;
			}

		}

		/// <summary>
		/// Follows the same pattern as the control-menu pair, using the download-and-save password
		/// parameter; CheckParaSetPassword below compares against that parameter.
		/// </summary>
		public override bool IsParaSetProtected()
		{

			try
			{
				if (base.IsParaSetProtected())
					return true;
				return this[0].Parameter((UInt32)BaseParameter.PARA_PSW_ParaDownloadAndSave)[0].DirectAsString != string.Empty;
			}
			catch (System.Exception e)
			{
				if (e is IException && (e as IException).ErrorType == ExceptionClassification.Failure)
					throw e;
				BService.Instance.MessageCollection.AddWarning(e);
			}
			return base.IsParaSetProtected();
		}



		public override bool CheckParaSetPassword(string password)
		{
			try
			{
				return this[0].Parameter((UInt32)BaseParameter.PARA_PSW_ParaDownloadAndSave)[0].DirectAsString == password;
			}
			catch (System.Exception e)
			{
				if (e is IException && (e as IException).ErrorType == ExceptionClassification.Failure)
					throw e;
				BService.Instance.MessageCollection.AddWarning(e);
			}
			return base.CheckParaSetPassword(password);
		}


		/// <summary>
		/// Observer has no password. Fitter through Internal map to the Level1 through Level4
		/// password parameters, and other levels give "????". A failed lookup logs a warning and
		/// returns the base password. With online true the value is refreshed before it is
		/// returned. Exceptions rethrown by the inner handlers are caught by the outer one, which
		/// logs them and also returns the base password.
		/// </summary>
		protected override string GetPassWord(UserLevels level, bool online)
		{

			try
			{
				ISubPara pwPara = null;

				try
				{

					
					// UserLevels values are cast straight to belsabexUserLevels, so both enums must
					// keep the same numeric values for these cases to match.
					switch ((belsabexUserLevels)level)
					{

						case belsabexUserLevels.Observer:
							return string.Empty;
														
						case belsabexUserLevels.Fitter:
							pwPara = this[0].Parameter((UInt32)BaseParameter.PARA_PSW_Level1)[0];
							break;
						
						case belsabexUserLevels.LocalAdmin:
							pwPara = this[0].Parameter((UInt32)BaseParameter.PARA_PSW_Level2)[0];
							break;
						
						case belsabexUserLevels.GlobalAdmin:
							pwPara = this[0].Parameter((UInt32)BaseParameter.PARA_PSW_Level3)[0];
							break;
						
						case belsabexUserLevels.Internal:
							pwPara = this[0].Parameter((UInt32)BaseParameter.PARA_PSW_Level4)[0];
							break;

						default:
							return "????";

					}
				}
				catch (System.Exception e)
				{
					if (e is IException && (e as IException).ErrorType == ExceptionClassification.UnsupportedOperation)
						throw e;
					BService.Instance.MessageCollection.AddWarning(String.Format("No corresponding password parameter found for level {0}", level.ToString()), e.Message, this.RootPath);
	
					return base.GetPassWord(level, online);
				}

				try
				{
					if (online)
						pwPara.Update();
				}
				catch (System.Exception e)
				{
					if (e is IException && (e as IException).ErrorType == ExceptionClassification.Failure)
						throw e;
					BService.Instance.MessageCollection.AddWarning(e);
				}
				return pwPara.AsString;
			}
			catch (Exception e)
			{
				BService.Instance.MessageCollection.AddWarning(e);
			}
			return base.GetPassWord(level, online);
		}
		#endregion


		#region Axis State Management

		/// <summary>
		/// True when any axis is active; false in BIOS mode or with no axes. The cached pair and
		/// ErrorState follow the same any-axis rule.
		/// </summary>
		[XmlIgnore]
		public override bool DeviceActive
		{
			get
			{
				if (this.IsBiosMode || this.Axis.Length == 0)
					return false;

				foreach (IParaAxis axis in this.Axis)
				{
					if (axis.AxisActive)
						return true;
				}



				return false;

			}
		}

		[XmlIgnore]
		public override bool DeviceActive_Cached
		{
			get
			{
				if (this.IsBiosMode || this.Axis.Length == 0)
					return false;

				foreach (IParaAxis axis in this.Axis)
				{
					if (axis.AxisActive_Cached)
						return true;
				}



				return false;

			}

		}


		/// <summary>
		/// The loop casts each axis to xParaAxis, so every axis must be of that type.
		/// </summary>
		public override void DeviceActive_UpdateCache()
		{
			if (this.IsBiosMode || this.Axis.Length == 0)
				return;

			foreach (xParaAxis axis in this.Axis)
				axis.AxisActive_UpdateCache();

		}



		[XmlIgnore]
		public override bool ErrorState
		{
			get
			{
				if (this.IsBiosMode || this.Axis.Length == 0)
					return false;

				foreach (IParaAxis axis in this.Axis)
				{
					if (axis.ErrorState)
						return true;
				}

				return false;
			}

			// Assigning either true or false clears the error of each axis currently reporting
			// one.
			set
			{
				if (this.Axis.Length == 0)
					return;

				foreach (IParaAxis axis in this.Axis)
				{
					if (axis.ErrorState)
						axis.ErrorState = false;

				}

			}
		}


		[XmlIgnore]
		public override bool ErrorState_Cached
		{
			get
			{
				if (this.IsBiosMode || this.Axis.Length == 0)
					return false;

				foreach (IParaAxis axis in this.Axis)
				{
					if (axis.ErrorState_Cached)
						return true;
				}

				return false;
			}
		}


		public override void ErrorState_UpdateCache()
		{
			if (this.IsBiosMode || this.Axis.Length == 0)
				return;

			foreach (xParaAxis axis in this.Axis)
				axis.ErrorState_UpdateCache();

		}



		#endregion


		/// <summary>
		/// I can not understand why the first connection will take so long
		/// </summary>
		[XmlIgnore]
		public override System.TimeSpan[] RestartDetectionWaitArray
		{
			
			get 
			{
				// Sixteen waits in all: 20 s, then 10 s, then fourteen of 5 s, which adds up to
				// 100 s.
				System.TimeSpan[] result = new System.TimeSpan[16];
				
				//device restart is longer than before, maybe reboot also necessary
				result[0] = new System.TimeSpan(0, 0, 20);
				result[1] = new System.TimeSpan(0, 0, 10);
				result[2] = new System.TimeSpan(0, 0, 5);
				result[3] = new System.TimeSpan(0, 0, 5);
				result[4] = new System.TimeSpan(0, 0, 5);
				result[5] = new System.TimeSpan(0, 0, 5);
				result[6] = new System.TimeSpan(0, 0, 5);
				result[7] = new System.TimeSpan(0, 0, 5);
				result[8] = new System.TimeSpan(0, 0, 5);
				result[9] = new System.TimeSpan(0, 0, 5);
				result[10] = new System.TimeSpan(0, 0, 5);
				result[11] = new System.TimeSpan(0, 0, 5);
				result[12] = new System.TimeSpan(0, 0, 5);
				result[13] = new System.TimeSpan(0, 0, 5);
				result[14] = new System.TimeSpan(0, 0, 5);
				result[15] = new System.TimeSpan(0, 0, 5);
				
				return result;
			
			}
		}
		
		
		

		
	


		/// <summary>
		/// Writes 0x7 directly to sub-parameter 1 of the Blink parameter; HasBlinkFunction lets
		/// callers check first that the parameter exists.
		/// </summary>
		public override void Blink()
		{
			this[0].Parameter((uint)BaseParameter.Blink)[1].DirectAsUnsigned = 0x7;
		}

		[XmlIgnore]
		public override bool HasBlinkFunction
		{
			get {
				try
				{
					return (this[0].Parameter((uint)BaseParameter.Blink) != null);
				}
				catch
				{

				}
				return false;
			}
		}

		#endregion


		#region Device Information

		/// <summary>
		/// When online, walks every error number from 0 to the Max of sub-parameter 0, and every
		/// sub-number below the count the device then reports. It writes each number into the
		/// text-export parameter and reads back the cause and remedy texts. A device without this
		/// parameter adds nothing beyond the base keys, although Failure exceptions are rethrown.
		/// </summary>
		public override KeyValuePair<string, string>[] GetTranslationKeys()
		{
			List<KeyValuePair<string, string>> keys = new List<KeyValuePair<string, string>>(base.GetTranslationKeys());

			if (this.Online)
			{
				this.com.ParameterChangesDetectionEnabled = false;

				try
				{
					try
					{
						IPara textExport = this[0].Parameter((uint)BaseParameter.ERR_TextExport);
						ISubPara errorNumber = textExport[0];
						ISubPara errorSubCount = textExport[1];
						ISubPara errorSubNumber = textExport[2];
						ISubPara causeText = textExport[3];
						ISubPara remedyText = textExport[4];

						int maxError = Convert.ToInt32(errorNumber.Max);
						for (int error = 0; error <= maxError; error++)
						{
							// The sub count and texts are read after the number is written, so
							// they belong to that error.
							errorNumber.DirectAsDouble = Convert.ToDouble(error);

							int subCount = Convert.ToInt32(errorSubCount.DirectAsDouble);
							for (int sub = 0; sub < subCount; sub++)
							{
								errorSubNumber.DirectAsDouble = Convert.ToDouble(sub);

								// The device text is the key, its context the value, e.g.
								// "Error;0012;0003;;cause text" (four digits, zero-padded).
								keys.Add(new KeyValuePair<string, string>(causeText.DirectAsString, String.Format("Error;{0:D4};{1:D4};;cause text", error, sub)));
								keys.Add(new KeyValuePair<string, string>(remedyText.DirectAsString, String.Format("Error;{0:D4};{1:D4};;remedy text", error, sub)));
							}
						}
					}
					catch (System.Exception e)
					{
						if (e is IException && (e as IException).ErrorType == ExceptionClassification.Failure)
							throw e;
						BService.Instance.MessageCollection.AddInformation("Device doesn´t support error text translation", this);
					}
				}
				finally
				{
					this.com.ParameterChangesDetectionEnabled = true;
				}
			}

			return keys.ToArray();
		}


		/// <summary>
		/// True when sub-parameter 7 of parameter 20 has TextId "ExtendedReset"; any failure, such
		/// as a missing parameter, gives false.
		/// </summary>
		public override bool HasExtendedReset
		{
			get
			{
				try
				{
					return this[0].Parameter(20)[7].TextId.Equals("ExtendedReset");
				}
				catch
				{
					return false;
				}
			}
		}


		/// <summary>
		/// Built once from PST_AM_CurrentValues, refreshed first if online, and stored in the base
		/// property; later calls return the stored name while it is non-empty.
		/// </summary>
		public override string PowerStageName
		{
			get
			{
				IPara powerStage = this[0].Parameter((uint)BaseParameter.PST_AM_CurrentValues);

				if (base.PowerStageName == "")
				{
					if (powerStage.Online)
						powerStage.Update();

					base.PowerStageName = AParaDevice.BuildPowerStageName(powerStage, 18);
				}

				return base.PowerStageName;
			}
		}

		#endregion


		#region Loader Selection

		public virtual bool Has_TFTP_Loader
		{
			get { return true; }
		}

		public virtual bool Enable_TFTP_Loader
		{
			get { return this.enable_TFTP_Loader; }
			set { this.enable_TFTP_Loader = value; }
		}

		/// <summary>
		/// When offline, this depends on the current loader supporting offline data, which requires
		/// that loader to implement IxCloneLoader.
		/// </summary>
		[XmlIgnore]
		public override bool IsFirmwareLoaderPresent
		{
			get { return this.Online || (this.GetLoaderInstance() as IxCloneLoader).CanGenerateLoaderDataOffline; }
		}

		[XmlIgnore]
		public override string LoaderPassword
		{
			get { return "DeviceInternal"; }
		}

		#endregion


		#region Interface IxCloneLoaderDevice


		/// <summary>
		/// Only stored here; defaults to LCId_01.
		/// </summary>
		[XmlIgnore]
		virtual public LoaderComponentSelectionSet LoaderSet
		{
			get { return this.loaderSet; }
			set { this.loaderSet = value; }

		}



		/// <summary>
		/// Returns the folders of the set chosen by ComponentChecked. The LoaderComponents call
		/// also builds the dictionary before list is indexed, and a ComponentChecked that is not a
		/// key throws KeyNotFoundException.
		/// </summary>
		[XmlIgnore]
		virtual public string[] CloneFolderList
		{
			get
			{
				if (this.LoaderComponents.Length > 0)
					return System.Linq.Enumerable.ToArray<string>(this.list[this.ComponentChecked].Folders);
				else
					return new string[0];
			}
		}


		/// <summary>
		/// Names, introductions and use cases come in LoaderComponents order, so index i in each
		/// array describes the same set.
		/// </summary>
		[XmlIgnore]
		virtual public string[] ComponentsName
		{
			get
			{
				List<string> result = new List<string>();
				for (int i = 0; i < this.LoaderComponents.Length; i++)
					result.Add(this.LoaderComponents[i].Name);


				return result.ToArray();
			}
		}

		/// <summary>
		/// Retrieval methods for the clone component folder introductions
		/// </summary>
		[XmlIgnore]
		virtual public string[] ComponentsIntroduction
		{
			get
			{
				List<string> result = new List<string>();
				for (int i = 0; i < this.LoaderComponents.Length; i++)
					result.Add(this.LoaderComponents[i].Introduction);

				return result.ToArray();
			}
		}

		/// <summary>
		/// Retrieval methods for the clone component folder use cases
		/// </summary>
		[XmlIgnore]
		virtual public string[] ComponentsUseCase
		{
			get
			{
				List<string> result = new List<string>();
				for (int i = 0; i < this.LoaderComponents.Length; i++)
					result.Add(this.LoaderComponents[i].UseCase);

				return result.ToArray();
			}
		}



		/// <summary>
		/// Selects the set CloneFolderList returns; defaults to LCId_01.
		/// </summary>
		[XmlIgnore]
		virtual public LoaderComponentSelectionSet ComponentChecked
		{
			get { return this.componentChecked; }
			set { this.componentChecked = value; }
		}
			
				
			




#endregion
	}
}
