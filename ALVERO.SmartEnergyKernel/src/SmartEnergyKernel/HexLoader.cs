/*
 * Runs a firmware upload to a parameter device. SelectHexFile shows a file dialog limited to
 * .cfhex and .cbhex files and remembers both the chosen path and the owner window.
 * StartLoaderSequence makes sure the device has a communication channel: for Can it asks for an IP
 * through ConnectionForm, and for Udp it uses the given address or the last one. It then switches
 * the device into loader mode, logs a message and hands the file to SmartEnergyNativLoader.
 * Calling SelectHexFile first supplies the dialog owner and the fallback path that
 * StartLoaderSequence uses.
 */
using System;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using System.Windows.Forms;
using System.IO;

namespace Vendor.DriveServiceTool.SmartEnergyKernel
{
    public class HexLoader:IHexLoader
    {
        private OpenFileDialog openFileDialog1 = new OpenFileDialog();
        private string _selectedFile = String.Empty;

        private bool hasLoaderContextAvailable;

        /// <summary>
        /// HexLoader::HexLoader
        /// </summary>
        public HexLoader(IParaDevice device)
        {
            // A null device is accepted here; IsValid reports it, and StartLoaderSequence
            // dereferences it without a check.
            this.LoaderDevice = device;
        }

        private IParaDevice LoaderDevice;
        private IWin32Window _parent;

        /// <summary>
        /// HexLoader::IsValid
        /// </summary>
        public bool IsValid
        {
            get { return (this.LoaderDevice != null); }
        }

        public bool HasLoaderContextAvailable
        {
            get
            {
                // True if a device is attached, or if the flag is set even without one.
                return this.IsValid || hasLoaderContextAvailable;
            }
        }

        public virtual bool DoFinalPostLoaderChecks
        {
            get
            {
                // The base loader asks for no extra checks after loading; derived loaders can
                // override this.
                return false;
            }
        }

        /// <summary>
        /// HexLoader::Dic
        /// </summary>
        public static ICultureDictionary Dic
        {
            get
            {
                // Fetched anew on every access rather than cached.
                return SmartEnergyHelper.GetCultureDictionary();
            }
        }

        /// <summary>
        /// HexLoader::SelectHexFile
        /// </summary>
        public bool SelectHexFile(IWin32Window parentForm, out String FilePath)
        {
            // Stored so the ConnectionForm in StartLoaderSequence gets the same owner window.
            _parent = parentForm;

            String tmp = openFileDialog1.Filter;

            // Set before the dialog opens, so a cancelled dialog leaves FilePath as an empty
            // string.
            FilePath = "";
            // The filter is rebuilt on every call, so repeated calls do not stack entries.
            openFileDialog1.Filter = "Crypto firmware Hex - File (*.cfhex)|*.cfhex";
            openFileDialog1.Filter += "|Crypto Bootloader hex - File (*.cbhex)|*.cbhex";
            openFileDialog1.FilterIndex = 0;

            // Only Cancel aborts; any other result is taken as a chosen file.
            if (this.openFileDialog1.ShowDialog(parentForm) == DialogResult.Cancel)
                return false;

            FilePath = openFileDialog1.FileName;
            // Kept as the fallback used when StartLoaderSequence receives an empty path.
            _selectedFile = FilePath;

            return true;
        }

        /// <summary>
        /// HexLoader::StartLoaderSequence
        /// </summary>
        public virtual bool StartLoaderSequence(string filePath)
        {
            // Defaults to the Can interface, which opens the IP dialog when the device has no
            // channel yet.
            return this.StartLoaderSequence(filePath, InterfaceType.Can, null, null);
        }

        public virtual bool StartLoaderSequence(string filePath,InterfaceType itf, string address, string variant)
        {
            // Only an exact empty string falls back to the remembered file; a null path reaches
            // FileInfo, which throws ArgumentNullException.
            if (filePath == String.Empty)
                filePath = _selectedFile;

            // A channel is created only when the device has none; with an existing channel, the
            // else branch just activates the loader.
            if (LoaderDevice.com == null)
            {

                if (itf == InterfaceType.Can)
                {

                    // The using statement disposes the form after the whole if/else below has run.
                    using (ConnectionForm form = new ConnectionForm())

                    if (form.ShowDialog(this._parent) == DialogResult.OK)
                    {
                        // ConnectionType has only UDP, which is also its default, so this branch
                        // is taken whenever the dialog returns OK.
                        if (form.ConType == ConnectionForm.ConnectionType.UDP)
                        {
                            // The chosen IP goes into the static DefaultIp, which a later Udp call
                            // without an address reuses.
                            SmartEnergyNativLoader.DefaultIp = form.Address.ToString();
                            // The next line casts LoaderDevice.com, so it depends on Add having
                            // attached the new channel to the device.
                            new SmartEnergyUDPChannel(SmartEnergyNativLoader.DefaultIp, 0).Add(this.LoaderDevice);
                            (LoaderDevice.com as ACom).Online = true;
                        }
                        else
                        {
                            // No channel can be opened here for this connection type, so the upload stops.
                            return false;
                        }

                    }
                    else
                    {
                        // Cancelling the IP dialog ends the upload before any channel is opened.
                        return false;
                    }
                }
                else if (itf == InterfaceType.Udp)
                {
                    // A null address keeps whatever DefaultIp was set last, for example by an
                    // earlier Can dialog.
                    if (address != null)
                        SmartEnergyNativLoader.DefaultIp = address;

                    new SmartEnergyUDPChannel(SmartEnergyNativLoader.DefaultIp, 0).Add(this.LoaderDevice);
                    (LoaderDevice.com as ACom).Online = true;
                }
                else
                {
                    // Any interface other than Can or Udp stops the upload with an exception.
                    throw new Exception(string.Format("Communication interface '{0}' for firmware upload is not support by device '{1}'", itf.ToString(), LoaderDevice.ToString()));
                }


                // The loader is activated only if the new channel does not already report loader
                // mode.
                if (!(LoaderDevice.com as ISECommunication).IsInLoaderModer())
                {
                    LoaderDevice.ActivateOnlineLoader();
                }
            }
            else
                LoaderDevice.ActivateOnlineLoader();

            BService.Instance.MessageCollection.AddInformation(Dic.Translate("Online firmware loader started"), LoaderDevice);

            SmartEnergyNativLoader natLoader = new SmartEnergyNativLoader();

            // The actual upload runs here, synchronously, before the method returns true.
            natLoader.UpdateDevice(LoaderDevice, new FileInfo(filePath)); 

            // The channel is marked online again once the update call has returned.
            if (LoaderDevice.com != null)
                ((IDmObject) LoaderDevice.com).Online = true;

            return true;
        }
    }
}
