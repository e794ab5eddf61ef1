/*
 * Flashes a parsed HexFile as firmware through the shared ParaTransfer.Instance while a progress
 * view is shown. Upload runs a fixed sequence: the inherited Info, Upload and CrcUpload steps,
 * then Erase, Burn, CrcBurn, ApplicationHeader and Restart. A step that throws stops the steps
 * after it, and the progress view is closed in a finally block. Erase, Burn, CrcBurn and
 * ApplicationHeader each write the address, length and command parameters (PN_LD_Address,
 * PN_LD_Length, PN_LD_Command), wait, then read PN_LD_Result. The flash layout they use is a
 * 20-byte header at FIRMWARE_APPHEADER followed by the program at FIRMWARE_APPHEADER + 20.
 */
using System;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.SO8HexLoader.Properties;

namespace Vendor.DriveServiceTool.SO8HexLoader
{
    internal class Firmware : AUpload
    {
        /// <summary>
        /// Returns the hexFile field that Upload assigns before anything else; read before any
        /// Upload call it returns null.
        /// </summary>
        protected override HexFile oHexFile => hexFile;
        private HexFile hexFile;
        public override void Upload(HexFile oHexFile)
        {
            hexFile = oHexFile;
            IProgressView wait = null;
            try
            {
                wait = BService.Instance.ProgressView;
                wait.Show("Please wait...");
                Info(wait);
                // This resolves to the inherited overload taking an IProgressView, not a recursive
                // call to Upload(HexFile).
                Upload(wait);
                CrcUpload(wait);
                Erase(wait);
                Burn(wait);
                CrcBurn(wait);
                ApplicationHeader(wait);
                Restart(wait);
            }
            finally
            {
                wait?.Close();
            }
        }
        protected override string ProductName { get => productName; set => productName = value; }
        protected override string VendorName { get => vendorName; set => vendorName = value; }

        /// <summary>
        /// Erases header slot and program with one command: the range starts at FIRMWARE_APPHEADER
        /// and is LoadSize + 20 bytes long. Erase, Burn and ApplicationHeader take a result of 0 as
        /// success; a nonzero result is thrown after the try, so it is not rewrapped.
        /// </summary>
        private void Erase(IProgressView wait)
        {
            uint result = 0;
            try
            {
                wait.Text = Resources.Wait_ErasingFlash;
                BService.Instance.MessageCollection.AddLog("Starting FLASH erase operation...", oHexFile.SoType.ToString(), "");
                ParaTransfer.Instance.Write(PN_LD_Address, 0, FIRMWARE_APPHEADER);
                ParaTransfer.Instance.Write(PN_LD_Length, 0, oHexFile.LoadSize + 20);
                ParaTransfer.Instance.Write(PN_LD_Command, 0, (uint)COMMAND.ERASE_PROGRAM);
                // The wait scales with the image size in units of 1024 bytes; for LoadSize 204800
                // it is 200 × EraseTimeOut × Tolerance.
                double waitTime = (double)oHexFile.LoadSize / (double)1024 * (double)DeviceFlash.EraseTimeOut * DeviceFlash.Tolerance;
                WaitProcess(waitTime, wait);
                // Only read exceptions are retried, each followed by another full waitTime; a read
                // that returns ends the loop whatever its value. On the last of LoopCount tries
                // the exception is thrown with the read error as its inner exception.
                for (int i = 0; i < DeviceFlash.LoopCount; i++)
                {
                    try
                    {
                        result = ParaTransfer.Instance.Read<uint>(PN_LD_Result, 0);
                        break;
                    }
                    catch (Exception arg)
                    {
                        if (i == DeviceFlash.LoopCount - 1)
                        {
                            throw new Exception("Multiple erase operation failed", arg);
                        }
                        BService.Instance.MessageCollection.AddLog("Try " + (i + 1) + " FLASH erase operation failed", oHexFile.SoType.ToString(), "");
                        WaitProcess(waitTime, wait);
                    }
                }
            }
            catch (Exception ex2)
            {
                throw new Exception(string.Format("FLASH erase operation failed! \nException: {0}", ex2.Message));
            }
            if (result == 0)
            {
                BService.Instance.MessageCollection.AddLog("FLASH erase operation successfully finished", oHexFile.SoType.ToString(), "");
                return;
            }
            throw new Exception("FLASH erase operation failed!");
        }

        /// <summary>
        /// Programs LoadSize bytes starting just past the 20-byte header slot; Upload calls it
        /// after Erase has cleared that range. Its retry and result handling match Erase.
        /// </summary>
        private void Burn(IProgressView wait)
        {
            uint result = 0;
            try
            {
                wait.Text = Resources.Wait_ProgrammingFlash;
                BService.Instance.MessageCollection.AddLog("Programming operation started...", oHexFile.SoType.ToString(), "");
                WaitProcess(1000, wait);
                ParaTransfer.Instance.Write(PN_LD_Address, 0, FIRMWARE_APPHEADER + 20);
                ParaTransfer.Instance.Write(PN_LD_Length, 0, oHexFile.LoadSize);
                ParaTransfer.Instance.Write(PN_LD_Command, 0, (uint)COMMAND.BURN_PROGRAM);
                // Same size scaling as Erase but with WriteTimeOut: for 200 KB, 200 × WriteTimeOut
                // × Tolerance.
                double waitTime = (double)oHexFile.LoadSize / (double)1024 * (double)DeviceFlash.WriteTimeOut * DeviceFlash.Tolerance;
                WaitProcess(waitTime, wait);
                for (int i = 0; i < DeviceFlash.LoopCount; i++)
                {
                    try
                    {
                        result = ParaTransfer.Instance.Read<uint>(PN_LD_Result, 0);
                        break;
                    }
                    catch (Exception arg)
                    {
                        if (i == DeviceFlash.LoopCount - 1)
                        {
                            throw new Exception("Multiple programming operation failed", arg);
                        }
                        BService.Instance.MessageCollection.AddLog("Try " + (i + 1) + " FLASH programming operation failed", oHexFile.SoType.ToString(), "");
                        WaitProcess(waitTime, wait);
                    }
                }
            }
            catch (Exception ex2)
            {
                throw new Exception(string.Format("FLASH programming operation failed!\nException: {0}", ex2.Message));
            }
            if (result == 0)
            {
                BService.Instance.MessageCollection.AddLog("FLASH programming operation finished successfully", oHexFile.SoType.ToString(), "");
                return;
            }
            throw new Exception(string.Format("FLASH programming operation failed!"));
        }

        /// <summary>
        /// Asks the device for a checksum over the programmed range and compares it with the CRC
        /// that HexFile.Parse computed. The ushort Crc is widened for the comparison, so a device
        /// value with any of its upper 16 bits set does not match.
        /// </summary>
        private void CrcBurn(IProgressView wait)
        {
            uint deviceCrc = 0u;
            try
            {
                wait.Text = Resources.Wait_ProgrammingCRC;
                BService.Instance.MessageCollection.AddLog("Programming CRC value...", string.Format("Address = {0:X8}h", FIRMWARE_APPHEADER + 20), oHexFile.SoType.ToString());
                ParaTransfer.Instance.Write(PN_LD_Address, 0, FIRMWARE_APPHEADER + 20);
                ParaTransfer.Instance.Write(PN_LD_Length, 0, oHexFile.LoadSize);
                ParaTransfer.Instance.Write(PN_LD_Command, 0, (uint)COMMAND.GET_CHECKSUM);
                // A fifth of the read-time scaling: for 200 KB this is 200 × ReadTimeOut ×
                // Tolerance × 0.2 = 40 × ReadTimeOut × Tolerance.
                double waitTime = (double)oHexFile.LoadSize / (double)1024 * (double)DeviceFlash.ReadTimeOut * DeviceFlash.Tolerance * 0.2;
                WaitProcess(waitTime, wait);
                // Read once, without the retry loop used by Erase and Burn.
                deviceCrc = ParaTransfer.Instance.Read<uint>(PN_LD_Result, 0);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("RAM CRC check failed! Exception: {0}", ex.Message));
            }
            if (deviceCrc == oHexFile.Crc)
            {
                BService.Instance.MessageCollection.AddLog("RAM CRC check finished", string.Format("CRC = {0:X8}h", deviceCrc), oHexFile.SoType.ToString());
                return;
            }
            throw new Exception(string.Format("RAM CRC check failed. Native = {0:X8}h, RAM = {1:X8}h", oHexFile.Crc, deviceCrc));
        }

        /// <summary>
        /// Runs only after CrcBurn has matched, since any earlier failure throws out of Upload
        /// before the header is written.
        /// </summary>
        private void ApplicationHeader(IProgressView wait)
        {
            uint result = 0;
            try
            {
                wait.Text = Resources.Wait_WritingAppliHeader;
                BService.Instance.MessageCollection.AddLog("Start writing application information data...", oHexFile.SoType.ToString(), "");
                ParaTransfer.Instance.Write(PN_LD_Address, 0, 0u);
                // Header fields in order: MAGIC, program start (FIRMWARE_APPHEADER + 20),
                // LoadSize, Crc widened to uint, and the address of the first hex block, Addr[0].
                // BitConverter writes each value in the machine's byte order, and an empty Addr
                // list throws here.
                var list = new System.Collections.Generic.List<byte>();
                list.AddRange(BitConverter.GetBytes(MAGIC));
                list.AddRange(BitConverter.GetBytes(FIRMWARE_APPHEADER + 20));
                list.AddRange(BitConverter.GetBytes(oHexFile.LoadSize));
                list.AddRange(BitConverter.GetBytes((uint)oHexFile.Crc));
                list.AddRange(BitConverter.GetBytes(oHexFile.Addr[0]));
                // The header bytes go out through PN_LD_Data while the address parameter is 0. The
                // address is then set to FIRMWARE_APPHEADER with length 20 before ADD_APPHEADER is
                // issued.
                ParaTransfer.Instance.WriteStream(PN_LD_Data, 0, list.ToArray());
                WaitProcess(20);
                ParaTransfer.Instance.Write(PN_LD_Address, 0, FIRMWARE_APPHEADER);
                WaitProcess(20);
                ParaTransfer.Instance.Write(PN_LD_Length, 0, 20u);
                WaitProcess(20);
                ParaTransfer.Instance.Write(PN_LD_Command, 0, (uint)COMMAND.ADD_APPHEADER);
                WaitProcess(2000, wait);
                result = ParaTransfer.Instance.Read<uint>(PN_LD_Result, 0);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Writing application data failed! \nException: {0}", ex.Message));
            }
            if (result == 0)
            {
                BService.Instance.MessageCollection.AddLog("Writing application data successfully finished", oHexFile.SoType.ToString(), "");
                return;
            }
            throw new Exception("Writing application data failed!");
        }
        /// <summary>
        /// Sends the restart command and closes the shared link without reading a result;
        /// ServoLoader.DoUploadProgramData closes it again inside a catch-all.
        /// </summary>
        private void Restart(IProgressView wait)
        {
            wait.Text = Resources.Wait_Restart;
            BService.Instance.MessageCollection.AddLog("Restarting new application...", oHexFile.SoType.ToString(), "");
            ParaTransfer.Instance.Write(PN_LD_Command, 0, (uint)COMMAND.RESTART_PROGRAM);
            ParaTransfer.Instance.Close();
            WaitProcess(1000, wait);
        }
        /// <summary>
        /// VendorName and ProductName return these until something assigns them through the
        /// setters.
        /// </summary>
        private string vendorName = "???";
        private string productName = "???";

    }
}
