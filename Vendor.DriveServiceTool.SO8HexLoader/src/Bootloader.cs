using static Vendor.DriveServiceTool.SO8HexLoader.ServoLoader; // ServoOne_HwIdent is the loader's nested enum
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.SO8HexLoader.Properties;


namespace Vendor.DriveServiceTool.SO8HexLoader
{
    /// <summary>
    /// This file shows how to upload a standard "Boot Loader".
    /// 
    /// A Standard Boot Loader does not have to "hack" the device to prohibit a doubled complete
    /// programm running. It uses it own "ram area" for program code and contol variables.
    /// Because of this the hexfile must not contain any binaries arround "Firmeware Application Head"
    /// that allow to bypass bootloader controlled startup.
    /// Should use "APPLICATION_DATA_36" instead of "APPLICATION_DATA_50" 
    /// for generating pilon bits on hex.
    /// </summary>
	internal class Bootloader : AUpload
	{
        private const uint BOOTLOADER_STARTADDR = 0xA400_0000;
        private string vendorName = "???";
        private string productName = "???";

        protected override HexFile oHexFile
        {
            get { return hexFile; }
        }
        private HexFile hexFile;
        public override void Upload(HexFile oHexFile)
        {
            hexFile = oHexFile;
            IProgressView wait = BService.Instance.ProgressView;
            wait.Show("Please wait...");

            // The order is fixed: loader mode check, block upload, RAM CRC, then burn. Burning
            // only starts after the CRC matches, because any earlier step throws.
            try
            {
            // Transfer the data
                Info(wait);

                Upload(wait);

                CrcUpload(wait);

                // Post processing
                BurnAndRestart(wait);
            }
            finally
            {
                if (wait != null)
                {
                    wait.Close();
                }
            }
        }

        protected override string ProductName
        {
            get { return productName; }
            set { productName = value;  }
        }

        protected override string VendorName
        {
            get { return vendorName; }
            set { vendorName = value;  }
        }
        private void BurnAndRestart(IProgressView wait)
        {
            wait.Text = Resources.Wait_ProgrammingBooter;

            BService.Instance.MessageCollection.AddLog("Boot loader programming operation started...", oHexFile.SoType.ToString());

            // The range starts at the boot loader address and covers the whole load size.
            // BURNBOOTLOADER is written last so it acts on this range.
            ParaTransfer.Instance.Write(PN_LD_Address, 0, BOOTLOADER_STARTADDR);
            ParaTransfer.Instance.Write(PN_LD_Length, 0, oHexFile.LoadSize);
            ParaTransfer.Instance.Write(PN_LD_Command, 0, (uint)COMMANDS.BURNBOOTLOADER);
            // The connection is closed right after the burn command. No parameter is read back
            // while the flash is written.
            ParaTransfer.Instance.Close();

            // Example with the Junior table and 512 KB: 512 × 18 × 1.7 = 15667.2 ms. The (int)
            // cast drops the fraction, and since the value is above 10 s the progress slider is
            // shown.
            double timeWait = oHexFile.LoadSize / 1024.0 *
                        DeviceFlash.WriteTimeOut * DeviceFlash.Tolerance;
            
            WaitProcess((int)timeWait,wait);

            BService.Instance.MessageCollection.AddLog("Boot loader programming operation finished", oHexFile.SoType.ToString());

                // An extra second after burning before the view is closed.
                WaitProcess(1000,wait);
       }
	}


}
