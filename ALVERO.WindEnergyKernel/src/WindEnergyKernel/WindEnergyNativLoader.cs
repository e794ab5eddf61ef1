/*
 * Flashes a new firmware, bootloader or communication image into a device over its UDP parameter
 * channel, using the device's bootloader protocol. UpdateDevice runs the steps in a fixed order:
 * PreChecks, AnalyseFile, EraseFlash, WriteData, LastChecks. The order matters because PreChecks
 * sets the channel in com, and AnalyseFile creates the parsed file object that every later step
 * reads. The percent field carries progress from one step to the next: 0 during analysis, 50 after
 * erasing, up to 90 while writing, and 100 at the end. Any exception raised by a step is reported
 * as a fatal device error, and the progress view is always closed.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Security;
using System.Threading;
using System.IO.Ports;
using System.Windows.Forms;
using System.Net;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.belsabex;
using WindEnergyKernel;
using System.Net.NetworkInformation;

namespace Vendor.DriveServiceTool.WindEnergyKernel
{
    public class WindEnergyNativLoader
    {
        #region NEtzwerkparameter
        /// <summary>
        /// Address pinged after programming when the device's channel does not already settle
        /// whether the device is reachable.
        /// </summary>
        public static string DefaultIp = "192.168.39.5";
        #endregion
        #region consts
        /// <summary>
        /// Command codes written to PN_LD_PARA_Cmd. EraseFlash writes the raw values 1, 2 and 3,
        /// which match CMD_DEL_FW, CMD_DEL_BL and CMD_DEL_CF.
        /// </summary>
        private enum LD_CMD : uint
        {
            CMD_NONE = 0,
            CMD_DEL_FW = 1,
            CMD_DEL_BL = 2,
            CMD_DEL_CF = 3,
            CMD_EXC = 4,
            CMD_CRC = 5,
            CMD_BL = 6,
            CMD_CF = 7,
            CMD_DEL_COM = 8,
            CMD_COM = 9,
            CMD_COM_RESTART = 10,
        }
        /// <summary>
        /// Values read back from PN_LD_PARA_State. LastChecks accepts only LD_ST_CRC_OK after it
        /// issues CMD_CRC.
        /// </summary>
        private enum LD_STATE
        {
            LD_ST_FW_RUN = 0,
            LD_ST_NONE = 1,
            LD_ST_CRC_OK = 2,
            LD_ST_CRC_ERR = 3
        }
        /// <summary>
        /// Parameter numbers passed to ReadParaStreamSync and WriteParaStreamSync. The second
        /// argument of those calls is the subindex.
        /// </summary>
        private enum PN_LD_PARA
        {
            PN_LD_PARA_Info = 20, //R
            PN_LD_PARA_State = 21, //RW
            PN_LD_PARA_RecAddress = 22, //RW
            PN_LD_PARA_RecData = 23, //RW
            PN_LD_PARA_Cmd = 24, //RW
            PN_LD_PARA_SWReset = 25, //W
            PN_LD_PARA_AppHeader = 26, //RW
            PN_LD_PARA_Protect = 27, //RW
            PN_LD_PARA_ProtocolVersion = 28, //R
            PN_DV_FW_Download = 250,             // PN_Cmd_FW_Download
            PN_DV_FW_DownloadTimeStamp = 251,    // PN_Cmd_FW_DownloadT_S
            PN_DV_FW_DownloadUserName = 252,     // PN_Cmd_FW_DownloadUName
            PN_DV_PARA_DownloadTimeStamp = 253,  // PN_Cmd_Download_T_S
            PN_DV_PARA_DownloadUserName = 254,   // PN_Cmd_Download_UName
            PN_DV_PARA_DownloadFile = 255,       // PN_Cmd_Download_File
            PN_DV_PARA_DownloadMode = 256,       // PN_Cmd_Download_Mode
            PN_DV_PARA_BackupTimeStamp = 257,    // PN_Cmd_Backup_T_S
            PN_DV_PARA_BackupUserName = 258,     // PN_Cmd_Backup_UName
            PN_DV_CAL_BootloaderInfo = 625,
            PN_DV_CAL_CommunicationInfo = 626
        };

        /// <summary>
        /// Start addresses of the flash sectors, indexed by sector number. Bootloader images use
        /// sectors 4 to 7, communication images use sector 8, and firmware starts at sector 9,
        /// which is 0x40000 in both tables.
        /// </summary>
        private readonly uint[] FLASH_SEKTOR_PMII_PLUS = new uint[] { 0, 0x4000, 0x8000, 0xC000, 0x10000, 0x14000, 0x18000, 0x1C000, 0x20000, 0x40000, 0x80000, 0xC0000, 0x100000, 0x140000, 0x180000, 0x1C0000 };
        private readonly uint[] FLASH_SEKTOR_PMII = new uint[] { 0, 0x4000, 0x8000, 0xC000, 0x10000, 0x14000, 0x18000, 0x1C000, 0x20000, 0x40000, 0x80000, 0x100000 };
        private const int FIRST_FIRMWARE_SECTOR = 9;
        private const int NUMBER_OF_FIRMWARE_SECTORS_PMIIPLUS = 7;
        private const int NUMBER_OF_FIRMWARE_SECTORS_PMII = 3;
        #endregion
        #region data
        private WindEnergyBaseFile _windEnergyBaseDataFile;

        /// <summary>
        /// Progress in percent that is shared across the steps. Each step starts its progress
        /// display from the value the previous step left here.
        /// </summary>
        private double percent;
        private WindEnergyUDPChannel com;
        private IParaDevice loaderDevice;
        private FileInfo file;

        /// <summary>
        /// Blocks for timeInSek seconds while moving the progress bar from current towards max.
        /// Example: timeInSek 8, current 0, max 45 gives f = 12.5*i/(100/45) = 5.625*i, so the bar
        /// shows 0, 5, 11 and so on up to 39, and never reaches max inside the loop. If max equals
        /// current, the divisor is infinite, so f stays 0.
        /// </summary>
        private void Sleep(IProgressView wait,int timeInSek, double current, double max)
        {
            for (int i = 0; i < timeInSek; i++)
            {
                int f = (int)(((100.0 / timeInSek) * i) / (100.0 / (max - current)));
                try
                {
                    wait.ValueInPercent = (int)current + f;
                    // Gives the UI a chance to process events between the one-second sleeps.
                    // Failures from the view are swallowed so that the wait still completes.
                    BService.Instance.DoDefault();
                }
                catch { }
                Thread.Sleep(1000);
            }
        }
        #endregion





        /// <summary>
        /// Reads the bootloader version from PN_LD_PARA_Info and returns it. Any version below
        /// 0x02000000 is rejected. If the protocol version is above 0x01000000, it is written back
        /// and read again, and a reread value of 0 means access was denied. A read that returns 0
        /// throws.
        /// </summary>
        private uint PreChecks(IProgressView wait)
        {
            com = (((IDmComObject)loaderDevice).com as WindEnergyUDPChannel);
            // One 1024-byte buffer is reused for every read. Only its first four bytes are
            // interpreted.
            byte[] b = new byte[1024];

            uint bootver = 0;
            if (com.ReadParaStreamSync(-1, (uint)PN_LD_PARA.PN_LD_PARA_Info, 0, 1, ref b) == 0)
            {
                throw new Exception("Read bootloader version failed");

            }
            bootver = BitConverter.ToUInt32(b, 0);
            if (bootver >= 0x02000000)
            {
                if (com.ReadParaStreamSync(-1, (uint)PN_LD_PARA.PN_LD_PARA_ProtocolVersion, 0, 1, ref b) == 0)
                {

                    throw new Exception("Read bootloader protocol version failed");

                }
                uint proto = BitConverter.ToUInt32(b, 0);

                if (proto > 0x01000000)
                {
                    com.WriteParaStreamSync(-1, (uint)PN_LD_PARA.PN_LD_PARA_ProtocolVersion, 0, BitConverter.GetBytes(proto));

                    if (com.ReadParaStreamSync(-1, (uint)PN_LD_PARA.PN_LD_PARA_ProtocolVersion, 0, 1, ref b) == 0)
                    {
                        throw new Exception("Read bootloader protocol version failed");

                    }
                    uint t = BitConverter.ToUInt32(b, 0);
                    if (t == 0)
                    {
                        throw new Exception("Bootloader has denied the access");
                    }
                }
            }
            else
            {
                throw new Exception("Unsupported bootloader version detected");
            }

            return bootver;
        }

        /// <summary>
        /// Picks the file parser and the device type, then parses the file so that LoadSize, packet
        /// buffers and the file type are ready for the later steps.
        /// </summary>
        private void AnalyseFile(IProgressView wait, uint loaderversion)
        {
            wait.Show("Please wait...,prepare the bootloader");
            // The extension check is case-insensitive and uses Contains, so any extension
            // containing cfhex or cbhex selects the crypto hex parser.
            if (file.Extension.ToLower().Contains("cfhex") || file.Extension.ToLower().Contains("cbhex"))
            {
                _windEnergyBaseDataFile = new WindEnergyCryptoHex();
            }
            else
            {
                _windEnergyBaseDataFile = new WindEnergyCommFile();
            }
            percent = 0;
            wait.Show("Please wait...,analysing the crypto file");
            wait.ValueInPercent = 0;
            // Versions from 0x03000000 to 0x03999999 select PMIIPLUS, and everything else selects
            // PMII. For example, 0x03010000 gives PMIIPLUS and 0x02050000 gives PMII. This must be
            // set before AnalyseFile, which runs next.
            _windEnergyBaseDataFile.DeviceType = loaderversion < 0x03000000 || loaderversion > 0x03999999 ? DeviceType.PMII : DeviceType.PMIIPLUS;
            _windEnergyBaseDataFile.AnalyseFile(file);
            // Integer truncation: a LoadSize of 2047 bytes shows as 1 Kb.
            int dataInKb = (int)(_windEnergyBaseDataFile.LoadSize / 1024.0);
            wait.Show(String.Format("Please wait...,update need {0} Kb flash memory", dataInKb));
            wait.ValueInPercent = 5;
        }

        /// <summary>
        /// Erases the flash area for the file type by writing a sector address to RecAddress
        /// subindex 1 and then an erase command. Each erase is followed by a fixed wait rather than
        /// a status poll.
        /// </summary>
        private void EraseFlash(IProgressView wait)
        {
            uint[] FLASH_SEKTOR = _windEnergyBaseDataFile.DeviceType == DeviceType.PMII ? FLASH_SEKTOR_PMII : FLASH_SEKTOR_PMII_PLUS;
            if (_windEnergyBaseDataFile.ApplicationFileType == WindEnergyBaseFile.FileType.FIRMWARE)
            {
                // For PMIIPLUS, one sector is added for each 0x40000 block the image exceeds. For
                // example, a LoadSize of 0x90000 passes for i=0 and i=1, giving 3 sectors:
                // 0x40000, 0x80000 and 0xC0000.
                int sektorsToDelete = 1;
                int maxsectors = _windEnergyBaseDataFile.DeviceType == DeviceType.PMII ? NUMBER_OF_FIRMWARE_SECTORS_PMII : NUMBER_OF_FIRMWARE_SECTORS_PMIIPLUS;
                if (_windEnergyBaseDataFile.DeviceType == DeviceType.PMIIPLUS)
                {
                    for (int i = 0; i < maxsectors; i++)
                    {
                        if ((0x40000 * (i + 1)) < _windEnergyBaseDataFile.LoadSize)
                        {
                            sektorsToDelete++;
                        }
                    }
                }
                else
                {
                    // For PMII the count is capped at 3: below 0x40000 gives 1, below 0xC0000
                    // gives 2, and anything else gives 3.
                    if (_windEnergyBaseDataFile.LoadSize < 0x40000)
                        sektorsToDelete = 1;
                    else if (_windEnergyBaseDataFile.LoadSize < 0xC0000)
                        sektorsToDelete = 2;
                    else
                        sektorsToDelete = 3;
                }

                // Spreads 45 percent of progress over the erases. For example, 3 sectors give 15
                // per sector.
                int progstep = (int)(45.0 / sektorsToDelete);

                for (int i = 0; i < sektorsToDelete; i++)
                {
                    wait.Show(String.Format("Please wait...,erasing flash sector {0} of {1}", i + 1, sektorsToDelete));
                    try
                    {
                        com.WriteParaStreamSync(-1, (uint)PN_LD_PARA.PN_LD_PARA_RecAddress, (uint)1, BitConverter.GetBytes((uint)FLASH_SEKTOR[FIRST_FIRMWARE_SECTOR + i]));

                        com.WriteParaStreamSync(-1, (uint)PN_LD_PARA.PN_LD_PARA_Cmd, 0, BitConverter.GetBytes(1));
                    }
                    catch
                    {
                        throw;
                    }
                    // Arguments are evaluated left to right, so current receives the old percent
                    // and max receives the incremented value.
                    Sleep(wait, 8, percent, percent += progstep);
                }
                // Progress is forced to 50, whatever integer rounding left in percent.
                percent = 50;

            }
            else
            {
                if (_windEnergyBaseDataFile.ApplicationFileType == WindEnergyBaseFile.FileType.BOOTLOADER)
                {

                    // The bootloader area is sectors 4 to 7, each erased with command 2 and
                    // followed by a two-second wait.
                    for (int i = 4; i < 8; i++)
                    {
                        com.WriteParaStreamSync(-1, (uint)PN_LD_PARA.PN_LD_PARA_RecAddress, (uint)1, BitConverter.GetBytes((uint)FLASH_SEKTOR[i]));

                        com.WriteParaStreamSync(-1, (uint)PN_LD_PARA.PN_LD_PARA_Cmd, 0, BitConverter.GetBytes(2));
                        Sleep(wait, 2, percent, percent = 50);
                    }
                }
                else
                {
                    // Communication images occupy only sector 8, erased with command 3.
                    com.WriteParaStreamSync(-1, (uint)PN_LD_PARA.PN_LD_PARA_RecAddress, (uint)1, BitConverter.GetBytes((uint)FLASH_SEKTOR[8]));

                    com.WriteParaStreamSync(-1, (uint)PN_LD_PARA.PN_LD_PARA_Cmd, 0, BitConverter.GetBytes(3));
                    Sleep(wait, 2, percent, percent = 50);
                }

            }
        }

        /// <summary>
        /// Sends each parsed packet in three steps: write the target address, length and CRC32 to
        /// RecAddress subindices 0, 1 and 2, then write the bytes to RecData.
        /// </summary>
        private void WriteData(IProgressView wait)
        {
            wait.Show("Please wait...,writing flash");
            wait.ValueInPercent = 50;
            BService.Instance.DoDefault();
            byte[] buffer = new byte[1024];
            uint loadBufferLen;
            uint[] FLASH_SEKTOR = _windEnergyBaseDataFile.DeviceType == DeviceType.PMII ? FLASH_SEKTOR_PMII : FLASH_SEKTOR_PMII_PLUS;
            BService.Instance.DoDefault();
            for (int i = 0; i < _windEnergyBaseDataFile.TotalPackets; i++)
            {
                loadBufferLen = (uint)_windEnergyBaseDataFile.LenBuffer[i];
                // Progress is refreshed every 10th packet and adds up to 40 percent on top of the
                // 50 left by erasing. For example, with 200 packets, packet 100 gives
                // 100/200*100/2.5 = 20, so the bar shows 70.
                if (0 == (i % 10))
                {
                    int proc = (int)((100.0 / _windEnergyBaseDataFile.TotalPackets) * i / 2.5);

                    try
                    {
                        wait.ValueInPercent = (int)(proc + percent);
                    }
                    catch { }
                }

                // Only the first LenBuffer[i] bytes of the stored packet are copied, so the CRC
                // and the data sent cover exactly loadBufferLen bytes.
                buffer = new byte[loadBufferLen];
                byte[] t = (byte[])_windEnergyBaseDataFile.DataBuffer[i];
                for (int a = 0; a < loadBufferLen; a++)
                    buffer[a] = t[a];

                uint startaddr = (uint)_windEnergyBaseDataFile.AddrBuffer[i];

                uint crc32 = belsabex.Crc32.Build(buffer);
                // The target address depends on the file type. Bootloader packets are offset by
                // sector 4, firmware packets by 0x400, and communication packets by 0xA0000000
                // plus sector 8.
                if (_windEnergyBaseDataFile.ApplicationFileType == WindEnergyBaseFile.FileType.BOOTLOADER)
                    com.WriteParaStreamSync(-1, (uint)PN_LD_PARA.PN_LD_PARA_RecAddress, 0, BitConverter.GetBytes(startaddr + FLASH_SEKTOR[4]));
                else
                    if (_windEnergyBaseDataFile.ApplicationFileType == WindEnergyBaseFile.FileType.FIRMWARE)
                    com.WriteParaStreamSync(-1, (uint)PN_LD_PARA.PN_LD_PARA_RecAddress, 0, BitConverter.GetBytes(startaddr + 0x400));
                else
                    com.WriteParaStreamSync(-1, (uint)PN_LD_PARA.PN_LD_PARA_RecAddress, 0, BitConverter.GetBytes(0xA0000000 + startaddr + FLASH_SEKTOR[8]));


                com.WriteParaStreamSync(-1, (uint)PN_LD_PARA.PN_LD_PARA_RecAddress, (uint)1, BitConverter.GetBytes(loadBufferLen));
                com.WriteParaStreamSync(-1, (uint)PN_LD_PARA.PN_LD_PARA_RecAddress, (uint)2, BitConverter.GetBytes(crc32));
                com.WriteParaStreamSync(-1, (uint)PN_LD_PARA.PN_LD_PARA_RecData, (uint)0, buffer);

            }
            BService.Instance.DoDefault();
        }

        /// <summary>
        /// Finishes the update. It writes the application header, asks the device for a CRC check
        /// and requires LD_ST_CRC_OK, issues the programming command for the file type, and then
        /// checks whether the device answers.
        /// </summary>
        private void LastChecks(IProgressView wait)
        {
            percent = 90;
            BService.Instance.DoDefault();
            // The header must reach the device before CMD_CRC is issued, and the check waits three
            // seconds before the state is read.
            com.WriteParaStreamSync(-1, (uint)PN_LD_PARA.PN_LD_PARA_AppHeader, 0, _windEnergyBaseDataFile.HeaderAsStream());
            wait.Show("Please wait...,calculating crc");
            com.WriteParaStreamSync(-1, (uint)PN_LD_PARA.PN_LD_PARA_Cmd, 0, BitConverter.GetBytes((uint)(uint)LD_CMD.CMD_CRC));
            Sleep(wait, 3, percent, percent += 5);
            BService.Instance.DoDefault();
            byte[] b = new byte[1024];
            com.ReadParaStreamSync(-1, (uint)PN_LD_PARA.PN_LD_PARA_State, 0, 1, ref b);
            if (BitConverter.ToUInt32(b, 0) != (uint)LD_STATE.LD_ST_CRC_OK)
            {
                throw new Exception("Read crc result failed");
            }
            wait.Show("Please wait...,writing application header");
            if (_windEnergyBaseDataFile.ApplicationFileType == WindEnergyBaseFile.FileType.BOOTLOADER)
            {
                // Concatenates the valid bytes of every packet so that the version marker can be
                // found even when it crosses a packet boundary.
                List<byte> FLASH_BUFFER = new List<byte>();

                for (int i = 0; i < _windEnergyBaseDataFile.TotalPackets; i++)
                {
                    uint loadBufferLen = (uint)_windEnergyBaseDataFile.LenBuffer[i];
                    byte[] t = (byte[])_windEnergyBaseDataFile.DataBuffer[i];
                    for (int a = 0; a < loadBufferLen; a++)
                    {
                        FLASH_BUFFER.Add(t[a]);
                    }
                }
                uint versioncode = 0;
                // This scans the concatenated bootloader image for the marker bytes FE AF AD DE
                // and sends the 32-bit word that follows as the bootloader info. The loop stops 7
                // bytes before the end, so i + 7 always stays inside the list and a marker in the
                // final 7 bytes is not read. If the marker is not found, nothing is written.
                for (int i = 0; i < FLASH_BUFFER.Count - 7; i++)
                {
                    byte[] version = new byte[] { FLASH_BUFFER[i], FLASH_BUFFER[i + 1], FLASH_BUFFER[i + 2], FLASH_BUFFER[i + 3] };
                    if ((version[0] == 0xfe) && (version[1] == 0xaf) && (version[2] == 0xad) && (version[3] == 0xde))
                    {
                        versioncode = BitConverter.ToUInt32(new byte[] { FLASH_BUFFER[i + 4], FLASH_BUFFER[i + 5], FLASH_BUFFER[i + 6], FLASH_BUFFER[i + 7] }, 0);
                        com.WriteParaStreamSync(-1, (uint)PN_LD_PARA.PN_DV_CAL_BootloaderInfo, 0, BitConverter.GetBytes(versioncode));
                        break;
                    }
                }

            }
            BService.Instance.DoDefault();
            // The programming command depends on the file type. Bootloader uses CMD_BL with a 15 s
            // wait, communication uses CMD_CF with a 10 s wait, and firmware uses CMD_EXC after
            // writing a download stamp.
            if (_windEnergyBaseDataFile.ApplicationFileType == WindEnergyBaseFile.FileType.BOOTLOADER)
            {
                wait.Show("Please wait...,programming bootloader");
                com.WriteParaStreamSync(-1, (uint)PN_LD_PARA.PN_LD_PARA_Cmd, 0, BitConverter.GetBytes((uint)LD_CMD.CMD_BL));
                Sleep(wait, 15, percent, percent += 5);
            }
            else
            {
                if (_windEnergyBaseDataFile.ApplicationFileType == WindEnergyBaseFile.FileType.COMMUNICATION)
                {
                    wait.Show("Please wait...,programming communication");
                    com.WriteParaStreamSync(-1, (uint)PN_LD_PARA.PN_LD_PARA_Cmd, 0, BitConverter.GetBytes((uint)LD_CMD.CMD_CF));
                    Sleep(wait, 10, percent, percent += 5);
                }

                else
                {
                    wait.Show("Please wait...,programming application header");
                    // Packs the local time into one word. The low bits hold hour*60+minute, so
                    // 13:45 gives 825. Day goes in bits 16-20, month in bits 21-24 and years since
                    // 2000 in bits 25-31.
                    uint v = (uint)(DateTime.Now.Hour * 60 + DateTime.Now.Minute);
                    v |= (uint)((DateTime.Now.Year - 2000) << 25) & 0xFE000000;
                    v |= (uint)(DateTime.Now.Month << 21) & 0x1E00000;
                    v |= (uint)(DateTime.Now.Day << 16) & 0x1F0000;

                    com.WriteParaStreamSync(-1, (uint)PN_LD_PARA.PN_DV_FW_Download, 0, BitConverter.GetBytes(v));
                    // The login name is sent as exactly 8 ASCII bytes to PN_DV_FW_Download
                    // subindex 1. Longer names are cut, and shorter ones are padded with zero
                    // bytes.
                    byte[] name = Encoding.ASCII.GetBytes(System.Environment.UserName);
                    byte[] send = new byte[8];
                    for (int j = 0; j < send.Length; j++)
                    {
                        if (j < name.Length)
                            send[j] = name[j];
                    }
                    com.WriteParaStreamSync(-1, (uint)PN_LD_PARA.PN_DV_FW_Download, 1, send);


                    com.WriteParaStreamSync(-1, (uint)PN_LD_PARA.PN_LD_PARA_Cmd, 0, BitConverter.GetBytes((uint)LD_CMD.CMD_EXC));
                    Sleep(wait, 15, percent, percent = 100);
                }
            }
            // On every path percent is already 100 here, so the following 15 s wait keeps current
            // and max equal and shows a constant value.
            wait.ValueInPercent = 0;
            Sleep(wait, 15, percent, percent = 100);
            Ping p = new Ping();
            bool pingok = false;
            IPAddress addr = IPAddress.Parse(DefaultIp);
            BService.Instance.DoDefault();
            // A device whose channel is a WindEnergyUDPChannel counts as reachable without
            // pinging.
            if (loaderDevice as WindEnergy != null && (loaderDevice as WindEnergy).com != null && (loaderDevice as WindEnergy).com is WindEnergyUDPChannel)
            {
                pingok = true;
            }
            using (p)
            if ((loaderDevice as WindEnergy).com != null && !pingok)
            {
                addr = ((loaderDevice as WindEnergy).com as SB_UdpChannel).IP;
            }
            else if (!pingok)
            {
                // Up to three ICMP pings to addr, stopping at the first success.
                for (int i = 0; i < 3; i++)
                {
                    PingReply pingreply = p.Send(addr);
                    if (pingreply.Status == IPStatus.Success)
                    {
                        pingok = true;
                        break;
                    }

                }
            }
            wait.ValueInPercent = 100;
            if (pingok)
            {
                wait.Show("Update done...");
                try
                {
                    // On success the channel is set back online. Exceptions from this are ignored
                    // so that the success message still stands.
                    if (((loaderDevice as WindEnergy).com) != null)
                    {
                        ((loaderDevice as WindEnergy).com as SB_UdpChannel).Online = true;
                    }
                }
                catch { }
            }
            else
            {
                wait.Show("Update failed no reply ...");
            }
        }

        /// <summary>
        /// Entry point. It stores the device and the file in fields for the step methods, marks the
        /// channel online (ignoring failure), and then runs the steps in order. The first exception
        /// aborts the rest and is reported under the device's alias name.
        /// </summary>
        public void UpdateDevice(IParaDevice loaderDevice, FileInfo file)
        {
            IProgressView wait = null;
            try
            {
                wait = BService.Instance.ProgressView;
                wait.Show("Please wait...,start update process");
                this.loaderDevice = loaderDevice;
                this.file = file;
                try
                {
                    ((IDmComObject)loaderDevice).com.Online = true;
                }
                catch (Exception)
                {
                }
                uint loaderver = PreChecks(wait);
                AnalyseFile(wait, loaderver);
                EraseFlash(wait);
                WriteData(wait);
                LastChecks(wait);
            }
            catch (Exception N2)
            {
                // Only the exception message is reported. Flash content left by a partly completed
                // step is not rolled back.
                BService.Instance.MessageCollection.AddDeviceFatalError(N2.Message, loaderDevice.AliasName, "", 0);
            }
            finally
            {
                if (wait != null)
                {
                    wait.Close();
                }
            }
        }
    }
}
