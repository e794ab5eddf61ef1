/*
 * Drives a program upload to one drive over Ethernet or USB. A constructor fixes the connection
 * type and connection string, taken from the device tree of an IParaDevice or from its arguments.
 * Setting HexfileName parses the file, classes it as firmware or bootloader, and for a bootloader
 * may ask the user to confirm. DoUploadProgramData then opens ParaTransfer.Instance, runs the
 * matching AUpload subclass and closes the link. HexfileName must be set first; otherwise oHexFile
 * is null when DoUploadProgramData reads it.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.SO8HexLoader.Properties;
using Vendor.DriveServiceTool.belsabex;

namespace Vendor.DriveServiceTool.SO8HexLoader
{
    public class ServoLoader
    {
        public enum COMTYPE
        {
            Ethernet,
            UsbIO
        }
        public enum ServoOne_HwIdent : uint
        {
            TC_HW_IDENT_NONE,
            TC_HW_IDENT_NSP_257,
            TC_HW_IDENT_NSP_500,
            TC_HW_IDENT_NSP_600,
            TC_HW_IDENT_NSP_700,
            TC_HW_IDENT_SOJ_USB,
            TC_HW_IDENT_SOJ_ETH,
            TC_HW_IDENT_SOJ_ETH_2,
            TC_HW_IDENT_SOJ_ETH_3,
            TC_HW_IDENT_SOJ_ETH_4,
            TC_HW_IDENT_SONST_1,
            TC_HW_IDENT_SONST_2,
            TC_HW_IDENT_SONST_3,
            // Added: the names the SO8 kernel's loader (073 belsabexBootLoader) uses for a drive of no
            // special hardware: its fallback when the hardware ident cannot be read, and the offline default.
            serv_one = TC_HW_IDENT_NONE,
            Undefined = TC_HW_IDENT_NONE
        }
        public enum UPDATETYPE
        {
            Firmware,
            Bootloader
        }
        /// <summary>
        /// This and DeviceName are empty when no IParaDevice was given, as with the address and USB
        /// constructors.
        /// </summary>
        private string DeviceRootPath
        {
            get
            {
                if (pdevice is IParaDevice iParaDevice)
                {
                    return ((IDmObject)iParaDevice).RootPath;
                }
                return "";
            }
        }
        private string DeviceName
        {
            get
            {
                if (pdevice is IParaDevice iParaDevice)
                {
                    return ((IDmObject)iParaDevice).TextId;
                }
                return "";
            }
        }
        private string comStr = "192.168.39.5";

        private IParaDevice pdevice;
        /// <summary>
        /// Passed to the uploader's SetDevice. Without a device, DeviceType stays 0 and HwIdent
        /// stays TC_HW_IDENT_NONE.
        /// </summary>
        public uint DeviceType;
        public ServoOne_HwIdent HwIdent;
        private COMTYPE cType;
        private HexFile oHexFile;
        /// <summary>
        /// When true, DoUploadProgramData swaps the uploader's DeviceFlash for GeneralFlash. Its
        /// timeouts, tolerance and loop count then set the waits and retries of Firmware's erase,
        /// burn and checksum steps.
        /// </summary>
        public bool UseGeneralFlash;
        public GeneralDeviceFlash GeneralFlash = new GeneralDeviceFlash();
        /// <summary>
        /// The link type comes from the IComManager found by SearchBackward: TcpManager gives
        /// Ethernet and UsbIoManager gives USB, each taking comStr from the ICom's TextId. Any
        /// other manager leaves cType and comStr at their field defaults.
        /// </summary>
        public ServoLoader(IParaDevice device, ServoOne_HwIdent HwIdent)
        {
            DeviceType = device.DeviceType;
            this.HwIdent = HwIdent;
            if (((IDmObject)device).SearchBackward(typeof(IComManager)) is TcpManager)
            {
                cType = COMTYPE.Ethernet;
                comStr = ((IDmObject)device).SearchBackward(typeof(ICom)).TextId;
            }
            else if (((IDmObject)device).SearchBackward(typeof(IComManager)) is UsbIoManager)
            {
                cType = COMTYPE.UsbIO;
                comStr = ((IDmObject)device).SearchBackward(typeof(ICom)).TextId;
            }
            pdevice = device;
        }
        public ServoLoader(System.Net.IPAddress address)
        {
            BService.Instance.MessageCollection.AddLog("TS: IPAddress " + address.ToString(), "", "");
            cType = COMTYPE.Ethernet;
            comStr = address.ToString();
        }
        public ServoLoader()
        {
            BService.Instance.MessageCollection.AddLog("TS: USB ", "", "");
            cType = COMTYPE.UsbIO;
            comStr = "0";
        }

        private void ServoLoader_Load(object sender, EventArgs e)
        {
            BService.Instance.MessageCollection.AddInformation("Boot loader started", DeviceRootPath, Assembly.GetExecutingAssembly().FullName, "");
        }
        /// <summary>
        /// Closes the shared ParaTransfer.Instance, the same link that Firmware.Restart and
        /// DoUploadProgramData close.
        /// </summary>
        public void Close()
        {
            ParaTransfer.Instance.Close();
        }
        public string HexfileName
        {
            get => oHexFile.FileName;
            set
            {
                IWaitMessage wait = null;
                try
                {
                    wait = BService.Instance.WaitMessage;
                    wait.ShowMessage(Resources.WaitAnalysingHexFile);
                    // oHexFile is replaced before parsing, so after a failed parse it holds the
                    // new, unparsed file.
                    oHexFile = new HexFile(value);
                    oHexFile.Parse();
                    BService.Instance.MessageCollection.AddLog("Hex file analysis finished", HexfileName, "");
                    if (oHexFile.SoType == HexFile.SOFTWARE_TYPE.BOOTLOADER)
                    {
                        if (wait != null)
                        {
                            wait.Close();
                        }
                        // The question is asked only when BService.Instance implements
                        // IFrame.IRegisterService. Answering No throws, and the catch below
                        // rewraps that like a parse error.
                        if (BService.Instance is IFrame.IRegisterService && MessageBox.Show((IWin32Window)(((IFrame.IRegisterService)BService.Instance).MainForm), Resources.AskForBootloaderOperationMode, Resources.CaptionSaftyNote, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                        {
                            throw new Exception("Bootloader update canceled by user!\nRestart device (power off/on) to deactivate loader mode");
                        }
                        BService.Instance.MessageCollection.AddLog("Ready for bootloader update", DeviceName, DeviceRootPath);
                        return;
                    }
                    BService.Instance.MessageCollection.AddLog("Ready for firmware update", DeviceName, DeviceRootPath);
                }
                catch (Exception ex)
                {
                    throw new Exception(string.Format(Resources.Error_HexFileAnalysisFailed, ex.Message));
                }
                finally
                {
                    wait?.Close();
                }
            }
        }
        /// <summary>
        /// The link is opened before the try, so a failed open is not followed by Close.
        /// Firmware.Restart may already have closed the link; any exception from the final Close is
        /// swallowed so it cannot replace the upload's own exception.
        /// </summary>
        public void DoUploadProgramData()
        {
            BService.Instance.MessageCollection.AddLog("Connecting device", cType.ToString(), comStr);
            ParaTransfer.Instance.Open(cType, comStr);
            try
            {
                AUpload fwUpdater;
                // Every type other than FIRMWARE, which here means BOOTLOADER, uses the Bootloader
                // uploader.
                if (oHexFile.SoType == HexFile.SOFTWARE_TYPE.FIRMWARE)
                {
                    fwUpdater = new Firmware();
                }
                else
                {
                    fwUpdater = new Bootloader();
                }
                fwUpdater.SetDevice(DeviceType, HwIdent);
                if (UseGeneralFlash)
                {
                    fwUpdater.DeviceFlash = GeneralFlash;
                }
                fwUpdater.Upload(oHexFile);
                BService.Instance.MessageCollection.AddLog("Upload of program data finished", HexfileName, DeviceRootPath);
            }
            finally
            {
                try
                {
                    ParaTransfer.Instance.Close();
                }
                catch
                {
                    ;
                }
            }
        }
    }
}
