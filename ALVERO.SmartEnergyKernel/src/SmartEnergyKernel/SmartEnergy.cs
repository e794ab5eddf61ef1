/*
 * Models an energy-conversion device that is read and written through numbered parameters in
 * parameter sets, mainly set 0 (this[0] and ParaSets[0]). The class implements the base device
 * contract: identity, drive and error state, password levels, save, restart, online loader and
 * blink. Most members get their result by reading a parameter sub-value, often after Update(), and
 * fall back to the base implementation when that fails. Restart, save and blink switch the
 * communication channel's ParameterChangesDetectionEnabled off around device writes. RestartDevice
 * stores a startup fingerprint in _startupCounter, and WaitForDeviceRestartReadyAsync compares
 * against it, so the two must run in that order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Xml.Serialization;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.HelperClasses;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.OEM_Resources;
using Vendor.DriveServiceTool.SE.ZalleZa;
using Vendor.DriveServiceTool.SmartEnergyKernel.Properties;
using Vendor.DriveServiceTool.belsabex;
using System.Drawing;
using Vendor.DriveServiceTool.IFrame;

namespace Vendor.DriveServiceTool.SmartEnergyKernel
{
    [Serializable]
    public partial class SmartEnergy
        : belsaBexDevice
    {
        /// <summary>
        /// Device-type prefix for the ident string built in DeviceAndSwVersionIdentString, for
        /// example "30000_&lt;software version id&gt;".
        /// </summary>
        public const int BaseDeviceType = 30000;

        /// <summary>
        /// Bit index, not a mask: DeviceActive tests 1 &lt;&lt; 1 = 0x2 in SM_DRVCOM_STAT_DWORD,
        /// and 1 &lt;&lt; 8 = 0x100 in MOT_MPRO_DRVCOM_STAT_DWORD for MOTOR_IS_ACTIVE.
        /// </summary>
        public static int PSU_IS_SWITCHED_ON = 1;
        public static int MOTOR_IS_ACTIVE = 8;

        /// <summary>
        /// Fingerprint text from GetStartupValue, recorded by RestartDevice before the reset
        /// command is sent. A different value read later shows that the device has restarted.
        /// </summary>
        private string _startupCounter;

        /// <summary>
        /// The ordinal values (Start = 0 … Fault = 8) are compared directly against raw integers
        /// read from the StateEnum, SM_DRVCOM_ACTSTATE and MOTMPRO_DRVCOM_ACTSTATE parameters, so
        /// reordering members would change how every device state is read.
        /// </summary>
        public enum DriveState
        {
            Start,
            NotReadyToSwitchOn,
            SwitchOnDisabled,
            ReadyToSwitchOn,
            SwitchedOn,
            OperationEnabled,
            QuickStop,
            FaultReactionActive,
            Fault,
            NumOfStates
        }

        /// <summary>
        /// Bit positions inside the 32-bit value of the StateBits parameter (91), tested with
        /// Bit(...) or with 0x1 &lt;&lt; position.
        /// </summary>
        private enum StateBits
        {
            ReadyToSwitchOn = 0,
            SwitchedOn = 1,
            OperationEnabled = 2,
            Fault = 3,
            VoltageEnabled = 4,
            QuickStop = 5,
            SwitchOnDisabled = 6,

            Bit7 = 7,
            InverterActive = 8,
            Warning = 9,
            TargetReached = 10,
            InternalLimitActiv = 11,
            SafetyHoldRequest = 12,
            BrakeActiv = 13,
            InitRdy = 14,

            Bit15 = 15,
            FirstSwitchOn = 16,

            Bit17 = 17,
            Bit18 = 18,
            Bit19 = 19,
            Bit20 = 20,
            Bit21 = 21,
            Bit22 = 22,
            Bit23 = 23,
            Bit24 = 24,
            Bit25 = 25,
            Bit26 = 26,
            Bit27 = 27,
            Bit28 = 28,
            Bit29 = 29,
            Bit30 = 30,
            Bit31 = 31
        }

        /// <summary>
        /// Parameter IDs always added to the copy exclusion list in SetCopyExclusionList.
        /// </summary>
        private enum ExclusionFromCopyList
        {
            DV_UpdateID = 12,
        }

        /// <summary>
        /// Parameter IDs used only inside this class: the drive state number, the state bit word
        /// and the fault-reset command.
        /// </summary>
        private enum Parameter : uint
        {
            StateEnum = 90,
            StateBits = 91,
            FaultReset = 94,
        }

        /// <summary>
        /// Returned as a whole by OptionalFrameParameterList.
        /// </summary>
        protected enum OptionalBaseParameter : uint
        {
            LD_SWReset = 25,
            DV_SystemClockUnixTime = 64,
            PARA_FirmwareLoaderVersion = 625,
            PN_DV_VersionExtension = 961,
            SB_TCPIP_BufferSize = 962,
            PARA_PSW_OnlineLoader = 971,
            DV_Blink = 984,
        }

        protected enum DeviceIdentParameter : uint
        {
            SwVersionID = 6,
            SerialNumber = 610,
            OEM_SerialNumber = 613,
            ArticleNumber = 615,
            ProductName = 616,
            FamilyName = 678,
            VendorName = 677,
        }

        /// <summary>
        /// Used both as an index into each parameter's SaveGroups flag array and as a parameter set
        /// index. Device = 0, so this[(int)SaveGroups.Device] addresses the same set as this[0].
        /// COUNT = 13 is also read as a flag index in MotorParameter.
        /// </summary>
        public enum SaveGroups
        {
            Device,
            IO,
            Grid,
            Synchronisation,
            Reference,
            ComCANopen,
            Scope,
            Control,
            PowerStage,
            SysCalibAna,
            SysCalibProd,
            SaveJit,
            Fieldbus,
            COUNT,
        }


        #region DeviceIdentParameter ...
        // ReSharper disable once InconsistentNaming
        private enum OptionalParameter : uint
        {
            PARA_PSW_ControlMenu = 969,
        }

        /// <summary>
        /// One of the three enums whose values are joined into FrameParameterList.
        /// </summary>
        public enum BaseParameter : uint
        {
            Para_Dsc_Device = 19,
            StateString = 92,
            PN_LD_PARA_State = 21,
            ErrorHistoryCause = 36,
            RestartDevice = 25,
            PARA_PSW_Level1 = 963,
            PARA_PSW_Level2 = 964,
            PARA_PSW_Level3 = 966,
            PARA_PSW_Level4 = 967,
            PARA_PSW_ParaDownloadAndSave = 968,
            PARA_PSW_OnlineLoader = 971,
            SDCardAvailable = 986,
            MON_STAT = 700,
        }

        public enum BasicDeviceIdentParameter : uint
        {
            PN_DV_DeviceId = 1,
            PN_DV_DeviceName = 2,
            PN_DV_DeviceAliasName = 3,
            PN_DV_SwVersion = 4,
            PN_DV_SwVersionId = 6,
            PN_DV_SwModulVersion = 7,
            PN_PARA_ActDataSet = 10,
            PN_PARA_SetCmd = 11,
            PN_DV_CAL_SerialNumberDEV = 610,
        }
        #endregion

        /// <summary>
        /// Bit positions within the 32-bit MON_STAT word. MON_STAT_Count = 32 is the number of
        /// positions, not a bit.
        /// </summary>
        protected enum SmartEnergy_Status_BitPos
        {
            MON_STAT_GridVoltOK = 0,
            MON_STAT_GridFreqOK = 1,
            MON_STAT_GridLeftField = 2,
            MON_STAT_GridRightField = 3,
            MON_STAT_Reserve4 = 4,
            MON_STAT_Reserve5 = 5,
            MON_STAT_Reserve6 = 6,
            MON_STAT_Reserve7 = 7,
            MON_STAT_Reserve8 = 8,
            MON_STAT_Reserve9 = 9,
            MON_STAT_Reserve10 = 10,
            MON_STAT_Reserve11 = 11,
            MON_STAT_Reserve12 = 12,
            MON_STAT_Reserve13 = 13,
            MON_STAT_Reserve14 = 14,
            MON_STAT_Reserve15 = 15,
            MON_STAT_Reserve16 = 16,
            MON_STAT_GridVrmsImbalance = 17,
            MON_STAT_VdcRefLimActive = 18,
            MON_STAT_QRefLimActive = 19,
            MON_STAT_QRefRampActive = 20,
            MON_STAT_idPosLimActive = 21,
            MON_STAT_idNegLimActive = 22,
            MON_STAT_idRefRampActive = 23,
            MON_STAT_iqLimActive = 24,
            MON_STAT_uLimActive = 25,
            MON_STAT_fLimActive = 26,
            MON_STAT_Reserve27 = 27,
            MON_STAT_Reserve28 = 28,
            MON_STAT_DEVI2T_ACTIVE = 29,
            MON_STAT_BRCPXT_ACTIVE = 30,
            MON_STAT_SAVE_ACTIVE = 31,
            MON_STAT_Count = 32,
        }

        #region Public ressources

        /// <summary>
        /// Looks up a device picture in the embedded resources. For a cache main name "A-1.2", the
        /// key becomes "_A_1_2_" followed by the view enum name. When no resource has that key, the
        /// OEM "not available" image for the same view is returned instead.
        /// </summary>
        public override Image GetDeviceImage(DeviceImageViewDirection view, ICachedDeviceTypeSignature sig)
        {
            var name = "_" + AParaDevice.BuildCacheFileMainName(sig)
                .Replace(".", "_").Replace("-", "_") + "_" + view;
            var image = (Image)Resources.ResourceManager.GetObject(name);
            if (image == null)
                return OEM.GetDeviceImage_NotAvailable(view);
            return image;
        }

        /// <summary>
        /// Sums the first wait once and the remaining waits four times. With the five 1 s entries
        /// below, this is 1 + 4 × 4 = 17 s.
        /// </summary>
        public override TimeSpan RestartDetectionWaitTime
        {
            get
            {
                var retVal = RestartDetectionWaitArray[0];
                for (int n = 0; n < 4; n++)
                {
                    for (int i = 1; i < RestartDetectionWaitArray.Length; i++)
                        retVal += RestartDetectionWaitArray[i];
                }
                return retVal;
            }
        }

        /// <summary>
        /// A new array is built on every read, so callers cannot change the stored timing. Its
        /// length (5) is the number of probes in WaitForDeviceRestartReadyAsync.
        /// </summary>
        public override TimeSpan[] RestartDetectionWaitArray
        {
            get
            {
                return new[]
                {
                    new TimeSpan(0, 0, 0, 1),
                    new TimeSpan(0, 0, 0, 1),
                    new TimeSpan(0, 0, 0, 1),
                    new TimeSpan(0, 0, 0, 1),
                    new TimeSpan(0, 0, 0, 1),
                };
            }
        }

        public static ICultureDictionary Dic { get { return SmartEnergyHelper.GetCultureDictionary(); } }

        /// <summary>
        /// Blocks the calling thread until the device answers with a startup fingerprint that
        /// differs from the one RestartDevice stored. It throws "target device is not present" when
        /// all probes fail.
        /// </summary>
        public override void WaitForDeviceRestartReadyAsync()
        {
            var bCom = SearchBackward(typeof(ICom)) as ICom;

            try
            {
                // A failure to take the channel offline is swallowed so the probe loop still runs.
                bCom.Online = false;
            }
            catch
            {
            }

            var retries = 0;

            // Built ahead of the loop but thrown only after every probe has been used.
            AException ex = new AException(
                ExceptionClassification.ProcessError, baseChannel.Errors.Target_device_is_not_present);

            for (retries = 0; retries < RestartDetectionWaitArray.Length; retries++)
            {
                // Sleeps before each probe. With five 1 s entries, the device has about 5 s plus
                // read time to come back.
                Thread.Sleep(Convert.ToInt32(RestartDetectionWaitArray[retries].TotalMilliseconds));
                try
                {
                    // if communication already available, device no longer restarting
                    var currentStartupCounter = GetStartupValue();
                    // A changed fingerprint means the device has rebooted, so the channel is
                    // brought back online and the wait ends. A read that throws is logged as a
                    // warning and counts as a failed probe.
                    if (currentStartupCounter != _startupCounter)
                    {
                        bCom.Online = true;
                        return;
                    }
                }
                catch (Exception restartEx)
                {
                    BService.Instance.MessageCollection.AddWarning(restartEx);
                }
            }

            // The loop only leaves without returning once retries equals the array length, so
            // reaching this point always throws.
            if (retries >= RestartDetectionWaitArray.Length)
                throw ex;
        }


        /// <summary>
        /// Only bit 0 (ReadyToSwitchOn) of the state bit word is tested. For example, 0x0003 gives
        /// true and 0x0002 gives false. It returns false when offline or when the read fails, and a
        /// failed read is logged as a warning.
        /// </summary>
        public virtual bool Is_readyToSwitchOn_orSwitchedOn
        {
            get
            {
                if (!Online) return false;
                try
                {
                    var vlaue = this[0].Parameter((uint)Parameter.StateBits)[0].DirectAsUnsigned;
                    return Bit(vlaue, (int)StateBits.ReadyToSwitchOn);
                }
                catch (Exception eError)
                {
                    BService.Instance.MessageCollection.AddWarning(eError);
                }
                return false;
            }
        }


        public override IHexLoader GetHexLoaderInstance()
        {
            return new HexLoader(this);
        }


        #region file name stuff

        /// <summary>
        /// Delegates to the static overload with this device's channel. That overload uses the base
        /// cache-name rule unchanged.
        /// </summary>
        public override String BuildCacheFileName()
        {
            return BuildCacheFileName(com as ACom);
        }

        public static String BuildCacheFileName(ACom detectCom)
        {
            var devId = detectCom.DeviceIdentification;
            return AParaDevice.BuildCacheFileName(detectCom);
        }

        #endregion

        /// <summary>
        /// The parameter holds seconds, which are added to SmartEnergyHelper.UnixTime. A value of
        /// 86400 yields one day after that epoch. The value is taken as it stands, without
        /// Update().
        /// </summary>
        public DateTime GetDeviceTime()
        {
            return SmartEnergyHelper.UnixTime.AddSeconds(ParaSets[(int)SaveGroups.Device]
                .Parameter(ParaID.DV_SYSTEMCLOCKUNIXTIME)[0].DirectAsDouble);
        }

        #region AButtons  Property

        /// <summary>
        /// The getter returns the backing array shared with AButtons. The setter copies the array,
        /// and any element that is not an AGroupToolButton becomes null through the "as" cast.
        /// </summary>
        [XmlIgnore]
        public override IGroupToolButton[] Buttons
        {
            get
            {
                var retVal = new IGroupToolButton[AButtons.Length];
                int i;
                for (i = 0; i < AButtons.Length; i++)
                    retVal[i] = AButtons[i];

                return buttons;
            }
            set
            {
                this.buttons = new AGroupToolButton[value.Length];
                for (int i = 0; i < value.Length; i++)
                    this.buttons[i] = value[i] as AGroupToolButton;
            }
        }
        AGroupToolButton[] buttons = new AGroupToolButton[] { };

        public override AGroupToolButton[] AButtons
        {
            set { buttons = value; }
            get { return buttons; }
        }

        #endregion

        #region properties
        /// <summary>
        /// Serialized as an XML attribute. The ident-based constructors fill it from
        /// ident.SwVersionString.
        /// </summary>
        [XmlAttribute]
        public string SwVersionExtensionString
        {
            set { _swVersionExtensionString = value; }
            get { return _swVersionExtensionString; }
        }

        private string _swVersionExtensionString = string.Empty;
        #endregion

        #endregion

        #region Constructors

        public SmartEnergy()
        { }

        public SmartEnergy(ACom detectCom)
            : base(detectCom)
        { }

        public SmartEnergy(IDeviceIdentification ident)
            : base(ident)
        {
            SwVersionExtensionString = ident.SwVersionString;
        }

        public SmartEnergy(uint level, IDeviceIdentification ident)
            : base(level, ident)
        {
            SwVersionExtensionString = ident.SwVersionString;
        }

        #endregion

        #region Virtual Methods from AParaDevicve

        /// <summary>
        /// Joins the values of BasicDeviceIdentParameter, BaseParameter and DeviceIdentParameter in
        /// that order. IDs 6 and 610 are in two of these enums, so each appears twice in the
        /// result.
        /// </summary>
        public override uint[] FrameParameterList
        {
            get
            {
                var parameters = new List<uint>((uint[])Enum.GetValues(typeof(BasicDeviceIdentParameter)));
                parameters.AddRange((uint[])Enum.GetValues(typeof(BaseParameter)));
                parameters.AddRange((uint[])Enum.GetValues(typeof(DeviceIdentParameter)));
                return parameters.ToArray();
            }
        }
        public SmartEnergy(uint ID)
            : base(ID)
        { }

        public override IAPara ParameterFactory(uint id, String textId, uint readLevel, uint writeLevel, bool[] saveGroups)
        {
            return new pLinePara(id, textId, readLevel, writeLevel, saveGroups);
        }

        public override IAPara ParameterFactory(uint id, String textId, uint readLevel, uint writeLevel, bool[] saveGroups, IParaStream paraStream)
        {
            return new pLinePara(id, textId, readLevel, writeLevel, saveGroups, paraStream);
        }

        /// <summary>
        /// Inclusive software-version band checks. For example, SwVersion 3000500 makes this true
        /// and the grid and motor/generator checks false.
        /// </summary>
        public bool IsDwrAvailable()
        {
            return SwVersion >= 3000000 && SwVersion <= 3009999;
        }

        /// <summary>
        /// True only for SwVersion 10000 through 19999, inclusive.
        /// </summary>
        public bool IsGridAvailable()
        {
            return SwVersion >= 10000 && SwVersion <= 19999;
        }

        /// <summary>
        /// True only for SwVersion 2000000 through 2999999, inclusive.
        /// </summary>
        public bool IsMotGenAvailable()
        {
            return SwVersion >= 2000000 && SwVersion <= 2999999;
        }

        /// <summary>
        /// Starts a background thread and returns at once. Parameter change detection stays off
        /// until the thread ends. The thread runs six cycles of ten writes of 48 followed by ten
        /// writes of 6 to both DV_BLINK sub-values, each write followed by a 50 ms sleep, so about
        /// 6 s in all.
        /// </summary>
        public override void Blink()
        {
            (SearchBackward(typeof(ICom)) as ICom).ParameterChangesDetectionEnabled = false;
            try
            {
                var blinkThread = new Thread(() =>
                {
                    try
                    {
                        for (int n = 0; n < 6; n++)
                        {
                            for (int i = 0; i < 10; i++)
                            {
                                // Both sub-values are written with the same pattern value on every
                                // step.
                                ParaSets[0].Parameter(ParaID.DV_BLINK)[0].DirectAsDouble = 48;
                                ParaSets[0].Parameter(ParaID.DV_BLINK)[1].DirectAsDouble = 48;
                                BService.Instance.Sleep(50);
                            }
                            for (int i = 0; i < 10; i++)
                            {
                                ParaSets[0].Parameter(ParaID.DV_BLINK)[0].DirectAsDouble = 6;
                                ParaSets[0].Parameter(ParaID.DV_BLINK)[1].DirectAsDouble = 6;
                                BService.Instance.Sleep(50);
                            }
                        }
                    }
                    catch
                    {
                    }
                    finally
                    {
                        // Runs whether the pattern finished or threw. It writes 0 to sub-value 1,
                        // and the inner finally restores change detection even if that write
                        // fails.
                        try
                        {
                            ParaSets[0].Parameter(ParaID.DV_BLINK)[1].DirectAsDouble = 0;
                        }
                        catch
                        {
                        }
                        finally
                        {
                            (SearchBackward(typeof(ICom)) as ICom).ParameterChangesDetectionEnabled = true;
                        }
                    }
                });
                blinkThread.Start();
            }
            catch
            {
                (SearchBackward(typeof(ICom)) as ICom).ParameterChangesDetectionEnabled = true;
                // Reached only if creating or starting the thread fails. Detection has already
                // been re-enabled, since the thread's own finally will never run.
                throw;
            }
        }

        /// <summary>
        /// Builds an identification from cached data without device access. Name and version come
        /// from the first device description entry. Alias, article number and serial number come
        /// from the cached parameters. The axis count is fixed at 1.
        /// </summary>
        public override BDeviceIdentification GetIdentFromCache(baseChannel com, uint DeviceId, belsaBexDeviceParaCache ParaCache)
        {
            var description = ParaCache.TB_DeviceDescription[0];
            var ident = new SEDeviceIdentification();
            ident.DeviceID = DeviceId;
            ident.DeviceName = description.Name;
            ident.SwVersionString = description.SwVersionString;
            ident.SwVersion = (double)description.SwVersion;
            ident.AliasName = ((APara)com.GetCachedParameter((IxViewDevice)null, (IAParaSet)null, ParaCache,
                (uint)BasicDeviceIdentParameter.PN_DV_DeviceAliasName))[0].AsString;
            ident.ArticleNumber = ((APara)com.GetCachedParameter((IxViewDevice)null, (IAParaSet)null, ParaCache,
                ParaID.DV_CAL_ARTICLENO))[0].AsString;
            ident.AxisCount = 1;
            ident.SerialNumber = ((APara)com.GetCachedParameter((IxViewDevice)null, (IAParaSet)null, ParaCache,
                ParaID.DV_CAL_SERIALNUMBERAPP))[0].AsString;
            return ident;
        }

        /// <summary>
        /// True when DV_BLINK exists in set 0 with a non-zero Id. False if the lookup throws.
        /// </summary>
        public override bool HasBlinkFunction
        {
            get
            {
                try
                {
                    return ParaSets[0].Parameter((uint)ParaID.DV_BLINK).Id != 0;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Every known user level maps to itself, and any unrecognised value becomes User. For
        /// example, an unknown level value returns User.
        /// </summary>
        public override uint HarmonizeLevel(uint belsaBexUserLevel)
        {
            // nicht io Userlevel bleiben stehen 
            switch (belsaBexUserLevel)
            {
                case (uint)UserLevels.Developer:
                    return (uint)UserLevels.Developer;
                case (uint)UserLevels.Service:
                    return (uint)UserLevels.Service;
                case (uint)UserLevels.Expert:
                    return (uint)UserLevels.Expert;
                case (uint)UserLevels.Advanced:
                    return (uint)UserLevels.Advanced;
                case (uint)UserLevels.Normal:
                    return (uint)UserLevels.Normal;
                case (uint)UserLevels.User:
                    return (uint)UserLevels.User;
                default:
                    return (uint)UserLevels.User;
            }
        }

        #region virtual error and state properties

        /// <summary>
        /// Live read: it goes through NativeDeviceState, which refreshes the state text from the
        /// device on every call.
        /// </summary>
        [XmlIgnore]
        public override string DeviceState
        {
            get
            {
                return NativeDeviceState;
            }
        }

        [XmlIgnore]
        public override string DeviceState_Cached
        {
            get
            {
                return NativeDeviceState_Cached;
            }
        }

        /// <summary>
        /// Refreshes SM_DRVCOM_STATETEXT before reading it. Any exception yields the fixed text
        /// "?????" instead of propagating.
        /// </summary>
        [XmlIgnore]
        protected override string NativeDeviceState
        {
            get
            {
                try
                {
                    var para = this[0].Parameter(ParaID.SM_DRVCOM_STATETEXT)[0];
                    para.Update();
                    return para.DirectAsString;
                }
                catch
                {
                    return "?????";
                }
            }
        }

        /// <summary>
        /// Refreshes the state bit word and tests bit 3 (Fault). For example, 0x0009 has 0x8 set
        /// and gives true, while 0x0007 gives false.
        /// </summary>
        [XmlIgnore]
        public override bool ErrorState
        {
            get
            {
                var para = (this[0].Parameter((uint)Parameter.StateBits)[0]);
                para.Update();
                return (((uint)para.DirectAsUnsigned) & (0x1 << (int)StateBits.Fault)) != 0;
            }
            // Only assigning false does anything: it logs the current error if one is active and
            // then writes 1 to FaultReset. Assigning true is ignored.
            set
            {
                if (value == false)
                {
                    if (ErrorState)
                        BService.Instance.MessageCollection.AddLog(string.Format(Dic.Translate(@"Resetting actual device error ""{0}"""),
                            ActualError.Description), this);

                    // Without a communication channel among the ancestors, no reset is written.
                    var mCom = SearchBackward(typeof(ICom)) as ICom;
                    if (mCom == null) return;

                    // Detection is off only for the single FaultReset write, and the finally
                    // restores it even if the write throws.
                    mCom.ParameterChangesDetectionEnabled = false;
                    try
                    {
                        this[0].Parameter((uint)Parameter.FaultReset)[0].DirectAsDouble = 1;
                    }
                    finally
                    {
                        (SearchBackward(typeof(ICom)) as ICom).ParameterChangesDetectionEnabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Same text parameter as NativeDeviceState, but without Update(). The value is whatever
        /// NativeDeviceState_UpdateCache last fetched.
        /// </summary>
        [XmlIgnore]
        protected override string NativeDeviceState_Cached
        {
            get
            {
                try
                {
                    var para = this[0].Parameter(ParaID.SM_DRVCOM_STATETEXT)[0];
                    return para.DirectAsString;
                }
                catch
                {
                    return "?????";
                }
            }
        }

        protected override void NativeDeviceState_UpdateCache()
        {
            this[0].Parameter(ParaID.SM_DRVCOM_STATETEXT)[0].Update();
        }

        public override void DeviceState_UpdateCache()
        {
            NativeDeviceState_UpdateCache();
        }

        /// <summary>
        /// Tests bit 3 on the stored state word without contacting the device. Call
        /// ErrorState_UpdateCache first to refresh it.
        /// </summary>
        [XmlIgnore]
        public override bool ErrorState_Cached
        {
            get
            {
                var para = (this[0].Parameter((uint)Parameter.StateBits)[0]);
                return ((para.DirectAsUnsigned) & (0x1 << (int)StateBits.Fault)) != 0;
            }
        }

        public override void ErrorState_UpdateCache()
        {
            var para = (this[0].Parameter((uint)Parameter.StateBits)[0]);
            para.Update();
        }

        /// <summary>
        /// Creates the error from entry 0 of the error history cause parameter. When the grid drive
        /// state is anything other than Fault, an error built on a null parameter is returned
        /// instead, so an old history entry is not reported as current.
        /// </summary>
        [XmlIgnore]
        public override IDeviceError ActualError
        {
            get
            {
                var cultureDictionary =
                    CultureManager.GetAny(CultureManager.GetBestMatching(BService.Instance.UiCulture));

                var err = new pLineError(this[0].Parameter(ParaID.ERR_ERRORHISTORY_CAUSE), 0, cultureDictionary);
                if (GridDrvComState != DriveState.Fault)
                    err = new pLineError(null, 0, cultureDictionary);

                return err;
            }
        }

        /// <summary>
        /// The extra true argument builds the error from cached data. ActualError_UpdateCache
        /// refreshes entry 0 first.
        /// </summary>
        [XmlIgnore]
        public override IDeviceError ActualError_Cached
        {
            get
            {
                return new pLineError(this[0].Parameter(ParaID.ERR_ERRORHISTORY_CAUSE), 0,
                    CultureManager.GetAny(CultureManager.GetBestMatching(BService.Instance.UiCulture)), true);
            }
        }

        public override void ActualError_UpdateCache()
        {
            pLineError.Update(this[0].Parameter(ParaID.ERR_ERRORHISTORY_CAUSE), 0);
        }

        #endregion

        #region Interfaces

        /// <summary>
        /// True only if the mass-storage state parameter exists and its sub-value 0 is non-zero.
        /// Convert.ToBoolean treats any non-zero integer as true.
        /// </summary>
        public bool IsSDCardAvailable()
        {
            return this[0].Parameter(ParaID.SC_MASSSTORAGESTATE) != null
                && Convert.ToBoolean(this[0].Parameter(ParaID.SC_MASSSTORAGESTATE)[0].DirectAsInt);
        }

        /// <summary>
        /// Restart auch über UDP/IP möglich
        /// Neue IP Adresse vom User eingeben
        /// </summary>
        public bool RestartWithGui()
        {
            return RestartWithGui(null);
        }

        /// <summary>
        /// Interactive restart. It checks that a restart is allowed, sends the restart command with
        /// a wait message, optionally renames the IP channel, then tries to reconnect. If still
        /// offline, it falls back to WaitForDeviceRestartReady. Any failure is shown to the user
        /// and returns false, and true means the sequence finished without an exception.
        /// </summary>
        public bool RestartWithGui(string newIpAddress)
        {
            IWaitMessage waitMess;
            
            #region Can we restart or must we trash late save before

            try
            {
                // A false or throwing IsRestartPossible stops the restart before any wait message
                // is created.
                if (!IsRestartPossible)
                    return false;
            }
            catch (Exception exc)
            {
                BService.Instance.ShowException(exc, this);
                return false;
            }

            #endregion
            waitMess = null;
            try
            {
                // The reconnect loop starts at 1, so a value of 3 allows two reconnect attempts.
                var restartCounter = 3;

                var wasOnlineBefore = Online;

                {
                    try
                    {
                        // The check is repeated with DeviceActive, so an active power stage or
                        // control mode also blocks the restart.
                        if (!IsRestartPossible || DeviceActive) return false;
                    }
                    catch (Exception exc)
                    {
                        BService.Instance.ShowException(exc, this);
                        return false;
                    }

                    if (Online)
                    {
                        waitMess = BService.Instance.WaitMessage;
                        waitMess.ShowMessage(Dic.Translate(@"restarting device..."));
                        try
                        {
                            RestartDevice();
                        }
                        catch (Exception exc)
                        {
                            waitMess.Close();
                            BService.Instance.ShowException(exc, this);
                            return false;
                        }
                        // The channel is marked offline right after the restart command, and the
                        // 500 ms pause follows before any reconnect.
                        com.Online = false;

                        BService.Instance.Sleep(500);
                    }
                }


                // Only for IP channels: the channel text id and the first matching project node
                // are renamed to the new address before reconnecting.
                if (newIpAddress != null && com is IIPCom)
                {
                    var ipCom = (com as ACom);
                    ipCom.textId = newIpAddress;

                    (BService.Instance as IRegisterService).GetFirstAccordingProjectNode(com).Text = newIpAddress;
                }

                // This first deadline is overwritten inside the loop before it is used.
                var ReestablishingConnection = (DateTime.Now + new TimeSpan(0, 0, 4));


                try
                {
                    if (wasOnlineBefore)
                    {
                        waitMess.ShowMessage(Dic.Translate(@"waiting for device restart ready..."));
                        // Attempt i waits 4 × i seconds while pumping the UI every 100 ms, so 4 s
                        // before the first try and 8 s before the second. Failed connects are only
                        // logged as warnings.
                        for (int i = 1; i < restartCounter; i++)
                        {
                            ReestablishingConnection = (DateTime.Now + new TimeSpan(0, 0, 4 * i));
                            while (ReestablishingConnection > DateTime.Now)
                            {
                                BService.Instance.DoDefault();
                                BService.Instance.Sleep(100);
                            }
                            try
                            {
                                com.Online = true;
                                if (com.Online) break;
                            }
                            catch (Exception exc)
                            {
                                BService.Instance.MessageCollection.AddWarning(exc);
                            }
                        }
                    }
                }
                catch (Exception exc)
                {
                    BService.Instance.MessageCollection.AddWarning(exc);
                }


                // waitMess is non-null here because wasOnlineBefore equals the Online value that
                // created the wait message.
                if (wasOnlineBefore && !Online)
                {
                    waitMess.ShowMessage(Resources.WaitingForDeviceReady);
                    WaitForDeviceRestartReady();
                }
            }
            catch (Exception exception)
            {
                // Clearing waitMess keeps the finally block from closing the wait message a second
                // time.
                if (waitMess != null) waitMess.Close();
                waitMess = null;
                BService.Instance.ShowException(exception, this);
                return false;
            }
            finally
            {
                if (waitMess != null) waitMess.Close();
            }
            return true;
        }

        /// <summary>
        ///  Gets a array of error memory entries.
        /// </summary>
        /// <value>Array of error memory entries .</value>
       [XmlIgnore]
        public override IDeviceError[] ErrorHistory
        {
            // Creates one live error object for each child of the error history cause parameter,
            // in index order. Zero children give an empty array.
            get
            {
                var errorCount = (this[0].Parameter(ParaID.ERR_ERRORHISTORY_CAUSE) as IDmObject).ChildCount;

                var ErrorList = new IDeviceError[errorCount];
                for (int i = 0; i < errorCount; i++)
                    ErrorList[i] = new pLineError(this[0].Parameter(ParaID.ERR_ERRORHISTORY_CAUSE), i,
                        CultureManager.GetAny(CultureManager.GetBestMatching(BService.Instance.UiCulture)));
                return ErrorList;
            }
        }

        /// <summary>
        /// Same entries as ErrorHistory, built from cached values via the extra true argument.
        /// ErrorHistory_UpdateCache refreshes them.
        /// </summary>
        [XmlIgnore]
        public override IDeviceError[] ErrorHistory_Cached
        {
            get
            {
                var errorCount = (this[0].Parameter(ParaID.ERR_ERRORHISTORY_CAUSE) as IDmObject).ChildCount;

                var ErrorList = new IDeviceError[errorCount];
                for (int i = 0; i < errorCount; i++)
                    ErrorList[i] = new pLineError(this[0].Parameter(ParaID.ERR_ERRORHISTORY_CAUSE), i,
                        CultureManager.GetAny(CultureManager.GetBestMatching(BService.Instance.UiCulture)), true);
                return ErrorList;
            }
        }

        /// <summary>
        /// Refreshes every history entry index from 0 to ChildCount − 1, which the cached history
        /// getter then reads.
        /// </summary>
        public override void ErrorHistory_UpdateCache()
        {
            var errorCount = (this[0].Parameter(ParaID.ERR_ERRORHISTORY_CAUSE) as IDmObject).ChildCount;

            for (uint i = 0; i < errorCount; i++)
                pLineError.Update(this[0].Parameter(ParaID.ERR_ERRORHISTORY_CAUSE), i);
        }



        #endregion

        #endregion Interfaces

        #region pLine Convenience

        #region properties
        public string CurrentFirmware { get; set; }
        #endregion

        #region IND cls implementation

        /// <summary>
        /// Fixed device name, also returned by the public Name property.
        /// </summary>
        private static string name
        {
            get { return "SmartEnergyDevice"; }
        }

        public override string Name
        {
            get { return name; }
        }

        public override IAParaSet ParaSetFactory(String textId, uint level)
        {
            return new pLineParaSet(textId, level);
        }

        public override IAParaSet ParaSetFactory(uint level, String textId)
        {
            return new pLineParaSet(level, textId);
        }
        #endregion

        #region IndDmObject properties

        /// <summary>
        /// The extra work runs only on an offline-to-online transition. For UDP and TCP channels,
        /// it copies SB_TCPIP_BUFFERSIZE into the channel's ServiceBufferGrossSize before
        /// base.Online connects. Read errors are ignored, so the channel keeps its previous buffer
        /// size. aliasChecked is reset on every such transition.
        /// </summary>
        [XmlIgnore]
        public override bool Online
        {
            get
            {
                return base.Online;
            }
            set
            {
                if (online == false && value == true)
                {
                    try
                    {
                        IPara para = null;
                        if (com is SB_UdpChannel)
                        {
                            para = this[0].Parameter(ParaID.SB_TCPIP_BUFFERSIZE);
                        }
                        else if (com is TcpChannel)
                        {
                            para = this[0].Parameter(ParaID.SB_TCPIP_BUFFERSIZE);
                        }

                        if (para != null)
                        {
                            (com as ACom).ServiceBufferGrossSize = Convert.ToInt32(para[0].DirectAsInt);
                        }
                    }
                    catch (Exception)
                    {
                    }
                    aliasChecked = false;
                }

                base.Online = value;
            }
        }

        #endregion

        #region IDeviceIdentification properties
        /// <summary>
        /// Casts DeviceID into DeviceType. When the channel is online, that means a fresh device
        /// read.
        /// </summary>
        public DeviceType GetDeviceType()
        {
            return (DeviceType)Enum.ToObject(typeof(DeviceType), DeviceID);
        }

        /// <summary>
        /// Collects IDs from 1200 up to 1799 among the parameters of set 0 whose Control (index 8)
        /// or COUNT (index 13) save-group flag is set. For example, ID 1250 flagged Control is
        /// included, and ID 1800 never is.
        /// </summary>
        public override uint[] MotorParameter
        {
            get
            {
                DeviceType deviceType = GetDeviceType();

                ArrayList motorParameter = new ArrayList(300);
                foreach (IPara para in this[0].Parameters)
                {
                    if (para.SaveGroups[(int)SaveGroups.Control] || para.SaveGroups[(int)SaveGroups.COUNT])
                    {
                        if ((para.Id >= 1200) && (para.Id < 1800))
                            motorParameter.Add(para.Id);
                    }
                }

                return (uint[])motorParameter.ToArray(typeof(uint));
            }
        }

        /// <summary>
        /// Always returns an empty array.
        /// </summary>
        public override uint[] EncoderParameter
        {
            get
            {
                var EncoderParameter = new ArrayList(0);
                return (uint[])EncoderParameter.ToArray(typeof(uint));
            }
        }
        #endregion IDeviceIdentification properties

        #region SE.IParaAccess accessmethods
        /// <summary>
        /// Walks from Developer down to Advanced and returns the first level that is either already
        /// unlocked (IsDeviceLevelChecked) or whose password parameter reads "0". Otherwise it
        /// returns Normal. Password parameters are refreshed from the device only when the caller
        /// asks for online access and the device is online.
        /// </summary>
        public override UserLevels GetHighestFreeLevel(bool online)
        {
            // Ohne Parameter
            if (ChildCount == 0)
                return base.GetHighestFreeLevel();

            // Liste schon final auf false gesetzt
            if (!Online)
                online = false;

            // Checkup vom uebergebenem Level ist das das erste und ggf. auch das einzige
            if (IsDeviceLevelChecked(UserLevels.Developer))
                return UserLevels.Developer;

            // Without this refresh, the "0" test below compares against the last cached value.
            if (online)
                this[0].Parameter(ParaID.PARA_PSW_LEVEL4)[0].Update();

            if (this[0].Parameter(ParaID.PARA_PSW_LEVEL4)[0].DirectAsString == "0")
                return UserLevels.Developer;

            if (IsDeviceLevelChecked(UserLevels.Service))
                return UserLevels.Service;

            if (online)
                this[0].Parameter(ParaID.PARA_PSW_LEVEL3)[0].Update();

            if (this[0].Parameter(ParaID.PARA_PSW_LEVEL3)[0].DirectAsString == "0")
                return UserLevels.Service;

            if (IsDeviceLevelChecked(UserLevels.Expert))
                return UserLevels.Expert;

            if (online)
                this[0].Parameter(ParaID.PARA_PSW_LEVEL2)[0].Update();

            if (this[0].Parameter(ParaID.PARA_PSW_LEVEL2)[0].DirectAsString == "0")
                return UserLevels.Expert;

            if (IsDeviceLevelChecked(UserLevels.Advanced))
                return UserLevels.Advanced;

            if (online)
                this[0].Parameter(ParaID.PARA_PSW_LEVEL1)[0].Update();

            if (this[0].Parameter(ParaID.PARA_PSW_LEVEL1)[0].DirectAsString == "0")
                return UserLevels.Advanced;

            return UserLevels.Normal;
        }

        /// <summary>
        /// Picks the password parameter for the level (Normal always passes; unknown levels fail)
        /// and refreshes it. If device descriptor sub-value 3 equals 2, it compares the SHA-1 of
        /// the input. Otherwise it compares the hash when the stored text looks like SHA-1, and the
        /// plain text if not. Any exception is logged and the base check decides.
        /// </summary>
        public override bool CheckLevelPassword(UserLevels level, string password)
        {
            try
            {
                ISubPara para;
                switch (level)
                {
                    case UserLevels.Normal:
                        return true;
                    case UserLevels.Advanced:
                        para = this[0].Parameter(ParaID.PARA_PSW_LEVEL1)[0];
                        break;
                    case UserLevels.Expert:
                        para = this[0].Parameter(ParaID.PARA_PSW_LEVEL2)[0];
                        break;
                    case UserLevels.Service:
                        para = this[0].Parameter(ParaID.PARA_PSW_LEVEL3)[0];
                        break;
                    case UserLevels.Developer:
                        para = this[0].Parameter(ParaID.PARA_PSW_LEVEL4)[0];
                        break;
                    default:
                        return false;
                }
                para.Update(OnlineAccessPriority.CacheDataValueOnError);

                var PARA_DSC_DEVICE = this[0].Parameter(ParaID.PARA_DSC_DEVICE);
                /* Password (SavedData(18)) is queried for SHA-1.*/
                bool isPasswordSHA1 = false;
                // Sub-value 3 is read only when the descriptor has at least four sub-values.
                // Otherwise the text comparison path is taken.
                if (PARA_DSC_DEVICE.ChildCount > 3)
                {
                    /* SB value 3 = 2 --> SHA-1 password value, 1 --> text
                     * paswword value */
                    isPasswordSHA1 = PARA_DSC_DEVICE[3].DirectAsInt == 2;
                }

                if (isPasswordSHA1)
                {
                    byte[] sha1 = SmartEnergyHelper.GetSha1(password);
                    return para.DirectAsString == SmartEnergyHelper.GetStringFromBytes(sha1);
                }
                else
                {
                    // Even in text mode, a stored value that has SHA-1 form is checked against the
                    // hashed input.
                    if (SmartEnergyHelper.IsSha1(para.DirectAsString))
                    {
                        byte[] sha1 = SmartEnergyHelper.GetSha1(password);
                        return para.DirectAsString == SmartEnergyHelper.GetStringFromBytes(sha1);
                    }
                    return para.DirectAsString == password;
                }

            }
            catch (Exception exception)
            {
                BService.Instance.MessageCollection.AddWarning(exception);
            }

            return base.CheckLevelPassword(level, password);
        }

        /// <summary>
        /// Protected if the base says so, or if PARA_PSW_ControlMenu holds anything other than "0".
        /// On a read error, the base answer is used.
        /// </summary>
        public override bool IsControlMenuProtected()
        {
            try
            {
                if (base.IsControlMenuProtected()) return true;

                return this[0].Parameter((int)OptionalParameter.PARA_PSW_ControlMenu)[0].DirectAsString != "0";
            }
            catch (Exception exception)
            {
                BService.Instance.MessageCollection.AddWarning(exception);
            }
            return base.IsControlMenuProtected();
        }

        /// <summary>
        /// Plain text comparison only, with no SHA-1 handling. It falls back to the base check if
        /// the read throws.
        /// </summary>
        public override bool CheckControlMenuPassword(string password)
        {
            try
            {
                return this[0].Parameter((int)OptionalParameter.PARA_PSW_ControlMenu)[0].DirectAsString == password;
            }
            catch (Exception exception)
            {
                BService.Instance.MessageCollection.AddWarning(exception);
            }
            return base.CheckControlMenuPassword(password);
        }

        /// <summary>
        /// True only when the raw drive state number equals SwitchOnDisabled (2) or ReadyToSwitchOn
        /// (3). For example, OperationEnabled (5) gives false. The value is read without Update().
        /// </summary>
        public override bool ControlMenuAllowed
        {
            get
            {
                bool _rv = false;

                var state = this[0].Parameter((int)Parameter.StateEnum)[0].DirectAsInt;
                switch (state)
                {
                    case (int)DriveState.SwitchOnDisabled:
                        _rv = true;
                        break;
                    case (int)DriveState.ReadyToSwitchOn:
                        _rv = true;
                        break;
                    default:
                        break;
                }

                return _rv;

            }
        }

        /// <summary>
        /// Protected when PARA_PSW_PARADOWNLOADANDSAVE is not "0". On a read error, the base answer
        /// is used.
        /// </summary>
        public override bool IsParaSetProtected()
        {
            try
            {
                return this[0].Parameter(ParaID.PARA_PSW_PARADOWNLOADANDSAVE)[0].DirectAsString != "0";
            }
            catch (Exception exception)
            {
                BService.Instance.MessageCollection.AddWarning(exception);
            }
            return base.IsParaSetProtected();
        }

        /// <summary>
        /// Same SHA-1/text decision as CheckLevelPassword, against the parameter-set password, but
        /// without refreshing it first.
        /// </summary>
        public override bool CheckParaSetPassword(string password)
        {
            try
            {
                var para = this[0].Parameter(ParaID.PARA_PSW_PARADOWNLOADANDSAVE)[0];

                var PARA_DSC_DEVICE = this[0].Parameter(ParaID.PARA_DSC_DEVICE);
                /* Password (SavedData(18)) is queried for SHA-1.*/
                bool isPasswordSHA1 = false;
                if (PARA_DSC_DEVICE.ChildCount > 3)
                {
                    /* SB value 3 = 2 --> SHA-1 password value, 1 --> text
                     * paswword value */
                    isPasswordSHA1 = PARA_DSC_DEVICE[3].DirectAsInt == 2;
                }

                if (isPasswordSHA1)
                {
                    byte[] sha1 = SmartEnergyHelper.GetSha1(password);
                    return para.DirectAsString == SmartEnergyHelper.GetStringFromBytes(sha1);
                }
                else
                {
                    if (SmartEnergyHelper.IsSha1(para.DirectAsString))
                    {
                        byte[] sha1 = SmartEnergyHelper.GetSha1(password);
                        return para.DirectAsString == SmartEnergyHelper.GetStringFromBytes(sha1);
                    }
                    return para.DirectAsString == password;
                }
            }
            catch (Exception exception)
            {
                BService.Instance.MessageCollection.AddWarning(exception);
            }
            return base.CheckParaSetPassword(password);
        }

        /// <summary>
        /// Returns the stored password text for a level: "" for Normal and "????" for unknown
        /// levels. A failed refresh still returns the cached text, while a failed lookup falls back
        /// to the base.
        /// </summary>
        protected override string GetPassWord(UserLevels level, bool online)
        {
            try
            {
                ISubPara para = null;
                switch (level)
                {
                    case UserLevels.Normal:
                        return "";
                    case UserLevels.Advanced:
                        para = this[0].Parameter(ParaID.PARA_PSW_LEVEL1)[0];
                        break;
                    case UserLevels.Expert:
                        para = this[0].Parameter(ParaID.PARA_PSW_LEVEL2)[0];
                        break;
                    case UserLevels.Service:
                        para = this[0].Parameter(ParaID.PARA_PSW_LEVEL3)[0];
                        break;
                    case UserLevels.Developer:
                        para = this[0].Parameter(ParaID.PARA_PSW_LEVEL4)[0];
                        break;
                    default:
                        return "????";
                }

                if (online)
                {
                    try
                    {
                        para.Update();
                    }
                    catch (Exception exception)
                    {
                        BService.Instance.MessageCollection.AddWarning(exception);
                    }
                }

                return para.AsString;
            }
            catch (Exception exception)
            {
                BService.Instance.MessageCollection.AddWarning(exception);
            }
            return base.GetPassWord(level, online);
        }
        #endregion SE.IParaAccess accessmethods

        #region SE.IDevice accessmethods

        /// <summary>
        /// Live check in this order. It is true if the power supply bit (mask 0x2) or the
        /// motor-active bit (mask 0x100) is set, if PARA_SETCMD equals 3, or if the motor or grid
        /// drive state is SwitchedOn, OperationEnabled, QuickStop or FaultReactionActive. Each test
        /// runs only when its parameter exists.
        /// </summary>
        public override bool DeviceActive
        {
            get
            {
                //Check if psu is switchedon
                if ((ParaSets[0].Parameter(ParaID.SM_DRVCOM_STAT_DWORD) != null) &&
                     ((ParaSets[0].Parameter(ParaID.SM_DRVCOM_STAT_DWORD)[0].DirectAsInt & (1 << PSU_IS_SWITCHED_ON)) != 0))
                    return true;

                //Check if MOT mproterminal is active
                if ((ParaSets[0].Parameter(ParaID.MOT_MPRO_DRVCOM_STAT_DWORD) != null) &&
                     ((ParaSets[0].Parameter(ParaID.MOT_MPRO_DRVCOM_STAT_DWORD)[0].DirectAsInt & (1 << MOTOR_IS_ACTIVE)) != 0))
                    return true;

                //Check if PST is in control mode (PARA_SETCMD is equal 3)
                if ((ParaSets[0].Parameter(ParaID.PARA_SETCMD) != null) && (ParaSets[0].Parameter(ParaID.PARA_SETCMD)[0].DirectAsInt == 3))
                    return true;

                // A motor drive state of NotReadyToSwitchOn or ReadyToSwitchOn, for example, does
                // not count as active.
                if (ParaSets[0].Parameter(ParaID.MOTMPRO_DRVCOM_ACTSTATE) != null)
                {
                    //Check for switched on status at the drive state
                    if (MotDrvComState == DriveState.SwitchedOn || MotDrvComState == DriveState.OperationEnabled || MotDrvComState == DriveState.QuickStop ||
                        MotDrvComState == DriveState.FaultReactionActive)
                        return true;
                }

                if (ParaSets[0].Parameter(ParaID.SM_DRVCOM_ACTSTATE) != null)
                {
                    //Check for switched on status at the drive state
                    if (GridDrvComState == DriveState.SwitchedOn || GridDrvComState == DriveState.OperationEnabled || GridDrvComState == DriveState.QuickStop ||
                        GridDrvComState == DriveState.FaultReactionActive)
                        return true;
                }



                return false;
            }
        }

        /// <summary>
        /// Tests bits 8, 1 and 2 of the stored state word (mask 0x106). For example, 0x0004 gives
        /// true and 0x0001 gives false. Refresh it with DeviceActive_UpdateCache.
        /// </summary>
        public override bool DeviceActive_Cached
        {
            get
            {
                var value = this[0].Parameter((uint)Parameter.StateBits)[0].DirectAsUnsigned;
                return (Bit(value, (int)StateBits.InverterActive) ||
                     Bit(value, (int)StateBits.SwitchedOn) ||
                     Bit(value, (int)StateBits.OperationEnabled));
            }
        }

        public override void DeviceActive_UpdateCache()
        {
            var para = this[0].Parameter((uint)Parameter.StateBits)[0];
            para.Update();
        }

        #endregion IDeviceAccess accessmethods

        #region IPasswordAccess accessmethods
        /// <summary>
        /// Uses the write level declared for the control menu password parameter, not a fixed
        /// level.
        /// </summary>
        public override uint ControlMenuPasswordLevel
        {
            get { return this[0].Parameter((uint)OptionalParameter.PARA_PSW_ControlMenu).WriteLevel; }
        }

        #endregion

        #region ISaveObject accessmethods
        /// <summary>
        /// Lists the parameters to skip when copying a parameter set. The list holds fixed IDs from
        /// the device set, password levels above the global user level, system IDs 1005–1179 unless
        /// user-defined exclusion is on, and every parameter in the SysCalibAna, SaveJit or
        /// SysCalibProd save groups. A parameter in several of those groups is added once per
        /// group.
        /// </summary>
        [XmlIgnore]
        public override IPara[] SetCopyExclusionList
        {
            get
            {
                // get list of possible user defined excluded save groups
                bool userDefinedExclusionEnabled = false;
                // User-defined exclusion counts as enabled only when online and PST_ACCESS
                // sub-value 0 equals 1. Offline or on a read error, the 1005–1179 range is always
                // excluded.
                if (Online)
                {
                    try
                    {
                        userDefinedExclusionEnabled = this[(int)SaveGroups.Device]
                        .Parameter(ParaID.PST_ACCESS)[0].DirectAsUnsigned == 1;
                    }
                    catch
                    { 
                        userDefinedExclusionEnabled = false;
                    }
                }

                List<IPara> list = new List<IPara>();

                List<uint> checkList = new List<uint>();
                // IDs 6 and 11 are the values that BasicDeviceIdentParameter gives
                // PN_DV_SwVersionId and PN_PARA_SetCmd.
                checkList.Add(6);
                checkList.Add(11);
                checkList.Add((uint)ExclusionFromCopyList.DV_UpdateID);
                checkList.Add(57);

                // Each user level excludes the passwords above it. Service hides level 4; Expert
                // hides 3 and 4; Advanced hides 2 to 4; Normal hides 1 to 4. Any other level,
                // Developer included, hides none.
                if (BService.Instance.GlobalUserLevel == (uint)UserLevels.Service)
                {
                    checkList.Add((uint)ParaID.PARA_PSW_LEVEL4);
                }
                if (BService.Instance.GlobalUserLevel == (uint)UserLevels.Expert)
                {
                    checkList.Add((uint)ParaID.PARA_PSW_LEVEL3);
                    checkList.Add((uint)ParaID.PARA_PSW_LEVEL4);
                }
                if (BService.Instance.GlobalUserLevel == (uint)UserLevels.Advanced)
                {
                    checkList.Add((uint)ParaID.PARA_PSW_LEVEL2);
                    checkList.Add((uint)ParaID.PARA_PSW_LEVEL3);
                    checkList.Add((uint)ParaID.PARA_PSW_LEVEL4);
                }
                if (BService.Instance.GlobalUserLevel == (uint)UserLevels.Normal)
                {
                    checkList.Add((uint)ParaID.PARA_PSW_LEVEL1);
                    checkList.Add((uint)ParaID.PARA_PSW_LEVEL2);
                    checkList.Add((uint)ParaID.PARA_PSW_LEVEL3);
                    checkList.Add((uint)ParaID.PARA_PSW_LEVEL4);
                }

                // This query is deferred. It is evaluated when AddRange runs at the end, so these
                // entries come after the range and save-group entries.
                var builtInExclusionList = from para in this[(int)SaveGroups.Device].Parameters
                                           where checkList.Contains(para.Id)
                                           select para;

                if (!userDefinedExclusionEnabled)
                {
                    // system device parameter to be excluded if not userdefined excl. req
                    for (uint id = 1005; id < 1180; id++)
                    {
                        try
                        {
                            var para = this[0].Parameter(id);
                            if (para != null)
                            {
                                list.Add(para);
                            }

                        }
                        catch
                        {
                        }
                    }
                }

                // systeminterne Punktgruppen
                foreach (IPara para in this[(int)SaveGroups.Device].Parameters)
                {
                    // Device-set parameters in the SysCalibAna, SaveJit and SysCalibProd groups
                    // are always excluded, whatever the user setting.
                    if (para.SaveGroups[(int)SaveGroups.SysCalibAna])
                    {
                        try
                        {
                            list.Add(para);
                        }
                        catch
                        {
                        }
                    }
                    if (para.SaveGroups[(int)SaveGroups.SaveJit])
                    {
                        try
                        {
                            list.Add(para);
                        }
                        catch
                        {
                        }
                    }
                    if (para.SaveGroups[(int)SaveGroups.SysCalibProd])
                    {
                        try
                        {
                            list.Add(para);
                        }
                        catch
                        {
                        }
                    }

                }

                list.AddRange(builtInExclusionList);

                return list.ToArray();
            }
        }

        // only possible if ..
        public override void BeginSave()
        {
            // IsSavePossible throws while the device is in control mode or active. That exception
            // propagates from BeginSave, while an offline device only skips the base call.
            if (IsSavePossible)
                base.BeginSave();
        }

        // only available if BeginSave Succeeded
        public override bool EndSave()
        {
            return base.EndSave();
        }

        #endregion ISaveObject accessmethods

        #region ID_ -getter - should be implemented from children

        /// <summary>
        /// Reads the application serial number parameter. If the read fails, the base value is
        /// used.
        /// </summary>
        public override string ID_OEM_SerialNumber
        {
            get
            {
                try
                {
                    return this[0].Parameter((uint)ParaID.DV_CAL_SERIALNUMBERAPP)[0].DirectAsString;
                }
                catch
                {
                    return base.ID_OEM_SerialNumber;
                }
            }
        }
        public override string ID_SerialNumber
        {
            get
            {
                try
                {
                    return this[0].Parameter((uint)ParaID.DV_CAL_SERIALNUMBERDEV)[0].DirectAsString;
                }
                catch
                {
                    return base.ID_SerialNumber;
                }
            }
        }

        public override string ID_ArticleNumber
        {
            get
            {
                try
                {
                    return this[0].Parameter((uint)ParaID.DV_CAL_ARTICLENO)[0].DirectAsString;
                }
                catch
                {
                    return base.ID_ArticleNumber;
                }
            }
        }

        /// <summary>
        /// Constant family name; no device access.
        /// </summary>
        public override string ID_FamilyName
        {
            get
            {
                return @"pLine";
            }
        }

        public override string ID_ProductName
        {
            get
            {
                try
                {
                    return this[0].Parameter((uint)ParaID.DV_CAL_DEVICENAME)[0].DirectAsString;
                }
                catch
                {
                    return base.ID_ProductName;
                }
            }
        }

        public override string ID_VendorName
        {
            get
            {
                return "CYVONEX Motion GmbH";
            }
        }
        #endregion

        #region Serial number, Article number, VendorName stufzzz

        public override string SerialNumber
        {
            get
            {
                try
                {
                    return this[0].Parameter((uint)ParaID.DV_CAL_SERIALNUMBERDEV)[0].AsString;
                }
                catch
                {
                    return base.SerialNumber;
                }
            }
            // The setter only stores through the base. The getter still reads the device first, so
            // a stored value shows only when that read fails.
            set
            {
                base.SerialNumber = value;
            }
        }

        public override string ArticleNumber
        {
            get
            {
                try
                {
                    return this[0].Parameter((uint)ParaID.DV_CAL_ARTICLENO)[0].AsString;
                }
                catch
                {
                    return base.ArticleNumber;
                }
            }
            set
            {
                base.ArticleNumber = value;
            }
        }

        public override string VendorName
        {
            get
            {
                try
                {
                    return "CyvoNex MinoTor GmbH";
                }
                catch
                {
                    return base.VendorName;
                }
            }
            set
            {
                base.VendorName = value;
            }
        }

        /// <summary>
        /// Updates all componnts
        /// </summary>
        public override void UpdateDeviceIdentification()
        {
            try
            {
                if (ChildCount > 0)
                {
                    var ArticleNumberPara = this[0].Parameter((uint)ParaID.DV_CAL_ARTICLENO);
                    var HardwareSerinumberPara = this[0].Parameter((uint)ParaID.DV_CAL_SERIALNUMBERDEV);

                    if (ArticleNumberPara != null)
                        (ArticleNumberPara as IDmObject).Update();

                    if (HardwareSerinumberPara != null)
                        (HardwareSerinumberPara as IDmObject).Update();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Formats "30000_" plus the software version id text and makes it filename-safe via the
        /// Directories service. If the parameter read fails, the base value is used.
        /// </summary>
        public override string DeviceAndSwVersionIdentString
        {
            get
            {
                try
                {
                    return BService.Instance.Directories.ConvertToFileName(
                        string.Format(@"{0}_{1}", BaseDeviceType, this[0].Parameter((uint)ParaID.DV_SWVERSIONID)[0].DirectAsString));
                }
                catch
                {

                }
                return base.DeviceAndSwVersionIdentString;
            }
        }
        #endregion

        #region OnlineLoader

        /// <summary>
        /// Protected if the base says so, or if the online loader password is not "0". A read error
        /// is logged and the base answer is used.
        /// </summary>
        public override bool IsOnlineLoaderProtected()
        {
            try
            {
                if (base.IsOnlineLoaderProtected()) return true;


                return this[0].Parameter(ParaID.PARA_PSW_ONLINELOADER)
                    [0].DirectAsString != "0";

            }
            catch (Exception exception)
            {
                BService.Instance.MessageCollection.AddWarning(exception);
            }
            return base.IsOnlineLoaderProtected();
        }

        /// <summary>
        /// Same SHA-1/text decision as the other password checks, against PARA_PSW_ONLINELOADER,
        /// without refreshing it.
        /// </summary>
        public override bool CheckOnlineLoaderPassword(string password)
        {
            try
            {

                var para = this[0].Parameter(ParaID.PARA_PSW_ONLINELOADER)[0];

                var PARA_DSC_DEVICE = this[0].Parameter(ParaID.PARA_DSC_DEVICE);
                /* Password (SavedData(18)) is queried for SHA-1.*/
                bool isPasswordSHA1 = false;
                if (PARA_DSC_DEVICE.ChildCount > 3)
                {
                    /* SB value 3 = 2 --> SHA-1 password value, 1 --> text
                     * paswword value */
                    isPasswordSHA1 = PARA_DSC_DEVICE[3].DirectAsInt == 2;
                }

                if (isPasswordSHA1)
                {
                    byte[] sha1 = SmartEnergyHelper.GetSha1(password);
                    return para.DirectAsString == SmartEnergyHelper.GetStringFromBytes(sha1);
                }
                else
                {
                    if (SmartEnergyHelper.IsSha1(para.DirectAsString))
                    {
                        byte[] sha1 = SmartEnergyHelper.GetSha1(password);
                        return para.DirectAsString == SmartEnergyHelper.GetStringFromBytes(sha1);
                    }
                    return para.DirectAsString == password;
                }
            }
            catch (Exception exception)
            {
                BService.Instance.MessageCollection.AddWarning(exception);
            }
            return base.CheckOnlineLoaderPassword(password);
        }

        /// <summary>
        /// Always Developer. The try block cannot reach its catch, so the base value is never used.
        /// </summary>
        public override uint OnlineLoaderPasswordLevel
        {
            get
            {
                try
                {
                    return (uint)UserLevels.Developer;
                }
                catch (Exception exception)
                {
                    BService.Instance.MessageCollection.AddWarning(exception);
                }
                return base.OnlineLoaderPasswordLevel;
            }
        }

        public override bool HasOnlineLoader
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Writes 1 to LD_SWRESET on sub-index 0 (RestartDevice writes 2 instead). The channel is
        /// then set offline and change detection re-enabled, even if the write failed. Without a
        /// communication channel among the ancestors, nothing happens.
        /// </summary>
        public override void ActivateOnlineLoader()
        {
            if (SearchBackward(typeof(ICom)) is ICom)
            {
                try
                {
                    (SearchBackward(typeof(ICom)) as ACom).WriteParaStreamSync(0, (uint)ParaID.LD_SWRESET, 0, new[] { (byte)1 });
                }
                catch (Exception exception)
                {
                    BService.Instance.MessageCollection.AddWarning(exception);
                }
                finally
                {
                    com.Online = false;
                    (SearchBackward(typeof(ICom)) as ICom).ParameterChangesDetectionEnabled = true;
                }
            }
        }

        /// <summary>
        /// Reads the bootloader info parameter as a double without refreshing it.
        /// </summary>
        public override double OnlineLoaderVersion
        {
            get
            {
                return ParaSets[0].Parameter((uint)ParaID.DV_CAL_BOOTLOADERINFO)[0].DirectAsDouble;
            }
        }
        #endregion

        #region pLine Basic ID

        /// <summary>
        /// Casts the raw StateEnum number from set 0 into DriveState. A number outside 0–9 yields
        /// an unnamed enum value rather than an error.
        /// </summary>
        public DriveState DrvComState
        {
            get
            {
                return (DriveState)ParaSets[0].Parameter((int)Parameter.StateEnum)[0].DirectAsInt;
            }
        }

        /// <summary>
        /// When online, reads DV_DEVICEID directly with index −1 and decodes the first four bytes
        /// as a UInt32 in machine byte order. When offline, it returns the stored Id.
        /// </summary>
        public uint DeviceID
        {
            get
            {
                if ((com as ACom).Online)
                {
                    byte[] value = null;
                    (com as ACom).ReadParaStreamSync(-1, ParaID.DV_DEVICEID, 0, 1, ref value);
                    return BitConverter.ToUInt32(value, 0);
                }

                return Id;
            }
        }

        public bool HasSoftwareEnable
        {
            get
            {
                return ParaSets[0].Parameter(ParaID.SM_ENABLESW) != null;
            }
        }

        /// <summary>
        /// Reading throws if SM_ENABLESW is missing. Writing silently does nothing when there is no
        /// parameter set or the parameter is absent, and stores true as 1 and false as 0.
        /// </summary>
        public bool EnableSW
        {
            get
            {
                return Convert.ToBoolean(ParaSets[0].Parameter(ParaID.SM_ENABLESW)[0].DirectAsInt);
            }
            set
            {
                if (ParaSets.Length > 0 && ParaSets[0].Parameter(ParaID.SM_ENABLESW) != null)
                {
                    ParaSets[0].Parameter(ParaID.SM_ENABLESW)[0].DirectAsInt = Convert.ToInt64(value);
                }
            }
        }

        public bool HasMotDrvComState
        {
            get
            {
                return ParaSets[0].Parameter(ParaID.MOTMPRO_DRVCOM_ACTSTATE) != null;
            }
        }

        public DriveState MotDrvComState
        {
            get
            {
                return (DriveState)ParaSets[0].Parameter(ParaID.MOTMPRO_DRVCOM_ACTSTATE)[0].DirectAsInt;
            }
        }

        public bool HasGridDrvComState
        {
            get
            {
                return ParaSets[0].Parameter(ParaID.SM_DRVCOM_ACTSTATE) != null;
            }
        }

        public DriveState GridDrvComState
        {
            get
            {
                return (DriveState)ParaSets[0].Parameter(ParaID.SM_DRVCOM_ACTSTATE)[0].DirectAsInt;
            }
        }

        /// <summary>
        /// Shares all of IsRestartPossible's rules, including throwing instead of returning false
        /// when the device is in control mode or active.
        /// </summary>
        public bool IsSavePossible
        {
            get
            {
                return IsRestartPossible;
            }
        }

        /// <summary>
        /// Returns false when offline. It throws a ForbiddenAction exception, after logging, when
        /// the drive state is OperationEnabled or DeviceActive is true. Otherwise it returns true.
        /// Each error is also logged a second time by the outer catch before being rethrown.
        /// </summary>
        public bool IsRestartPossible
        {
            get
            {
                try
                {
                    if (!Online)
                    {
                        return false;
                    }

                    // SM_DRVCOM_ACTSTATE
                    if (DrvComState == DriveState.OperationEnabled)
                    {
                        BService.Instance.MessageCollection.AddError(new Exception(Dic.Translate("Action in control mode not allowed, Please deactivate control mode")));
                        throw new AException(ExceptionClassification.ForbiddenAction, belsaBexBaseDevice.Errors.ForbiddenAction,
                           Dic.Translate("Action in control mode not allowed, Please deactivate control mode"));
                    }

                    DeviceType deviceType = GetDeviceType();

                    if (DeviceActive)
                    {
                        BService.Instance.MessageCollection.AddError(new Exception(Dic.Translate("Action in control mode not allowed, Please deactivate grid control mode")));
                        throw new AException(ExceptionClassification.ForbiddenAction, belsaBexBaseDevice.Errors.ForbiddenAction,
                            Dic.Translate("Action in control mode not allowed, Please deactivate grid control mode"));
                    }
                }
                catch (Exception e)
                {                    
                    BService.Instance.MessageCollection.AddError(e);
                    throw e;
                }

                return true;
            }
        }

        /// <summary>
        /// Saves non-volatile data. If a parameter set of exactly type pLineParaSet exists, its
        /// Save does the work. Otherwise the device is commanded directly and the outcome checked
        /// by polling. Every failure is logged with a "Can not save" prefix and rethrown.
        /// </summary>
        public override void Save()
        {
            try
            {
                if (this.IsSavePossible)
                {
                    // search for child parameter collection which is inherited by SmartEnergyParaGroup (pLineParaSet)
                    var paraSet = ParaSets.Where(x => x.GetType() == typeof(pLineParaSet)).FirstOrDefault() as IParaSet;
                    if (paraSet != null)
                    {
                        paraSet.Save();
                    }
                    else
                    {
                        // backup compat. routine - maybe usefull for some use cases
                        
                        var sctrl = ParaSets[0].Parameter(ParaID.MON_OPTIME_RAW)[0].DirectAsUnsigned;
                        var paraCmd = ParaSets[0].Parameter(ParaID.PARA_SETCMD)[0];

                        var retVal = false;
                        var opTimeInc = false;

                        var now = DateTime.Now;

                        // Writing 1 to PARA_SETCMD starts the save. The device sets the value back
                        // to 0 when finished, which the loop below polls for after a fixed 3 s
                        // wait.
                        paraCmd.DirectAsInt = 1;

                        Thread.Sleep(3000);
                        var timeout = 7;

                        var retryCounter = 0;
                        var actualMsg = @"Save non volatile failed";

                        // Polls once a second until the command reads 0 or 7 s since the 3 s wait
                        // began have passed. If it never clears, a SaveError is thrown.
                        while (DateTime.Now.Subtract(now).TotalSeconds < timeout && !retVal)
                        {
                            retVal = paraCmd.DirectAsInt == 0;
                            if (retVal)
                                break;
                            
                            Thread.Sleep(1000);
                            retryCounter++;
                        }

                        if (!retVal)
                        {
                            BService.Instance.MessageCollection.AddError(new Exception(string.Format(@"{0} - Cmd failed", actualMsg)));
                            throw new AException(ExceptionClassification.DeviceFailure, belsaBexBaseDevice.Errors.SaveError, string.Format(@"{0} - Cmd failed", actualMsg));
                        }

                        // decrement timeout by actual retrycounter
                        timeout -= retryCounter;
                        retryCounter = 0;
                        now = DateTime.Now;

                        while (DateTime.Now.Subtract(now).TotalSeconds < timeout && !opTimeInc)
                        {
                            // The save counts as complete only once the operating time counter
                            // exceeds the baseline by more than 3. For example, a baseline of 100
                            // needs a reading of 101 or more.
                            if (ParaSets[0].Parameter(ParaID.MON_OPTIME_RAW)[0].DirectAsUnsigned > sctrl + 3)
                                opTimeInc = true;

                            if (opTimeInc)
                                break;

                            Thread.Sleep(1000);
                            retryCounter++;
                        }

                        if (!opTimeInc)
                        {
                            BService.Instance.MessageCollection.AddError(new Exception(string.Format(@"{0} - MonOpTime not running!", actualMsg)));
                            throw new AException(ExceptionClassification.DeviceFailure, belsaBexBaseDevice.Errors.SaveError, string.Format(@"{0} - MonOpTime not running!", actualMsg));
                        }

                    }                    
                }
                else
                {
                    // Reached only when IsSavePossible returns false, which happens when the
                    // device is offline.
                    throw new AException(ExceptionClassification.ForbiddenAction, belsaBexBaseDevice.Errors.ForbiddenAction,
                                  Dic.Translate("Can not save non volatile!"));
                }
                
            }
            catch (Exception e)
            {
                BService.Instance.MessageCollection.AddError(new Exception(Dic.Translate("Can not save non volatile!") + e.Message));
                throw e;
            }
        }

        /// <summary>
        /// RestartDevice records the startup fingerprint before WaitForDeviceRestartReadyAsync
        /// compares against it, so these calls must stay in this order.
        /// </summary>
        public override void RestartDeviceAndWaitAsync()
        {
            RestartDevice();
            RestartDeviceAndWaitAsync_Stop = false;

            WaitForDeviceRestartReadyAsync();
        }

        /// <summary>
        /// Turns IsRestartPossible's exceptions into false, so callers get a plain yes/no.
        /// </summary>
        public override bool CanRestartDevice
        {
          get
            {
                try
                {
                    return IsRestartPossible;
                }
                catch
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Opens the channel and reads DV_SYSTEMCLOCKSETVALUE directly, with index −1. Six
        /// consecutive 16-bit fields from the reply are joined with spaces. The resulting text is
        /// compared as a whole before and after a restart, so only a change in the text matters,
        /// not the meaning of the fields.
        /// </summary>
        private string GetStartupValue()
        {
            (com as ISECommunication).Open();

            var ba_Value = new byte[] { };

            (com as baseChannel).ReadParaStreamSync(
                    -1, ParaID.DV_SYSTEMCLOCKSETVALUE, 0, 6, ref ba_Value);

            var month = BitConverter.ToUInt16(ba_Value, 0);
            var _000 = BitConverter.ToUInt16(ba_Value, 2);
            var day = BitConverter.ToUInt16(ba_Value, 4);
            var hour = BitConverter.ToUInt16(ba_Value, 6);
            var min = BitConverter.ToUInt16(ba_Value, 8);
            var sec = BitConverter.ToUInt16(ba_Value, 10);

            return string.Format("{0} {1} {2} {3} {4} {5}", month, _000, day, hour, min, sec);
        }

        /// <summary>
        /// Disables change detection and records the startup fingerprint, then checks
        /// IsRestartPossible. It waits for bit 31 of MON_STATE to read 0, for at most the
        /// TimeOutSpan of 10000, then writes 0x02 to LD_SWRESET. If restart is not possible, it
        /// returns without resetting. The finally re-enables change detection in every case.
        /// </summary>
        public override void RestartDevice()
        {
            try
            {
                BService.Instance.MessageCollection.AddLog(Dic.Translate("Restarting device with paying attention to possible active device save sequence"), this);

                (SearchBackward(typeof(ICom)) as ICom).ParameterChangesDetectionEnabled = false;

                // Recorded before the restart check, so the fingerprint is refreshed even when no
                // restart follows.
                _startupCounter = GetStartupValue();

                try
                {
                    if (!IsRestartPossible)
                        return;

                    var statePara = ParaSets[0].Parameter(ParaID.MON_STATE)[0];

                    TimeOutSpan tos = new TimeOutSpan(10000);

                    while (!tos.Elapsed)
                    {
                        uint MASKE = 0x00000001;
                        if ((statePara.DirectAsUnsigned & (MASKE << 31)) == 0)
                            break;
                    }
                }
                catch (Exception exception)
                {
                    // A failure during the check is logged, and the thread sleeps 3 s before
                    // rethrowing, so the reset command is not sent.
                    BService.Instance.MessageCollection.AddError(exception);
                    BService.Instance.Sleep(3000);
                    throw exception;
                }

                // Sync here -only asynct possible as well
                (com as ISECommunication).WriteParaStreamSync(-1, ParaID.LD_SWRESET, 0, new[] { (byte)0x02 }, true);

            }
            finally
            {
                (SearchBackward(typeof(ICom)) as ICom).ParameterChangesDetectionEnabled = true;
            }
        }


        #endregion
        #region IPara methods
        /// <summary>
        /// The getter always returns fixed text. The setter passes values to the base, but they do
        /// not affect what this property returns.
        /// </summary>
        public override string Introduction
        {
            set
            {
                base.Introduction = value;
            }
            get
            {
                return @"Smart energy conversion device";
            }
        }

        /// <summary>
        /// Both size limits are fixed at 128 for this device.
        /// </summary>
        public override int MaxParaValueStringSize
        {
            get { return 128; }
        }

        public override int MaxParaIntroductionSize
        {
            get { return 128; }
        }

        /// <summary>
        /// Converts the embedded hex string into a new bitmap on every read.
        /// </summary>
        public override Image Icon
        {
            get
            {
                return (Bitmap)Abstracts.Tools.ConvertHexStringToImage(
"89504e470d0a1a0a0000000d494844520000001000000010080200000090916836000000017352474200aece1ce90000000467414d410000b18f0bfc6105000000097048597300000b1200000b1201d2dd7efc000001a049444154384f63f88f01b66cd90a4440c6b367cf3f7ffe0c118403140d67cf9ecbcece5dba6cc5d469336263e29d1c5d9a9a5aa0723000d50034a9aeaea1a3b3fbd499b33dbdfd8e0ece9d9ddd97af5cddb16357616131d020883220806a000aa5a7675554567b79f96465e61c3b7ee2fe83874f9e3c7df9f2d5a993a7fd7c03e07a101a5253d32dccad3a3abaeedcbdf7f0e1a3a3478fddbb77bfadad63d2a429402f61d1101919131b1b3f7dc6ac9cecbcfcbcc2c888e8d494f46bd7aebf7dfb6efffe8358348487474647c502fdd0d2d2065434a17f22d06c2003a786d0d0f08888e883878fd4373401157577f712d01014141a1616b163d7eeea9a3aa0a2f6f64e021a0202824282c3d66dd858565e0954d4d4dc4a400330ec020343962e5f5154540254545bd7404083b7b79fbf7fe0ecb9f37273f3818a2a2bab096af0f5f1f19f38794a4666365051496939010d8e8ece403d1d5dddc929694045f90545f83400417fdf04a086b68ecef8f824a022602a846858b962556949193cd922341c3c78302f373f3e3e11880af28ba2a36381646d6d3d501caa0208feff0700cb814314982af4a00000000049454e44ae426082"
                );
            }
        }

        public override IxLoader GetLoaderInstance()
        {
            return new SmartEnergyLoader(this);
        }

        /// <summary>
        /// Always false for this device type.
        /// </summary>
        public override bool LoaderPresentAndReady()
        {
            return false;
        }

        /// <summary>
        /// Creates a new SmartEnergyLoader on every read and asks it.
        /// </summary>
        public override bool IsFirmwareLoaderPresent
        {
            get
            {
                return GetLoaderInstance().IsFirmwareLoaderPresent;
            }
        }

        #endregion

        #region special private methods

        /// <summary>
        /// Writes a .NET value into sub-value subPara, converting it with Convert.ChangeType
        /// according to the sub-parameter's runtime type. The result goes to the unsigned, signed,
        /// double or string slot. A failed conversion is logged and returns false. For example,
        /// 70000 into a UInt16 sub-value throws OverflowException and returns false.
        /// </summary>
        protected bool SetFromNetType<T>(IPara val, uint subPara, T value)
        {
            try
            {
                if (val[subPara] is BSubParaUInt8) val[subPara].DirectAsUnsigned = (uint)Convert.ChangeType(value, typeof(uint));
                if (val[subPara] is BSubParaUInt16) val[subPara].DirectAsUnsigned = (ushort)Convert.ChangeType(value, typeof(ushort));
                if (val[subPara] is BSubParaUInt32) val[subPara].DirectAsUnsigned = (uint)Convert.ChangeType(value, typeof(uint));

                if (val[subPara] is BSubParaInt8) val[subPara].DirectAsInt = (int)Convert.ChangeType(value, typeof(int));
                if (val[subPara] is BSubParaInt16) val[subPara].DirectAsInt = (short)Convert.ChangeType(value, typeof(short));
                if (val[subPara] is BSubParaInt32) val[subPara].DirectAsInt = (int)Convert.ChangeType(value, typeof(int));
                if (val[subPara] is BSubParaBool32) val[subPara].DirectAsInt = (int)Convert.ChangeType(value, typeof(int));

                if (val[subPara] is BSubParaFloat) val[subPara].DirectAsDouble = (double)Convert.ChangeType(value, typeof(double));
                if (val[subPara] is BSubParaDouble) val[subPara].DirectAsDouble = (double)Convert.ChangeType(value, typeof(double));

                // The string case is a direct cast, so a non-string T throws InvalidCastException
                // and the call returns false.
                if (val[subPara] is BSubParaString) val[subPara].DirectAsString = (string)(Object)value;
            }
            catch (Exception exception)
            {
                BService.Instance.MessageCollection.AddError(new Exception(string.Format("Convert device type {0} to {1} failed Para {2}/{3} {4}",
                       val[subPara].GetType(), typeof(T), val.TextId, subPara, exception.Message), exception));
                return false;
            }
            return true;
        }


        /// <summary>
        /// Reads sub-value subPara and converts it to T through the slot that matches its runtime
        /// type. Any conversion failure is logged and default(T) is returned. For example, reading
        /// a Float sub-value holding 2.5 as int gives 2, because Convert rounds to the nearest even
        /// number.
        /// </summary>
        protected T GetNetType<T>(IPara val, uint subPara)
        {
            try
            {
                object retVal = null;
                if (val[subPara] is BSubParaUInt8) retVal = Convert.ChangeType(val[subPara].DirectAsUnsigned, typeof(T));
                if (val[subPara] is BSubParaUInt16) retVal = Convert.ChangeType(val[subPara].DirectAsUnsigned, typeof(T));
                if (val[subPara] is BSubParaUInt32) retVal = Convert.ChangeType(val[subPara].DirectAsUnsigned, typeof(T));

                if (val[subPara] is BSubParaInt8) retVal = Convert.ChangeType(val[subPara].DirectAsInt, typeof(T));
                if (val[subPara] is BSubParaInt16) retVal = Convert.ChangeType(val[subPara].DirectAsInt, typeof(T));
                if (val[subPara] is BSubParaInt32) retVal = Convert.ChangeType(val[subPara].DirectAsInt, typeof(T));
                if (val[subPara] is BSubParaBool32) retVal = Convert.ChangeType(val[subPara].DirectAsInt, typeof(T));

                if (val[subPara] is BSubParaFloat) retVal = Convert.ChangeType(val[subPara].DirectAsDouble, typeof(T));

                if (val[subPara] is BSubParaDouble) retVal = Convert.ChangeType(val[subPara].DirectAsDouble, typeof(T));

                if (val[subPara] is BSubParaString) retVal = val[subPara].DirectAsString;
                // If no listed type matched, retVal is still null. For a value type T the unboxing
                // throws and the catch returns default(T); for a reference type, null is returned.
                return (T)retVal;
            }
            catch (Exception exception)
            {
                BService.Instance.MessageCollection.AddError(new Exception(string.Format(@"Convert device type {0} to {1} failed",
                       val[subPara].GetType(), typeof(T)), exception));
            }

            return default(T);
        }
        #endregion special private methods


        #region dreambee
        public override string GeneralOemDeviceName
        {
            get { return "SmartEnergy"; }
        }

        #endregion

        #region DreamBee

        /// <summary>
        /// Reads parameter id from set 0 and converts the sub-value at index subIdCount with
        /// GetNetType. The index is a position, not a count.
        /// </summary>
        public T GetParaVal<T>(uint id, uint subIdCount)
        {
            var val = ParaSets[0].Parameter(id);
            return GetNetType<T>(val, subIdCount);

        }
        /// <summary>
        /// Writes value into sub-value subIdCount of parameter id in set 0 with SetFromNetType,
        /// returning false when the conversion fails.
        /// </summary>
        public bool SetParaVal<T>(uint id, uint subIdCount, T value)
        { 
            var val = ParaSets[0].Parameter(id);
            return SetFromNetType<T>(val, subIdCount, value);
        }

        /// <summary>
        /// A two-step query. The parameter ID is first written into PARA_DATATYPE sub-value 0, then
        /// sub-value 1 is read, and a non-zero result means the device knows the ID. The write must
        /// come first. Any exception gives false.
        /// </summary>
        public bool IsParameterAvailable(uint para)
        {
            try
            {
                ParaSets[0].Parameter((uint)ParaID.PARA_DATATYPE)[0].DirectAsUnsigned = para;
                return ParaSets[0].Parameter((uint)ParaID.PARA_DATATYPE)[1].DirectAsUnsigned != 0;
            }
            catch
            {
                return false;
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// This device type has no loader file system and always returns null.
        /// </summary>
        public override IFS_System GetDeviceLoaderFileSystem()
        {
            return null;
        }

        /// <summary>
        /// Returns the values of OptionalBaseParameter, kept separate from the required
        /// FrameParameterList.
        /// </summary>
        public override uint[] OptionalFrameParameterList
        {
            get
            {
                var parameters = new List<uint>((uint[])Enum.GetValues(typeof(OptionalBaseParameter)));
                return parameters.ToArray();
            }
        }
    }
}
