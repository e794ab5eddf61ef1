using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Base.Classes.Managers;
using Vendor.DriveServiceTool.Base.Classes.Managers.ImportManager;
using Vendor.DriveServiceTool.cline;
using Vendor.DriveServiceTool.Data;
using Vendor.DriveServiceTool.DmDirector;
using Vendor.DriveServiceTool.Interfaces;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Schema;
using Vendor.DriveServiceTool.Base.Classes.DataModel;
using Vendor.DriveServiceTool.Abstracts.Managers.ImportManager;

namespace Vendor.DriveServiceTool.Apps.ComLib
{
    /// <summary>
    /// Base environment for all operations.
    /// Contains delegat events and wrapper functions that opens resources on its own and relieve the caller from management of these resources
    /// </summary>
    public partial class DriveServiceEnvironment:IDisposable
    {
        #region Digital scope - functions
        /// <summary>
        /// Gets the current trigger mode
        /// </summary>
        /// <param name="DeviceId"></param>
        /// <returns>One of the trigger modes:<see cref="DsTriggerModes"/></returns>
        public int DigitalScope_Trigger_GetMode(uint DeviceId)
        {
            // Choose the correct ServiceProvider instance
            ServiceProvider.SwitchContext(InstanceName);

            // Every scope call first selects this environment's ServiceProvider instance, so the
            // device lookup runs against this instance and not whichever one was last active.
            IDigitalScope t = GetDevice(DeviceId).SearchFirst(typeof(IDigitalScope)) as IDigitalScope;
            // Update before the read so the returned mode is the device's current value and not a
            // cached one. The setters below write without a prior Update.
            t.Trigger.Update();
            
            return (int)t.Trigger.Mode;
        }

        /// <summary>
        /// Set the trigger mode
        /// </summary>
        /// <param name="DeviceId">Target device</param>
        /// <param name="TriggerMode">Value of <see cref="DsTriggerModes"/></param>
        public void DigitalScope_Trigger_SetMode(uint DeviceId, int TriggerMode)
        {
            // Choose the correct ServiceProvider instance
            ServiceProvider.SwitchContext(InstanceName);

            IDigitalScope t = GetDevice(DeviceId).SearchFirst(typeof(IDigitalScope)) as IDigitalScope;
            // Enum.ToObject does not check that the number is a defined DsTriggerModes member, so
            // an out-of-range int is passed through to the device as it is.
            t.Trigger.Mode = (DsTriggerModes)Enum.ToObject(typeof(DsTriggerModes), TriggerMode);
        }

        /// <summary>
        /// Set the trigger level, oriented by the selected trigger signal
        /// </summary>
        /// <param name="DeviceId">Target device</param>
        /// <param name="TriggerLevel">value of the trigger level</param>
        public void DigitalScope_Trigger_SetLevel(uint DeviceId, double TriggerLevel)
        {
            // Choose the correct ServiceProvider instance
            ServiceProvider.SwitchContext(InstanceName);

            IDigitalScope t = GetDevice(DeviceId).SearchFirst(typeof(IDigitalScope)) as IDigitalScope;
            t.Trigger.Level = TriggerLevel;
        }

        /// <summary>
        /// Gets the current trigger level
        /// </summary>
        /// <param name="DeviceId">Target device</param>
        /// <returns>The current trigger level</returns>
        public double DigitalScope_Trigger_GetLevel(uint DeviceId)
        {
            // Choose the correct ServiceProvider instance
            ServiceProvider.SwitchContext(InstanceName);

            IDigitalScope t = GetDevice(DeviceId).SearchFirst(typeof(IDigitalScope)) as IDigitalScope;
            // Refresh from the device so the level reflects any change made outside this
            // environment.
            t.Trigger.Update();

            return t.Trigger.Level;
        }

        /// <summary>
        /// Set the pre-trigger time
        /// </summary>
        /// <param name="DeviceId"></param>
        /// <param name="PreTriggerTime"></param>
        public void DigitalScope_Trigger_SetPreTriggerTime(uint DeviceId, double PreTriggerTime)
        {
            // Choose the correct ServiceProvider instance
            ServiceProvider.SwitchContext(InstanceName);

            IDigitalScope t = GetDevice(DeviceId).SearchFirst(typeof(IDigitalScope)) as IDigitalScope;
            t.Trigger.PreTriggerTime = PreTriggerTime;
        }

        /// <summary>
        /// Gets the current pre-trigger time
        /// </summary>
        /// <param name="DeviceId">Target device</param>
        /// <returns>The currently set pre-trigger time</returns>
        public double DigitalScope_Trigger_GetPreTriggerTime(uint DeviceId)
        {
            // Choose the correct ServiceProvider instance
            ServiceProvider.SwitchContext(InstanceName);

            IDigitalScope t = GetDevice(DeviceId).SearchFirst(typeof(IDigitalScope)) as IDigitalScope;
            // Refresh first; the pre-trigger time can change when the recording or sampling time
            // changes.
            t.Trigger.Update();

            return t.Trigger.PreTriggerTime;
        }

        /// <summary>
        /// Set the pre-trigger as quote of the complete recording time
        /// </summary>
        /// <param name="DeviceId"></param>
        /// <param name="PreTrigger"></param>
        public void DigitalScope_Trigger_SetPreTrigger(uint DeviceId, double PreTrigger)
        {
            // Choose the correct ServiceProvider instance
            ServiceProvider.SwitchContext(InstanceName);

            IDigitalScope t = GetDevice(DeviceId).SearchFirst(typeof(IDigitalScope)) as IDigitalScope;
            t.Trigger.PreTrigger = PreTrigger;
        }

        /// <summary>
        /// Gets the current pre-trigger as quote of the complete recording time
        /// </summary>
        /// <param name="DeviceId">Target device</param>
        /// <returns>The currently set pre-trigger as quote of the complete recording time</returns>
        public double DigitalScope_Trigger_GetPreTrigger(uint DeviceId)
        {
            // Choose the correct ServiceProvider instance
            ServiceProvider.SwitchContext(InstanceName);

            IDigitalScope t = GetDevice(DeviceId).SearchFirst(typeof(IDigitalScope)) as IDigitalScope;
            // Refresh first so the returned quote matches the device's current recording setup.
            t.Trigger.Update();

            return t.Trigger.PreTrigger;
        }

        /// <summary>
        /// Set the trigger bit
        /// </summary>
        /// <param name="DeviceId"></param>
        /// <param name="TriggerBit">Currently configure trigger bit</param>
        public void DigitalScope_Trigger_SetTriggerBit(uint DeviceId, int TriggerBit)
        {
            // Choose the correct ServiceProvider instance
            ServiceProvider.SwitchContext(InstanceName);

            IDigitalScope t = GetDevice(DeviceId).SearchFirst(typeof(IDigitalScope)) as IDigitalScope;
            t.Trigger.TriggerBit = TriggerBit;
        }

        /// <summary>
        /// Gets the current trigger bit
        /// </summary>
        /// <param name="DeviceId">Target device</param>
        /// <returns>Currently configure trigger bit</returns>
        public int DigitalScope_Trigger_GetTriggerBit(uint DeviceId)
        {
            // Choose the correct ServiceProvider instance
            ServiceProvider.SwitchContext(InstanceName);

            IDigitalScope t = GetDevice(DeviceId).SearchFirst(typeof(IDigitalScope)) as IDigitalScope;
            t.Trigger.Update();

            return t.Trigger.TriggerBit;
        }

        /// <summary>
        /// Set the bit trigger mode
        /// </summary>
        /// <param name="DeviceId"></param>
        /// <param name="BitTriggerOn"></param>
        public void DigitalScope_Trigger_SetBitTrigger(uint DeviceId, bool BitTriggerOn)
        {
            // Choose the correct ServiceProvider instance
            ServiceProvider.SwitchContext(InstanceName);

            IDigitalScope t = GetDevice(DeviceId).SearchFirst(typeof(IDigitalScope)) as IDigitalScope;
            t.Trigger.BitTriggerMode = BitTriggerOn;
        }

        /// <summary>
        /// Gets the current bit trigger mode
        /// </summary>
        /// <param name="DeviceId">Target device</param>
        /// <returns>Bit trigger mode: On = true; Off = false</returns>
        public bool DigitalScope_Trigger_IsBitTriggerActivated(uint DeviceId)
        {
            // Choose the correct ServiceProvider instance
            ServiceProvider.SwitchContext(InstanceName);

            IDigitalScope t = GetDevice(DeviceId).SearchFirst(typeof(IDigitalScope)) as IDigitalScope;
            t.Trigger.Update();

            return t.Trigger.BitTriggerMode;
        }

        /// <summary>
        /// Gets the current bit trigger capability
        /// </summary>
        /// <param name="DeviceId"></param>
        /// <returns>Bit trigger capability of the target device: Can = true; Cannot = false</returns>
        public bool DigitalScope_Trigger_CanBitTrigger(uint DeviceId)
        {
            // Choose the correct ServiceProvider instance
            ServiceProvider.SwitchContext(InstanceName);

            IDigitalScope t = GetDevice(DeviceId).SearchFirst(typeof(IDigitalScope)) as IDigitalScope;
            // Capability is read after a refresh, so callers should check it before calling
            // DigitalScope_Trigger_SetBitTrigger.
            t.Trigger.Update();

            return t.Trigger.CanBitTrigger;
        }

        /// <summary>
        /// Sets the current sampling time
        /// </summary>
        /// <param name="DeviceId">Target device</param>
        /// <param name="SamplingTime">SamplingTime to set</param>
        public void DigitalScope_Time_SetSamplingTime(uint DeviceId, double SamplingTime)
        {
            // Choose the correct ServiceProvider instance
            ServiceProvider.SwitchContext(InstanceName);

            IDigitalScope t = GetDevice(DeviceId).SearchFirst(typeof(IDigitalScope)) as IDigitalScope;
            t.Time.SamplingTime = SamplingTime;
        }

        /// <summary>
        /// Gets the current sampling time
        /// </summary>
        /// <param name="DeviceId">Target device</param>
        /// <returns>Currently configure sampling time</returns>
        public double DigitalScope_Time_GetSamplingTime(uint DeviceId)
        {
            // Choose the correct ServiceProvider instance
            ServiceProvider.SwitchContext(InstanceName);

            IDigitalScope t = GetDevice(DeviceId).SearchFirst(typeof(IDigitalScope)) as IDigitalScope;
            // Time values are refreshed before every read; Time.Update is separate from
            // Trigger.Update.
            t.Time.Update();

            return t.Time.SamplingTime;
        }

        /// <summary>
        /// Sets the current recording time
        /// </summary>
        /// <param name="DeviceId">Target device</param>
        /// <param name="RecordingTime">Recording time to set</param>
        public void DigitalScope_Time_SetRecordingTime(uint DeviceId, double RecordingTime)
        {
            // Choose the correct ServiceProvider instance
            ServiceProvider.SwitchContext(InstanceName);

            IDigitalScope t = GetDevice(DeviceId).SearchFirst(typeof(IDigitalScope)) as IDigitalScope;
            t.Time.RecordingTime = RecordingTime;
        }

        /// <summary>
        /// Gets the current recording time
        /// </summary>
        /// <param name="DeviceId">Target device</param>
        /// <returns>Currently configured recording time</returns>
        public double DigitalScope_Time_GetRecordingTime(uint DeviceId)
        {
            // Choose the correct ServiceProvider instance
            ServiceProvider.SwitchContext(InstanceName);

            IDigitalScope t = GetDevice(DeviceId).SearchFirst(typeof(IDigitalScope)) as IDigitalScope;
            t.Time.Update();

            return t.Time.RecordingTime;
        }

        /// <summary>
        /// Gets the target devices base sampling time
        /// </summary>
        /// <param name="DeviceId"></param>
        /// <returns></returns>
        public double DigitalScope_Time_GetBaseSamplingTime(uint DeviceId)
        {
            // Choose the correct ServiceProvider instance
            ServiceProvider.SwitchContext(InstanceName);

            IDigitalScope t = GetDevice(DeviceId).SearchFirst(typeof(IDigitalScope)) as IDigitalScope;
            // The base sampling time is read from the device after a refresh.
            t.Time.Update();

            return t.Time.BaseSamplingTime;
        }

        /// <summary>
        /// Builds a record file name from the device's name plus the current date and time, e.g.
        /// "&lt;alias&gt; &lt;short date&gt; &lt;long time&gt;". The whole string goes through
        /// ConvertToFileName so it can be used as a file name.
        /// </summary>
        private string CreateScopeRecordFileName(uint DeviceId)
        {
            // Choose the correct ServiceProvider instance
            ServiceProvider.SwitchContext(InstanceName);

            var desrc = Device_GetDescription(DeviceId);
            string partName;
            // Alias first, then product name; a name that is null or only whitespace counts as
            // absent.
            if (desrc.AliasName != null && desrc.AliasName.Trim().Length > 0)
            {
                // Choose the correct ServiceProvider instance
                ServiceProvider.SwitchContext(InstanceName);
                partName = desrc.AliasName;
            }
            else if (desrc.ProductName != null && desrc.ProductName.Trim().Length > 0)
            {
                // Choose the correct ServiceProvider instance
                ServiceProvider.SwitchContext(InstanceName);
                partName = desrc.ProductName;
            }
            else
            {
                // Choose the correct ServiceProvider instance
                ServiceProvider.SwitchContext(InstanceName);
                // Last fallback when the device has neither alias nor product name, giving
                // "Device_" followed by the device type.
                partName = "Device_" + desrc.DeviceType.ToString();
            }

            return ((IBaseService)BService.Instance).Directories.ConvertToFileName(partName + " " + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString());
        }

        public void DigitalScope_Control_GetLastRecordFromDevice(uint DeviceId)
        {
			// Choose the correct ServiceProvider instance
            ServiceProvider.SwitchContext(InstanceName);

            // The default name is built from the device description and the current time, so two
            // fetches within the same second get the same name.
            DigitalScope_Control_GetLastRecordFromDevice(DeviceId, CreateScopeRecordFileName(DeviceId));
        }

        public void DigitalScope_Control_GetLastRecordFromDevice(uint DeviceId, string FileNameOnlyWithoutExtension)
        {
            // Choose the correct ServiceProvider instance
            ServiceProvider.SwitchContext(InstanceName);

            // Without a directory, the record goes to the scope documents directory of the base
            // service.
            DigitalScope_Control_GetLastRecordFromDevice(DeviceId, ((IBaseService)BService.Instance).Directories.DirDocuments_Scope, FileNameOnlyWithoutExtension);
        }

        /// <summary>
        /// Reading record from device that are stored into device DSP-RAM and saving record
        /// </summary>
        /// <param name="DeviceId"></param>
        /// <param name="Directory"></param>
        /// <param name="FileNameOnlyWithoutExtension"></param>
        public void DigitalScope_Control_GetLastRecordFromDevice(uint DeviceId, string Directory, string FileNameOnlyWithoutExtension)
        {
            // Choose the correct ServiceProvider instance
            ServiceProvider.SwitchContext(InstanceName);

			// A missing target directory is not created; the call fails before anything is read
			// from the device.
			if (!new DirectoryInfo(Directory).Exists)
            {
                throw new Exception(string.Format("Directory \"{0}\" for scope recored storage doesn´t exist", Directory));
            }

            // The caller's name is converted to a file name first and the record extension is
            // appended after it, so the caller passes a name without an extension.
            var FileName = System.IO.Path.Combine(Directory,
                ((IBaseService)BService.Instance).Directories.ConvertToFileName(FileNameOnlyWithoutExtension)) + RecordFileExtension;

            IDigitalScope t = GetDevice(DeviceId).SearchFirst(typeof(IDigitalScope)) as IDigitalScope;
            // The whole scope object is refreshed, not just Trigger or Time, before the recording
            // is read.
            t.Update();

            // Reads the recording held in the device's DSP RAM and writes it to FileName.
            t.Control.ReadScopeData(FileName);
        }

        /// <summary>
        /// Lists the number of available channels of the target digital scope device.
        /// </summary>
        /// <param name="DeviceId"></param>
        /// <returns>Number of channels, which can be manage by the target scope device.</returns>
        public int DigitalScope_Channel_Count(uint DeviceId)
        {
            // Choose the correct ServiceProvider instance
            ServiceProvider.SwitchContext(InstanceName);

            // Number of channel slots the scope offers, not the number currently assigned to
            // signals.
            return (GetDevice(DeviceId).SearchFirst(typeof(IDigitalScope)) as IDigitalScope).Channels.Length;
        }

        /// <summary>
        /// Gets the recording time in quote of the total recording time
        /// </summary>
        /// <param name="DeviceId"></param>
        /// <returns></returns>
        public int DigitalScope_GetRecordingTimeInPercent(uint DeviceId)
        {
            // Choose the correct ServiceProvider instance
            ServiceProvider.SwitchContext(InstanceName);

            // Read straight from Control without an Update call first.
            return (GetDevice(DeviceId).SearchFirst(typeof(IDigitalScope)) as IDigitalScope).Control.AdjustableMaximumRecordingTime;
        }

        /// <summary>
        /// Sets the recording time in quote of the total recording time
        /// </summary>
        /// <param name="DeviceId"></param>
        /// <returns></returns>
        public void DigitalScope_SetRecordingTimeInPercent(uint DeviceId, int percent)
        {
            // Choose the correct ServiceProvider instance
            ServiceProvider.SwitchContext(InstanceName);

            (GetDevice(DeviceId).SearchFirst(typeof(IDigitalScope)) as IDigitalScope).Control.AdjustableMaximumRecordingTime = percent;
        }

        /// <summary>
        /// indicates if the recoding time in quote of the total recording time is adjustable
        /// </summary>
        /// <param name="DeviceId"></param>
        /// <returns></returns>
        public bool DigitalScope_HasAdjustableRecordingTimeInPercent(uint DeviceId)
        {
            // Choose the correct ServiceProvider instance
            ServiceProvider.SwitchContext(InstanceName);

            // Check this before using the percent getter and setter.
            return (GetDevice(DeviceId).SearchFirst(typeof(IDigitalScope)) as IDigitalScope).Control.HasAdjustableMaximumRecordingTime;
        }
        #endregion

        #region RS232 functions
        /// <summary>
        /// Returns only the port numbers, so "COM12" gives 12.
        /// </summary>
        public int[] RS232_GetAvailableCOMs()
        {
            // Choose the correct ServiceProvider instance
            ServiceProvider.SwitchContext(InstanceName);

            var words = new List<int>();
            var ports = SerialPort.GetPortNames();
            foreach (var port in ports)
            {
                // Choose the correct ServiceProvider instance
                ServiceProvider.SwitchContext(InstanceName);

                // Trailing digits are kept by cutting off the non-digit prefix:
                // "COM12".TrimEnd(digits) is "COM", length 3, and Substring(3) is "12". A port
                // name with no trailing digits leaves an empty string, and int.Parse then throws
                // FormatException.
                words.Add(int.Parse(port.Substring(port.TrimEnd("0123456789".ToCharArray()).Length)));
            }
            return words.ToArray();
        }

        /// <summary>
        /// Opening a port that is already open closes it and opens it again with the new baud rate.
        /// </summary>
        public bool RS232_Open(int ComPort, int Baudrate)
        {
            // Choose the correct ServiceProvider instance
            ServiceProvider.SwitchContext(InstanceName);

            // The old entry must be removed before the Add below, because LBusList holds one bus
            // per port number and adding a duplicate key throws.
            if (RS232_IsOpen(ComPort))
            {
                // Choose the correct ServiceProvider instance
                ServiceProvider.SwitchContext(InstanceName);

                // The reopen is reported only when a debug listener is attached; otherwise the
                // port is closed without notice.
                if (DebugMessageAdded != null)
                {
                    // Choose the correct ServiceProvider instance
                    ServiceProvider.SwitchContext(InstanceName);

                    var m = new BMessage(MessageSewerage.SESSION, MessageSewerageDetailed.SESSION_REQUEST,
                        "Closing already opened port automatically before reopen it", "COM" + ComPort.ToString(), "RS232_Open");
                    DebugMessageAdded(m.Type.ToString(), m);
                }
                RS232_Close(ComPort);
            }

            try
            {
                // Choose the correct ServiceProvider instance
                ServiceProvider.SwitchContext(InstanceName);

                // The bus is stored only if the LBus constructor succeeds, so a failed open leaves
                // no entry and RS232_IsOpen stays false.
                LBusList.Add(ComPort, new LBus(Convert.ToUInt32(ComPort), Baudrate));
                return true;

            }
            catch (Exception e)
            {
                // Choose the correct ServiceProvider instance
                ServiceProvider.SwitchContext(InstanceName);

                // Error handling depends on the listener. With a listener attached, the failure is
                // reported and false is returned. Without one, an exception carrying the port and
                // the original message is thrown.
                if (DebugMessageAdded != null)
                {
                    // Choose the correct ServiceProvider instance
                    ServiceProvider.SwitchContext(InstanceName);

                    var m = new BMessage(MessageSewerage.ERROR, MessageSewerageDetailed.SESSION_ABORT, e.Message,
                        "COM" + ComPort.ToString(), "RS232_Open");
                    DebugMessageAdded(m.Type.ToString(), m);
                }
                else
                {
                    // Choose the correct ServiceProvider instance
                    ServiceProvider.SwitchContext(InstanceName);

                    throw new Exception(string.Format("Opening COM{0} failed:\n ---> {1}", ComPort, e.Message));
                }
            }
            return false;
        }

        /// <summary>
        /// Open means a bus entry exists in LBusList for that port number.
        /// </summary>
        public bool RS232_IsOpen(int ComPort)
        {
            // Choose the correct ServiceProvider instance
            ServiceProvider.SwitchContext(InstanceName);

            return LBusList.ContainsKey(ComPort);
        }

        /// <summary>
        /// Returns false for a port that is not open, so closing twice does not throw.
        /// </summary>
        public bool RS232_Close(int ComPort)
        {
            // Choose the correct ServiceProvider instance
            ServiceProvider.SwitchContext(InstanceName);

            if (!RS232_IsOpen(ComPort))
            {
                return false;
            }
            // The bus is closed before its entry is removed, so the entry is never dropped while
            // the port is still held.
            LBusList[ComPort].Close();
            LBusList.Remove(ComPort);
            return true;
        }

        /// <summary>
        /// Changes the rate on the already open serial port without reopening it; returns false if
        /// the port is not open.
        /// </summary>
        public bool RS232_ChangeBaudRate(int ComPort, int newBaudRate)
        {
            // Choose the correct ServiceProvider instance
            ServiceProvider.SwitchContext(InstanceName);

            if (!RS232_IsOpen(ComPort))
            {
                return false;
            }
            LBusList[ComPort].Port.BaudRate = newBaudRate;
            return true;
        }

        /// <summary>
        /// Sends an enquiry telegram and returns the reply data the bus holds after the call. A
        /// port that is not open throws instead of returning false.
        /// </summary>
        public byte[] RS232_Enquiry(int ComPort, byte[] Code)
        {
            // Choose the correct ServiceProvider instance
            ServiceProvider.SwitchContext(InstanceName);

            if (!RS232_IsOpen(ComPort))
            {
                // Choose the correct ServiceProvider instance
                ServiceProvider.SwitchContext(InstanceName);

                throw new Exception(string.Format("Attempt to send inquiry telegram to not opened COM{0}", ComPort));
            }
            // The first argument is fixed at 0 for every enquiry and select sent through this
            // method.
            LBusList[ComPort].Enquiry(0, Code);
            return LBusList[ComPort].Value;
        }
        
        /// <summary>
        /// Sends a select telegram that writes Value under Code and returns the bus result. A port
        /// that is not open throws.
        /// </summary>
        public bool RS232_Select(int ComPort, byte[] Code, byte[] Value)
        {
            // Choose the correct ServiceProvider instance
            ServiceProvider.SwitchContext(InstanceName);

            if (!RS232_IsOpen(ComPort))
            {
                // Choose the correct ServiceProvider instance
                ServiceProvider.SwitchContext(InstanceName);

                throw new Exception(string.Format("Attempt to send select telegram to not opened COM{0}", ComPort));
            }

            return LBusList[ComPort].Select(0, Code, Value);
        }
        #endregion

        #region Archive import/export filter
        /// <summary>
        /// Exports a recording as two text files next to FileName. The .SDC file gets a channel
        /// header and the trigger settings; the .Dat file gets one tab-separated row per sample.
        /// </summary>
        private bool SaveScopeRecordToDM3xFile(DigitalScopeRecordv1 rec, string FileName)
        {
            // Choose the correct ServiceProvider instance
            ServiceProvider.SwitchContext(InstanceName);

            // The export writes at most this many channels; further channels in the record are
            // left out.
            const int MaxNumChannels = 4;
            StreamWriter sw = null, sw2 = null;
            try
            {
                // Choose the correct ServiceProvider instance
                ServiceProvider.SwitchContext(InstanceName);

                var f = new FileInfo(FileName);

                string csvFilename;
                var partname1 = f.Directory.FullName;
                var partname2 = f.Name;
                var partname3 = f.Extension;
                // Removes the extension from the name, e.g. "rec.dsr" becomes "rec", giving
                // "rec.SDC" and "rec.Dat". Replace removes every occurrence of that text in the
                // name, not just the last one.
                partname2 = partname2.Replace(partname3, "");
                csvFilename = partname1 + @"\" + partname2 + ".SDC";
                string datFilename = partname1 + @"\" + partname2 + ".Dat";
                // Both files are created and overwritten before any data is checked, so a failing
                // export can leave partly written files.
                sw = File.CreateText(csvFilename);
                sw2 = File.CreateText(datFilename);

                // Only the first channel table of the record is exported.
                int numChannels = (int)rec.TB_Channels[0].GetTB_ChannelRows().Length;
                if (numChannels > MaxNumChannels)
                {
                    // Choose the correct ServiceProvider instance
                    ServiceProvider.SwitchContext(InstanceName);

                    numChannels = MaxNumChannels;
                }

                var i = 0;
                foreach (var ch in rec.TB_Channels[0].GetTB_ChannelRows())
                {
                    // Choose the correct ServiceProvider instance
                    ServiceProvider.SwitchContext(InstanceName);

                    sw.Write(i++);
                    // Each header line takes its text and unit from the channel's first signal
                    // row.
                    sw.WriteLine((" " + ch.GetTB_SignalRows()[0].Introduction + " [" + ch.GetTB_SignalRows()[0].Unit + "]"));
                    if (i >= numChannels)
                    {
                        // Choose the correct ServiceProvider instance
                        ServiceProvider.SwitchContext(InstanceName);

                        break;
                    }
                }

                sw.Write("Trigger-channel:\t");
                // The trigger channel is always written as 0.
                var triggerid = 0;
                sw.WriteLine(triggerid);

                sw.Write("Trigger-variable:\t");
                // "???" stays in the file when the record has no trigger row or trigger signal;
                // the exception is swallowed on purpose so the header is still complete.
                string triggerintroduction = "???";
                try
                {
                    // Choose the correct ServiceProvider instance
                    ServiceProvider.SwitchContext(InstanceName);

                    triggerintroduction = rec.TB_Trigger[0].GetTB_TriggerSignalRows()[0].Introduction;
                }
                catch
                {
                    // Choose the correct ServiceProvider instance
                    ServiceProvider.SwitchContext(InstanceName);
                }
                sw.WriteLine(triggerintroduction);

                sw.Write("Trigger-value:\t");
                // Level 0 with an empty unit is written when trigger data is missing.
                double triggervalue = 0;
                string triggerunit = "";
                try
                {
                    // Choose the correct ServiceProvider instance
                    ServiceProvider.SwitchContext(InstanceName);

                    triggervalue = rec.TB_Trigger[0].Level;
                    triggerunit = rec.TB_Trigger[0].GetTB_TriggerSignalRows()[0].Unit;
                }
                catch
                {
                    // Choose the correct ServiceProvider instance
                    ServiceProvider.SwitchContext(InstanceName);
                }
                sw.Write(triggervalue);
                sw.Write(" ");
                sw.WriteLine(triggerunit);

                sw.Write("Trigger-mode:\t");
                // "Unknown" is written when the trigger mode cannot be read.
                var triggermode = "Unknown";
                try
                {
                    // Choose the correct ServiceProvider instance
                    ServiceProvider.SwitchContext(InstanceName);

                    triggermode = rec.TB_Trigger[0].Mode;
                }
                catch
                {
                    // Choose the correct ServiceProvider instance
                    ServiceProvider.SwitchContext(InstanceName);
                }
                sw.WriteLine(triggermode);

                // With no channels, only the header file gets content and the .Dat file stays
                // empty.
                if (rec.TB_Channels[0].GetTB_ChannelRows().Length > 0)
                {
                    // Choose the correct ServiceProvider instance
                    ServiceProvider.SwitchContext(InstanceName);
                    // The sample count is taken from the first channel; the other channels are
                    // read at the same indexes.
                    var numSamples = rec.TB_Channels[0].GetTB_ChannelRows()[0].GetTB_SampleRows().Length;

                    // Sized for all channels, but filled only for the first numChannels, placed by
                    // their TB_Channel_Id and not by loop order.
                    var arrays = new DigitalScopeRecordv1.TB_SampleRow[rec.TB_Channels[0].GetTB_ChannelRows().Length][];
                    i = 0;
                    foreach (var ch in rec.TB_Channels[0].GetTB_ChannelRows())
                    {
                        // Choose the correct ServiceProvider instance
                        ServiceProvider.SwitchContext(InstanceName);

                        // Incremented before the check, so exactly numChannels channels are
                        // stored.
                        if (++i > numChannels)
                        {
                            break;
                        }
                        arrays[(int)ch["TB_Channel_Id"]] = ch.GetTB_SampleRows();
                    }
                    // The thread culture is saved and restored; the numbers themselves are
                    // formatted with the invariant culture, so the decimal separator is always a
                    // point.
                    var oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
                    try
                    {
                        // Choose the correct ServiceProvider instance
                        ServiceProvider.SwitchContext(InstanceName);

                        for (var j = 0; j < numSamples; j++)
                        {
                            // Choose the correct ServiceProvider instance
                            ServiceProvider.SwitchContext(InstanceName);

                            // Every row's time column comes from channel 0. The time is written
                            // with 16 decimals and padded to 22 characters, so the columns line
                            // up.
                            var line = arrays[0][j].TimeStamp.ToString("#####0.0000000000000000", CultureInfo.InvariantCulture);
                            line = line.PadLeft(22);
                            sw2.Write(line);
                            sw2.Write("\t");
                            for (var user = 0; user < numChannels; user++)
                            {
                                // Choose the correct ServiceProvider instance
                                ServiceProvider.SwitchContext(InstanceName);

                                // Values are padded to 24 characters; channels are taken by index
                                // 0 to numChannels-1, which matches the TB_Channel_Id placement
                                // above.
                                line = arrays[user][j].Value.ToString("######0.0000000000000000",
                                    CultureInfo.InvariantCulture);
                                line = line.PadLeft(24);
                                sw2.Write(line);
                                sw2.Write("\t");
                            }
                            sw2.WriteLine("");
                        }
                    }
                    finally
                    {
                        // Choose the correct ServiceProvider instance
                        ServiceProvider.SwitchContext(InstanceName);

                        System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;
                    }
                }
            }
            catch (Exception)
            {
                // Choose the correct ServiceProvider instance
                ServiceProvider.SwitchContext(InstanceName);

                // Choose the correct ServiceProvider instance
                ServiceProvider.SwitchContext(InstanceName);
                // The exception is rethrown unchanged; the finally block below still closes both
                // files.
                throw;
            }
            finally
            {
                // Choose the correct ServiceProvider instance
                ServiceProvider.SwitchContext(InstanceName);

                // Both writers are closed even after a failure, so the files are not left locked.
                // A writer that was never created is still null and is skipped.
                if (sw2 != null)
                {
                    sw2.Close();
                }
                if (sw != null)
                {
                    sw.Close();
                }
            }
            return false;
        }
        #endregion

        #region
        /// <summary>
        /// Converts from dm3 archive format to dm3 adjustment file format.
        /// After that this file can be open in a text editor
        /// </summary>
        /// <param name="dm3ArchiveFile">Source archive</param>
        /// <param name="DeviceAdjustmemtFilePath">File path of the destination DM3.CBF file.</param>
        public void ConvertDm3ArchivetoDeviceAdjustment(FileInfo dm3ArchiveFile, string DeviceAdjustmemtFilePath)
        {
            // Passes the call straight to BaseClineDevice without selecting the ServiceProvider
            // instance first.
            BaseClineDevice.ConvertDm3ArchivetoDeviceAdjustment(dm3ArchiveFile, DeviceAdjustmemtFilePath);

        }
        #endregion

        #region scope signals
        /// <summary>
        /// Finds a signal by name. Spaces are removed from both names, e.g. "Axis 2: Speed" is
        /// compared as "Axis2:Speed". An empty name, or one made only of spaces, returns
        /// NullSignal. A null name throws.
        /// </summary>
        private ScopeSignal findScopeSignal(IDigitalScope scope, string SignalName, DsSignalTypes stype)
        {
            // Choose the correct ServiceProvider instance
            ServiceProvider.SwitchContext(InstanceName);

            // Spaces are removed before the empty check, so "   " counts as empty.
            SignalName = SignalName.Replace(" ", "");
            if (SignalName != "")
            {
                // Choose the correct ServiceProvider instance
                ServiceProvider.SwitchContext(InstanceName);

                // first seek for exact match
                foreach (ISignal v in scope.Signals.Array)
                {
                    // Choose the correct ServiceProvider instance
                    ServiceProvider.SwitchContext(InstanceName);

                    // DsAll matches every signal type; any other value restricts the search to
                    // that type.
                    if (stype == DsSignalTypes.DsAll || v.Type == stype)
                    {
                        // Choose the correct ServiceProvider instance
                        ServiceProvider.SwitchContext(InstanceName);

                        // A full exact-case pass runs first, so an exact match always wins over a
                        // case-insensitive one found earlier in the list.
                        if (v.Name.Replace(" ", "").Equals(SignalName))
                        {
                            // Choose the correct ServiceProvider instance
                            ServiceProvider.SwitchContext(InstanceName);

                            return ISignal2ScopeSignal(v);
                        }
                    }
                }

                // if not found, take match ignoring case
                foreach (ISignal v in scope.Signals.Array)
                {
                    // Choose the correct ServiceProvider instance
                    ServiceProvider.SwitchContext(InstanceName);

                    if (stype == DsSignalTypes.DsAll || v.Type == stype)
                    {
                        // Choose the correct ServiceProvider instance
                        ServiceProvider.SwitchContext(InstanceName);


                        // ToLower uses the current culture, so case folding can differ between
                        // system languages.
                        if (v.Name.Replace(" ", "").ToLower().Equals(SignalName.ToLower()))
                        {
                            // Choose the correct ServiceProvider instance
                            ServiceProvider.SwitchContext(InstanceName);

                            return ISignal2ScopeSignal(v);
                        }
                    }
                }
            }
            // NullSignal is returned instead of null when nothing matches, so callers compare
            // against NullSignal.
            return NullSignal;
        }

        /// <summary>
        /// Searches every signal group of the device's scope.
        /// </summary>
        public ScopeSignal DigitalScope_Signal_SearchByName(uint DeviceId, string SignalName) // search in all signal groups
        {
            // Choose the correct ServiceProvider instance
            ServiceProvider.SwitchContext(InstanceName);

            return findScopeSignal(GetDevice(DeviceId).SearchFirst(typeof(IDigitalScope)) as IDigitalScope, SignalName, DsSignalTypes.DsAll);
        }

        public ScopeSignal DigitalScope_Signal_SearchScopeSignalByName(uint DeviceId, string SignalName)
        {
            // Choose the correct ServiceProvider instance
            ServiceProvider.SwitchContext(InstanceName);

            return findScopeSignal(GetDevice(DeviceId).SearchFirst(typeof(IDigitalScope)) as IDigitalScope, SignalName, DsSignalTypes.DsScopeSignals);
        }

        public ScopeSignal DigitalScope_Signal_SearchScopeSignalByName(uint DeviceId, uint AxisId, string SignalName)
        {
            // Choose the correct ServiceProvider instance
            ServiceProvider.SwitchContext(InstanceName);

            // Builds the axis-qualified name, e.g. AxisId 2 and "Speed" give "Axis 2: Speed".
            // findScopeSignal removes the spaces before comparing.
            return findScopeSignal(GetDevice(DeviceId).SearchFirst(typeof(IDigitalScope)) as IDigitalScope,
                string.Format("Axis {0}: {1}", AxisId, SignalName), DsSignalTypes.DsScopeSignals);
        }

        public ScopeSignal DigitalScope_Signal_SearchParameterSignalByName(uint DeviceId, string SignalName)
        {
            // Choose the correct ServiceProvider instance
            ServiceProvider.SwitchContext(InstanceName);

            return findScopeSignal(GetDevice(DeviceId).SearchFirst(typeof(IDigitalScope)) as IDigitalScope, SignalName, DsSignalTypes.DsParameterSignals);
        }

        public ScopeSignal DigitalScope_Signal_SearchParameterSignalByName(uint DeviceId, uint AxisId, string SignalName)
        {
            // Choose the correct ServiceProvider instance
            ServiceProvider.SwitchContext(InstanceName);

            return findScopeSignal(GetDevice(DeviceId).SearchFirst(typeof(IDigitalScope)) as IDigitalScope,
                string.Format("Axis {0}: {1}", AxisId, SignalName), DsSignalTypes.DsParameterSignals);
        }

        public ScopeSignal DigitalScope_Signal_SearchIEC61131SignalByName(uint DeviceId, string SignalName)
        {
            // Choose the correct ServiceProvider instance
            ServiceProvider.SwitchContext(InstanceName);

            return findScopeSignal(GetDevice(DeviceId).SearchFirst(typeof(IDigitalScope)) as IDigitalScope, SignalName, DsSignalTypes.DsIec61131Signals);
        }

        public ScopeSignal DigitalScope_Signal_SearchIEC61131SignalByName(uint DeviceId, uint AxisId, string SignalName)
        {
            // Choose the correct ServiceProvider instance
            ServiceProvider.SwitchContext(InstanceName);

            return findScopeSignal(GetDevice(DeviceId).SearchFirst(typeof(IDigitalScope)) as IDigitalScope,
                string.Format("Axis {0}: {1}", AxisId, SignalName), DsSignalTypes.DsIec61131Signals);
        }

        /// <summary>
        /// Fills Name, Unit, Description and Path from the device using Id, SubId and Type.
        /// ScopeSignal is a struct passed by value, so callers have to use the returned value;
        /// their own variable is not changed.
        /// </summary>
        public ScopeSignal DigitalScope_Signals_CompleteSignal(uint DeviceId, ScopeSignal Signal)
        {
            // Choose the correct ServiceProvider instance
            ServiceProvider.SwitchContext(InstanceName);

            ISignal sig = null;
            try
            {
                // Choose the correct ServiceProvider instance
                ServiceProvider.SwitchContext(InstanceName);

                // Type is converted without a range check; an undefined value, or any exception
                // during the lookup, ends in the catch below and returns NullSignal.
                sig = (GetDevice(DeviceId).SearchFirst(typeof(IDigitalScope)) as IDigitalScope).Signals.IdToSignal(Signal.Id, Signal.SubId, (DsSignalTypes)Enum.ToObject(typeof(DsSignalTypes), Signal.Type));
                if (sig == null)
                {
                    // An unknown Id and SubId pair gives NullSignal and not a half-filled signal.
                    return NullSignal;
                }

                Signal.Name = sig.Name;
                Signal.Unit = sig.Unit;
                Signal.Description = sig.Description;
                Signal.Path = sig.Path;
            }
            catch
            {
                // Choose the correct ServiceProvider instance
                ServiceProvider.SwitchContext(InstanceName);

                return NullSignal;
            }
            return Signal;
        }

        /// <summary>
        /// Copies a device signal into the ScopeSignal struct; a null signal becomes NullSignal.
        /// </summary>
        private ScopeSignal ISignal2ScopeSignal(ISignal sig)
        {
            // Choose the correct ServiceProvider instance
            ServiceProvider.SwitchContext(InstanceName);

            if (sig == null)
            {
                return NullSignal;
            }

            ScopeSignal resSignal;
            // Every field is assigned before return, which C# requires before a struct local
            // declared without an initializer can be returned.
            resSignal.Id = sig.Id;
            resSignal.SubId = sig.SubId;
            resSignal.Type = (int)sig.Type;
            resSignal.Unit = sig.Unit;
            resSignal.Name = sig.Name;
            resSignal.Description = sig.Description;
            resSignal.Path = sig.Path;
            return resSignal;
        }
        #endregion
    }
}
