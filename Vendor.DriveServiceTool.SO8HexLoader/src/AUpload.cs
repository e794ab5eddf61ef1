using System;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.SO8HexLoader.Properties;
using Vendor.DriveServiceTool.belsabex;
using static Vendor.DriveServiceTool.SO8HexLoader.ServoLoader; // ServoOne_HwIdent is the loader's nested enum

namespace Vendor.DriveServiceTool.SO8HexLoader
{
    /// <summary>
    /// Base for loader uploads. Call SetDevice before any step so that DeviceFlash holds the flash
    /// timings the wait times are computed from.
    /// </summary>
    internal abstract class AUpload
    {
        protected enum COMMANDS
        {
            IDLE = 0,
            FIRMWARE = 1,
            BOOTLOADER = 2,
            UPLOAD = 3,
            CRC = 4,
            ERASE = 5,
            BURN = 6,
            BURNBOOTLOADER = 7,
            APPHEADER = 8,
            RESTART = 9
        };

        private uint _DeviceType;

        protected uint DeviceType
        {
            get { return _DeviceType; }
            // DeviceFlash is chosen from both the value and Hw, so Hw has to be assigned before
            // this setter runs.
            set
            {
                //Statisch zugewiesene Parameter schon jetzt
                DeviceFlash = global::Vendor.DriveServiceTool.SO8HexLoader.DeviceFlash.Instance.GetDeviceFlash(value, Hw);

                _DeviceType = value;
            }
        }

       
        protected uint FIRMWARE_APPHEADER
        {
            get { return DeviceFlash.AppHeaderAddr; }
        }

        //Magic Number hidden at HEX file beginning. Prevents loader from "bricking" device.
        protected const uint MAGIC = 0x51514142;


        /// <summary>
        /// Length in bytes of the firmware application header.
        /// </summary>
        protected const uint FIRMWARE_APPHEADER_LENGTH = 0x14;

        // Some important parameter number.
        protected const uint PN_DV_CAL_ProductName = 675;
        protected const uint PN_DV_CAL_VendorName = 677;

        /// <summary>
        /// Loader protocol parameters: Address and Length describe the target range, and writing
        /// Command starts the action on it.
        /// </summary>
        protected const uint PN_LD_Command = 790;
        protected const uint PN_LD_Address = 791;
        protected const uint PN_LD_Length = 792;
        protected const uint PN_LD_Data = 793;
        protected const uint PN_LD_Result = 794;
        protected const uint PN_LD_IsBootloader = 795;


        /// <summary>
        /// Prepare static values from calling class instance.
        /// </summary>
        /// <param name="DeviceType">Must at list include Device Type (V2) and SW/HW version in V4 mode.</param>
        /// <param name="Hw">Version of the Hardware</param>
        public void SetDevice(uint DeviceType, ServoOne_HwIdent Hw)
        {
            // Hw must be assigned first, because the DeviceType setter reads it to choose
            // DeviceFlash.
            this.Hw = Hw;
            this.DeviceType = DeviceType;
        }

        /// <summary>
        /// Hardware parameter.
        /// </summary>
        protected ServoOne_HwIdent Hw;
        private IDeviceFlash deviceFlash;

        /// <summary>
        /// Upload data to target board.
        /// </summary>
        /// <param name="oHexFile">Upload all valid block data.</param>
        public abstract void Upload(HexFile oHexFile);

        /// <summary>
        /// Hex file in upload.
        /// </summary>
        protected abstract HexFile oHexFile
        {
            get;
        }

        /// <summary>
        /// This values for logging purpose.
        /// </summary>
        protected abstract string VendorName
        {
            get;
            set;
        }

        /// <summary>
        /// This values for logging purpose.
        /// </summary>
        protected abstract string ProductName
        {
            get;
            set;
        }

        /// <summary>
        /// To provide refresh the view.
        /// </summary>
        /// <param name="millisecond"></param>
        /// <param name="wait"></param>
        private void WaitSlider(int millisecond, IProgressView wait)
        {
            int i = 0;
            for (i = 0; i < millisecond; i += 100)
            {
                wait.ValueInPercent = i * 100 / millisecond;
                System.Threading.Thread.Sleep(100);
                BService.Instance.DoDefault();
            }
        }

        /// <summary>
        /// Wait millisecond. Use in extended UI IProgressView.
        /// </summary>
        /// <param name="millisecond">Wait time in ms mostly used as estimated 
        /// (hardware) processing time. Shorter time waits by Thread.Sleep(int).</param>
        /// <param name="wait">Display of process slider.</param>
        protected void WaitProcess(int millisecond, IProgressView wait)
        {
            // Under 100 ms a single blocking sleep is used. The view shows progress only above 10
            // s. Every other wait runs in 100 ms ticks and rounds up, so 250 ms sleeps three times
            // (300 ms).
            if (millisecond < 100)
            {
                System.Threading.Thread.Sleep(millisecond);
            }
            else if (millisecond > 10000 && wait != null)
            {
                WaitSlider(millisecond, wait);
            }
            else
            {
                int i = 0;
                for (i = 0; i < millisecond; i += 100)
                {
                    System.Threading.Thread.Sleep(100);
                    BService.Instance.DoDefault();
                }
            }
        }

        /// <summary>
        /// Wait millisecond. Use in extended UI IProgressView.
        /// </summary>
        /// <param name="millisecond">Wait time in ms mostly used as estimated 
        /// (hardware) processing time. Shorter time waits by Thread.Sleep(int).</param>
        /// <param name="wait">Display of process slider.</param>
        protected void WaitProcess(double millisecond, IProgressView wait)
        {
            // Convert.ToInt32 rounds to the nearest integer, ties to even, and throws
            // OverflowException outside the int range.
            WaitProcess(Convert.ToInt32(millisecond), wait);
        }

        /// <summary>
        /// Wait millisecond. Ignore extended UI IProgressView.
        /// </summary>
        /// <param name="millisecond">Wait time in ms mostly used as estimated 
        /// (hardware) processing time. Shorter time waits by Thread.Sleep(int).</param>
        protected void WaitProcess(double millisecond)
        {
            WaitProcess(Convert.ToInt32(millisecond), null);
        }

        /// <summary>
        /// Wait millisecond. Ignore extended UI IProgressView.
        /// </summary>
        /// <param name="millisecond">Wait time in ms mostly used as estimated 
        /// (hardware) processing time. Shorter time waits by Thread.Sleep(int).</param>
        protected void WaitProcess(int millisecond)
        {
            WaitProcess(millisecond, null);
        }

        public virtual IDeviceFlash DeviceFlash
        {
            get { return deviceFlash; }
            set { deviceFlash = value; }
        }

        #region Wir-sind-die-Kings-du-bist-allein-Lyrik.

        /// <summary>
        /// Get bootloader's info
        /// </summary>
        /// <param name="wait">Display of process slider.</param>
        protected virtual void Info(IProgressView wait)
        {
            // Operation mode check
            if (!Convert.ToBoolean(ParaTransfer.Instance.Read<uint>(PN_LD_IsBootloader, 0)))
            {
                throw new Exception(Resources.ErrorDeviceNotInLoaderMode);
            }

            wait.Text = Resources.Wait_AscertainingBootLoaderInfo;
            
            BService.Instance.MessageCollection.AddLog("Try to ascertain bootloader information...", oHexFile.SoType.ToString());

            ParaTransfer.Instance.Write <uint>(PN_LD_Command, 0, (uint)COMMANDS.FIRMWARE);
        }


        protected virtual void Upload(IProgressView wait)
        {
            // Holds the start address of the block being sent, so an error message names the block
            // that failed.
            uint Address = 0;
            try
            {
                wait.Text = Resources.Wait_UploadingProgramData;

                BService.Instance.MessageCollection.AddLog("Progam upload started...", string.Format("Program data size is {0} kByte", oHexFile.LoadSize / 1024), oHexFile.SoType.ToString());

                // The UPLOAD command is sent first. The address, length and data writes below
                // belong to it.
                ParaTransfer.Instance.Write(PN_LD_Command, 0, (uint)COMMANDS.UPLOAD);

                // The USB package gap pause is set to 0 for the block transfer and set back to -1
                // in finally.
                if (ParaTransfer.Instance.aParaTransfer.Com != null
                    && ParaTransfer.Instance.aParaTransfer.Com.Parent is  global::Vendor.DriveServiceTool.belsabex.UsbIoManager)
                {
                    ((global::Vendor.DriveServiceTool.belsabex.UsbIoManager) 
                        ParaTransfer.Instance.aParaTransfer.Com.Parent).UsbPackageGabPauseTime = 0;
                }

			// Blocks are sent back to back from address 0 in list order. The address grows by each
			// block's length, so the list must already be contiguous. An empty list sends no data.
			for(int n = 0; n < oHexFile.Data.Count; n++)
			{
				wait.ValueInPercent = n * 100 / oHexFile.Data.Count;
				// UI messages are pumped only on every tenth block, to keep the transfer fast.
				if((n % 10) == 0)
					{
						BService.Instance.DoDefault();
					}
                WaitProcess(5);

				ParaTransfer.Instance.Write<uint>(PN_LD_Address, 0, Address);
                
                WaitProcess(2);

				ParaTransfer.Instance.Write<uint>(PN_LD_Length, 0, (uint)(oHexFile.Data[n].Length));
                Address += (uint)(oHexFile.Data[n].Length);

                WaitProcess(2);

				ParaTransfer.Instance.WriteStream(PN_LD_Data, 0, oHexFile.Data[n]);
			}

            BService.Instance.MessageCollection.AddLog("Progam upload finished successfully", oHexFile.SoType.ToString(), ToString());
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddError(ex);
                throw new Exception(String.Format(
                    "Program upload failed at address {0}.\nException: {1}",
                    Address, ex.Message));
            }
            finally
            {
                // A failure while resetting the pause is only logged as a warning, so it cannot
                // replace the exception that is already propagating.
                try
                {
                    if (ParaTransfer.Instance.aParaTransfer.Com != null && ParaTransfer.Instance.aParaTransfer.Com.Parent is UsbIoManager)
                    {
                        ((UsbIoManager)ParaTransfer.Instance.aParaTransfer.Com.Parent).UsbPackageGabPauseTime = -1;
                    }
                }
                catch(Exception exc)
                {
                    BService.Instance.MessageCollection.AddWarning(exc);
                }
            }
        }


        protected virtual void CrcUpload(IProgressView wait)
        {
            uint tmpCrc = 0;
            try
            {
                wait.Text = Resources.Wait_CheckingRamCRC;

                BService.Instance.MessageCollection.AddLog("Starting RAM CRC check...", "", oHexFile.SoType.ToString());

				ParaTransfer.Instance.Write<uint>(PN_LD_Address, 0, 0);
				ParaTransfer.Instance.Write<uint>(PN_LD_Length, 0, oHexFile.LoadSize);
				ParaTransfer.Instance.Write<uint>(PN_LD_Command, 0, (uint)COMMANDS.CRC);

                // Wait time is KB × read time per KB × tolerance × 0.2. Example with the Junior
                // table and 512 KB: 512 × 10 × 1.7 × 0.2 = 1740.8 ms. The 1024.0 keeps the
                // fraction of a KB.
                double timeWait = oHexFile.LoadSize / 1024.0 *
                        DeviceFlash.ReadTimeOut * DeviceFlash.Tolerance * 0.2;

                WaitProcess(timeWait,wait);

				tmpCrc = ParaTransfer.Instance.Read<uint>(PN_LD_Result, 0);
            }
            catch (Exception ex)
            {
                throw new Exception(String.Format("RAM CRC check failed! Exception: {0}",ex.Message));
            }

			// The compare sits outside the try, so a mismatch is thrown with its own message and
			// not wrapped as a transfer failure.
			if (tmpCrc == oHexFile.Crc)
            {
                BService.Instance.MessageCollection.AddLog("RAM CRC check finished", string.Format("CRC = {0:X8}h", tmpCrc), oHexFile.SoType.ToString());
			}
			else
			{
				throw new Exception(String.Format("RAM CRC check failed. Native = {0:X8}h, RAM = {1:X8}h",oHexFile.Crc, tmpCrc));
			}
		}

        #endregion
    }
}
