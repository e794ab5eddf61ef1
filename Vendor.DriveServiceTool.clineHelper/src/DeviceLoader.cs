/*
 * Flashes a firmware HEX file into a device over a serial port. SendFirmware drives the sequence:
 * PrepareFirmware segments the HEX file with a checksum-specific converter and writes a temporary
 * segmented file, and CheckMatchingHardware compares a firmware type id read from that converted
 * image with the expected hardware id. Unless the device is online or the loader was started
 * externally, SendBooter, SendLoader and optionally SendPostLoader bootstrap the target at the
 * booter baud rate. SendHexFile then exchanges ACK bytes, switches to FLASH_BaudRate and sends the
 * segmented file line by line, waiting for an ACK after each line. The Port field carries the open
 * connection from one step to the next, and events let the host show progress and cancel by
 * returning false.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.clineHelper
{
    /// <summary>
    /// One instance serves one loader run; public serial settings, timeouts and file paths can be
    /// changed after construction but must be set before SendFirmware, because the protocol steps
    /// read them while the shared Port stays open between them.
    /// </summary>
    public class DeviceLoader : IClineDeviceLoader, IDisposable
    {
        /// <summary>
        /// Supplies memory layout, checksum address, handshake type, controller check and expected
        /// hardware id; it is set only by the constructor.
        /// </summary>
        private DeviceLoaderInfo loaderInfo = null;

        private string hexFilePath = null;
        /// <summary>
        /// Chosen by the constructor from the checksum mode; it stays null when CheckSumBuilding
        /// has a value other than the three handled ones.
        /// </summary>
        private IClineHexFileConverter HexConverter = null;
        /// <summary>
        /// When null or offline, SendFirmware bootstraps the target itself; when online, it asks
        /// the device to start its own loader; it also supplies the name shown in the mismatch
        /// message.
        /// </summary>
        public IParaDevice Device = null;

        /// <summary>
        /// Used in two ways: merged into the firmware image when AddPostLoader is set, and sent as
        /// a separate upload by SendPostLoader when PostLoader is set.
        /// </summary>
        private string postLoaderFile = null;
        private string preLoaderFile = null;
        private string booterFile = null;

        /// <summary>
        /// The single byte the loader and this class exchange to confirm each protocol step.
        /// </summary>
        private readonly byte LD_ACK = 0x06;
        /// <summary>
        /// Its only effect is in the per-line wait of SendHexFile, where each received NAK can
        /// extend the timeout.
        /// </summary>
        private readonly byte LD_NAK = 0x15;

        /// <summary>
        /// Definition des verwendeten COM-Ports
        /// </summary>
        /// <revision number="2.0" date="01.07.2004">
        /// COM-Nummer als Parameter uebergeben
        /// </revision>
        public int ComPortId = 1;

        /// <summary>
        /// Serial framing used for every port this class opens; BaudRate applies only to booter
        /// mode, FLASH_BaudRate to loader mode.
        /// </summary>
        public System.IO.Ports.Parity Parity = Parity.None;
        public int BitCount = 8;
        public StopBits StopBitCount = StopBits.One;
        public int BaudRate = 19200;

        /// <summary>
        /// Read timeout for the single controller-ID byte that SendBooter expects after the
        /// auto-baud character.
        /// </summary>
        public System.TimeSpan TimeoutControllerCheck = new System.TimeSpan(0, 0, 5); // 5 Sekunden
        /// <summary>
        /// Deadline for the first ACK from a started pre or post loader in SendHexFile.
        /// </summary>
        public System.TimeSpan TimeoutLoaderStartACK = new System.TimeSpan(0, 0, 5); // 5 Sekunden
        /// <summary>
        /// Deadline for the ACK that follows the switch to the final baud rate, which also covers
        /// the erase of flash memory.
        /// </summary>
        public System.TimeSpan TimeoutChipErase = new System.TimeSpan(0, 0, 30); // 30 Sekunden
        /// <summary>
        /// Deadline for each line's ACK; NAKs can restart it up to NAK_RepeatCount times.
        /// </summary>
        public System.TimeSpan TimeoutBurnLine = new System.TimeSpan(0, 0, 5); // 5 Sekunden

        /// <summary>
        /// SendBooter requires the booter file to contain exactly this many bytes and throws
        /// otherwise.
        /// </summary>
        public int BootstrapByteCount = 32;
        /// <summary>
        /// Must be one of the eight rates in BaudrateCodes, or SendHexFile throws before the
        /// switch.
        /// </summary>
        public int FLASH_BaudRate = 115200;
        private string TemporarySegmentedHexFileName = "ISegHexFile.hex";

        private SerialPort Port = null;

        /// <summary>
        /// When true and the device is absent or offline, bootstrapping is skipped and SendHexFile
        /// reopens the port at the booter rate, expecting a loader already running.
        /// </summary>
        public bool OnlineLoaderActivatedExternal = false;
        /// <summary>
        /// Per line, at most this many NAKs restart the line timeout; the line itself is never
        /// resent.
        /// </summary>
        public int NAK_RepeatCount = 10;

        private bool _disposed = false;

        /// <summary>
        /// The byte sent to request the final baud rate is the enum ordinal, e.g. 115200 baud is
        /// sent as 7 and 19200 as 4.
        /// </summary>
        private enum BaudrateCodes
        {
            BR_1200 = 0,
            BR_2400 = 1,
            BR_4800 = 2,
            BR_9600 = 3,
            BR_19200 = 4,
            BR_28800 = 5,
            BR_57600 = 6,
            BR_115200 = 7,
        }

        /// <summary>
        /// Values keep a family in the upper 16 bits and a variant in the lower 16, the same split
        /// CheckFwTypeId_CDBEF applies to type ids.
        /// </summary>
        public enum FirmwareTypeIdentfiction : uint
        {
            None          = 0,
            CDB2000       = 0x00010000,
            CDI           = 0x00020000,
            CDB3000_XC167CI16F = 0x00030000,
            CDB3000_XC167CI32F = 0x00030001,
            CDB3000_VAR2  = 0x00030002,
            CDB3000_VAR3  = 0x00030003,
            ZENROVEX3000_XC167CI16F = 0x00040000,
            ZENROVEX3000_XC167CI32F = 0x00040001,
            ZENROVEX3000_VAR2  = 0x00040002,
            ZENROVEX3000_VAR3  = 0x00040003,
            ServoC_VAR1   = 0x00050000,
            ServoC_VAR2   = 0x00050001,
            ServoC_VAR3   = 0x00050002,
            ServoC_VAR4   = 0x00050003,
            ServoC_VAR5   = 0x00050004,
            ServoC_VAR6   = 0x00050005,
            MELVAVIO3000_XC167CI16F = 0x00060000,
            MELVAVIO3000_XC167CI32F = 0x00060001,
            MELVAVIO3000_VAR2  = 0x00060002,
            MELVAVIO3000_VAR3  = 0x00060003
        }

        /// <summary>
        /// The segmented file lives in the application's temporary directory; PrepareFirmware
        /// writes it and SendFirmware uploads it.
        /// </summary>
        public string TemporarySegmentedHexFilePath
        {
            get
            {
                return Path.Combine(BService.Instance.Directories.DirTmp, TemporarySegmentedHexFileName);
            }
        }

        /// <summary>
        /// Handlers that return bool control the run: a false result aborts the current step; with
        /// no handler attached each check counts as true.
        /// </summary>
        public event ClineLoaderUserRequest RequestUserActivateBootstrap = null;
        public event ClineLoaderProgress ProgressStart = null;
        public event ClineLoaderProgressChanged ProgressValueChanged = null;
        public event ClineLoaderProgress ProgressEnd = null;
        public event ClineLoaderMessage Message = null;
        public event ClineLoaderGeneralMessageDelegate UnmatchingFirmware = null;
        public event ClineLoaderResultDelegateBool Finished = null;
        public event ClineLoaderVariantMismatchDelegate UnmatchingFirmwareVariant = null;

        /// <summary>
        /// constructor
        /// </summary>
        public DeviceLoader(DeviceLoaderInfo dvInfo, string hexFile)
        {
            // Init Hex-Converter
            switch (dvInfo.CheckSumBuilding)
            {
                // The checksum mode picks the converter class; all three are used through
                // IClineHexFileConverter afterwards.
                case (DeviceLoaderInfo.CheckSumBuildings.NONE):
                    {
                        this.HexConverter = new HexFileNoCrc();
                        break;
                    }
                case (DeviceLoaderInfo.CheckSumBuildings.CRC):
                    {
                        this.HexConverter = new HexFileCrc();
                        break;
                    }
                case (DeviceLoaderInfo.CheckSumBuildings.XORADD):
                    {
                        this.HexConverter = new HexFileConverter();
                        break;
                    }
            }

            this.loaderInfo = dvInfo;
            this.hexFilePath = hexFile;
        }

        public string PostLoaderFile
        {
            set
            {
                this.postLoaderFile = value;
            }
            get
            {
                return this.postLoaderFile;
            }
        }

        public string PreLoaderFile
        {

            set
            {
                this.preLoaderFile = value;
            }
            get
            {
                return this.preLoaderFile;
            }
        }

        public string BooterFile
        {

            set
            {
                this.booterFile = value;
            }
            get
            {
                return this.booterFile;
            }
        }

        // Event raiser

        /// <summary>
        /// raises finished event
        /// </summary>
        protected void OnFinished(bool result)
        {
            if (this.Finished != null)
            {
                this.Finished(result);
            }
        }

        /// <summary>
        /// Add 569: Ereignis Unmatching firmware
        /// </summary>
        protected void OnUnmatchingFirmware(string message)
        {
            this.OnUnmatchingFirmware(message, null);
        }
        /// <summary>
        /// With a handler, the exception chain is flattened into the second argument, e.g.
        /// "outer\r\n---&gt; inner"; without one this throws, so callers' following return false is
        /// only reached when a handler is attached.
        /// </summary>
        protected void OnUnmatchingFirmware(string message, Exception ex)
        {
            string msg = "";
            if (this.UnmatchingFirmware != null)
            {
                if (ex != null)
                {
                    msg = ex.Message;
                    Exception innerEx = ex.InnerException;
                    while (innerEx != null)
                    {
                        msg = msg + ("\r\n---> " + innerEx.Message);
                        innerEx = innerEx.InnerException;
                    }
                }
                this.UnmatchingFirmware(message, msg);
            }
            else
            {
                throw new System.Exception(message, ex);
            }
        }

        /// <summary>
        /// Edit 847: Ereignis Unmatching firmware variant
        /// </summary>
        protected bool OnUnmatchingFirmwareVariant(uint currentFwTypeId, uint expectedFwTypeId)
        {
            // The handler decides whether a variant mismatch is acceptable; without one, any
            // mismatch is accepted.
            if (this.UnmatchingFirmwareVariant != null)
            {
                return this.UnmatchingFirmwareVariant(currentFwTypeId, expectedFwTypeId);
            }
            return true;
        }

        /// <summary>
        /// raises the request user activate bootstrap event
        /// </summary>
        protected bool OnRequestUserActivateBootstrap(int com)
        {
            // Defaults to true so that bootstrap proceeds when nobody listens.
            bool result = true;
            if (this.RequestUserActivateBootstrap != null)
            {
                result = this.RequestUserActivateBootstrap(com);
            }
            return result;
        }

        /// <summary>
        /// raises progress start event
        /// </summary>
        protected void OnProgressStart(string filePath)
        {
            if (this.ProgressStart != null)
            {
                this.ProgressStart(filePath);
            }
        }

        /// <summary>
        /// raises progress end event
        /// </summary>
        protected void OnProgressEnd(string filePath)
        {
            if (this.ProgressEnd != null)
            {
                this.ProgressEnd(filePath);
            }
        }

        /// <summary>
        /// raises progress value changed event
        /// </summary>
        protected bool OnProgressValueChanged(double newValue)
        {
            // Convert.ToInt32 rounds to nearest with ties to even, so 95.5 becomes 96 and 96.5
            // becomes 96.
            return this.OnProgressValueChanged(Convert.ToInt32(newValue));
        }
        protected bool OnProgressValueChanged(int newValue)
        {
            if (this.ProgressValueChanged != null)
            {
                // Values above 100 are clamped to 100; smaller values, including negatives, pass
                // through.
                return this.ProgressValueChanged(newValue > 100 ? 100 : newValue);
            }

            return true;
        }

        /// <summary>
        /// raises message event
        /// </summary>
        protected bool OnMessage(string msg)
        {
            bool result = true;
            if (this.Message != null)
            {
                result = this.Message(msg);
            }
            return result;
        }

        /// <summary>
        /// Prepares the firmware for loading to flash memory. The HEX file
        /// is divided in segments and a checksum is built at the reserved
        /// checksum address (see device info).
        /// The prepared segmented HEX file is stored in a temporary file.
        /// </summary>
        private bool PrepareFirmware(out uint CheckSum)
        {
            // Stays 0 when the method returns false.
            CheckSum = 0;

            // Every converter setting is applied before Extract, which depends on the registered
            // data classes and loader addresses.
            HexConverter.HexFile = this.hexFilePath;

            // Each program memory segment becomes a data class, so extracted records land in the
            // configured address ranges with the given reset value.
            foreach (LoaderMemSegInfo seg in loaderInfo.ProgMem)
            {
                ((IClineHexFileConverter)HexConverter).SetDataClass(seg.StartAddress, seg.Size, seg.ResetValue, seg.SimulateAddress);
            }
            
            ((IClineHexFileConverter)HexConverter).SetLoaderAddresses(loaderInfo.LoaderStart,
                loaderInfo.LoaderStart + loaderInfo.LoaderSize, loaderInfo.LoaderMirrorStart);

            ((IClineHexFileConverter)HexConverter).CheckSumAddress = loaderInfo.CheckSumAddress;
            ((IClineHexFileConverter)HexConverter).IHexFormat = loaderInfo.IntelHexFormat;
            ((IClineHexFileConverter)HexConverter).OutputLineSize = loaderInfo.SegmentSize;

            // A file that does not fit the configured layout surfaces here and is reported as
            // unmatching firmware instead of as a raw exception.
            try
            {
                HexConverter.Extract();
            }
            catch(Exception e)
            {
                OnUnmatchingFirmware(string.Format(Properties.Resources.Error_UnmatchingLoaderDevice, this.loaderInfo.Name, this.HexConverter.HexFile), e);
                return false;
            }

            // The post loader is extracted into the same converter, and the checksum is calculated
            // only after both files were read.
            if (loaderInfo.AddPostLoader)
            {
                if(this.PostLoaderFile == null)
                {
                    throw new Exception("Definition of post loader file missing!");
                }
                this.HexConverter.HexFile = this.PostLoaderFile;
                this.HexConverter.Extract();
            }

            CheckSum = HexConverter.CalcCheckSum();

            // The output path is the one SendFirmware later passes to SendHexFile.
            this.HexConverter.WriteNew(this.TemporarySegmentedHexFilePath);
            return true;
        }

        /// <summary>
        /// Close closes COM port
        /// </summary>
        public void Close()
        {
            this.CloseLoaderPort();
        }

        /// <summary>
        /// CloseLoaderPort closes COM port
        /// </summary>
        private void CloseLoaderPort()
        {
            // Only an open port is closed and logged, but Port is always reset to null so that
            // initPort creates a new one next time.
            if (this.Port != null && this.Port.IsOpen)
            {
                this.Port.Close();
                BService.Instance.MessageCollection.AddInformation("Hex-loader: Port closed",
                    string.Format("BaudRate = {0}, Parity = {1}, BitCount = {2}, StopBitCount = {3}",
                    this.BaudRate, this.Parity, this.BitCount, this.StopBitCount), "COM" + this.ComPortId);
            }
            this.Port = null;
        }

        /// <summary>
        /// InitPort initializes port with 115200 Baud (Loader-Mode)
        /// </summary>
        private bool InitLoaderPort()
        {
            // Forces a close and reopen at the flash rate, which also drains stale input and logs
            // the new settings.
            return this.initPort(true, false, this.FLASH_BaudRate);
        }

        /// <summary>
        /// InitPort initializes port with 19200 Baud (Booter-Mode)
        /// </summary>
        private bool InitBooterPort(bool forceReInit, bool userRequest)
        {
            return this.initPort(forceReInit, userRequest, this.BaudRate);
        }

        /// <summary>
        /// InitPort initializes port with the given baud rate
        /// </summary>
        private bool initPort(bool forceReInit, bool userRequest, int BaudRate)
        {
            // Three cases: an open port without forceReInit is kept and at most gets a new baud
            // rate; an open port with forceReInit is closed; a closed port is discarded. In the
            // last two cases Port is null afterwards and is recreated below.
            if (this.Port != null && this.Port.IsOpen)
            {
                if (forceReInit)
                {
                    this.CloseLoaderPort();
                }
            }
            else
            {
                this.CloseLoaderPort();
            }

            if (this.Port == null)
            {
                // A threshold of 1 makes the DataReceived event fire for every single byte.
                this.Port = new SerialPort("COM" + this.ComPortId, BaudRate, this.Parity, this.BitCount, this.StopBitCount);
                this.Port.ReceivedBytesThreshold = 1;
                this.Port.Open();

                // The user is asked to put the device into bootstrap only after the port is open,
                // so the first bytes it sends are not lost; a refusal closes the port and ends the
                // run.
                if (userRequest && this.RequestUserActivateBootstrap != null)
                {
                    if (!this.RequestUserActivateBootstrap(this.ComPortId))
                    {
                        BService.Instance.MessageCollection.AddInformation("Hex-loader: User break", "Bootstrap", "COM" + this.ComPortId);
                        CloseLoaderPort();
                        return false;
                    }
                }

                // If the port was closed while the user prompt was shown, it is opened again with
                // the same settings.
                if (this.Port.IsOpen == false)
                {
                    this.Port = new SerialPort("COM" + this.ComPortId, BaudRate, this.Parity, this.BitCount, this.StopBitCount);
                    this.Port.ReceivedBytesThreshold = 1;
                    this.Port.Open();
                }

                BService.Instance.MessageCollection.AddInformation("Hex-loader: Port initialized", 
                    string.Format("BaudRate = {0}, Parity = {1}, BitCount = {2}, StopBitCount = {3}",
                    BaudRate, this.Parity, this.BitCount, this.StopBitCount), "COM" + this.ComPortId);

                // Drains stale input: bytes are read and discarded with 20 ms pauses until the
                // buffer stays empty for 20 ms.
                System.Threading.Thread.Sleep(20);

                while (this.Port.BytesToRead > 0)
                {
                    this.Port.ReadByte();
                    System.Threading.Thread.Sleep(20);
                }
            }
            else if (this.Port.BaudRate != BaudRate)
            {
                this.Port.BaudRate = BaudRate;
            }

            return true;
        }

        /// <summary>
        /// SendBooter sends the basic bootstrap loader Hex file
        /// </summary>
        private bool SendBooter()
        {
            // Forces a fresh port at the booter rate and includes the user prompt to activate
            // bootstrap.
            if (!this.InitBooterPort(true, true))
            {
                return false;
            }

            // Input is drained a second time after the prompt and before the auto-baud byte is
            // sent.
            System.Threading.Thread.Sleep(20);

            while (this.Port.BytesToRead > 0)
            {
                this.Port.ReadByte();
                System.Threading.Thread.Sleep(20);
            }

            // The communication partner has to send a char for initializing and auto-baud calculation
            this.Port.Write(new byte[] { 0x00 }, 0, 1);
            // Gives the target 60 ms after the auto-baud byte before its controller ID is read.
            System.Threading.Thread.Sleep(60);

            // First wait some time for controller ID and check if
            // the expected controller was responding correctly.
            if (this.loaderInfo.ControllerCheck != DeviceLoaderInfo.ControllerChecks.None)
            {
                // None skips the read; Check reads one byte and compares it; any other mode only
                // requires that some byte arrives in time.
                byte cl485_controller = 0;

                try
                {
                    this.Port.ReadTimeout = Convert.ToInt32(this.TimeoutControllerCheck.TotalMilliseconds);
                    // ReadByte throws a TimeoutException when nothing arrives within
                    // TimeoutControllerCheck, which leads to the catch below.
                    cl485_controller = System.Convert.ToByte(this.Port.ReadByte());
                }
                catch (Exception e)
                {
                    // Without an UnmatchingFirmware handler this call throws, so the return is
                    // reached only when a handler takes the error.
                    this.OnUnmatchingFirmware(Properties.Resources.Error_NoBootstrapAck,
                        new Exception("No answer while controller check", e));
                    return false;
                }

                if (this.loaderInfo.ControllerCheck == DeviceLoaderInfo.ControllerChecks.Check)
                {
                    if (this.loaderInfo.Controller != cl485_controller)
                    {
                        throw new Exception(string.Format("Invalid controller ID ({0:X2}H) detected, ID ({1:X2}H) expected", cl485_controller, this.loaderInfo.Controller));
                    }
                }
            }

            // read booter file
            FileInfo bfi = new FileInfo(this.BooterFile);
            // The booter file must exist even if the controller check passed.
            if (!bfi.Exists)
            {
                throw new Exception(string.Format("Basic booter file '{0}' does not exist!", this.BooterFile));
            }

            string line;
            int iBytesSend = 0;
            // The booter file holds hex digit pairs; all whitespace is removed from each line,
            // e.g. "0A 1B" becomes "0A1B" and is sent as the bytes 0x0A and 0x1B, one write per
            // byte.
            using (StreamReader fileStream = bfi.OpenText())
            {
                while (!fileStream.EndOfStream && (line = fileStream.ReadLine()) != null)
                {
                    line = line.Trim(new char[] { '\r', '\n', '\t', ' ' });
                    int eoln;
                    while ((eoln = line.IndexOfAny(new char[] { '\r', '\n', '\t', ' ' })) >= 0)
                    {
                        line = line.Remove(eoln, 1);
                    }

                    // An odd digit count cannot form whole bytes; bytes from earlier lines have
                    // already been sent when this throws.
                    if (line.Length % 2 != 0)
                    {
                        throw new Exception(string.Format("Invalid format of booter file '{0}'", this.BooterFile));
                    }

                    for (int i = 0; i < line.Length; i = i + 2)
                    {
                        Port.Write(
                            new byte[] { (byte)System.UInt32.Parse(line.Substring(i, 2), System.Globalization.NumberStyles.HexNumber) },
                            0, 1);
                        iBytesSend++;
                    }
                }
            }

            // The length is checked only after every byte was sent, so a wrong file has already
            // reached the target when this throws.
            if (iBytesSend != this.BootstrapByteCount)
            {
                throw new Exception(string.Format("Invalid length ({0}) of booter file, {1} byte expected", iBytesSend, this.BootstrapByteCount));
            }

            return true;
        }

        /// <summary>
        /// SendLoader sends pre loader code
        /// </summary>
        private bool SendLoader()
        {
            // No forced reinit: the booter-rate port left open by SendBooter is reused without
            // draining.
            if (!InitBooterPort(false, false))
            {
                return false;
            }

            // The pre loader is extracted into a single data class at PreLoaderStart of
            // PreLoaderSize bytes with reset value 0.
            HexFileConverter loader = new HexFileConverter(this.PreLoaderFile);
            loader.SetDataClass(loaderInfo.PreLoaderStart, loaderInfo.PreLoaderSize, Convert.ToByte(0));
            loader.Extract();

            // Only the first program memory segment of the converter is sent.
            IClineLoaderMemSegment hfcseg = loader.ProgMem[0];

            // A pre loader larger than PreLoaderSize is rejected; a smaller one is padded below.
            if (loaderInfo.PreLoaderSize < hfcseg.SegmentData.Length)
            {
                throw new Exception(string.Format("Invalid length ({0} bytes) of loader file, {1} bytes expected", hfcseg.SegmentData.Length, this.loaderInfo.LoaderSize));
            }

            // Pauses 100 ms after the booter transfer before the pre loader is sent.
            System.Threading.Thread.Sleep(100);

            // A new byte array is zero filled, so the image is padded with zeros to PreLoaderSize,
            // e.g. 200 data bytes in a 256-byte area gives 56 trailing zeros; no ACK is awaited
            // here, SendHexFile waits for it.
            byte[] code = new byte[(int)loaderInfo.PreLoaderSize];
            code.Initialize();
            hfcseg.SegmentData.CopyTo(code, 0);
            Port.Write(code, 0, code.Length);
            return true;
        }

        /// <summary>
        /// SendPostLoader sends post loader code
        /// </summary>
        private bool SendPostLoader()
        {
            if (new System.IO.FileInfo(this.PostLoaderFile).Exists == false)
            {
                throw new Exception(string.Format("Post loader file '{0}' does not exist", this.PostLoaderFile));
            }
            // initSio is false, so the booter-rate port from the earlier steps is kept, only its
            // baud rate being adjusted.
            return this.SendHexFile(this.PostLoaderFile, false, true);
        }


        /// <summary>
        /// SendHexFile sendes Hex file 'theHexFile' to running loader
        /// </summary>
        private bool SendHexFile(string theHexFile, bool initSio, bool isPostLoader)
        {
            System.IO.StreamReader fileStream = null;

            // The post loader reuses the open port; an online or externally started loader
            // (initSio true) gets a freshly opened port at the booter rate; after a bootstrap the
            // firmware upload touches nothing here and continues on the port left by the earlier
            // steps.
            if (isPostLoader || initSio)
            {
                this.InitBooterPort(initSio, false);
            }

            try
            {
                // With this handshake type the host sends an ACK after a 2 s pause before waiting
                // for the loader's ACK.
                if (this.loaderInfo.HandShake == DeviceLoaderInfo.HandShakes.BASE_REL1)
                {
                    // CL485-ReLoad1 waits for ACK only after post loader was booted
                    System.Threading.Thread.Sleep(2000);
                    Port.Write(new byte[] { this.LD_ACK }, 0, 1);
                }

                // wait for ACK, last 5 seconds
                byte PresentACK = Convert.ToByte(~LD_ACK & 0xFF);
                // PresentACK starts as ~0x06 & 0xFF = 0xF9, which never equals ACK, so the loop
                // below cannot end early; it polls BytesToRead until an ACK arrives or the
                // deadline passes, and any other byte is ignored.
                DateTime timeoutControllerCheck = System.DateTime.Now + this.TimeoutLoaderStartACK;

                // ReadTimeout only bounds ReadByte, which is called when bytes are already
                // waiting, so the loop deadline is what actually limits the wait.
                Port.ReadTimeout = Convert.ToInt32(this.TimeoutLoaderStartACK.TotalMilliseconds);

                // Read errors are only logged; whether the step failed is decided by the ACK check
                // that follows.
                try
                {
                    do
                    {
                        if (Port.BytesToRead > 0)
                        {
                            PresentACK = Convert.ToByte(Port.ReadByte());
                        }
                    }
                    while (PresentACK != LD_ACK && timeoutControllerCheck > System.DateTime.Now);
                }
                catch (Exception e)
                {
                    BService.Instance.MessageCollection.AddWarning(e);
                }

                if (PresentACK != this.LD_ACK)
                {
                    throw new Exception(string.Format("No {0} ACK ({1:X2}H) received!", isPostLoader ? "post loader" : "pre loader", this.LD_ACK));
                }

                int BaudrateCode;
                // Maps FLASH_BaudRate to the code byte the loader expects; any rate not listed
                // throws before anything is sent.
                switch (this.FLASH_BaudRate)
                {
                    case (1200):
                        {
                            BaudrateCode = (int)BaudrateCodes.BR_1200;
                            break;
                        }
                    case (2400):
                        {
                            BaudrateCode = (int)BaudrateCodes.BR_2400;
                            break;
                        }
                    case (4800):
                        {
                            BaudrateCode = (int)BaudrateCodes.BR_4800;
                            break;
                        }
                    case (9600):
                        {
                            BaudrateCode = (int)BaudrateCodes.BR_9600;
                            break;
                        }
                    case (19200):
                        {
                            BaudrateCode = (int)BaudrateCodes.BR_19200;
                            break;
                        }
                    case (28800):
                        {
                            BaudrateCode = (int)BaudrateCodes.BR_28800;
                            break;
                        }
                    case (57600):
                        {
                            BaudrateCode = (int)BaudrateCodes.BR_57600;
                            break;
                        }
                    case (115200):
                        {
                            BaudrateCode = (int)BaudrateCodes.BR_115200;
                            break;
                        }
                    default:
                        {
                            throw new Exception(string.Format("Baudrate {0} is not supported in final baudrate switching", this.FLASH_BaudRate));
                        }
                }

                // The code byte is sent at the current booter rate; only afterwards do both sides
                // switch.
                Port.Write(new byte[] { System.Convert.ToByte(BaudrateCode) }, 0, 1);

                // A 2 ms pause lets the byte leave the port before it is closed and reopened at
                // FLASH_BaudRate.
                System.Threading.Thread.Sleep(2);

                this.InitLoaderPort();

                // A false result from the message handler aborts and closes the port; the text
                // shown depends on whether the post loader or the firmware is being sent.
                if (isPostLoader)
                {
                    if (!OnMessage(Properties.Resources.Wait_SwitchToPostLoaderBaudrate))
                    {
                        this.CloseLoaderPort();
                        return false;
                    }
                }
                else
                {
                    if (!OnMessage(Properties.Resources.Wait_SwitchToFinalBaudrate))
                    {
                        this.CloseLoaderPort();
                        return false;
                    }
                }

                // Ack-message after switching to the final (higher) baud-rate and ereasing TU-Flash memory
                System.Threading.Thread.Sleep(1000);
                // After a 1 s pause, this ACK is the first byte sent at the new rate and confirms
                // the switch to the loader.
                Port.Write(new byte[] { this.LD_ACK }, 0, 1);

                if (isPostLoader == false)
                {
                    if (!OnMessage(Properties.Resources.Wait_AckForBaudrateSwitch))
                    {
                        this.CloseLoaderPort();
                        return false;
                    }
                }
                else
                {
                    if (!OnMessage(Properties.Resources.Wait_FlashErased))
                    {
                        this.CloseLoaderPort();
                        return false;
                    }
                }

                // wait for ACK, last 30 seconds
                PresentACK = Convert.ToByte(~LD_ACK & 0xFF);
                // Same seeding and polling as the first ACK wait, but with the longer erase
                // deadline (30 s by default).
                timeoutControllerCheck = System.DateTime.Now + this.TimeoutChipErase;
                Port.ReadTimeout = Convert.ToInt32(this.TimeoutChipErase.TotalMilliseconds);

                try
                {
                    do
                    {
                        if (Port.BytesToRead > 0)
                        {
                            PresentACK = Convert.ToByte(Port.ReadByte());
                        }
                    }
                    while (PresentACK != LD_ACK && timeoutControllerCheck > System.DateTime.Now);
                }
                catch (Exception e)
                {
                    BService.Instance.MessageCollection.AddWarning(e);
                }
                
                // Exceptions rather than a false result: callers see protocol timeouts as thrown
                // errors.
                if (PresentACK != this.LD_ACK)
                {
                    if (isPostLoader == false)
                    {
                        throw new Exception(string.Format("Timeout: No ACK ({0:X2}H) for \"program chip erase ready\" received!", this.LD_ACK));
                    }
                    else
                    {
                        throw new Exception(string.Format("Timeout: No ACK ({0:X2}H) for baudrate switch received!", this.LD_ACK));
                    }
                }

                // Now we can start the upload
                // Get Hex-file to upload
                FileInfo fi = new FileInfo(theHexFile);
                // From here on the finally block closes the file and raises ProgressEnd; the
                // earlier returns raise neither ProgressStart nor ProgressEnd.
                fileStream = fi.OpenText();

                // Progress is reported under the user's original HEX file name, not the temporary
                // segmented file that is actually sent.
                if (isPostLoader)
                {
                    this.OnProgressStart(theHexFile);
                }
                else
                {
                    this.OnProgressStart(this.hexFilePath);
                }

                // Progress compares characters read, without line breaks, with the file size in
                // bytes, so it ends slightly below 100; e.g. 10 lines of 43 characters with CRLF
                // give 430 / 450 * 100 = 95.6, reported as 96.
                long ulFileSize = fi.Length;
                this.OnProgressValueChanged(0);

                if (isPostLoader == false)
                {
                    if (!OnMessage(Properties.Resources.Wait_ProgressFirmwareDownload))
                    {
                        this.CloseLoaderPort();
                        return false;
                    }
                }
                else
                {
                    if (!OnMessage(Properties.Resources.Wait_ProgressLoaderDownload))
                    {
                        this.CloseLoaderPort();
                        return false;
                    }
                }

                int lineNo = 0;
                int charCount = 0;

                string line = null;
                while (!fileStream.EndOfStream && (line = fileStream.ReadLine()) != null)
                {
                    // Counted before trimming, so whitespace inside a line still counts towards
                    // progress.
                    charCount += line.Length;
                    lineNo++;
                    line = line.Trim(new char[] { '\r', '\n', '\t', ' ' });
                    int eoln;
                    while ((eoln = line.IndexOfAny(new char[] { '\r', '\n', '\t', ' ' })) >= 0)
                    {
                        line = line.Remove(eoln, 1);
                    }

                    // The line goes out as text without a line terminator, after all whitespace
                    // was removed.
                    Port.Write(line);

                    PresentACK = Convert.ToByte(~LD_ACK & 0xFF);
                    timeoutControllerCheck = System.DateTime.Now + this.TimeoutBurnLine;

                    // The NAK allowance is reset for each line.
                    int nakRepeat = this.NAK_RepeatCount;

                    Port.ReadTimeout = Convert.ToInt32(this.TimeoutBurnLine.TotalMilliseconds);

                    try
                    {
                        do
                        {
                            if (Port.BytesToRead > 0)
                            {
                                PresentACK = Convert.ToByte(Port.ReadByte());
                                if (PresentACK == LD_NAK)
                                {
                                    // Each of the first NAK_RepeatCount NAKs restarts the line
                                    // deadline; later NAKs do not, so the wait then ends at the
                                    // last extended deadline unless an ACK arrives.
                                    if (--nakRepeat >= 0)
                                    {
                                        timeoutControllerCheck = System.DateTime.Now + this.TimeoutBurnLine;
                                    }
                                }
                            }
                        }
                        while (PresentACK != LD_ACK && timeoutControllerCheck > System.DateTime.Now);
                    }
                    catch (Exception e)
                    {
                        BService.Instance.MessageCollection.AddWarning(e);
                    }
                    
                    // Stops at the first line without an ACK; lines already burned stay on the
                    // device.
                    if (PresentACK != LD_ACK)
                    {
                        throw new Exception(string.Format("No ACK after burning line {0}", lineNo));
                    }

                    // A false result from the progress handler cancels the upload after a
                    // user-break message.
                    if (!this.OnProgressValueChanged(System.Convert.ToDouble(charCount) / System.Convert.ToDouble(ulFileSize) * 100))
                    {
                        this.OnMessage(Properties.Resources.Text_UserBreak);
                        return false;
                    }
                }
            }
            finally
            {
                // ProgressEnd is raised only if the file was opened, pairing it with the
                // ProgressStart above.
                if (fileStream != null)
                {
                    fileStream.Close();                    
                    if (isPostLoader)    
                    {
                        this.OnProgressEnd(theHexFile);
                    } 
                    else
                    { 
                        this.OnProgressEnd(this.hexFilePath);
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Sets the UI culture so resource texts come out in the application's language; if
        /// SendFirmware throws, Finished is not raised.
        /// </summary>
        public void SendFirmwareAndSetEvent()
        {
            System.Threading.Thread.CurrentThread.CurrentUICulture = BService.Instance.UiCulture;
            OnFinished(SendFirmware());
        }

        /// <summary>
        /// SendFirmware sends firmware (checks if device exist and online)
        /// </summary>
        /// <returns>true,  if sent successfully,
        ///          false, if aborted by user or error</returns>
        public bool SendFirmware()
        {
            if (!OnMessage(Properties.Resources.Wait_PrepareFirmware))
            {
                return false;
            }

            uint checksum = 0;
            // Preparation must come first because the hardware check reads the type id from the
            // converter filled by it.
            if (!this.PrepareFirmware(out checksum))
            {
                return false;
            }

            if (!OnMessage(Properties.Resources.Wait_CheckForMatchingHardware))
            {
                return false;
            }

            // A mismatch that the variant handler rejects ends the run; the device name is
            // preferred over the loader name in the message.
            if (!this.CheckMatchingHardware())
            {
                string devName = this.loaderInfo.Name;
                if (this.Device != null)
                {
                    devName = this.Device.ToString();
                }
                OnUnmatchingFirmware(string.Format(Properties.Resources.Error_UnmatchingLoaderDevice, devName, this.hexFilePath));
                return false;
            }

            bool bootstrap;
            // Bootstrap is needed only when no online device can start its own loader and no
            // loader was started externally.
            if (this.Device == null || this.Device.Online == false)
            {
                if (this.OnlineLoaderActivatedExternal == true)
                {
                    bootstrap = false;
                }
                else
                {
                    bootstrap = true;

                    if (!OnMessage(Properties.Resources.Wait_TransferOfBootloader))
                    {
                        return false;
                    }
                    if (!this.SendBooter())
                    {
                        return false;
                    }
                    if (!OnMessage(Properties.Resources.Wait_TransferOfPreLoader))
                    {
                        return false;
                    }
                    if (!this.SendLoader())
                    {
                        return false;
                    }
                    if (!OnMessage(Properties.Resources.Wait_TransferOfPostLoader))
                    {
                        return false;
                    }
                    // The separate post loader upload depends on PostLoader, independent of
                    // AddPostLoader, which merges it into the image.
                    if (loaderInfo.PostLoader)
                    {
                        if (!this.SendPostLoader())
                        {
                            return false;
                        }
                    }
                }
            }
            else
            {
                bootstrap = false;
                if (!OnMessage(Properties.Resources.Wait_ActivatingOnlineLoader))
                {
                    return false;
                }
                // The device itself starts its loader here; the upload then opens a fresh port at
                // the booter rate.
                this.Device.ActivateOnlineLoader();
            }

            // !bootstrap makes SendHexFile reopen the port when no bootstrap was done on it.
            return this.SendHexFile(this.TemporarySegmentedHexFilePath, !bootstrap, false);
        }

        /// <summary>
        /// Check singe matching hardware
        /// </summary>
        public bool CheckMatchingHardware()
        {
            // Any check method not listed accepts the firmware without inspection.
            switch (loaderInfo.HW_CheckMethod)
            {
                case DeviceLoaderInfo.HW_CheckMethods.ExactMatch:
                    {
                        return CheckFwTypeId_ExactMatch();
                    }
                case DeviceLoaderInfo.HW_CheckMethods.LikeCDBEF:
                    {
                        return CheckFwTypeId_CDBEF();
                    }
                case DeviceLoaderInfo.HW_CheckMethods.LikeServoC:
                    {
                        return CheckFwTypeId_ServoC();
                    }
                default:
                    {
                        return true;
                    }
            }
        }


        /// <summary>
        /// The type id block is expected 12 bytes below the checksum address; when no valid block
        /// is found the firmware is accepted.
        /// </summary>
        private bool CheckFwTypeId_ExactMatch()
        {
            uint FwTypId;
            if (!this.GetFwTypeId(out FwTypId, this.loaderInfo.CheckSumAddress - 12))
            {
                return true;
            }
            if (FwTypId != this.loaderInfo.HW_TypeID)
            {
                return OnUnmatchingFirmwareVariant(FwTypId, this.loaderInfo.HW_TypeID);
            }
            return true;
        }

        /// <summary>
        /// Kept as a separate method so the ServoC check method can be changed without touching the
        /// exact match.
        /// </summary>
        private bool CheckFwTypeId_ServoC()
        {
            return CheckFwTypeId_ExactMatch();  // Currently identical with exact match
        }

        /// <summary>
        /// Compares family (upper 16 bits) and variant (lower 16 bits) of firmware and hardware
        /// ids; e.g. firmware 0x00070002 on hardware 0x00060003 passes the family rule and then the
        /// variant-2 rule.
        /// </summary>
        private bool CheckFwTypeId_CDBEF()
        {
            uint iFwTypId;
            bool fw_ok = GetFwTypeId(out iFwTypId, this.loaderInfo.CheckSumAddress - 12);

            uint iMainMode = (uint)((iFwTypId >> 16) & 0xFFFF);
            uint iSubMode = (uint)(iFwTypId & 0xFFFF);

            uint hwMainMode = (uint)((this.loaderInfo.HW_TypeID >> 16) & 0xFFFF);
            uint hwSubMode = (uint)(this.loaderInfo.HW_TypeID & 0xFFFF);

            // Without a valid id block, only hardware variants 0 and 1 are accepted.
            if (!fw_ok)
            {
                return hwSubMode <= 1;
            }

            if (iFwTypId == this.loaderInfo.HW_TypeID)
            {
                return true;
            }

            // Any other family difference rejects without asking the variant handler.
            if (iMainMode != hwMainMode)
            {
                // Firmware main mode 7 is accepted for hardware main mode 6
                if (iMainMode != 0x0007 || hwMainMode != 0x0006)
                {
                    return false;
                }
            }

            if (iSubMode == hwSubMode)
            {
                return true;
            }

            // Example: variant 0x800A has bits 1 and 3 set, so hardware variants 1 and 3 are
            // accepted and all others rejected.
            if ((iSubMode & 0x8000) != 0)
            {
                // Sub mode bits are a mask of the supported hardware sub modes
                return (iSubMode & 0x7FFF & (((uint)1) << System.Convert.ToInt32(hwSubMode))) != 0;
            }

            // Variant 2, with or without bit 15, is also accepted on hardware variants 1 and 3.
            if ((iSubMode & 0x7FFF) == 0x0002)
            {
                if (hwSubMode == 1 || hwSubMode == 3)
                {
                    return true;
                }
            }

            // Here the firmware id is passed first and the hardware id second.
            // CheckFwTypeId_ExactMatch passes them in the same order.
            return OnUnmatchingFirmwareVariant(iFwTypId, this.loaderInfo.HW_TypeID);
        }

        /// <summary>
        /// Finds the segment whose data class contains the address and converts it to an offset
        /// from that segment's start; false when no segment covers it.
        /// </summary>
        private bool GetFwTypeId(out uint FwTypId, uint dbPtrAddress)
        {
            FwTypId = 0;
            foreach (LoaderMemSegment memSeg in this.HexConverter.ProgMem)
            {
                if (memSeg.InsideClass(dbPtrAddress))
                {
                    return this.GetFwTypeId(memSeg, (uint)(dbPtrAddress - memSeg.SegmentInfo.StartAddress), out FwTypId);
                }
            }
            return false;
        }

        /// <summary>
        /// Block layout from offset p in 16-bit words: marker 0x0A03, low half, high half, one word
        /// not used for the id, and a check word at p+8; e.g. low 0x0002 and high 0x0007 give
        /// 0x00070002.
        /// </summary>
        private bool GetFwTypeId(LoaderMemSegment seg, uint p, out uint FwTypId)
        {
            FwTypId = 0;
            seg.SetSourcePtr(p);

            if (seg.WORD != 0x0A03)
            {
                return false;
            }
            seg.IncrementSourcePtr(2);

            ushort iMajor;
            ushort iMinor;

            iMajor = seg.WORD;
            seg.IncrementSourcePtr(2);

            iMinor = seg.WORD;
            seg.IncrementSourcePtr(2);

            FwTypId = System.Convert.ToUInt32(iMajor) + (System.Convert.ToUInt32(iMinor) * 0x00010000);
            seg.IncrementSourcePtr(2);

            ushort dbCrc = seg.WORD;

            // The check word must equal the XOR of the four words at p, p+2, p+4 and p+6,
            // otherwise the id is treated as not found.
            seg.SetSourcePtr(p);

            ushort cs_return = seg.WORD;
            seg.IncrementSourcePtr(2);

            cs_return = (ushort)(cs_return ^ seg.WORD);
            seg.IncrementSourcePtr(2);

            cs_return = (ushort)(cs_return ^ seg.WORD);
            seg.IncrementSourcePtr(2);

            cs_return = (ushort)(cs_return ^ seg.WORD);

            return cs_return == dbCrc;
        }

        /// <summary>
        /// Disposes the port without the close log entry and removes every handler from each event,
        /// so subscribers are no longer referenced; _disposed makes repeated calls do nothing.
        /// </summary>
        protected virtual void Dispose(bool Disposing)
        {
            if (_disposed) return;
            if (Port != null)
            {
                Port.Dispose();
            }
            if (this.RequestUserActivateBootstrap != null)
            {
                Delegate[] invList = this.RequestUserActivateBootstrap.GetInvocationList();
                if (invList != null)
                {
                    foreach (Delegate d in invList)
                    {
                        this.RequestUserActivateBootstrap -= (d as ClineLoaderUserRequest);
                    }
                }
            }

            if (this.ProgressStart != null)
            {
                Delegate[] invList = this.ProgressStart.GetInvocationList();
                if (invList != null)
                {
                    foreach (Delegate d in invList)
                    {
                        this.ProgressStart -= (d as ClineLoaderProgress);
                    }
                }
            }

            if (this.ProgressValueChanged != null)
            {
                Delegate[] invList = this.ProgressValueChanged.GetInvocationList();
                if (invList != null)
                {
                    foreach (Delegate d in invList)
                    {
                        this.ProgressValueChanged -= (d as ClineLoaderProgressChanged);
                    }
                }
            }

            if (this.ProgressEnd != null)
            {
                Delegate[] invList = this.ProgressEnd.GetInvocationList();
                if (invList != null)
                {
                    foreach (Delegate d in invList)
                    {
                        this.ProgressEnd -= (d as ClineLoaderProgress);
                    }
                }
            }

            if (this.Message != null)
            {
                Delegate[] invList = this.Message.GetInvocationList();
                if (invList != null)
                {
                    foreach (Delegate d in invList)
                    {
                        this.Message -= (d as ClineLoaderMessage);
                    }
                }
            }

            if (this.UnmatchingFirmware != null)
            {
                Delegate[] invList = this.UnmatchingFirmware.GetInvocationList();
                if (invList != null)
                {
                    foreach (Delegate d in invList)
                    {
                        this.UnmatchingFirmware -= (d as ClineLoaderGeneralMessageDelegate);
                    }
                }
            }

            if (this.Finished != null)
            {
                Delegate[] invList = this.Finished.GetInvocationList();
                if (invList != null)
                {
                    foreach (Delegate d in invList)
                    {
                        this.Finished -= (d as ClineLoaderResultDelegateBool);
                    }
                }
            }

            if (this.UnmatchingFirmwareVariant != null)
            {
                Delegate[] invList = this.UnmatchingFirmwareVariant.GetInvocationList();
                if (invList != null)
                {
                    foreach (Delegate d in invList)
                    {
                        this.UnmatchingFirmwareVariant -= (d as ClineLoaderVariantMismatchDelegate);
                    }
                }
            }

            _disposed = true;
        }
        /// <summary>
        /// Suppresses finalization because Dispose already released the port and handlers.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
