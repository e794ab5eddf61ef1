using System;
using System.Data;
using System.IO;

using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Net;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.belsabex;
namespace Vendor.DriveServiceTool.SmartEnergyKernel
{
    internal static class ServiceControl
    {
        public static string[] FR_CODES_AS_TEXT = new string[] { 
                "The function succeeded", "The function failed due to an error in the disk function", "The function failed due to a wrong FAT structure or an internal error", "The disk drive cannot work due to no medium in the drive or any other reason", 
                "Could not find the file", "Could not find the path", "The file name is invalid", "The required access was denied due to one of the following reasons: " + Environment.NewLine + "Write mode open of a read-only file. " + Environment.NewLine + "File cannot be created due to a read-only file or same name directory is existing. " + Environment.NewLine + "File cannot be created due to the directory table or disk is full.", 
                "The file is already existing", "The file object is invalid", "Write mode open or creation under the medium is write protected", "The drive number is invalid", "The logical drive has no work area", "There is no valid FAT volume on the disk", "The function aborted before start in format due to a reason as follows. " + Environment.NewLine + "The disk size is too small. " + Environment.NewLine + "Invalid parameter was given to any parameter. " + Environment.NewLine + "Not allowable cluster size for this drive. This can occure when number of clusters becomes around 0xFF7 and 0xFFF7. ", "Could not get a grant to access the volume wihtin defined period", 
                "The f_open() is rejected according to the file shareing policy", "LFN working buffer could not be allocated", "Number of open files > _FS_SHARE", "Requested function not available", "Not enough memory"
            };
        public static string[] UpdateStateStr = new string[] { 
                "Please wait,...", "Please wait,...initialize update progress", "Please wait,...wake up bootloader", "Please wait,...erase flash", "Please wait,...write application data", "Please wait,...write application header", "Please wait,...check application crc", "Please wait,...start the application", "Please wait,...upload a dataset from sd-card", "Please wait,...download a dataset to sd-card", 
                "Please wait,...backup parameter", "Please wait,...set device parameter to factory", "Please wait,...restart application", "Please wait,...save powerstage", "Please wait,...load a customer dataset from sd-card", 
                "Please wait,...save a customer dataset to sd-card", "Please wait,...enable software", "Please wait,...disable software", "Please wait,...load a dataset from database", "Please wait,...reserved", 
                "Please wait,...reserved", "Please wait,...reserved", "Please wait,...reserved", "Please wait,...reserved", "Please wait,...reserved", "Please wait,...reserved", 
                "Please wait,...reserved", "Please wait,...reserved", "Please wait,...reserved", "Please wait,...reserved", "Please wait,...reserved", "Please wait,...reserved", 
                "Please wait,...reserved", "Please wait,...reserved", "Please wait,...reserved", "Please wait,...reserved", "Update done", "Update error occurred"
            };
        public const uint FILE_PROTOCOL_MAGIC_NO = 0xB0517DCB;
        public const uint PN_SC_UpdateCommand = 0x3d6;
        public const uint PN_SC_UpdateState = 0x3d7;
        public const uint PN_SC_LastUpdateState = 0x3d9;
        public const uint PN_SC_MassStorageState = 0x3da;
        public const uint PN_SC_MassStorageAccess = 0x3db;
        public const uint PN_SC_MassStorageControl = 0x3dc;
        public const uint PN_SC_FileProtocol = 0xa28;
        public const uint PN_DV_UpdateID = 0xc;
        public const int FA_OPEN_EXISTING = 0;
        public const int FA_READ = 1;
        public const int FA_WRITE = 2;
        public const int FA_CREATE_NEW = 4;
        public const int FA_CREATE_ALWAYS = 8;
        public const int FA_OPEN_ALWAYS = 0x10;
        public const uint ENABLE_FS_SERVICE_FOR_HTTP = 2;
        public const uint UNLOCK_MASS_STORAGE_SERVICE = 0x89a;
        public const uint CLEAN_UP_UPDATE_FILES_CMD = 0x34c77b;
        public const uint CLEAN_UP_UPDATE_FILES_DONE = 100;
        public const uint CLEAN_UP_UPDATE_FILES_COUNT = 200;
        public const uint CLEAN_UP_UPDATE_FILES_PROCESS = 300;
        public const uint CLEAN_UP_UPDATE_FILES_ERROR = 500;
        public const int FS_MAX_FILE_NAME = 0x80;
        public const int FS_MAX_FILE_LENGTH = 900;
        public enum FR_CODES
        {
            FR_OK,
            FR_DISK_ERR,
            FR_INT_ERR,
            FR_NOT_READY,
            FR_NO_FILE,
            FR_NO_PATH,
            FR_INVALID_NAME,
            FR_DENIED,
            FR_EXIST,
            FR_INVALID_OBJECT,
            FR_WRITE_PROTECTED,
            FR_INVALID_DRIVE,
            FR_NOT_ENABLED,
            FR_NO_FILESYSTEM,
            FR_MKFS_ABORTED,
            FR_TIMEOUT,
            FR_LOCKED,
            FR_NOT_ENOUGH_CORE,
            FR_TOO_MANY_OPEN_FILES,
            FR_NO_FUNCTION,
            FR_NO_MEM,
            FR_COUNT,
            FR_CODE_OK = FR_OK,
            FR_CODE_UIM_NOT_FOUND = FR_COUNT
        }
        public enum FS_FUNC
        {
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
        }
        public const uint SC_UPDATECOMMAND_CHECK = 0x225e5a55;
        public const uint SC_UPDATECOMMAND_FAILED = 0x111a4a56;
        public enum LastUpdateState
        {
            LDLUS_NONE,
            LDLUS_ACTIVE,
            LDLUS_OK,
            LDLUS_ERROR
        }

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
            LDUS_FILE_2_DEVICE,
            LDUS_DEVICE_2_FILE,
            LDUS_SAVE_2_BACKUP,
            LDUS_2_FACTORY,
            LDUS_RESTART_TC_FIRMWARE,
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
            LDUS_UPDATE_DONE,
            LDUS_UPDATE_ERROR
        }
    }
    public class SmartEnergyNativLoader
    {
        public static string DefaultIp = "192.168.39.5";
        public enum LD_CMD : uint
        {
            CMD_NONE,
            CMD_DEL_FW,
            CMD_DEL_BL,
            CMD_DEL_CF,
            CMD_EXC,
            CMD_CRC,
            CMD_BL,
            CMD_CF,
            CMD_DEL_COM,
            CMD_COM,
            CMD_COM_RESTART
        }
        private enum LD_STATE
        {
            LD_ST_FW_RUN,
            LD_ST_NONE,
            LD_ST_CRC_OK,
            LD_ST_CRC_ERR
        }

        public enum PN_LD_PARA
        {
            PN_LD_PARA_Info = 20,
            PN_LD_PARA_State = 21,
            PN_LD_PARA_RecAddress = 22,
            PN_LD_PARA_RecData = 23,
            PN_LD_PARA_Cmd = 24,
            PN_LD_PARA_SWReset = 25,
            PN_LD_PARA_AppHeader = 26,
            PN_LD_PARA_Protect = 27,
            PN_LD_PARA_ProtocolVersion = 28
        }
        private const int FIRST_FIRMWARE_SECTOR = 9;
        private const int NUMBER_OF_FIRMWARE_SECTORS = 7;
        private readonly uint[] FLASH_SEKTOR = new uint[] {
			0x0, 0x4000, 0x8000, 0xc000, 0x10000, 0x14000, 0x18000, 0x1c000, 0x20000, 0x40000,
			0x80000, 0xc0000, 0x100000, 0x140000, 0x180000, 0x1c0000
		};
        private SmartEnergyCryptoHex cryptoHexFile;
        private double percent;
        private ACom com;
        private IParaDevice loaderDevice;
        private FileInfo file;
        private ICultureDictionary _dic;
        private uint PN_DV_CAL_BootloaderInfo = 0x271u;
        private void Sleep(IProgressView wait, int timeInSek, double current, double max)
        {
            for (int counter = 0; counter < timeInSek; counter++)
            {
                // Spreads the range from current to max over timeInSek seconds. Example: timeInSek
                // 8, current 10, max 32 gives counter*2.75 rounded down, so 0, 2, 5 and so on up
                // to 19. If max equals current, the divisor becomes infinite and value stays 0.
                int value = (int)(((100.0 / ((double)timeInSek)) * counter) / (100.0 / (max - current)));
                try
                {
                    wait.ValueInPercent = ((int)current) + value;
                    // Lets the UI process messages during the blocking wait. Errors from the
                    // progress view are ignored so that a closed view does not stop the wait.
                    BService.Instance.DoDefault();
                }
                catch
                {
                }
                System.Threading.Thread.Sleep(1000);
            }
        }
        private void PreChecks(IProgressView wait)
        {
            com = loaderDevice.com as ACom;
            byte[] data = new byte[1024];
            // Index 20 is PN_LD_PARA_Info, the bootloader version. A zero result from the read is
            // treated as failure.
            if (com.ReadParaStreamSync(-1, 20, 0, 1, ref data) == 0)
            {
                throw new Exception(_dic.Translate("Read bootloader version failed"));
            }
            // Versions below 0x2000000 are rejected outright and never reach the protocol version
            // check.
            if (BitConverter.ToUInt32(data, 0) >= 0x2000000)
            {
                // Index 28 is PN_LD_PARA_ProtocolVersion. Writing the value just read back asks
                // the bootloader for access, and reading 0 afterwards means access was refused.
                if (com.ReadParaStreamSync(-1, 28, 0, 1, ref data) == 0)
                {
                    throw new Exception(_dic.Translate("Read bootloader protocol version failed"));
                }
                uint version = BitConverter.ToUInt32(data, 0);
                if (version > 0x1000000)
                {
                    com.WriteParaStreamSync(-1, 28, 0, BitConverter.GetBytes(version));
                    if (com.ReadParaStreamSync(-1, 28, 0, 1, ref data) == 0)
                    {
                        throw new Exception(_dic.Translate("Read bootloader protocol version failed"));
                    }
                    if (BitConverter.ToUInt32(data, 0) == 0)
                    {
                        throw new Exception(_dic.Translate("Bootloader has denied the access"));
                    }
                }
            }
            else
            {
                throw new Exception(_dic.Translate("Unsupported bootloader version detected"));
            }

        }
        private void AnalyseFile(IProgressView wait)
        {
            if (wait != null) wait.Text = _dic.Translate("Please wait...,prepare the bootloader");
            cryptoHexFile = new SmartEnergyCryptoHex();
            percent = 0;
            if (wait != null) wait.Text = _dic.Translate("Please wait...,analysing the crypto file");
            if (wait != null) wait.ValueInPercent = 0;
            cryptoHexFile.AnalyseCryptoFile(file);
            // Shows the flash size in whole kilobytes, rounded down. Example: LoadSize 150000
            // shows 146 Kb.
            int flashSize = (int)(cryptoHexFile.LoadSize / 1024.0);
            if (wait != null) wait.Text = String.Format(_dic.Translate("Please wait...,update need {0} Kb flash memory"), flashSize);
            if (wait != null) wait.ValueInPercent = 5;
        }
        private void EraseFlash(IProgressView wait)
        {
            if (cryptoHexFile.IsFirmwareFile)
            {
                (com as ISECommunication).BeforeUpdate();
                // Starts at 1, so one more sector than the count of firmware sectors whose start
                // lies below LoadSize is erased. Example: LoadSize 0x50000 has sectors 9 (0x40000)
                // and 10 (0x80000), only 0x40000 is below it, so 2 sectors are erased.
                int flashSectrors = 1;
                for (int k = 0; k < NUMBER_OF_FIRMWARE_SECTORS; k++)
                {
                    // Indices 9 to 15 must stay inside FLASH_SEKTOR, so FIRST_FIRMWARE_SECTOR plus
                    // NUMBER_OF_FIRMWARE_SECTORS may not exceed its 16 entries.
                    if (((FLASH_SEKTOR[FIRST_FIRMWARE_SECTOR + k]) < cryptoHexFile.LoadSize))
                        flashSectrors++;
                }
                // The erase phase spans about 45 percent of the bar. Integer division drops the
                // rest, so 2 sectors give 22 each, and percent is then set to 50 after the loop.
                int step = (int)(45 / flashSectrors);
                for (int k = 0; k < flashSectrors; k++)
                {
                    if (wait != null) wait.Text = String.Format(_dic.Translate("Please wait...,erasing flash sector {0} of {1}"), k + 1, flashSectrors);
                    try
                    {
                        // Sub-index 1 of the address parameter takes the sector start for an
                        // erase, while WriteData uses sub-index 0 for the packet address.
                        com.WriteParaStreamSync(-1, 22, 1, BitConverter.GetBytes(FLASH_SEKTOR[FIRST_FIRMWARE_SECTOR + k]));
                        com.WriteParaStreamSync(-1, 24, 0, BitConverter.GetBytes((uint)LD_CMD.CMD_DEL_FW));
                    }
                    catch
                    {
                        throw;
                    }
                    // The third argument is evaluated after the second, so Sleep gets the old
                    // percent as start and the raised value as end. The 8 seconds give the device
                    // time to erase before the next sector command.
                    Sleep(wait, 8, percent, percent += step);
                }
                percent = 50;
            }
            else
            {
                // Non-firmware files go into sectors 4 to 7, the same base that WriteData adds to
                // packet addresses.
                for (int k = 4; k < 8; k++)
                {
                    com.WriteParaStreamSync(-1, 22, 1, BitConverter.GetBytes(FLASH_SEKTOR[k]));
                    com.WriteParaStreamSync(-1, 24, 0, BitConverter.GetBytes((uint)LD_CMD.CMD_DEL_BL));
                    // After the first pass percent is already 50, so later passes wait without
                    // moving the bar.
                    Sleep(wait, 2, percent, percent = 50);
                }
            }
        }
        private void WriteData(IProgressView wait)
        {
            if (wait != null) wait.Text = _dic.Translate("Please wait...,writing flash");
            if (wait != null) wait.ValueInPercent = 50;
            BService.Instance.DoDefault();
            byte[] data = new byte[1024];
            for (int k = 0; k < cryptoHexFile.TotalPackets; k++)
            {
                uint datalen = (uint)cryptoHexFile.LenBuffer[k];
                if (k % 10 == 0)
                {
                    // Refreshes the bar every tenth packet only. The write phase covers 0 to 40 on
                    // top of percent, which is 50 after the erase. Example: 500 packets at k 250
                    // gives 20, so the bar shows 70.
                    int v = (int)((100.0 / cryptoHexFile.TotalPackets) * k / 2.5);
                    try
                    {
                        wait.ValueInPercent = (int)(v + percent);
                    }
                    catch
                    {
                    }
                }
                // Copies only the first datalen bytes, so the checksum and the payload both match
                // LenBuffer rather than the length of the stored buffer.
                data = new byte[datalen];
                byte[] tempdata = (byte[])cryptoHexFile.DataBuffer[k];
                for (int l = 0; l < datalen; l++)
                {
                    data[l] = tempdata[l];
                }
                uint addr = (uint)cryptoHexFile.AddrBuffer[k];
                uint crc = belsabex.Crc32.Build(data);
                if (!cryptoHexFile.IsFirmwareFile)
                {
                    // Bootloader packet addresses are relative to sector 4. Firmware packets are
                    // shifted by 1024 bytes.
                    com.WriteParaStreamSync(-1, 22, 0, BitConverter.GetBytes(addr + FLASH_SEKTOR[4]));
                }
                else
                {
                    com.WriteParaStreamSync(-1, 22, 0, BitConverter.GetBytes(addr + 1024u));
                }
                // The address, length and CRC sub-indices must all be set before the data write at
                // index 23, which relies on them.
                com.WriteParaStreamSync(-1, 22, 1, BitConverter.GetBytes(datalen));
                com.WriteParaStreamSync(-1, 22, 2, BitConverter.GetBytes(crc));
                com.WriteParaStreamSync(-1, 23, 0, data);
            }
        }
        private void LastChecks(IProgressView wait)
        {
            percent = 90;
            BService.Instance.DoDefault();
            if (wait != null) wait.Text = _dic.Translate("Please wait...,writing application header");
            com.WriteParaStreamSync(-1, 26, 0, cryptoHexFile.HeaderAsStream());
            if (wait != null) wait.Text = _dic.Translate("Please wait...,calculating crc");
            // The header has to be written before the CRC command. Index 21 is then read and must
            // equal LD_ST_CRC_OK, which is 2.
            com.WriteParaStreamSync(-1, 24, 0, BitConverter.GetBytes((uint)LD_CMD.CMD_CRC));
            Sleep(wait, 5, percent, percent += 5);
            BService.Instance.DoDefault();
            byte[] data = new byte[1024];
            if (com.ReadParaStreamSync(-1, 21, 0, 1, ref data) == 0)
            {
                throw new Exception(_dic.Translate("Read crc result failed"));
            }
            if (BitConverter.ToUInt32(data, 0) != (uint)LD_STATE.LD_ST_CRC_OK) throw new Exception(_dic.Translate("Received invalid crc"));
            if (!cryptoHexFile.IsFirmwareFile)
            {
                if (cryptoHexFile.BootloaderVersion != 0)
                {
                    com.WriteParaStreamSync(-1, PN_DV_CAL_BootloaderInfo, 0, BitConverter.GetBytes(cryptoHexFile.BootloaderVersion));
                }
                if (wait != null) wait.Text = _dic.Translate("Please wait...,programming flash");
                (com as ISECommunication).WriteParaStreamSync(-1, 24, 0, BitConverter.GetBytes((uint)LD_CMD.CMD_BL), true);
                Sleep(wait, 15, percent, percent = 100);
            }

            BService.Instance.DoDefault();
            if (cryptoHexFile.IsFirmwareFile)
            {
                if (wait != null) wait.Text = _dic.Translate("Please wait...,starting the new firmware");
                // CMD_EXC, which starts the new firmware, is sent only when AfterUpdate returns
                // true.
                if ((com as ISECommunication).AfterUpdate())
                {
                    com.WriteParaStreamSync(-1, 24, 0, BitConverter.GetBytes((uint)LD_CMD.CMD_EXC));
                }
            }
            try
            {
                // Marks the link offline while the device restarts, so nothing uses it until the
                // ping succeeds.
                if ((loaderDevice as SmartEnergy).com != null) ((loaderDevice as SmartEnergy).com as ISECommunication).Online = false;
            }
            catch
            {
            }

            BService.Instance.DoDefault();
            if (wait != null) wait.ValueInPercent = 0;
            // Waits 15 seconds for the restart before pinging. percent is already at or near 100
            // here, so the bar hardly moves.
            Sleep(wait, 15, percent, percent = 100);
            Ping ping = new Ping();
            bool success = false;
            IPAddress addr = IPAddress.Parse(DefaultIp);

            // Uses the channel's own IP instead of DefaultIp when the device is a SmartEnergy with
            // a channel. A channel of another type gives a null cast, and Send would then throw.
            if ((loaderDevice is SmartEnergy) && ((loaderDevice as IDmComObject).com != null) && !success)
            {
                addr = ((loaderDevice as IDmComObject).com as SB_UdpChannel).IP;
            }
            using (ping)
            if (!success)
            {
                // Tries the ping up to three times. Only a Success reply counts, and if none
                // arrives the device is left offline and failure is reported in the view, not by
                // exception.
                for (int k = 0; k < 3; k++)
                {
                    var reply = ping.Send(addr);
                    if (reply.Status == IPStatus.Success)
                    {
                        success = true;
                        break;
                    }
                }
            }
            BService.Instance.DoDefault();
            if (wait != null) wait.ValueInPercent = 100;
            if (success)
            {
                if (wait != null) wait.Text = _dic.Translate("Update done...");
                try
                {
                    if ((loaderDevice is SmartEnergy) && ((loaderDevice as IDmComObject).com != null)) ((loaderDevice as IDmComObject).com as ISECommunication).Online = true;
                }
                catch
                {
                }
            }
            else
            {
                if (wait != null) wait.Text = _dic.Translate("Update failed no reply ...");
            }
        }
        public void UpdateDevice(IParaDevice loaderDevice, FileInfo file)
        {
            IProgressView wait = null;
            wait = BService.Instance.ProgressView;
            UpdateDevice(loaderDevice, file, wait);
        }
        public void UpdateDevice(IParaDevice loaderDevice, FileInfo file, IProgressView wait)
        {
            try
            {
                // Any failure to get the translator falls back to a plain BDictionary, so _dic is
                // never null in the steps below.
                _dic = SmartEnergyHelper.GetTranslatorFromDevice(loaderDevice);
                if (_dic == null) _dic = new BDictionary();
            }
            catch (Exception)
            {
                _dic = new BDictionary();
            }
            try
            {
                if (wait != null) wait.Show(_dic.Translate("Please wait...,start update process"));
                this.loaderDevice = loaderDevice;
                this.file = file;
                try
                {
                    (loaderDevice.com as ISECommunication).Open();
                }
                catch (Exception)
                {
                }
                // The order of these steps is required: each one uses state set by the one before
                // it (com, cryptoHexFile, percent).
                PreChecks(wait);
                AnalyseFile(wait);
                EraseFlash(wait);
                WriteData(wait);
                LastChecks(wait);
            }
            catch (Exception ex)
            {
                // Every failure is logged and shown to the user, then the progress view is always
                // closed in the finally block.
                BService.Instance.MessageCollection.AddDeviceFatalError(ex.Message, loaderDevice.AliasName, "", 0);
                MessageBox.Show(String.Format(_dic.Translate("Firmware update failed! Please check connection and try again. (device might be in bootloader.) Reason:{0}"), ex.Message), "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                if (wait != null) wait.Close();
            }
        }
    }

}
