using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Net;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.KernelTools;

namespace Vendor.DriveServiceTool.belsabex 
{     
    /// <summary>
    /// The Device Technology Class implements the specific features of the belsaBex device technology
    /// </summary>    
    public abstract partial class belsaBexDevice : belsaBexBaseDevice, IxLoaderDevice, IIPParaDevice
    {        
        /// <summary>
        /// constant of base type number
        /// </summary>
        public new const Int32 BaseDeviceType = 20001;

        /// <summary>
        /// Constructor of an belsaBex device instance with a new ID
        /// </summary>
        public belsaBexDevice() : base()
        { }

        /// <summary>
        /// Constructor of an belsaBex device instance by an existing ID
        /// </summary>
        /// <param name="ID">device's ID</param>
        public belsaBexDevice(UInt32 ID) : base(ID)
        { }

        /// <summary>
        /// Constructor of an belsaBex device instance by detect Information
        /// </summary>
        /// <param name="detectCom">communication handle that is used to detect this device</param>
        public belsaBexDevice(ACom detectCom) : base(detectCom)
        { }

        /// <summary>
        /// Constructor of an belsaBex device instance by Identification information
        /// </summary>
        /// <param name="ident">device identification interface</param>
        public belsaBexDevice(IDeviceIdentification ident) : base(ident)
        { }

        /// <summary>
        /// Constructor of an belsaBex device instance by Identification information and an existing ID
        /// </summary>
        /// <param name="id">device ID </param>
        /// <param name="ident">device identification interface</param>
        public belsaBexDevice(UInt32 id, IDeviceIdentification ident) : base(id, ident)
        { }

        /// <summary>
        /// the Blink Command of the belsaBex device builds upon the 2000 PDA options
        /// 42 Activate device blinking
        /// Write parameter 42 Blink_Activate to a value > 0 to start the device blinking
        /// In case of rotary / linear motors, MOTOR| CONTROL| U/f-control must be set as well 
        /// </summary>
        override public void Blink()
        {
            (ADmObject.SearchBackward(typeof(ICom), this) as ICom).ParameterChangesDetectionEnabled = false;
            // Change detection stays off only for the duration of the write; the finally restores
            // it even when the write throws, so the ICom is never left with detection disabled.
            try
            {
                // Writing 1 satisfies the "value > 0" rule for parameter 42; any positive value
                // would start blinking.
                ParaSets[0].Parameter(42u)[0].DirectAsDouble = (double)(1);
            }
            finally
            {
            (ADmObject.SearchBackward(typeof(ICom), this) as ICom).ParameterChangesDetectionEnabled = true;
            }
        }

        override public bool HasBlinkFunction
        {
            get
            {
                try
                {
                    // looking, if the device has a blink parameter 
                    return ParaSets[0].Parameter(42u).Id != 0;
                }
                catch (Exception exc)
                {
                    // Only critical errors are propagated; every other failure means the device
                    // has no usable blink parameter, so the property reports false.
                    if ((exc is IException) && ((exc as IException).ErrorType == ExceptionClassification.CriticalError))
                    {
                        throw;
                    }
                    return false;
                }
            }
        }

        override public bool IsOnlineLoaderProtected()
        {
            // Without child modules there is no module 0 to read parameter 96 from, so the base
            // rule decides.
            if (ChildCount == 0)
            {
                return base.IsOnlineLoaderProtected();
            }
            try
            {
                // A base-level protection already counts as protected; parameter 96 can only add
                // protection, never remove it.
                if (base.IsOnlineLoaderProtected())
                {
                    return true;
                }
                // all modules share the same password; therefore we just take module 0
                String tmp = this[0].Parameter(96u)[0].DirectAsString;
                // A non-empty string in parameter 96 marks the loader as password protected; an
                // empty value means unprotected.
                return tmp != "";
            }
            catch (Exception exc)
            {
                if ((exc is IException) && ((exc as IException).ErrorType == ExceptionClassification.CriticalError))
                {
                    throw;
                }
                BService.Instance.MessageCollection.AddWarning(exc);
            }
            // Reached only after a non-critical failure; the warning is logged and the base answer
            // is used instead.
            return base.IsOnlineLoaderProtected();
        }

        override public bool CheckOnlineLoaderPassword(String password)
        {
            // Same rule as IsOnlineLoaderProtected: with no modules the base check decides.
            if (ChildCount == 0)
            {
                return base.CheckOnlineLoaderPassword(password);
            }
            try
            {
                // looking, if the password equals the password saved in the parameter:
                // all modules share the same password; therefore we just take module 0
                return this[0].Parameter(96u)[0].DirectAsString == password;
            }
            catch (Exception exc)
            {
                if ((exc is IException) && ((exc as IException).ErrorType == ExceptionClassification.CriticalError))
                {
                    throw;
                }
                BService.Instance.MessageCollection.AddWarning(exc);
            }
            // Reached only when reading parameter 96 failed non-critically, so the base check is
            // the fallback.
            return base.CheckOnlineLoaderPassword(password);
        }

        override public UInt32 OnlineLoaderPasswordLevel
        {
            get
            {
                // The password level is the write level of parameter 96 on module 0; without
                // modules the base value is used.
                if (ChildCount == 0)
                {
                    return base.OnlineLoaderPasswordLevel;
                }
                try
                {
                    // all modules share the same password; therefore we just take module 0
                    return this[0].Parameter(96u).WriteLevel;
                }
                catch (Exception exc)
                {
                    if ((exc is IException) && ((exc as IException).ErrorType == ExceptionClassification.CriticalError))
                    {
                        throw;
                    }
                }
                // Non-critical read failures fall through silently, without a warning, to the base
                // level.
                return base.OnlineLoaderPasswordLevel;
            }
        }

        override public bool HasOnlineLoader
        {
            get
            {
                // With no child modules the base answer is used before parameter 41 is looked at.
                if (ChildCount == 0)
                {
                    return base.HasOnlineLoader;
                }
                try
                {
                    // looking, if the device has an OnlineLoader parameter:
                    return ParaSets[0].Parameter(41u).Id != 0;
                }
                catch (Exception exc)
                {
                    if ((exc is IException) && ((exc as IException).ErrorType == ExceptionClassification.CriticalError))
                    {
                        throw;
                    }
                    // Any non-critical failure is treated as "no online loader".
                    return false;
                }
            }
        }

        override public void ActivateOnlineLoader()
        {
            try
            {
                // prevent recovery on exception
                (SearchBackward(typeof(ICom)) as ICom).ParameterChangesDetectionEnabled = false;
                // Writing 1 to parameter 41 and flushing it at high priority starts the online
                // loader.
                ISubPara subPara = ParaSets[0].Parameter(41u)[0];
                subPara.AsDouble = 1;
                subPara.BroadCastFlush(OnlineAccessPriority.High);
            }
            catch (Exception exc)
            {
                // Failures are only logged, so the caller is not informed whether the loader
                // actually started.
                BService.Instance.MessageCollection.AddWarning(exc);
            }
            finally
            {
                (this.com as ICom).Online = false;
                (SearchBackward(typeof(ICom)) as ICom).ParameterChangesDetectionEnabled = true;
            }
        }

        override public double OnlineLoaderVersion
        {
            get
            {
                // Parameter 80 holds the current device version of the complete product, read
                // directly from the device.
                return ParaSets[0].Parameter(80u)[0].DirectAsDouble;	// GLOBAL: Current device version of the complete product
            }
        }

        /// <summary>
        /// para factory method implementation of AParaCom class
        /// </summary>
        /// <param name="id">parameter id</param>
        /// <param name="textId">parameter textId</param>
        /// <param name="readLevel">read level</param>
        /// <param name="writeLevel">write level</param>
        /// <param name="saveGroups">Boolean array for ParaGroup save enabling</param>
        /// <returns>A new parameter</returns>
        override public IAPara ParameterFactory(UInt32 id, String textId, UInt32 readLevel, UInt32 writeLevel, Boolean[] saveGroups)
        {
            return new belsaBexPara(id, textId, readLevel, writeLevel, saveGroups);
        }

        /// <summary>
        /// alternative para factory method implementation of AParaCom class for offline use case
        /// </summary>
        /// <param name="id">parameter id</param>
        /// <param name="textId">parameter textId</param>
        /// <param name="readLevel">read level</param>
        /// <param name="writeLevel">write level</param>
        /// <param name="saveGroups">Boolean array for ParaGroup save enabling</param>
        /// <param name="paraStream">parameter stream</param>
        /// <returns>A new parameter</returns>
        override public IAPara ParameterFactory(UInt32 id, String textId, UInt32 readLevel, UInt32 writeLevel, Boolean[] saveGroups, IParaStream paraStream)
        {
            return new belsaBexPara(id, textId, readLevel, writeLevel, saveGroups, paraStream);
        }

        /// <summary>
        /// Restarts the device once a pending device save sequence has finished
        /// </summary>
        override public void RestartDevice()
        {
            try
            {
                // Change detection is switched off before the task-state polling and the restart
                // write so these writes are not picked up as user changes; the outer finally
                // switches it back on.
                BService.Instance.MessageCollection.AddLog("Restarting device with paying attention to possible active device save sequence", this);
                (SearchBackward(typeof(ICom)) as ICom).ParameterChangesDetectionEnabled = false;
                try
                {
                    // The restart of a running device will be delayed until all pending actions in the device are finished, especially an eeprom - save sequence.
                    // Reading the parameter CTL_MANAGER_TASK_STATE_1 till the timeout to ensure there is no device save sequence pending. 
                    ISubPara manTaskState = ParaSets[0].Parameter(702u)[0];
                    // The polling is bounded to 10000 ms, so a save bit that never clears delays
                    // the restart by at most 10 s.
                    TimeOutSpan t = new TimeOutSpan(10000); // device reboot timeout 10 seconds in ms
                    // This is a busy poll with no sleep: each pass reads parameter 702 again until
                    // bit 31 clears or the time runs out.
                    while (!t.Elapsed)
                    {
                        // (UInt32)Int32.MaxValue + 1 = 0x80000000, which is only bit 31. Example:
                        // a state value of 0x80000005 gives 1 (save pending), 0x00000005 gives 0
                        // (finished).
                        const UInt32 mask = (UInt32)Int32.MaxValue + 1; // mask high bit => (value & mask) >> 31 == 0
                        // Bit 31 of the task state matches MON_STAT_BitPos.SaveActiv (31).
                        if ((manTaskState.AsUnsigned & mask) >> 31 == 0)
                        {
                            // EEPROM - save sequence finished 
                            break;
                        }
                    }
                }
                catch (Exception reboot_exc)
                {
                    BService.Instance.MessageCollection.AddError(reboot_exc);
                    // If the state cannot be read, a fixed 3000 ms wait takes the place of the
                    // poll before restarting.
                    BService.Instance.Sleep(3000);  // wait device reboot timeout 3000 ms
                }
                // Execute the restart command of the device and perform a send flush operation
                ISubPara op_cmd = ParaSets[0].Parameter(40u)[0];
                // The restart is sent in every case, including after a timeout while the save bit
                // is still set.
                op_cmd.AsDouble = 1;
                // Immediate priority makes the restart command go out ahead of other queued
                // accesses.
                op_cmd.BroadCastFlush(OnlineAccessPriority.Immediate);
            }
            catch (Exception)
            {
            }
            finally
            {
                (SearchBackward(typeof(ICom)) as ICom).ParameterChangesDetectionEnabled = true;
            }
        }

        /// <summary>
        /// This override of the method <see cref="ADmObject.GetTranslationKeys()"/> generates the error texts for all modules
        /// </summary>
        /// <returns>error texts from device</returns>
        override public KeyValuePair<String, String>[] GetTranslationKeys()
        {
            List<KeyValuePair<String, String>> retVal = new List<KeyValuePair<string, string>>();
            // Base keys are always included; device error texts are added only while online.
            retVal.AddRange(base.GetTranslationKeys());
            if (Online)
            {
                // Writing the selector parameters below must not register as parameter changes;
                // the finally re-enables detection.
                com.ParameterChangesDetectionEnabled = false;
                try
                {
                    ISubPara moduleId = this[0].Parameter(4100u)[0];
                    ISubPara errorId = this[0].Parameter(4101u)[0];
                    ISubPara errorSubId = this[0].Parameter(4102u)[0];
                    ISubPara errorCause = this[0].Parameter(4103u)[0];
                    // Parameter 4103 carries the cause text in subindex 0 and the remedy text in
                    // subindex 1.
                    ISubPara errorRemedy = this[0].Parameter(4103u)[1];

                    // moduleId.Max is the highest module number, so the loop is inclusive.
                    // Example: Max 2 gives modules 0, 1 and 2.
                    Int32 numModules = Convert.ToInt32(moduleId.Max);
                    for (Int32 moduleNo = 0; moduleNo <= numModules; moduleNo++)
                    {
                        // Writing the module selector makes parameter 4101 report that module's
                        // error count, which bounds the inner loop.
                        moduleId.DirectAsDouble = (double)moduleNo;
                        Int32 maxSubModuleNo = Convert.ToInt32(errorId.DirectAsDouble);
                        for (Int32 subModuleNo = 0; subModuleNo < maxSubModuleNo; subModuleNo++)
                        {
                            // Each write of the sub-id selects which cause and remedy texts the
                            // next two reads return.
                            errorSubId.DirectAsDouble = (double)subModuleNo;
                            // D4 padding gives keys such as "Error;0002;0015;;cause text" for
                            // module 2, error 15.
                            retVal.Add(new KeyValuePair<String, String>(errorCause.DirectAsString, String.Format("Error;{0:D4};{1:D4};;cause text", moduleNo, subModuleNo)));
                            retVal.Add(new KeyValuePair<String, String>(errorRemedy.DirectAsString, String.Format("Error;{0:D4};{1:D4};;remedy text", moduleNo, subModuleNo)));
                        }
                    }
                }
                catch (Exception exc)
                {
                    if ((exc is IException) && ((exc as IException).ErrorType == ExceptionClassification.CriticalError))
                    {
                        throw;
                    }
                    // Any non-critical failure part-way through keeps the pairs already collected
                    // and is reported only as information.
                    BService.Instance.MessageCollection.AddInformation("Device doesn´t support error text translation", this);
                }
                finally
                {
                    com.ParameterChangesDetectionEnabled = true;
                }
            }
            return retVal.ToArray();
        }

        private xDeviceLoader deviceLoader = null;

        /// <summary>
        /// This method returns the generic Loader interface
        /// </summary>
        /// <returns>a generic device Loader</returns>
        override public IxLoader GetLoaderInstance()
        {
            if (deviceLoader == null)
            {
                // The loader is created on first use and cached; Online resets the cache so it is
                // rebuilt after reconnecting.
                deviceLoader = new xDeviceLoader(this, GetDeviceLoaderFileSystem());
            }
            return deviceLoader;
        }

        override public Boolean LoaderPresentAndReady()
        {
            return hasDeviceLoaderFileSystem;
        }

        private Boolean hasDeviceLoaderFileSystem
        {
            get
            {
                try
                {
                    // stop reading if necessary bit is 0
                    UInt64 fileSystemFlags = ParaSets[0].Parameter(49u)[0].AsUnsigned;
                    // Bit 0 (SWFR_FirmwareDownloadViaFileSystem) of parameter 49 must be set for
                    // the loader to count as present and ready.
                    if ((fileSystemFlags & ((UInt64)1 << (Int32)SW_FLAG_REPRESENTATION.SWFR_FirmwareDownloadViaFileSystem)) == 0)
                    {
                        return false;
                    }
                    return true;
                }
                catch (Exception exc)
                {
                    if ((exc is IException) && ((exc as IException).ErrorType == ExceptionClassification.CriticalError))
                    {
                        throw;
                    }
                    BService.Instance.MessageCollection.AddWarning(exc);
                }
                // A non-critical read failure is logged and counted as "no loader file system".
                return false;
            }
        }

        [XmlIgnore]
        override public Boolean Online
        {
            get
            {
                return base.Online;
            }
            set
            {
                // Setting the value it already has does nothing, so the cached loader is kept.
                if (Online == value) return;
                // The cache is dropped only on the offline-to-online transition.
                if (!Online && value) // is already online case was handled above
                {
                    deviceLoader = null; // used to refresh device parameters when moving to offline (the loader has probably increased them)
                }
                base.Online = value;
            }
        }

        override public void UpdateDeviceIdentification()
        {
            base.UpdateDeviceIdentification();
            // After identification, the IP address parameter is reloaded from the device.
            updateIPAddressInfo(true);
        }

        /// <summary>
        /// Method updates xDevice network information (means the IP address && Subnetmask && gateway)
        /// used by UpdateDeviceIdentification after device scan functionality.
        /// </summary>
        /// <param name="online">device status</param>
        private void updateIPAddressInfo(Boolean online = true)
        {
            // Without child modules there is no module 0 holding parameter 688.
            if (ChildCount == 0)
            {
                return;
            }
            IPara paraIP = this[0].Parameter((UInt32)Parameter.PN_DV_IPAddress);
            // The update runs only when both the device and the caller's flag say online.
            if ((paraIP != null) && (Online & online)) paraIP.Update();
        }

        #region generic IIPParaDevice interface 
        [XmlIgnore]
        virtual public IIPCom Channel
        {
            get
            {
                return this.com as IIPCom;
            }
        }

        /// <summary>
        /// swaps the bytes of the array
        /// </summary>
        /// <param name="bytes">bytes with normal order</param>
        /// <returns>bytes with swapped order</returns>
        private Byte[] swapBytes(Byte[] bytes)
        {
            Byte[] reverse = new Byte[bytes.Length];
            Int32 bytesLength = bytes.Length;
            for (Int32 i = 0; i < bytesLength; i++)
            {
                reverse[bytesLength - i - 1] = bytes[i];
            }
            return reverse;
        }

        /// <summary>
        /// Converts the string representation of an IPAddress device parameter into a normal IPAddress type.
        /// </summary>
        /// <param name="hexString">packed IP address representation </param>
        /// <returns>Instance of IPAddress</returns>
        private IPAddress addressFromParaValue(String hexString)
        {
            // Trim returns a new string, so this line has no effect; the input must already be
            // exactly 8 hex digits with no leading characters.
            hexString.Trim();
            Byte[] address = new Byte[4];
            for (Int32 i = 0; i < 4; i++)
            {
                // Two hex digits per byte, most significant first. Example: "C0A80001" gives
                // 192.168.0.1.
                address[i] = (Byte)UInt32.Parse(hexString.Substring(i * 2, 2), System.Globalization.NumberStyles.HexNumber);
            }
            return new IPAddress(address);
        }

        /// <summary>
        /// Converts a IPAddress type into the device internal binary representation
        /// </summary>
        /// <param name="address">address instance as input</param>
        /// <returns>reult as the uint32 of the reversed byte order</returns>
        private UInt32 addressToUInt32(IPAddress address)
        {
            Byte[] bytes = address.GetAddressBytes();
            Byte[] reverse = new Byte[4];
            for (Int32 i = 0; i < 4; i++)
            {
                reverse[3 - i] = bytes[i];
            }
            return BitConverter.ToUInt32(reverse, 0);
        }

        /// <summary>
        /// The subnetmask property is a reflected raw parameter notation which is converted to the tpye IPAddress.
        /// </summary>
        [XmlIgnore]
        virtual public IPAddress SubNetMask
        {
            get
            {
                try
                {
                    UInt64 paraValue = this[0].Parameter((UInt32)Parameter.PN_DV_IPAddress)[0].AsUnsigned;
                    // X8 pads to 8 digits, so small values still parse. Example: 0xFF gives
                    // "000000FF", which is 0.0.0.255.
                    return addressFromParaValue(paraValue.ToString("X8"));
                }
                catch (Exception exc)
                {
                    BService.Instance.MessageCollection.AddError(exc);
                }
                return IPAddress.Parse("0.0.0.0");
            }

            set
            {
                // The setter does no error handling, so write failures reach the caller.
                this[0].Parameter((UInt32)Parameter.PN_DV_IPAddress)[0].DirectAsUnsigned = addressToUInt32(value);
            }
        }

        /// <summary>
        /// The DefaultGateWay property is a reflected raw parameter notation which is converted to the tpye IPAddress.
        /// </summary>
        [XmlIgnore]
        virtual public IPAddress DefaultGateWay
        {
            get
            {
                try
                {
                    // Subindex 1 of parameter 688 holds the gateway; subindex 0 is the one the
                    // subnet mask property uses.
                    UInt64 paraValue = this[0].Parameter((UInt32)Parameter.PN_DV_IPAddress)[1].AsUnsigned;
                    return addressFromParaValue(paraValue.ToString("X8"));
                }
                catch (Exception exc)
                {
                    BService.Instance.MessageCollection.AddError(exc);                    
                }
                return IPAddress.Parse("0.0.0.0");
            }

            set
            {
                this[0].Parameter((UInt32)Parameter.PN_DV_IPAddress)[1].DirectAsUnsigned = addressToUInt32(value);
            }
        }
        #endregion
    }
}
