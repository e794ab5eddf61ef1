using System;
using System.Xml.Serialization;
using System.Drawing;

using Vendor.VisualTools.Interface_ConfigurableSetting;
using Vendor.VisualTools.Interface_DataManager;
using Vendor.VisualTools.Interface_GraficUserInterface;
using Vendor.DriveServiceTool.Interface_ParaDevice;
using System.Windows.Forms;


namespace Vendor.DriveServiceTool.Interfaces
{
	/// <summary>
	/// BESCHREIBUNG : Interface für die Funktionen und Eigenschaften
	///                einer Schnittstelle zur Parametrierung von Antrieben.
	///                Verwendbar für unterschiedliche Antriebstypen.
	/// </summary>
	public interface IParaDevice : IDmComObject, ICultureDictionaryClient, IVirtualDevice, IParaGroup, IGraficUserInterface, IVirtualParaAxis, IGuiParaDevice
	{
		/// <summary>
		/// Shared variant manager for this device; it can be replaced through the setter, so
		/// callers should not hold on to an earlier instance.
		/// </summary>
		IVariantManager VariantManager { set; get; }

		#region Properties_DeviceAlias
		/// <summary>
		/// gibt bei Doppelinstanzen einen eindeutigen Namen (id.A,id.B)
		/// </summary>
		string ImplicitDeviceName { get; }

		
		/// <summary>
		/// Gibt die virtuellen ParaAxis (Antriebsadressen) zurück
		/// </summary>
		IVirtualParaAxis[] VirtualAxis { get; }

		/// <summary>
		/// Gibt alle virtuellen ParaDevices zurück
		/// </summary>
		IVirtualDevice[] VirtualDevices { get; }

		#region Event_DeviceNameChanged
		/// <summary>
		/// tritt auf, wenn sich der Gerätenamen ändert (durch einlesen, offline setzen oder ähnlichem)
		/// </summary>
		event DeviceEvent DeviceNameChanged;
		#endregion

		#endregion


		#region Properties_CommonSetAccess
		/// <summary>
		/// Anzahl der vorhandenen ParaSets
		/// </summary>
		uint SetCount { get; }
		#endregion
		
		#region Method_ParameterStorage
		/// <summary>
		/// Number of save groups a partial save can select; the arrays passed to the Save overloads
		/// with saveGroups are read against this count.
		/// </summary>
		int SaveGroupCount { get; }
		/// <summary>
		/// Display texts of the save groups, one per group, in the same order as the flags passed
		/// to Save.
		/// </summary>
		string[] SaveGroupText();
		/// <summary>
		/// Explanatory texts for the save groups, aligned by index with SaveGroupText.
		/// </summary>
		string[] SaveGroupIntroduction();
		
		/// <summary>
		/// Starts resetting the parameters to their defaults without waiting; EndReset reports the
		/// result.
		/// </summary>
		void BeginReset();
		/// <summary>
		/// Extended counterpart of BeginReset; pair it with EndResetExtended, not with EndReset.
		/// </summary>
		void BeginResetExtended();
		
		/// <summary>
		/// Completes a reset started with BeginReset and returns whether it succeeded.
		/// </summary>
		bool EndReset();
		/// <summary>
		/// Completes a reset started with BeginResetExtended and returns whether it succeeded.
		/// </summary>
		bool EndResetExtended();

		/// <summary>
		/// Runs the extended reset as one blocking call; only meaningful when HasExtendedReset is
		/// true.
		/// </summary>
		void ResetExtended();
		/// <summary>
		/// True when the device offers the extended reset in addition to the plain one.
		/// </summary>
		bool HasExtendedReset { get; }
		
		/// <summary>
		/// Vorbereitung zum remanenten Speichern
		/// </summary>
		void BeginSave();

		/// <summary>
		/// Nachbereitung zum remanenten Speichern
		/// </summary>
		bool EndSave();
		
		/// <summary>
		/// Stores the parameters permanently, covering all save groups.
		/// </summary>
		void Save();
		/// <summary>
		/// Permanent save restricted to the given user level.
		/// </summary>
		void Save(uint level);
		
		/// <summary>
		/// Permanent save of the selected groups at the given level; saveGroups holds one flag per
		/// group, indexed like SaveGroupText.
		/// </summary>
		void Save(uint level,bool[] saveGroups);
		/// <summary>
		/// Permanent save of the selected groups only; flags are indexed like SaveGroupText.
		/// </summary>
		void Save(bool[] saveGroups);

		#endregion

		#region Properties_DeviceTypeInfo

		/// <summary>
		/// gibt den erkannten Gerätenamen zurück.
		/// </summary>
		string DeviceName
		{
			get;
		}

		/// <summary>
		/// Numeric device type id, as used in the device type signatures and the plug-in lookup by
		/// device id.
		/// </summary>
		uint DeviceType { get; }
		
		/// <summary>
		/// Property für die Antriebskompatibilität
		/// </summary>
		int Compliant { get; }
		
		/// <summary>
		/// Gibt den OEM-Aliasnamen zurück.
		/// <remarks>
		/// Kann innerhalb des Projektes offline und remanent von einem OEM-User
		/// verändert werden</remarks>
		/// </summary>
		string AliasName
		{
			get;
			set;
		}

		/// <summary>
		/// setzt den OEM-Aliasnamen, ohne den NoOfflineChange-Flag aus dem Dictionary zu lesen
		/// </summary>
		/// <param name="name">the new name</param>
		/// <param name="NoOfflineChangeFlag">NoOfflineChange is enabled or disabled</param>
		void SetAliasNameOffline(string name, bool NoOfflineChangeFlag);
		
		/// <summary>
		/// Gibt die Softwareversion zurück
		/// </summary>
		double SwVersion { get; }

		/// <summary>
		/// Gibt die Softwareversion als lesbares string
		/// zurück.
		/// </summary>
		string SwVersionString { get; }
		
		/// <summary>
		/// Gibt einen Device and Software Ident-String zurück
		/// Beispiel "DSD G2 - V5.02"
		/// </summary>
		string DeviceAndSwVersionIdentString { get; }
		#endregion
		
		#region Properties_ParameterSetAccess
		/// <summary>
		/// Ändert aktuell gültiges ParaSet.
		/// </summary>
		uint ActiveSet { get; set; }

		/// <summary>
		/// Index-Property auf ParaSets einer ParaDevice Instanz.
		/// </summary>
		IParaSet this[uint Index]
		{
			// Index into the parameter sets, within the range given by SetCount.
			get;
		}
		/// <summary>
		/// Looks up a parameter set by its name.
		/// </summary>
		IParaSet this[string SetName]
		{
			get;
		}

		/// <summary>
		/// All parameter sets of this device; the element count matches SetCount.
		/// </summary>
		IParaSet[] ParaSets
		{
			get;
		}
		#endregion
		
		#region Properties_CommonGlobals
		/// <summary>
		/// gibt den Gerätezustand online als String für die Visualisierung zurück
		/// </summary>
		string DeviceState { get; }
		
		/// <summary>
		/// gibt den zuletzt gemessenen Gerätezustand zurück ohne Versuch einer Neuladung
		/// </summary>
		string DeviceState_Cached { get; }
		
		/// <summary>
		/// aktualisiert den Gerätezustand zu einem beliebigen Zeitpunkt
		/// </summary>
		void DeviceState_UpdateAnyTime();

		/// <summary>
		/// Gibt ein kleines Icon zurück, das die Instanz repräsentiert.
		/// <remarks>gültig für ToolTree</remarks>
		/// </summary>
		Image SmallIcon { get; }
		/// <summary>
		/// Gibt ein großes Icon zurück, das die Instanz repräsentiert.
		/// <remarks>gültig für ToolTree</remarks>
		/// </summary>
		Image LargeIcon { get; }
		/// <summary>
		/// Gibt ein Icon zurück, das die Gerätefamilie (AC, DC oder NC) unabhängig von der
		/// Instanz repräsentiert.
		/// </summary>
		Image FamilyIcon { get; }
		#endregion

		#region userTurnover_and_autorization_management
		//------------------------ USERTURNOVER ------------------------

		/// <summary>
		/// Prüft, ob gerade ein DeviceName im Device oder in der Driver-Config liegt,
		/// der einem der per Signatur gecachten ähnelt, und schlägt gleich den gefundenen Namen vor
		/// Exceptions von damit auftretenden Parallelzugriffen werden nicht gefangen
		/// </summary>
		void CheckDeviceName();

		/// <summary>
		/// Abfrage des höchsten für einen Gerätetyp online freigeschalteten Userlevels
		/// </summary>
		/// <returns>höchstes freigeschaltetes Userlevel</returns>
		UserLevels GetHighestFreeLevel();

		/// <summary>
		/// Gibt den ParaSet mit den Parametern zurück,
		/// die in der Reihenfolge nach der Gerätefamilie
		/// notwendig für eine erste Inbetriebnahme sind.
		/// </summary>
		IParaGroup GetInitialCommissioning();
		//------------------------ END USERTURNOVER ------------------------

		//------------------------ PARASETMANAGEMENT ------------------------

		/// <summary>
		/// Abfrage des höchsten online oder offline freigeschalteten Userlevels
		/// </summary>
		/// <param name="online">online Modus (TRUE), sonst offline</param>
		/// <returns>höchstes freigeschaltetes Userlevel</returns>
		UserLevels GetHighestFreeLevel(bool online);

		/// <summary>
		/// Prüft, ob das Userlevel per Passwort gesperrt ist.
		/// </summary>
		/// <param name="level">Userlevel, das geprüft wird</param>
		/// <returns>TRUE, wenn das Level passwortgesperrt ist, sonst FALSE</returns>
		bool IsLevelProtected(UserLevels level);
		
		/// <summary>
		/// Checked, ob das Password für das spezielle UserLevel korrekt ist
		/// </summary>
		/// <param name="level">das UserLevel, für welches das Passwort gültig ist</param>
		/// <param name="password">das zu prüfende Passwort</param>
		/// <returns>true: das Passwort ist korrekt</returns>
		bool CheckLevelPassword(UserLevels level, string password);
			
		/// <summary>
		/// Prüft, ob Controlmenu passwortgeschützt ist.
		/// </summary>
		/// <returns>TRUE wenn ControlMenu gesperrt, sonst FALSE</returns>
		bool IsControlMenuProtected();

		/// <summary>
		/// wird aufgerufen, wenn ControlMenu passwortgesperrt wird
		/// </summary>
		event DeviceEvent AfterControlMenuLocked;

		/// <summary>
		/// wird aufgerufen, wenn ControlMenu passwortfrei wird
		/// </summary>
		event DeviceEvent AfterControlMenuUnLocked;

		/// <summary>
		/// Checked, ob das Password für den ControlMenu korrekt ist
		/// </summary>
		bool CheckControlMenuPassword(string password);
				
		/// <summary>
		/// Den ControlMenu-PasswortLevel erahnen, wenn es geht.
		/// </summary>
		uint ControlMenuPasswordLevel { get; }


		/// <summary>
		/// Prüft, ob ParaSet passwortgeschützt ist.
		/// </summary>
		/// <returns>TRUE wenn SetName gesperrt, sonst FALSE</returns>
		bool IsParaSetProtected();

		/// <summary>
		/// wird aufgerufen, wenn ParaSet passwortgesperrt wird
		/// </summary>
		event DeviceEvent AfterParaSetLocked;

		/// <summary>
		/// wird aufgerufen, wenn ParaSet passwortfrei wird
		/// </summary>
		event DeviceEvent AfterParaSetUnLocked;

		/// <summary>
		/// überprüft, ob das ParaSet gesperrt ist.
		/// </summary>
		bool ParaSetLocked {get; set;}		

		/// <summary>
		/// Prüft, ob das ParaSet-Passwort korrekt ist
		/// </summary>
		/// <param name="password">zu prüfendes Passwort</param>
		/// <returns>TRUE wenn ParaSet Password OK,
		///			 sonst FALSE</returns>
		bool CheckParaSetPassword(string password);

		//------------------------ ENDE PARASETMANAGEMENT ------------------------
		
		//------------------------ DEVICESTATE ------------------------------
		/// <summary>
		/// Prüft, ob ein DeviceIdentification vorliegt,
		/// oder ob es noch über den Feldbus aktualisiert werden muß.
		/// </summary>
		bool DeviceIdentificationReady { get; }
		
		/// <summary>
		/// Prüft, ob das Level OK ist
		/// </summary>
		/// <param name="level">zu prüfendes Level</param>
		/// <returns>TRUE wenn Level OK,
		///			 sonst FALSE</returns>
		bool IsDeviceLevelChecked(UserLevels level);

		/// <summary>
		/// setzt das Level als geprüft
		/// </summary>
		/// <param name="level">das DeviceLevel</param>
		void SetDeviceLevelChecked(UserLevels level);
		//------------------------ END DEVICESTATE ------------------------------

		bool DeviceActive { get;}
		
		/// <summary>
		/// Last measured activity state, returned without reading the device again;
		/// DeviceActive_UpdateAnyTime refreshes it.
		/// </summary>
		bool DeviceActive_Cached { get; }
		
		
		/// <summary>
		/// Refreshes the cached activity state that DeviceActive_Cached returns.
		/// </summary>
		void DeviceActive_UpdateAnyTime();

		/// <summary>
		/// Triggers the device's blink mechanism to identify it physically; check HasBlinkFunction
		/// before calling.
		/// </summary>
		void Blink();

		/// <summary>
		/// gibt an, ob das Gerät einen Blink-Mechanismus online zur Verfügung stellt
		/// </summary>
		bool HasBlinkFunction { get; }


		/// <summary>
		/// Marks whether the initial commissioning (see GetInitialCommissioning) has been
		/// completed.
		/// </summary>
		bool InitialCommissioningDone { get; set; }
		#endregion
		
		
		
		
		
		#region OnlineLoaderManagement


		/// <summary>
		/// Prüft, ob OnlineLoader passwortgeschützt ist.
		/// </summary>
		/// <returns>TRUE wenn OnlineLoader gesperrt, sonst FALSE</returns>
		bool IsOnlineLoaderProtected();
		
		/// <summary>
		/// wird aufgerufen, wenn OnlineLoader passwortgesperrt wird
		/// </summary>
		event DeviceEvent AfterOnlineLoaderLocked;

		/// <summary>
		/// wird aufgerufen, wenn OnlineLoader passwortfrei wird
		/// </summary>
		event DeviceEvent AfterOnlineLoaderUnLocked;
	
		/// <summary>
		/// überprüft, ob das OnlineLader gesperrt ist
		/// </summary>
		bool OnlineLoaderLocked {get; set;}
		
		/// <summary>
		/// Checked, ob das Password für den OnlineLoader korrekt ist
		/// </summary>
		bool CheckOnlineLoaderPassword(string password);
		
		/// <summary>
		/// Den OnlineLoader-PasswortLevel erahnen, wenn es geht.
		/// </summary>
		uint OnlineLoaderPasswordLevel { get; }

		/// <summary>
		/// Prüft, ob OnlineLoader verfügbar ist
		/// </summary>
		/// <returns>TRUE wenn OnlineLoader verfügbar,
		///			 sonst FALSE</returns>
		bool HasOnlineLoader { get; }
		
		/// <summary>
		/// Prüft, ob HexLoader verfügbar ist
		/// </summary>
		/// <returns>TRUE wenn HexLoader verfügbar
		/// </returns>
		bool HasHexLoader { get; }
		
			/// <summary>
		/// aktiviert einmalig den OnlineLader
		/// </summary>
		void ActivateOnlineLoader();

		
		/// <summary>
		/// Version of the online loader; only meaningful when HasOnlineLoader is true.
		/// </summary>
		double OnlineLoaderVersion { get; }
		#endregion
	
		//------------------------ DesktopPresettingUsability ------------------------------

		IDesktopPresetting[] DesktopPresettings {get;}
		
		//------------------------END DesktopPresettingUsability ------------------------------	

		#region Methods_DeviceRestart
		/// <summary>
		/// Startet ein Gerät neu.
		/// Bei Fehler Exceptionauslösung
		/// </summary>
		void RestartDevice();
		
		/// <summary>
		/// Startet ein Gerät neu, ohne auf den Erfolg zu warten.
		/// </summary>
		void BeginRestartDevice();
		
		/// <summary>
		/// prüft auf Erfolg des Neustartes indem sychron
		/// auf das erste Auftreten der Signaturdaten gewartet wird.
		/// </summary>
		/// <returns>Erfolg</returns>
		bool EndRestartDevice();
		
		/// <summary>
		/// bricht das Warten auf den Neustart ab.
		/// Nur Löschen der Thread-Referenz, da immer Endlosschleife aktiv
		/// </summary>
		void AbortRestartDevice();
		
		/// <summary>
		/// Blocks until a restart started earlier has been detected as complete.
		/// </summary>
		void WaitForDeviceRestartReady();
		
		/// <summary>
		/// Startet ein Gerät neu ohne Rückgabe. Erwartet aber den Neustart.
		/// </summary>
		void RestartDeviceAndWait();

		/// <summary>
		/// Startet ein Drive neu im Hintergrund.
		/// </summary>
		void RestartDeviceAndWaitAsync();
		
		/// <summary>
		/// Prüft, ob das Gerät einen Restart unterstützt
		/// </summary>
		bool CanRestartDevice { get; }
		#endregion

		#region SetCopyExclusion
		/// <summary>
		/// Parameters that are left out when a whole parameter set is copied.
		/// </summary>
		IPara[] SetCopyExclusionList { get; }
		#endregion

		#region menuXml_and_viewManagement

		/// <summary>
		/// startet die Validierung des angegebenen Views anhand des MenüXML-Schemas
		/// </summary>
		bool ViewCompatibilityCheck(string viewPath);
		#endregion
		
		/// <summary>
		/// Series of wait intervals used while detecting that the device is back after a restart.
		/// </summary>
		TimeSpan[] RestartDetectionWaitArray {get;}
		
		
		
		/// <summary>
		/// Wait time used while detecting a device restart.
		/// </summary>
		TimeSpan RestartDetectionWaitTime {get;}
		
		/// <summary>
		/// Set to true to stop a running RestartDeviceAndWaitAsync.
		/// </summary>
		bool RestartDeviceAndWaitAsync_Stop {get; set;}
		
		
		#region deviceIdentificationandCaching
		/// <summary>
		/// Gibt die Seriennummer des Gerätes zurück.
		/// </summary>
		string ID_SerialNumber {get;}

		/// <summary>
		/// Gibt die Bestellnummer des Gerätes zurück.
		/// </summary>
		string ID_ArticleNumber {get;}

		/// <summary>
		/// Gibt die OEM-Seriennummer des Gerätes zurück.
		/// </summary>
		string ID_OEM_SerialNumber {get;}

		/// <summary>
		/// Gibt die Familienbezeichnung des Produktes zurück.
		/// </summary>
		string ID_FamilyName {get;}

		/// <summary>
		/// Gibt die Produktbezeichnung des Produktes zurück.
		/// </summary>
		string ID_ProductName {get;}

		/// <summary>
		/// Gibt den Herstellernamen des Gerätes zurück.
		/// </summary>
		string ID_VendorName {get;}
		
		
		/// <summary>
		/// Gibt das DeviceIdentification-Object
		/// </summary>
		IDeviceIdentification DeviceIdentification { get;}

		/// <summary>
		/// Builds a cached type signature from this device's current identification data.
		/// </summary>
		ICachedDeviceTypeSignature CacheSignature();

		/// <summary>
		/// Builds a cached type signature from explicitly given values; Compliant defaults to -1
		/// when the caller leaves it out.
		/// </summary>
		ICachedDeviceTypeSignature CacheSignature(
			uint DeviceTypeID,
			string DeviceName,
			string DeviceFamily,
			string ArticleNumber,
			string PowerStage,
			string MainVoltage,
			string Firmware,
			double FirmwareVersionId,
			uint AxisCount,
			string Variant,
			string Description,
			string FullTypeName,
			string ComFullTypeName,
			string ComManagerFullTypeName,
			string Serialzed_Com,
			string Serialzed_ComManager,
			string FullTypeAssemblyName,
			string ComFullTypeAssemblyName,
			string ComManagerFullTypeAssemblyName,
			InterfaceType InterfaceHardware,
			int Compliant = -1);
		
		/// <summary>
		/// Builds a cached type signature from the given identification.
		/// </summary>
		ICachedDeviceTypeSignature CacheSignature(IDeviceIdentification di);
		/// <summary>
		/// Builds a cached type signature from the given identification together with the given
		/// communication object.
		/// </summary>
		ICachedDeviceTypeSignature CacheSignature(IDeviceIdentification di, ICom com);
		#endregion

		#region GUI-Dialoge_Variants_and_Helptext
		/// <summary>
		/// gibt zurück, ob verschiedene "true" und "false"-Strings oder
		/// Intros besitzt
		/// </summary>
		bool HasNativeValueSubText { get; }
		/// <summary>
		/// gibt zurück, ob verschiedene "true" und "false"-Strings oder
		/// Intros besitzt
		/// </summary>
		bool HasNativeValueSubTextIntroduction { get; }

		/// <summary>
		/// gibt zurück, ob Bitmasken HexText hat
		/// </summary>
		bool HasNativeValueBitText { get; }
		/// <summary>
		/// gibt zurück, ob Bitmasken HexText hat
		/// </summary>
		bool HasNativeValueBitTextIntroduction { get; }

		/// <summary>
		/// gibt die ObjectID-Enumeration zurück, die von einem bestimmten Gerät unterstützt wird
		/// </summary>
		string[] ObjectIdEnumeration { get; }
		
		/// <summary>
		/// Returns the position of the given enumeration type within ObjectIdEnumeration, for
		/// passing on to ObjectId and ParaIdOfObjectID.
		/// </summary>
		int GetObjectIdEnumerationIndex(string EnumerationType);

		/// <summary>
		/// gibt – falls vorhanden – die ObjectId zurück
		/// </summary>
		string ObjectId(
		uint ID
		, uint SubID
		, int ObjectIdEnumerationIndex
		, out string ObjectSubId);

		/// <summary>
        /// Wandelt einen gegebenen SMI Namen in die entsprechende ParameterID um
        /// </summary>
        /// <param name="ObjectId">SMI ID als String</param>
        /// <param name="ObjectSubId">SMI SubID als String</param>
        /// <param name="ObjectIdEnumerationIndex">Index für die ObjectIdEnumeration z.B. aus GetObjectIdEnumerationIndex</param>
        /// <param name="SubId">Die entsprechende SubID wird als out-Parameter zurückgegeben</param>
        /// <returns>Die entsprechende ID</returns>
        uint ParaIdOfObjectID
        (
         string ObjectId
        , string ObjectSubId
        , int ObjectIdEnumerationIndex
        , out uint SubId
        );

		/// <summary>
		/// gibt – falls vorhanden – die Icons zurück, die die verschiedenen ObjectID-Enumerations repräsentieren
		/// </summary>
		Image[] ObjectIdEnumerationIcons { get; }
		#endregion
	
		#region DevicePropertyManagement


		/// <summary>
		/// gibt die Instanz des Hexloaders zurück
		/// </summary>
		IHexLoader GetHexLoaderInstance();
		
		/// <summary>
		/// Variant name used to select the hex loader returned by GetHexLoaderInstance.
		/// </summary>
		string HexLoaderVariantName {get;}

		/// <summary>
		/// true, wenn im online-Bootmode und aufrufendes Device ein Bootloaderdevice ist
		/// </summary>
		bool IsBiosMode { get; }
		
		/// <summary>
		/// Whether the device has to be powered off while the bootloader is active.
		/// </summary>
		bool SwitchPowerOffWhileBootloaderActive {get;}
		
		/// <summary>
		/// Name of the power stage of this device.
		/// </summary>
		string PowerStageName { get; }
		
		/// <summary>
		/// Mains voltage designation of this device.
		/// </summary>
		string MainVoltage { get; }
		
		/// <summary>
		/// Active variant of the device, as used by the variant management.
		/// </summary>
		string Variant { get; }
		#endregion

		#region DeviceImageManagement

		/// <summary>
		/// Cache files belonging to this device.
		/// </summary>
		System.IO.FileInfo[] CacheFiles {get;}
		/// <summary>
		/// Cache files that the device pulls in implicitly.
		/// </summary>
		System.IO.FileInfo[] ImplicitCacheFiles {get;}
		
		/// <summary>
		/// Image of the device seen from the given direction.
		/// </summary>
		Image GetDeviceImage(DeviceImageViewDirection view);
		/// <summary>
		/// Device image for the given direction, chosen by a cached type signature instead of the
		/// live device.
		/// </summary>
		Image GetDeviceImage(DeviceImageViewDirection view, ICachedDeviceTypeSignature sig);
		/// <summary>
		/// Device image for the given direction, chosen by identification and interface hardware.
		/// </summary>
		Image GetDeviceImage(
			DeviceImageViewDirection view,
			IDeviceIdentification ident,
			InterfaceType hw
			);
		#endregion
		
		
		//------------------------ HARDWARE_PASSWORD ---------------------------------
		ISubPara[] PasswordParameter { get; }
		
			
		
		//------------------------ END HARDWARE_PASSWORD ---------------------------------

		string FactorySettingsFile {get;}
		
		//------------------------ DeviceMessageParameter ---------------------------------
		ISubPara DeviceMessageParameter{get;}
		
		
		
		//------------------------ END DeviceMessageParameter ---------------------------------

		
		string GeneralOemDeviceName { get; }

		/// <summary>
		/// gibt die Variante des aktuellen GUIviews zurück
		/// </summary>
		string ViewVariant { get; }
		
		/// <summary>
		/// Hint text for the user about the restart needed after a firmware update.
		/// </summary>
		string Text_Hint_NewStartAfterDeviceFirmwareUpdate();

		
		/// <summary>
		/// Completes initialisation of a device that was created offline; call it once after
		/// offline creation.
		/// </summary>
		void FinalInitAfterCreatedOffline();

		
		//------------------------ VARIANTMANAGEMENT ------------------------
		/// <summary>
		/// gibt die Variante zurück, mit der dieses Device "geboren" wird, falls es nicht online neu identifiziert wird.
		/// Mögliche Ursachen sind zum Beispiel, dass wir im Offlinefall aus dem DevTypeFile erstmalig erzeugen ohne Grouping Considerations
		/// </summary>
		string DefaultVariant { get; }
		
		/// <summary>
		/// Variant given to a device when it is first created offline.
		/// </summary>
		string OfflineCreate_DefaultVariant { get; }
		
		/// <summary>
		/// Variants that are hidden when a device is created offline.
		/// </summary>
		string[] OfflineCreate_HideVariants { get; }
		//------------------------ END VARIANTMANAGEMENT ------------------------



		void Update(bool silent = false, IProgressView progress = null);

		/// <summary>
		/// Reads the device identification again, so that DeviceIdentificationReady and the ID_
		/// properties are up to date.
		/// </summary>
		void UpdateDeviceIdentification();

		/// <summary>
		/// Gibt zurück, ob es sich um ein Gerät mit PROFINET-Schnittstelle handelt.
		/// </summary>
		/// <returns>Wenn ja, true.</returns>
		bool Is_PROFINET_device();
		
		/// <summary>
		/// Gibt zurück, ob es sich um ein Gerät mit POWERLINK-Schnittstelle handelt.
		/// </summary>
		/// <returns>Wenn ja, true.</returns>
		bool Is_POWERLINK_device();
		
		
		/// <summary>
		/// Creates a digital scope for this device.
		/// </summary>
		IDigitalScope ScopeFactory();

		
		#region firmwareTablet_BuildArchive/getLatestFirmware
		/// <summary>
		/// Whether this device can build an FoE archive; check it before calling
		/// Dialog_FoE_BuildArchive or the Create_FoE_Archive methods.
		/// </summary>
		bool Can_FoE_BuildArchive { get;}
		/// <summary>
		/// Den FoE-Archiv-Bau starten
		/// </summary>
		System.Windows.Forms.Form Dialog_FoE_BuildArchive();

		/// <summary>
		/// Das FoE-Archiv online bauen
		/// </summary>
		/// <param name="Firmware">Firmwarekomponente ja/nein</param>
		/// <param name="BIOS">BIOS-Komponente ja/nein</param>
		/// <param name="deviceSetting">Settingsteil ja/nein</param>
		/// <param name="supplyUnit">Steuerkartenteil ja/nein</param>
		/// <param name="axis">Achssteil betroffene Achsnummern</param>
		/// <param name="outFileName">Das FoE-Archiv</param>
		/// <param name="axisFileNames">Die Dateinamen aus denen die jeweiligen Achssteildaten genommen werden, falls angegeben</param>
		/// <param name="cumulative">Fortschritt, totaler Ablauf</param>
		/// <param name="details">Fortschritt, Feindetails</param>
		/// <param name="perCentAll">Anteil in Prozent an der gesamten Fortschrittsanzeige</param>
		void Create_FoE_Archive_Online(
				bool Firmware
			,	bool BIOS
			,	bool deviceSetting
			,	bool supplyUnit
			,	bool[] axis
			,	string outFileName
			,	string[] axisFileNames=null
			,	IProgressView cumulative = null
			,	IProgressView details = null
			,	double perCentAll = 100
			);

		
		/// <summary>
		/// Das FoE-Archiv offline bauen
		/// </summary>
		/// <param name="Firmware">Firmwarekomponente ja/nein</param>
		/// <param name="BIOS">BIOS-Komponente ja/nein</param>
		/// <param name="deviceSetting">Settingsteil ja/nein</param>
		/// <param name="supplyUnit">Steuerkartenteil ja/nein</param>
		/// <param name="axis">Achssteil betroffene Achsnummern</param>
		/// <param name="TftpFwArchive">Dateiname des Firmware-Archives</param>
		/// <param name="outFileName">Das FoE-Archiv</param>
		/// <param name="axisFileNames">Die Dateinamen aus denen die jeweiligen Achssteildaten genommen werden, falls angegeben</param>
		/// <param name="cumulative">Fortschritt, totaler Ablauf</param>
		/// <param name="details">Fortschritt, Feindetails</param>
		/// <param name="perCentAll">Anteil in Prozent an der gesamten Fortschrittsanzeige</param>
		void Create_FoE_Archive_Offline(
				bool Firmware
			,	bool BIOS
			,	bool deviceSetting
			,	bool supplyUnit
			,	bool[] axis
			,	string TftpFwArchive  
			,	string outFileName
			,	string[] axisFileNames = null
			,	IProgressView cumulative = null
			,	IProgressView details = null
			,	double perCentAll = 100
			);
		#endregion
	}
}
