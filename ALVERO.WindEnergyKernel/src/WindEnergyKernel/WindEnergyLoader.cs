/*
 * Sends files to a device through a file protocol carried on one device parameter, and holds that
 * protocol's constants. WindEnergyLoader implements IxLoader; its Load methods and properties here
 * return fixed values. WriteFile uploads a file in steps: an OPEN command with the remote
 * directory and file name, WRITE commands of at most FS_MAX_FILE_LENGTH bytes each, then CLOSE,
 * reading a reply after OPEN, after all writes and after CLOSE. Each request is built by a
 * WriteCmd overload and starts with the magic number and function code. ValidateResponseData
 * checks that each reply echoes both and turns a non-OK result code into an exception.
 * ServiceControl holds parameter numbers, open flags, result and function codes, and update states
 * with their display texts.
 */
using System;
using System.Collections.Generic;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using System.IO;

namespace Vendor.DriveServiceTool.WindEnergyKernel
{
    public class WindEnergyLoader:IxLoader
    {
        /// <summary>
        /// Set by the constructors that take a device; the parameterless constructor leaves it
        /// null.
        /// </summary>
        IParaDevice device;
        /// <summary>
        /// Starts false and is read and written only through BreakLastTransfer.
        /// </summary>
        bool breakLastTransfer;

        public WindEnergyLoader()
        {
            breakLastTransfer = false;
        }
        public WindEnergyLoader(IParaDevice device)
            : this()
        {
            this.device = device;
        }
        public WindEnergyLoader(IParaDevice device, IFS_System fileSystem)
            : this()
        {
            this.device = device;
        }

        #region IxLoader Members
        public event IxloaderAskDelegate AskForContinueAfterDeviceError;
        public bool BreakLastTransfer
        {
            get { return breakLastTransfer; }
            set { breakLastTransfer = value; }
        }
        public event IxloaderFileDelegate DoBackupSetting;
        public event IxloaderActionDelegate DoSettingDownLoad;
        public bool IsFirmwareLoaderPresent
        {
            get { return false; }
        }
        public LoaderReturnCode Load(DirectoryInfo dir, string password)
        {
            return LoaderReturnCode.LSRCOK;
        }
        public LoaderReturnCode Load(FileInfo zipFile, string password)
        {
            return LoaderReturnCode.LSRCOK;
        }
        public LoaderReturnCode Load(DirectoryInfo dir, string password, IProgressView deviceProgress, IProgressView detailsProgress)
        {
            return LoaderReturnCode.LSRCOK;
        }
        public LoaderReturnCode Load(DirectoryInfo dir, string password, IProgressView detailsProgress)
        {
            return LoaderReturnCode.LSRCOK;
        }
        public LoaderReturnCode Load(FileInfo zipFile, string password, IProgressView deviceProgress, IProgressView detailsProgress)
        {
            return LoaderReturnCode.LSRCOK;
        }
        public LoaderReturnCode Load(FileInfo zipFile, string password, IProgressView detailsProgress)
        {
            return LoaderReturnCode.LSRCOK;
        }
        public event IxloaderProtocolDelegate ProtocolInformation;
        public bool RestartRecommended
        {
            get { return true; }
        }

        /// <summary>
        /// Uploads currentFile to the device under the path it has below dirInfo, updating both
        /// progress views. A failure in reading, sending or a rejected reply propagates as an
        /// exception, and detailsProgress is set to 100 in every case.
        /// </summary>
        void WriteFile(WindEnergyUDPChannel com,
                DirectoryInfo dirInfo, 
                FileInfo currentFile, 
                IProgressView deviceProgress,
                IProgressView detailsProgress)
        {
            try
            {
                string remoteName = currentFile.FullName.Substring(dirInfo.FullName.Length + "\\".Length);
                FileStream fsFileToSend = currentFile.OpenRead();
                // Reads the whole file into memory in one call; the block loop below sends from
                // this array.
                byte[] fileToSend = new byte[currentFile.Length];
                int len = fsFileToSend.Read(fileToSend, 0, fileToSend.Length);
                fsFileToSend.Close();

                string FileSizeString = "";
                // Uses integer division: 1,572,864 bytes shows as 1 Mb, 2,047 bytes as 1 Kb and
                // anything under 1024 bytes as 0 Kb.
                if (fileToSend.Length > (1024 * 1024))
                {
                    FileSizeString = String.Format("{0} Mb", fileToSend.Length / (1024 * 1024));
                }
                else
                {
                    FileSizeString = String.Format("{0} Kb", fileToSend.Length / (1024));
                }
                deviceProgress.Text = String.Format("Upload {0}. Size {1}", currentFile.Name, FileSizeString);
                
                string fileName = Path.GetFileName(remoteName);
                string dirName = Path.GetDirectoryName(remoteName);
                // The device path uses forward slashes and a leading slash: fw\sub becomes
                // /fw/sub, and a file directly in dirInfo gets an empty directory name and so /.
                // The OPEN that follows passes FA_WRITE | FA_CREATE_ALWAYS, i.e. 0x0A.
                dirName = dirName.Insert(0, @"/");
                dirName = dirName.Replace('\\', '/');

                /////
                /// File change
                /////
                this.WriteCmd(com, ServiceControl.FS_FUNC.FS_FUNC_OPEN, dirName, fileName, (uint)(ServiceControl.FA_WRITE | ServiceControl.FA_CREATE_ALWAYS));

                byte[] receiveBuffer = null;
                /////
                /// Response 
                /////
                try
                {
                    // Reads the OPEN reply with a 1024-byte read on the same parameter. Zero bytes
                    // read is an error; otherwise the reply must echo OPEN with FR_OK.
                    receiveBuffer = new byte[1024];
                    if (((Abstracts.ACom)com).ReadParaStreamSync(-1, ServiceControl.PN_SC_FileProtocol, 0, 1024, ref receiveBuffer) == 0)
                        throw new Exception("No data received");
                }
                catch (Exception EX)
                {
                    throw EX;
                }

                this.ValidateResponseData(remoteName, 
                    ServiceControl.PN_SC_FileProtocol, 0, receiveBuffer,
                    ServiceControl.FS_FUNC.FS_FUNC_OPEN);

                int offset = 0;
                // Percent per block is 100 divided by the block count. 9000 bytes make 10 blocks
                // of 900, so each block adds 10. For 1000 bytes each block adds 90, so the shorter
                // second block would reach 180 and is not shown, leaving the finally block to set
                // 100.
                double onePerc = (100 / (fileToSend.Length / (double)ServiceControl.FS_MAX_FILE_LENGTH));
                double onePercCount = 0;
                detailsProgress.ValueInPercent = 0;
                // Splits the file into FS_MAX_FILE_LENGTH-byte blocks with a shorter last one,
                // e.g. 2000 bytes go as 900, 900 and 200. An empty file sends no WRITE command.
                while (offset < fileToSend.Length)
                {
                    byte[] sendBlock = null;
                    /////
                    /// Normal sending
                    /////
                    if ((offset + ServiceControl.FS_MAX_FILE_LENGTH) <= fileToSend.Length)
                    {
                        sendBlock = new byte[ServiceControl.FS_MAX_FILE_LENGTH];
                        for (int i = 0; i < ServiceControl.FS_MAX_FILE_LENGTH; i++)
                            sendBlock[i] = fileToSend[i + offset];
                        offset += ServiceControl.FS_MAX_FILE_LENGTH;
                    }
                    /////
                    /// Last bytes
                    /////
                    else
                    {
                        sendBlock = new byte[fileToSend.Length - offset];
                        for (int i = 0; i < sendBlock.Length; i++)
                            sendBlock[i] = fileToSend[i + offset];
                        offset += sendBlock.Length;
                    }
                    // Each block becomes one WRITE request of 12 header bytes plus data, so at
                    // most 912 bytes; no reply is read between blocks.
                    this.WriteCmd(com, ServiceControl.FS_FUNC.FS_FUNC_WRITE, (uint)sendBlock.Length, sendBlock);

                    onePercCount += onePerc;
                    try
                    {
                        // The cast truncates, and values above 100 from the last block are
                        // skipped.
                        if (((int)onePercCount) <= 100)
                            detailsProgress.ValueInPercent = (int)onePercCount;
                    }
                    catch { } //give it a chance to catch up
                }

                /////
                /// PING
                /////
                receiveBuffer = new byte[1024];
                // One reply is read after all WRITE commands. It is validated as WRITE only when
                // bytes arrive; if none arrive, the upload goes on to CLOSE.
                if (((Abstracts.ACom)com).ReadParaStreamSync(-1, ServiceControl.PN_SC_FileProtocol, 0, 1024, ref receiveBuffer) > 0)
                    this.ValidateResponseData(remoteName, 
                        ServiceControl.PN_SC_FileProtocol, 0, receiveBuffer,
                        ServiceControl.FS_FUNC.FS_FUNC_WRITE);

                // CLOSE carries only the magic and function code, 8 bytes in all.
                this.WriteCmd(com, ServiceControl.FS_FUNC.FS_FUNC_CLOSE);

                /////
                /// Response 
                /////
                try
                {
                    // The CLOSE reply reuses receiveBuffer. Zero bytes read throws; otherwise the
                    // reply must echo CLOSE with FR_OK.
                    if (((Abstracts.ACom)com).ReadParaStreamSync(-1, ServiceControl.PN_SC_FileProtocol, 0, 1024, ref receiveBuffer) == 0)
                        throw new Exception("No data received");
                }
                catch (Exception EX)
                {
                    throw EX;
                }

                this.ValidateResponseData(remoteName, 
                    ServiceControl.PN_SC_FileProtocol, 0, receiveBuffer,
                    ServiceControl.FS_FUNC.FS_FUNC_CLOSE);
            }
            catch (Exception EX)
            {
                throw EX;
            }
            finally
            {
                // Runs after success or failure, so the detail view ends at 100 either way.
                detailsProgress.ValueInPercent = 100;
            }
        }

        /// <summary>
        /// Reads the reply as 32-bit values in machine byte order: bytes 0–3 are the magic, 4–7 the
        /// function code being answered and 12–15 the result code. A wrong magic or function throws
        /// first. Any result other than FR_OK then throws with a message naming the action and
        /// path, plus the matching FR_CODES_AS_TEXT entry when the code is below FR_COUNT. val must
        /// hold at least 16 bytes.
        /// </summary>
        void ValidateResponseData(string dirAndFileOnSD, uint id, uint subid, byte[] val, ServiceControl.FS_FUNC checkFunc)
        {
            if (BitConverter.ToUInt32(val, 0) != ServiceControl.FILE_PROTOCOL_MAGIC_NO)
            {
                throw new Exception("File protocol magic number not found");
            }
            if (BitConverter.ToUInt32(val, 4) != (uint)checkFunc)
            {
                throw new Exception("Wrong command recieved");
            }
            UInt32 arg1 = BitConverter.ToUInt32(val, 8);
            ServiceControl.FR_CODES res = (ServiceControl.FR_CODES)(int)BitConverter.ToUInt32(val, 12);
            
            /////
            /// Check if answer is OK or give right text, according to used command
            /////
            if (res != ServiceControl.FR_CODES.FR_OK)
            {
                // CHDIR reports only the directory part of the path; the other cases report the
                // full path.
                switch (checkFunc)
                {
                    case ServiceControl.FS_FUNC.FS_FUNC_CHDIR:
                        // Codes from FR_COUNT upward have no text entry, so this guard keeps the
                        // index inside FR_CODES_AS_TEXT; such codes are shown by their number
                        // only.
                        if (res < ServiceControl.FR_CODES.FR_COUNT)
                            throw new Exception(String.Format("Change directory {0} failed. Return code ({1}) - {2}", Path.GetDirectoryName(dirAndFileOnSD), res, ServiceControl.FR_CODES_AS_TEXT[(int)res]));
                        else
                            throw new Exception(String.Format("Change directory {0} failed. Return code ({1})", Path.GetDirectoryName(dirAndFileOnSD), res));
                    case ServiceControl.FS_FUNC.FS_FUNC_OPEN:
                        if (res < ServiceControl.FR_CODES.FR_COUNT)
                            throw new Exception(String.Format("Open file {0} failed. Return code ({1}) - {2}", dirAndFileOnSD, res, ServiceControl.FR_CODES_AS_TEXT[(int)res]));
                        else
                            throw new Exception(String.Format("Open file {0} failed. Return code ({1})", dirAndFileOnSD, res));
                    case ServiceControl.FS_FUNC.FS_FUNC_WRITE:
                        if (res < ServiceControl.FR_CODES.FR_COUNT)
                            throw new Exception(String.Format("Write file {0} failed. Return code ({1}) - {2}", dirAndFileOnSD, res, ServiceControl.FR_CODES_AS_TEXT[(int)res]));
                        else
                            throw new Exception(String.Format("Write file {0} failed. Return code ({1})", dirAndFileOnSD, res));
                    case ServiceControl.FS_FUNC.FS_FUNC_CLOSE:
                        if (res < ServiceControl.FR_CODES.FR_COUNT)
                            throw new Exception(String.Format("Close file {0} failed. Return code ({1}) - {2}", dirAndFileOnSD, res, ServiceControl.FR_CODES_AS_TEXT[(int)res]));
                        else
                            throw new Exception(String.Format("Close file {0} failed. Return code ({1})", dirAndFileOnSD, res));
                    default:
                        if (res < ServiceControl.FR_CODES.FR_COUNT)
                            throw new Exception(String.Format("Work on {0} failed. Return code ({1}) - {2}", dirAndFileOnSD, res, ServiceControl.FR_CODES_AS_TEXT[(int)res]));
                        else
                            throw new Exception(String.Format("Work on {0} failed. Return code ({1})", dirAndFileOnSD, res));
                }
            }
        }

        /// <summary>
        /// Builds the shortest request, 8 bytes: the magic then the function code, each as 4 bytes
        /// in machine byte order. Every overload writes to PN_SC_FileProtocol with sub-index 0.
        /// </summary>
        void WriteCmd(WindEnergyUDPChannel com, ServiceControl.FS_FUNC func)
        {
            List<byte> ipc = new List<byte>();
            ipc.AddRange(BitConverter.GetBytes(ServiceControl.FILE_PROTOCOL_MAGIC_NO));
            ipc.AddRange(BitConverter.GetBytes((uint)func));
            ((Abstracts.ACom)com).WriteParaStreamSync(-1, ServiceControl.PN_SC_FileProtocol, 0, ipc.ToArray());
        }
        /// <summary>
        /// Builds a request with a payload: magic, function, the length value, then the data.
        /// WriteFile passes data.Length as length, so a 900-byte block makes a 912-byte request.
        /// </summary>
        void WriteCmd(WindEnergyUDPChannel com, ServiceControl.FS_FUNC func, uint length, byte[] data)
        {
            List<byte> ipc = new List<byte>();
            ipc.AddRange(BitConverter.GetBytes(ServiceControl.FILE_PROTOCOL_MAGIC_NO));
            ipc.AddRange(BitConverter.GetBytes((uint)func));
            ipc.AddRange(BitConverter.GetBytes(length));
            ipc.AddRange(data);
            ((Abstracts.ACom)com).WriteParaStreamSync(-1, ServiceControl.PN_SC_FileProtocol, 0, ipc.ToArray());
        }
        /// <summary>
        /// Builds a request with two 64-byte name fields and a 4-byte argument: 4+4+64+64+4 = 140
        /// bytes when both names are shorter than 64 characters. Each character is cast to a byte,
        /// keeping only its low 8 bits, and the field is zero-padded to 64. A name of 64 or more
        /// characters gets no padding, and its field is as long as the name.
        /// </summary>
        void WriteCmd(WindEnergyUDPChannel com, ServiceControl.FS_FUNC func, string dirPath, string fileName, uint arg)
        {
            List<byte> ipc = new List<byte>();
            ipc.AddRange(BitConverter.GetBytes(ServiceControl.FILE_PROTOCOL_MAGIC_NO));
            ipc.AddRange(BitConverter.GetBytes((uint)func));
            List<byte> tmp = new List<byte>(64);
            foreach (byte c in dirPath)
                tmp.Add(c);
            for (int i = tmp.Count; i < 64; i++)
                tmp.Add(0);
            ipc.AddRange(tmp.ToArray());  //file name or path
            tmp = new List<byte>(64);
            foreach (byte c in fileName)
                tmp.Add(c);
            for (int i = tmp.Count; i < 64; i++)
                tmp.Add(0);
            ipc.AddRange(tmp.ToArray());  //file name or path
            ipc.AddRange(BitConverter.GetBytes(arg)); // open mode or shell execute option
            ((Abstracts.ACom)com).WriteParaStreamSync(-1, ServiceControl.PN_SC_FileProtocol, 0, ipc.ToArray());
        }
        #endregion
    }
    /// <summary>
    /// FS_FUNC values are sent in requests and FR_CODES values are compared with replies, so the
    /// declaration order of both enums matters. FR_CODES_AS_TEXT and UpdateStateStr line up with
    /// their enums by index.
    /// </summary>
    internal static class ServiceControl
    {
        ////////////////////////////////////////
        // File Protocol
        ////////////////////////////////////////
        public const UInt32 FILE_PROTOCOL_MAGIC_NO = 0xB044330B;
        public const UInt32 PN_SC_UpdateCommand = 982;      // subid = 0
        public const UInt32 PN_SC_UpdateState = 983;         // Read Only
        public const UInt32 PN_SC_LastUpdateState = 985;     // Read Only
        public const UInt32 PN_SC_MassStorageState = 986;    // Read Only
        public const UInt32 PN_SC_MassStorageAccess = 987;   // activate sync mode
        public const UInt32 PN_SC_MassStorageControl = 988;  // lock,eject
        public const UInt32 PN_SC_FileProtocol = 2600;    // do not set this parameter, this is done by Driver. Use with command = 2600 and Subid.
        public const UInt32 PN_DV_UpdateID = 12;
        // Value 2600 as ID-parameter invoke file transfer from Windows to Device and vice versa. Subid can used as payload bytes.
        public const int FA_OPEN_EXISTING = 0x00;
        /// <summary>
        /// These are open-mode bits combined with OR into the OPEN argument, e.g. WriteFile sends
        /// FA_WRITE | FA_CREATE_ALWAYS = 0x0A. FA_OPEN_EXISTING sets no bit.
        /// </summary>
        public const int FA_READ = 0x01;
        public const int FA_WRITE = 0x02;
        public const int FA_CREATE_NEW = 0x04;
        public const int FA_CREATE_ALWAYS = 0x08;
        public const int FA_OPEN_ALWAYS = 0x10;
        public const UInt32 ENABLE_FS_SERVICE_FOR_HTTP = 0x00000002;
        public const UInt32 UNLOCK_MASS_STORAGE_SERVICE = 2202;
        public const UInt32 CLEAN_UP_UPDATE_FILES_CMD = 0x34C8FB;
        public const UInt32 CLEAN_UP_UPDATE_FILES_DONE = 100;
        public const UInt32 CLEAN_UP_UPDATE_FILES_COUNT = 200;
        public const UInt32 CLEAN_UP_UPDATE_FILES_PROCESS = 300;
        public const UInt32 CLEAN_UP_UPDATE_FILES_ERROR = 500;

        public const int FS_MAX_FILE_NAME = 128;
        /// <summary>
        /// A full WRITE request is this size plus 12 header bytes, i.e. 912, and the reply buffers
        /// in WriteFile are 1024 bytes.
        /// </summary>
        public const int FS_MAX_FILE_LENGTH = 900; // must be less than 1024
        public const UInt32 SC_UPDATECOMMAND_CHECK = 0x22225555;  // wakeup request
        public const UInt32 SC_UPDATECOMMAND_FAILED = 0x11116666;     // failed

        /// <summary>
        /// Indexed by FR_CODES value, so entry n explains code n. The 21 entries run from FR_OK to
        /// FR_NO_MEM and must stay in step with that enum, because ValidateResponseData indexes
        /// this array for any code below FR_COUNT.
        /// </summary>
        public static string[] FR_CODES_AS_TEXT = 
        new string[]{ "The function succeeded",
                     "The function failed due to an error in the disk function",
                     "The function failed due to a wrong FAT structure or an internal error",
                     "The disk drive cannot work due to no medium in the drive or any other reason",
                     "Could not find the file", 
                     "Could not find the path",
                     "The file name is invalid",
                     "The required access was denied due to one of the following reasons: " + Environment.NewLine + "Write mode open of a read-only file. " + 
                        Environment.NewLine + "File cannot be created due to a read-only file or same name directory is existing. " + 
                        Environment.NewLine + "File cannot be created due to the directory table or disk is full.",
                     "The file is already existing",
                     "The file object is invalid",
                     "Write mode open or creation under the medium is write protected",
                     "The drive number is invalid",
                     "The logical drive has no work area",
                     "There is no valid FAT volume on the disk",
                     "The function aborted before start in format due to a reason as follows. " + Environment.NewLine + "The disk size is too small. " +
                        Environment.NewLine + "Invalid parameter was given to any parameter. " + Environment.NewLine + "Not allowable cluster size for this drive. " + 
                        "This can occure when number of clusters becomes around 0xFF7 and 0xFFF7. ",
                     "Could not get a grant to access the volume wihtin defined period",
                     "The f_open() is rejected according to the file shareing policy",
                     "LFN working buffer could not be allocated",
                     "Number of open files > _FS_SHARE",
                     "Requested function not available",
                     "Not enough memory"};

        #region FileProtocol
        ////////////////////////////////////////
        // Result codes for Service Communication
        ////////////////////////////////////////
        public enum FR_CODES
        {
            // Generic messages
            FR_OK= 0,                   /* (0) Succeeded                                */
            /// <summary>
            /// Codes count up from 0 with no gaps, so FR_COUNT is 21, one past the last real code,
            /// and serves as the bound for the text lookup.
            /// </summary>
            FR_DISK_ERR,                /* (1) A hard error occured in the low level disk I/O layer     */
            FR_INT_ERR,                 /* (2) Assertion failed                         */
            FR_NOT_READY,               /* (3) The physical drive cannot work           */
            FR_NO_FILE,                 /* (4) Could not find the file                  */
            FR_NO_PATH,                 /* (5) Could not find the path                  */
            FR_INVALID_NAME,            /* (6) The path name format is invalid          */
            FR_DENIED,                  /* (7) Denied due to prohibited access          */
            FR_EXIST,                   /* (8) Device already known (e.g. fopen(a)      */
            FR_INVALID_OBJECT,          /* (9) The file/directory object is invalid     */
            FR_WRITE_PROTECTED,         /* (10) The physical drive is write protected    */
            FR_INVALID_DRIVE,           /* (11) The logical drive number is invalid      */
            FR_NOT_ENABLED,             /* (12) The volume has no work area              */
            FR_NO_FILESYSTEM,           /* (13) There is no valid FAT volume on the disk */
            FR_MKFS_ABORTED,            /* (14) The f_mkfs() aborted due to any parameter error  */
            FR_TIMEOUT,                 /* (15) Could not get a grant to access the volume within defined period           */
            FR_LOCKED,                  /* (16) The operation is rejected according to the file sharing policy  */
            FR_NOT_ENOUGH_CORE,         /* (17) LFN working buffer could not be allocated        */
            FR_TOO_MANY_OPEN_FILES,     /* (18) Too many open files        */
            FR_NO_FUNCTION,             /* (19) Requested function not available         */
            FR_NO_MEM,                  /* (20) Not enough memory         */
            /// next lines will be ignored by device
            FR_COUNT
        };
        ////////////////////////////////////////
        // Function codes for Service Communication
        ////////////////////////////////////////
        public enum FS_FUNC
        {
            /// <summary>
            /// Sent as a 4-byte value in each request and echoed in each reply: OPEN is 0, READ 1,
            /// WRITE 2, CLOSE 3, and so on in declaration order. Reordering the members changes
            /// what the device receives.
            /// </summary>
            FS_FUNC_OPEN,
            FS_FUNC_READ,
            FS_FUNC_WRITE,
            FS_FUNC_CLOSE,
            FS_FUNC_OPENDIR,
            FS_FUNC_DIRENTRY,
            FS_FUNC_CHDIR,
            FS_FUNC_FINFO,
            FS_FUNC_MKDIR,
            FS_FUNC_UNLINK,
            FS_FUNC_MOUNT,
            FS_FUNC_UNMOUNT
        };
        #endregion
        /// <summary>
        /// Holds 37 states numbered 0 to 36 in declaration order; the sixteen reserved entries keep
        /// DONE at 35 and ERROR at 36.
        /// </summary>
        public enum UpdateState
        {
            LDUS_NONE,
            LDUS_PREPARE_FIRMWARE_UPDATE,
            LDUS_RUN_TC_BOOTLOADER,
            LDUS_ERASE_TC_FLASH,
            LDUS_WRITE_TC_DATA,
            LDUS_WRITE_TC_HEADER,
            LDUS_CHECK_TC_CRC,
            LDUS_START_TC_FIRMWARE,
            LDUS_FILE_2_DEVICE,     // 8
            LDUS_DEVICE_2_FILE,     // 9
            LDUS_SAVE_2_BACKUP,     // 10
            LDUS_2_FACTORY,         // 11
            LDUS_RESTART_TC_FIRMWARE,// 12
            LDUS_POWERSTAGE_2_DEVICE,
            LDUS_CUSTOMER_2_DEVICE,
            LDUS_CUSTOMER_2_BACKUP,
            LDUS_SOFTWARE_ENABLE,
            LDUS_SOFTWARE_DISABLE,
            LDUS_AUTOFILE_2_DEVICE,
            LDUS_RESERVE0,
            LDUS_RESERVE1,
            LDUS_RESERVE2,
            LDUS_RESERVE3,
            LDUS_RESERVE4,
            LDUS_RESERVE5,
            LDUS_RESERVE6,
            LDUS_RESERVE7,
            LDUS_RESERVE8,
            LDUS_RESERVE9,
            LDUS_RESERVEA,
            LDUS_RESERVEB,
            LDUS_RESERVEC,
            LDUS_RESERVED,
            LDUS_RESERVEE,
            LDUS_RESERVEF,
            LDUS_UPDATE_DONE,       // 35
            LDUS_UPDATE_ERROR       // 36
        };
        /// <summary>
        /// Holds one text per UpdateState value, in the same order, so UpdateStateStr[(int)state]
        /// gives the matching line; both hold 37 entries.
        /// </summary>
        public static string[] UpdateStateStr = new string[]
        {      // index 0 - 18: update state
		    "Please wait,...", // LDUS_NONE
		    "Please wait,...initialize update progress", // LDUS_PREPARE_FIRMWARE_UPDATE
		    "Please wait,...wake up bootloader", // LDUS_RUN_TC_BOOTLOADER
		    "Please wait,...erase flash", // LDUS_ERASE_TC_FLASH
		    "Please wait,...write application data", // LDUS_WRITE_TC_DATA
		    "Please wait,...write application header", // LDUS_WRITE_TC_HEADER
		    "Please wait,...check application crc", // LDUS_CHECK_TC_CRC
		    "Please wait,...start the application", // LDUS_START_TC_FIRMWARE
		    "Please wait,...upload a dataset from sd-card",
		    "Please wait,...download a dataset to sd-card",
		    "Please wait,...backup parameter",
		    "Please wait,...set device parameter to factory",
		    "Please wait,...restart application",
		    "Please wait,...save powerstage",
		    "Please wait,...load a customer dataset from sd-card",
		    "Please wait,...save a customer dataset to sd-card",
		    "Please wait,...enable software",
		    "Please wait,...disable software",
		    "Please wait,...load a dataset from database", // 18
		    "Please wait,...reserved", // 19
		    "Please wait,...reserved", // 20
		    "Please wait,...reserved", // 21
		    "Please wait,...reserved", // 22
		    "Please wait,...reserved", // 23
		    "Please wait,...reserved", // 24
		    "Please wait,...reserved", // 25
		    "Please wait,...reserved", // 26
		    "Please wait,...reserved", // 27
		    "Please wait,...reserved", // 28
		    "Please wait,...reserved", // 29
		    "Please wait,...reserved", // 30
		    "Please wait,...reserved", // 31
		    "Please wait,...reserved", // 32
		    "Please wait,...reserved", // 33
		    "Please wait,...reserved", // 34
		    "Update done",  // 35
		    "Update error occurred" // 36
        };
        /// <summary>
        /// Four states, numbered 0 to 3 in declaration order.
        /// </summary>
        public enum LastUpdateState
        {					  
            LDLUS_NONE,
            LDLUS_ACTIVE,
            LDLUS_OK,
            LDLUS_ERROR
        };
    }
}
