/*
 * Lets the user pick a firmware, bootloader or communication update file and pushes it to one
 * device through the native loader. SelectHexFile remembers the chosen path, so a later
 * StartLoaderSequence call with an empty path reuses it. The one-argument StartLoaderSequence
 * takes interface type and address from the device's existing channel, or falls back to DoNothing.
 * The four-argument overload creates a UDP channel when needed, switches the device into its
 * online loader, runs WindEnergyNativLoader.UpdateDevice and sets the channel online.
 */
using System.IO;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.WindEnergyKernel
{
    public class HexLoader : IHexLoader
    {
        IParaDevice LoaderDevice;
        private bool hasLoaderContextAvailable;

        public bool IsValid
        {
            get
            {
                return LoaderDevice != null;
            }
        }

        public bool HasLoaderContextAvailable
        {
            get
            {
                // True when a device was passed to the constructor or when the private flag is
                // set.
                return IsValid || hasLoaderContextAvailable;
            }
        }

        #region IHexLoader Members
        private IWin32Window _parent;
        OpenFileDialog openFileDialog1 = new OpenFileDialog();

        public HexLoader(IParaDevice device)
        {
            LoaderDevice = device;
        }


        /// <summary>
        /// False here means the standard post-loader checks are not continued; a derived loader can
        /// override it.
        /// </summary>
        public virtual bool DoFinalPostLoaderChecks
        {
            get
            {
                //return true to continue with standard post checks
                return false;
            }
        }

        public bool SelectHexFile(IWin32Window parentForm, out string FilePath)
        {
            _parent = parentForm;
            FilePath = "";

            openFileDialog1.Filter = "Crypto firmware Hex - File (*.cfhex)|*.cfhex";
            openFileDialog1.Filter += "|Crypto Bootloader hex - File (*.cbhex)|*.cbhex";
            openFileDialog1.Filter += "|Communication Controller Update - File (*.s19)|*.s19";
            openFileDialog1.FilterIndex = 0;

            // Only Cancel aborts; FilePath stays empty and the stored selection keeps its earlier
            // value.
            if (openFileDialog1.ShowDialog(parentForm) == DialogResult.Cancel)
            {
                return false;
            }
            FilePath = openFileDialog1.FileName;
            _selectedFile = FilePath;
            return true;
        }

        private string _selectedFile = string.Empty;
        public virtual bool StartLoaderSequence(string filePath)
        {
            if (LoaderDevice != null && LoaderDevice.com != null)
            {
                // The address comes from the device cast to IIPParaDevice, so this path expects an
                // IP-capable device.
                return StartLoaderSequence(filePath, LoaderDevice.com.InterfaceHardware, (LoaderDevice as IIPParaDevice).IpAddress.ToString(), null);
            }
            return StartLoaderSequence(filePath, InterfaceType.DoNothing, null, null);
        }

        public virtual bool StartLoaderSequence(string filePath, InterfaceType itf, string address, string variant)
        {
            // Only an empty string falls back to the path remembered by SelectHexFile; a null path
            // is passed on as it is.
            if (filePath == string.Empty)
            {
                filePath = _selectedFile;
            }
            if (address == null)
            {
                // A null address is replaced with a fixed default, which the one-argument overload
                // relies on when the device has no channel.
                address = "192.168.39.5";
            }

            bool createChannel = false;
            switch (itf)
            {
                case InterfaceType.LocalLink:
                    break;
                case InterfaceType.DoNothing:
                    // Comes only for a device without a channel: one is made at the given or
                    // default address.
                    createChannel = true;
                    break;
                default:
                    // LocalLink never creates a channel; any other interface creates
                    // one only when the device has none yet.
                    createChannel = LoaderDevice.com == null;
                    break;
            }

            if (createChannel)
            {
                // The next line reaches the new channel through LoaderDevice.com, so it relies on
                // Add having attached the device to that channel.
                new WindEnergyUDPChannel(address, 0).Add(LoaderDevice);
                (LoaderDevice.com as WindEnergyUDPChannel as ADmObject).Online = true;
            }

            LoaderDevice.ActivateOnlineLoader();
            BService.Instance.MessageCollection.AddInformation("Online firmware loader started", LoaderDevice);
            WindEnergyNativLoader nl = new WindEnergyNativLoader();
            // The method returns true once this call comes back without throwing.
            nl.UpdateDevice(LoaderDevice, new FileInfo(filePath));

            if (LoaderDevice.com != null)
            {
                LoaderDevice.com.Online = true;
            }

            return true;
        }
        #endregion
    }
}
