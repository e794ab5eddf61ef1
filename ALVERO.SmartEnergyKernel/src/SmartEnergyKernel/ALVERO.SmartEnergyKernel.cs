using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using System.Net;
using C1.C1Zip;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.SE;

using Vendor.DriveServiceTool.SE.ZalleZa;
using Vendor.DriveServiceTool.belsabex;
using Vendor.DriveServiceTool.IFrame;

namespace Vendor.DriveServiceTool.SmartEnergyKernel
{
    public class SmartEnergyLoader : Vendor.DriveServiceTool.IFrame.IxLoader
    {
        #region Variables

        private Vendor.DriveServiceTool.Interfaces.IParaDevice device;
        private bool breakLastTransfer;

        #endregion

        #region Constants

        private const uint DV_PDI_VERIFICATION_DATA = 12;
        private const uint DV_ROOTDIR = 950;
        private const uint DV_SETDEVICEDATASTATE = 982;
        private const uint DV_SWUPDATE_STATE = 985;
        private const uint DV_SETGLOBALEXCLUSIV = 986;
        private const uint DV_GLOBALEXCLUSIVMODE = 987;
        private const uint DV_COUNTERTESTFORSFTUPDATE = 988;
        private const uint DV_TACHOFILEIO = 2600;

        private const uint LDLUS_FINISHED = 2202;
        private const uint APPLY_F_READ_PAR_ONLY = 572675413;
        private const uint DATA_IS_OK = 572675413;

        private const uint LCT_PERPARE_START = 3459323;
        private const uint LCT_PREPARE_FINISHED = 100;
        private const uint LCT_PREPARE_COUNT_FILES = 200;
        private const uint LCT_PREPARE_CLEAN_UP = 300;
        private const uint LCT_PREPARE_ERROR = 500;

        private const uint AUTOEXTDATA_MAGICNUMBER = 3735928559;
        private const uint FILE_FORMAT_VERSION = 1;
        private const uint TACHO_FILEPROTOCOLMAGICNUMBER = 2957259531;
        private const int TACHO_PDI_FILE_HEADER_LENGTH = 8;
        private const int TACHO_FACTORY_PARAMETER_TRANSFER_SIZE = 900;

        #endregion

        /// <summary>
        /// Constructor.
        /// </summary>
        public SmartEnergyLoader()
        {
            breakLastTransfer = false;
        }

        /// <summary>
        /// Constructor init an Item of type SmartControl frame.
        /// </summary>
        /// <param name="device">Device to used.</param>
        public SmartEnergyLoader(IParaDevice device) 
            : this()
        {
            this.device = device;
        }

        /// <summary>
        /// Constructor init an Item of type SmartControl frame.
        /// </summary>
        /// <param name="device">Device to used.</param>
        /// <param name="fileSystem">File system to used.</param>
        public SmartEnergyLoader(IParaDevice device, IFS_System fileSystem) 
            : this()
        {
            this.device = device;
        }

        /// <summary>
        /// Button break was pressed 
        /// </summary>
        public event IxloaderAskDelegate AskForContinueAfterDeviceError;

        /// <summary>
        /// Gets Dictionairy.
        /// </summary>
        public static Vendor.DriveServiceTool.Interfaces.ICultureDictionary Dic
        {
            get { return SmartEnergyHelper.GetCultureDictionary(); }
        }


        /// <summary>
        /// Reset the break signal.
        /// </summary>
        public bool BreakLastTransfer
        {
            get
            {
                return breakLastTransfer;
            }

            set
            {
                breakLastTransfer = value;
            }
        }

        /// <summary>
        /// cd or zip file, also with setting if needed.
        /// </summary>
        public event Vendor.DriveServiceTool.IFrame.IxloaderFileDelegate DoBackupSetting;

        /// <summary>
        /// checks if download of settings is enabled
        /// </summary>
        public event IxloaderActionDelegate DoSettingDownLoad;

        /// <summary>
        /// Firmware loader not present.
        /// </summary>
        public bool IsFirmwareLoaderPresent
        {
            get
            {
                // Always false for this loader.
                return false;
            }
        }

        /// <summary>
        /// Load setting for SmartEnergy.
        /// </summary>
        /// <param name="dir">Directory path.</param>
        /// <param name="password">Password.</param>
        /// <returns>Return code True if success or false otherwise.</returns>
        /// <exception cref="InvalidOperationException">InvalidOperationException.</exception>
        public LoaderReturnCode Load(DirectoryInfo dir, string password)
        {
            return LoaderReturnCode.noError;
        }

        /// <summary>
        /// Load data.
        /// </summary>
        /// <param name="zipFile">File path.</param>
        /// <param name="password">Password.</param>
        /// <returns>Return code .</returns>
        /// <exception cref="InvalidOperationException">InvalidOperationException.</exception>
        public LoaderReturnCode Load(FileInfo zipFile, string password)
        {
            return LoaderReturnCode.noError;
        }

        /// <summary>
        /// Load data to the device
        /// </summary>
        /// <param name="dirInfo">Directory info.</param>
        /// <param name="password"> Password.</param>
        /// <param name="deviceProgress">Device progress view.</param>
        /// <param name="detailsProgress">Details progress view.</param>
        /// <returns>Error code.</returns>
        public LoaderReturnCode Load(DirectoryInfo dirInfo, string password, IProgressView deviceProgress, IProgressView detailsProgress)
        {
            bool errorSend = false;

            try
            {
                // break signal from parent - reset and go on
                this.BreakLastTransfer = false;

                // After the first connection the Smart Energy documents data will be cancel,
                // but reloading all documents is to long time, so we have to work offline
                ((IDmObject)BService.Instance.Project).Online = false;
                
                ACom deviceCom = ((IDmComObject)this.device).com as ACom;

                // device is online
                ((IDmObject)this.device).Online = true;


                byte[] buffer = new byte[1024];
                // read root path from device
                int len = deviceCom.ReadParaStreamSync(-1, DV_ROOTDIR, 0, 1, ref buffer);
                // An empty reply to the root directory request is taken as no file system access,
                // before anything is checked or written.
                if (len==0)
                {
                    return LoaderReturnCode.FileSystemAccessDenied;
                }

                // CheckDataSet, as written, returns true or throws. A missing or foreign auto-load
                // file ends up in the outer catch rather than in this branch.
                if (!CheckDataSet(dirInfo, deviceCom))
                {
                    errorSend = true;
                    return LoaderReturnCode.NeedsAutoLoadFile;
                }

                //acquire the exclusive access 
                deviceProgress.Text = Dic.Translate("please wait,...request for exclusive file system access");
                buffer = new byte[1024];
                len = deviceCom.ReadParaStreamSync(-1, DV_SETGLOBALEXCLUSIV, 0, 1, ref buffer);
                if (len==0)
                {
                    errorSend = true;
                    return LoaderReturnCode.DeviceError;
                }

                // Only the first reply byte is read; any nonzero byte counts as access granted.
                bool value = BitConverter.ToBoolean(buffer, 0);
                if (!value)
                {
                    errorSend = true;
                    return LoaderReturnCode.FileSystemAccessDenied;
                }

                // wait as long as device has enough memory for stream transfer
                uint state = 0;
                // Poll up to 10 times, one second apart, until the device reports mode 2. That
                // gives roughly ten seconds before access is reported as denied.
                for (int i = 0; i < 10; i++)
                {
                    deviceCom.WriteParaStreamSync(-1, DV_GLOBALEXCLUSIVMODE, 0, BitConverter.GetBytes((uint)2));
                    buffer = new byte[124];
                    len = deviceCom.ReadParaStreamSync(-1, DV_GLOBALEXCLUSIVMODE, 0, 1, ref buffer);
                    if (len == 0)
                    {
                        errorSend = true;
                        return LoaderReturnCode.FileSystemAccessDenied;
                    }

                    state = BitConverter.ToUInt32(buffer, 0);
                    if (state == (uint)2)
                    {
                        break;
                    }

                    Thread.Sleep(1000);
                }

                if (state != (uint)2)
                {
                    errorSend = true;
                    return LoaderReturnCode.FileSystemAccessDenied;
                }

                //if we here - we have the exclusive access.
                FileInfo[] fileInfo = dirInfo.GetFiles("*.*", SearchOption.AllDirectories);

                // Progress per step. The file count is padded by three extra steps, which the
                // update wait loop later fills; 7 files give 10% per step.
                double valuePercent = 100.0 / (fileInfo.Length + 3);
                double progressValue = 0;

                bool foundSBIFile = false;

                try
                {
                    FileInfo fileinfo = null;
                    foreach (FileInfo currentFile in fileInfo)
                    {
                        // The UPDATE.flo file is held back and sent after every other file and
                        // after the second cancel check. Its name is not checked against the
                        // length limit of the other files.
                        if (currentFile.Name.Contains("UPDATE.flo"))
                        {
                            // filename could be longer as 15 chars, because it fits to device update system. 
                            fileinfo = currentFile;
                            continue;
                        }
                        if (currentFile.Name.ToUpper().EndsWith("SBI"))
                        {
                            foundSBIFile = true;
                        }

                        if(this.BreakLastTransfer)
                        {
                            errorSend = true;
                            return LoaderReturnCode.aCancel;
                        }

                        // check if move to root dir is possible
                        deviceCom.WriteParaStreamSync(-1, DV_GLOBALEXCLUSIVMODE, 0, BitConverter.GetBytes((uint)2));

                        // send message 
                        deviceProgress.ValueInPercent = (int)progressValue;
                        this.WriteFile(deviceCom, dirInfo, currentFile, deviceProgress, detailsProgress);

                        progressValue += valuePercent;
                    }

                    if (this.BreakLastTransfer)
                    {
                        errorSend = true;
                        return LoaderReturnCode.aCancel;
                    }

                    if (fileinfo != null)
                    {
                        // check if move to root dir is possible
                        deviceCom.WriteParaStreamSync(-1, DV_GLOBALEXCLUSIVMODE, 0, BitConverter.GetBytes((uint)2));
                        this.WriteFile(deviceCom, dirInfo, fileinfo, deviceProgress, detailsProgress);
                    }
                }
                catch (Exception e)
                {
                    errorSend = true;
                    BService.Instance.MessageCollection.AddError(e);
                    return LoaderReturnCode.uploadError;
                }
                finally
                {
                    try
                    {
                        // delete the directory with the software update files
                        dirInfo.Delete(true);
                    }
                    catch (Exception e)
                    {
                        BService.Instance.MessageCollection.AddWarning(e);
                    }
                }

                // send close file request
                deviceProgress.IsMarquee = true;
                // Writing LDLUS_FINISHED to the exclusive-mode parameter ends the transfer session
                // on the device.
                deviceCom.WriteParaStreamSync(-1, DV_GLOBALEXCLUSIVMODE, 0, BitConverter.GetBytes(LDLUS_FINISHED));
                deviceProgress.Text = Dic.Translate("Upload all data done");
                detailsProgress.ValueInPercent = 100;
                detailsProgress.IsMarquee = true;

                //check the device - is device data ok
                deviceCom.WriteParaStreamSync(-1, DV_SETDEVICEDATASTATE, 0, BitConverter.GetBytes(APPLY_F_READ_PAR_ONLY));
                buffer = new byte[1024];
                len = deviceCom.ReadParaStreamSync(-1, DV_SETDEVICEDATASTATE, 0, 1, ref buffer);
                if (len==0)
                {
                    errorSend = true;
                    return LoaderReturnCode.FileSystemAccessDenied;
                }

                uint check = BitConverter.ToUInt32(buffer, 0);
                if (check != DATA_IS_OK)
                {
                    errorSend = true;
                    return LoaderReturnCode.FileSystemAccessDenied;
                }

                int counter = 0;
                deviceProgress.Text = Dic.Translate(ServiceControl.UpdateStateStr[1]);
                // At most three rounds. The first round waits 3 s plus 180 s when an SBI file was
                // sent, and 3 s plus 60 s otherwise. Later rounds always wait 3 s plus 60 s.
                for (; counter < 3; counter++)
                {
                    // wait a moment - software update running
                    Thread.Sleep(3000);

                    try
                    {
                        // two diffrent waiting time foe gateway update (sbi file) 
                        if (foundSBIFile)
                        {
                            Thread.Sleep(180000);
                            foundSBIFile = false;
                        }
                        else
                        {
                            Thread.Sleep(60000);
                        }

                        deviceProgress.Text = Dic.Translate(ServiceControl.UpdateStateStr[0]);
                        buffer = new byte[1024];
                        len = deviceCom.ReadParaStreamSync(-1, DV_SWUPDATE_STATE, 0, 1, ref buffer);
                        if (len > 0)
                        {
                            // The first four reply bytes are the state of the last update.
                            ServiceControl.LastUpdateState val = (ServiceControl.LastUpdateState)BitConverter.ToUInt32(buffer, 0);
                            switch (val)
                            {
                                case ServiceControl.LastUpdateState.LDLUS_ERROR:
                                    {
                                        errorSend = true;
                                        // A failed update is reported without waiting for the
                                        // remaining rounds.
                                        return LoaderReturnCode.uploadError; //"Software update failed"
                                    }
                                // NONE and OK are both treated as a finished update. The device
                                // must then answer a ping within the given 30 tries, or the result
                                // is uploadError.
                                case ServiceControl.LastUpdateState.LDLUS_NONE:
                                case ServiceControl.LastUpdateState.LDLUS_OK:
                                    {
                                        //Try to ping IP to get connection back
                                        Thread.Sleep(1000); //Waiting one more second (Further device connection check).
                                        bool bComEstablished = SmartEnergyHelper.Ping(Dic, ((this.device as SmartEnergy).com as SB_UdpChannel).IP, 30);
                                        if (!bComEstablished)
                                        {
                                            errorSend = true;
                                            return LoaderReturnCode.uploadError; //Could not proove if upgrade was successfull.	
                                        }

                                        // we done all, up to parameters. if timeout then no auto apply of parameter is done
                                        return LoaderReturnCode.noError;
                                    }
                            }
                        }

                        progressValue += valuePercent;
                    }
                    catch (Exception ex)
                    {
                        // connection lost - so normal when software restart.
                        deviceCom.Close();
                        errorSend = true;
                        deviceCom.textId = ((this.device as SmartEnergy).com as SB_UdpChannel).IP.ToString();
                        (deviceCom as ISECommunication).Open();
                    }

                    if ((int)progressValue <= 100)
                    {
                        deviceProgress.ValueInPercent = (int)progressValue;
                    }
                    else
                    {
                        deviceProgress.ValueInPercent = (int)progressValue;
                    }
                }
            }
            catch (Exception ex)
            {
                // It can be caused by the possibility
                // (if the logger installation is to old) that the Smart Energy
                // kernel can reset the transmitted data by software update.
                errorSend = true;
                BService.Instance.MessageCollection.AddError(ex);
                return LoaderReturnCode.uploadError;
            }
            finally
            {
                try
                {
                    // if error clean up all download files
                    if (errorSend)
                    {
                        this.CleanUpDirectories(deviceProgress, (this.device as SmartEnergy).com as ACom);
                    }

                    deviceProgress.ValueInPercent = 100;
                    // Try to ping IP to get connection back
                    if (SmartEnergyHelper.Ping(Dic, ((this.device as SmartEnergy).com as SB_UdpChannel).IP))
                    {
                        // if connection OK then read data of device
                        WebClient client = new WebClient();
                        string databuffer = client.DownloadString(string.Format("http://{0}/UPDATE/update.csv", ((this.device as SmartEnergy).com as SB_UdpChannel).IP));
                        deviceProgress.Text = Dic.Translate("Downloaded internal logger data");
                        foreach (string s in databuffer.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries))
                        {
                            deviceProgress.Text = s;
                        }
                    }
                }
                catch (Exception theEx)
                {
                    BService.Instance.MessageCollection.AddError(theEx);
                }

                try
                {
                    ((IDmObject)BService.Instance.Project).Online = true;

                    //get the first parameter for register "dv_deviceid" - id of the device
                    ISubPara devid = ((IParaGroup)this.device[0]).Parameter(1)[0];
                    if (devid != null)
                    {
                        deviceProgress.Text = string.Format(Dic.Translate("Connection to device id {0} established"), devid.AsInt);
                    }
                }
                catch (Exception ex)
                {
                    BService.Instance.MessageCollection.AddError(ex);
                }
            }

            // Exceptions caught by the outer catch return uploadError. Only an update wait that
            // ends without a final state reaches this point.
            return LoaderReturnCode.noError;
        }

        /// <summary>
        /// Load data
        /// </summary>
        /// <param name="dir">Directory info.</param>
        /// <param name="password">Password.</param>
        /// <param name="detailsProgress">Details progress view.</param>
        /// <returns>Error code.</returns>
        public LoaderReturnCode Load(DirectoryInfo dir, string password, IProgressView detailsProgress)
        {
            return LoaderReturnCode.noError;
        }

        private void CleanUpDirectories(Vendor.DriveServiceTool.Interfaces.IProgressView deviceProgress, ACom com)
        {
            deviceProgress.Text = Dic.Translate("please wait,...start clean up directories");

            // The start value is written and then read back. If the device still returns it
            // unchanged, it did not act on the request, so cleanup is reported as unsupported.
            com.WriteParaStreamSync(-1, DV_COUNTERTESTFORSFTUPDATE, 0, BitConverter.GetBytes(LCT_PERPARE_START));
            DateTime now = DateTime.Now;

            bool continueLoop = true;
            // Up to five polls, 5 s apart, so about 25 s at most. FINISHED and ERROR end the loop
            // early.
            for (int i = 0; i < 5; i++)
            {
                byte[] buffer = new byte[1024];
                int len = com.ReadParaStreamSync(-1, DV_COUNTERTESTFORSFTUPDATE, 0, 1, ref buffer);
                if (len > 0)
                {
                    uint value = BitConverter.ToUInt32(buffer, 0);
                    // The device answers with the request value unchanged.
                    if (value == LCT_PERPARE_START)
                    {
                        deviceProgress.Text = Dic.Translate("Clean up directories not supported");
                        return;
                    }

                    // FINISHED and ERROR both stop polling; there is nothing else to do on the
                    // device side.
                    if (value == LCT_PREPARE_FINISHED)
                    {
                        deviceProgress.Text = Dic.Translate("Clean up directories done");
                        continueLoop = false;
                    }
                    else if (value == LCT_PREPARE_COUNT_FILES)
                    {
                        deviceProgress.Text = Dic.Translate("Count files for clean up");
                    }
                    else if (value == LCT_PREPARE_ERROR)
                    {
                        // there was an error, but we can not do anything, so leave here.
                        deviceProgress.Text = Dic.Translate("Clean up directories failed");
                        continueLoop = false;
                    }
                    else if (value > LCT_PREPARE_CLEAN_UP && value < LCT_PREPARE_ERROR)
                    {
                        if ((DateTime.Now - now).TotalSeconds > 1)
                        {
                            deviceProgress.Text = Dic.Translate("Clean up directories in process");
                        }
                    }
                    else
                    {
                        deviceProgress.Text = Dic.Translate("Unkown reply");
                    }
                }

                if (!continueLoop)
                {
                    break;
                }

                Thread.Sleep(5000);
            }
        }

        /// <summary>
        /// Load comvrac
        /// </summary>
        /// <param name="zipFile">file with data</param>
        /// <param name="password">password if is set</param>
        /// <param name="progressDevice">progress bar for device</param>
        /// <param name="detailsProgress">progress bar for details</param>
        /// <returns>the return code</returns>
        public LoaderReturnCode LoadComvrac(FileInfo zipFile, string password,
                IProgressView progressDevice, IProgressView detailsProgress)
        {
            // we need always a temp directory because commvrac has only one level, so no autoload is included.
            // the setting and the firmware file are both part of the zip file
            String zipTmpFile = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            // GetRandomFileName returns a name with an extension; removing it gives a plain
            // directory name. Replace removes every occurrence of that extension text, not only
            // the last one.
            zipTmpFile = zipTmpFile.Replace(new FileInfo(zipTmpFile).Extension, "");

            // create the temp directory and if exist - exit.
            DirectoryInfo dirIfo = new DirectoryInfo(zipTmpFile);
            if (dirIfo.Exists)
            {
                // A random name that already exists is refused rather than reused, so foreign
                // content is never deleted by the cleanup at the end.
                throw new Exception("Temporary directory already exists");
            }
            dirIfo.Create();

            dirIfo = new DirectoryInfo(zipTmpFile);
            if (!dirIfo.Exists)
            {
                throw new Exception("Cannot create temporary directory");
            }

            // extract the comdvarc fiel to the temp directory
            if (!zipFile.Exists)
            {
                // file dont exist
                return LoaderReturnCode.fileNotFoundInArchive;
            }

            // The archive is always closed, even when extraction throws.
            C1ZipFile zipObject = new C1ZipFile();
            zipObject.Open(zipFile.FullName);
            // extract the complete comdvrac content (firmware and settings) to temp directory.
            try
            {
                ExtractArchive(zipObject, zipTmpFile);
            }
            finally
            {
                zipObject.Close(); // must be called
            }

            // The device settings folder is searched anywhere in the tree; only the first match is
            // used.
            DirectoryInfo[] dirCheck = dirIfo.GetDirectories(Abstracts.AxLoader.VolumeName_DeviceSetting, SearchOption.AllDirectories);
            FileInfo[] deviceSettingFile = new FileInfo[] { };
            FileInfo[] files = Abstracts.AxLoader.GetFilesExclusivEmptyDirFlag(dirIfo, "*.*", SearchOption.AllDirectories);
            // the archive is empty, maybe wrong file
            if (files.Length <= 0)
            {
                throw new Exception("Commissioning archive is empty");
            }

            // only for the sub directory [software update] - need for progressbar
            int filesCount = files.Length;
            bool deviceNeedsHexFlashFile = false;
            bool deviceNeedsUpdateFile = false;

            foreach (FileInfo check in files)
            {
                // Files named INTRODUCTION are not counted for progress. filesCount is the divisor
                // below and must stay above zero.
                if (check.Name.ToUpper().Contains("INTRODUCTION"))
                {
                    filesCount--;
                    continue;
                }
                if (check.Name.EndsWith("hex"))
                {
                    deviceNeedsHexFlashFile = true;
                }
                // The backslash in the match means this test only hits Windows-style full paths.
                if (check.FullName.ToLower().Contains("firmwarearchive\\software update"))
                {
                    deviceNeedsUpdateFile = true;
                    continue;
                }
            }

            FileInfo createdBackup = null;
            progressDevice.ValueInPercent += 1;
            // Integer percent per file; 8 files give 12, and the remainder is lost.
            int oneFilePercent = 100 / filesCount;

            if (dirCheck.Length > 0)
            {
                // check for not restore flag file
                if (dirCheck[0].GetFiles(Abstracts.AxLoader.FileFlag_RestoreDeviceSetting, SearchOption.AllDirectories).Length > 0)
                {
                    // for *.dmdvadj backup file
                    if (DoBackupSetting != null)
                    {
                        // The backup is created inside the extracted settings folder under a
                        // random name. createdBackup is only set when a handler is attached.
                        DoBackupSetting(this, this.device, createdBackup = new FileInfo(Path.Combine(dirCheck[0].FullName, Path.GetRandomFileName() + ".dmdvadj")));
                    }
                }

                // if a file is created - only use this
                if (createdBackup != null)
                {
                    // A freshly created backup replaces any .dmdvadj files that came with the
                    // archive.
                    deviceSettingFile = new FileInfo[] { createdBackup };
                }
                else
                {
                    deviceSettingFile = dirCheck[0].GetFiles("*.dmdvadj", SearchOption.AllDirectories);
                }
            }

            try
            {
                LoaderReturnCode retCode = LoaderReturnCode.noFileOfThisType;

                // The wait message is shown only while the hex flash runs.
                if (deviceNeedsHexFlashFile)
                {
                    BService.Instance.WaitMessage.ShowMessage("Updating device");
                    ((IDmObject)this.device).Online = false;

                    // dirIfo now points at "Software update", where the hex load looks.
                    dirIfo = new DirectoryInfo(Path.Combine(dirIfo.FullName, "Software update"));
                    retCode = this.Load(dirIfo, password, progressDevice, detailsProgress, oneFilePercent * dirIfo.GetFiles("*.*", SearchOption.AllDirectories).Length);
                    // the hex file is not found so the device maybe not needs a firmware update
                    switch (retCode)
                    {
                        case LoaderReturnCode.noError:
                        case LoaderReturnCode.noFileOfThisType:
                            break;
                        default:
                            {
                                return retCode;
                            }
                    }
                    BService.Instance.WaitMessage.Close();
                }

                if (deviceNeedsUpdateFile)
                {
                    // This path is combined from the temp directory, not from dirIfo, which the hex
                    // step above may already have moved into "Software update".
                    dirIfo = new DirectoryInfo(Path.Combine(zipTmpFile, "firmwarearchive", "Software Update"));
                    retCode = this.Load(dirIfo, password, progressDevice, detailsProgress);
                    // the sbi file is not found so the device maybe not needs a firmware update
                    switch (retCode)
                    {
                        case LoaderReturnCode.noError:
                        case LoaderReturnCode.noFileOfThisType:
                            break;
                        default:
                            {
                                return retCode;
                            }
                    }
                }

                // is there setting to load?
                if ((DoSettingDownLoad != null) && (deviceSettingFile.Length > 0))
                {
                    // The result of the settings download replaces the firmware result as the
                    // return code.
                    retCode = this.DoSettingDownLoad(this, deviceSettingFile);
                }

                progressDevice.ValueInPercent = 100;

                return retCode;
            }
            finally
            {
                //clean up temp directory - no matter what hap
                try
                {
                    // remove the whole directory with the firmware update files and parameter files.
                    dirIfo = new DirectoryInfo(zipTmpFile);
                    dirIfo.Delete(true);
                }
                catch (Exception e)
                {
                    BService.Instance.MessageCollection.AddWarning(e);
                }
            }
        }

        /// <summary>
        /// Extract all entries of an archive below the target directory, keeping the folder structure.
        /// </summary>
        /// <param name="zipObject">Opened archive.</param>
        /// <param name="targetDir">Target directory.</param>
        private static void ExtractArchive(C1ZipFile zipObject, string targetDir)
        {
            // The trailing separator matters for the prefix test below. Without it, a sibling
            // directory whose name merely starts with the same text, for example "abc" against
            // "abc2", would pass the StartsWith check.
            string basePath = Path.GetFullPath(targetDir).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            for (int i = 0; i < zipObject.Entries.Count; i++)
            {
                string entryName = zipObject.Entries[i].FileName;
                // Each entry path is resolved to a full path and must still start with the base
                // path. An entry name containing ".." or an absolute path would otherwise be
                // written outside the temporary directory, so such an archive is rejected as a
                // whole with an IOException.
                string destination = Path.GetFullPath(Path.Combine(basePath, entryName.Replace('/', Path.DirectorySeparatorChar)));
                if (!destination.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
                {
                    throw new IOException(string.Format("Archive entry {0} lies outside the target directory", entryName));
                }

                // Entries ending in a slash or backslash are directory entries. They only create
                // the folder, so empty folders in the archive survive extraction.
                if (entryName.EndsWith("/") || entryName.EndsWith("\\"))
                {
                    Directory.CreateDirectory(destination);
                    continue;
                }

                // Parent folders are created first because the archive need not list a folder
                // before the files inside it.
                Directory.CreateDirectory(Path.GetDirectoryName(destination));
                zipObject.Entries.Extract(i, destination);
            }
        }

        /// <summary>
        /// Only the first file of the top level of the directory is flashed. An empty directory
        /// makes First throw, which ends as uploadError.
        /// </summary>
        private LoaderReturnCode Load(DirectoryInfo deviceSoftwareUpdateDir, string password, IProgressView progressDevice, IProgressView detailsProgress, int p)
        {
            try
            {
                // if the directory contains the hex or sbi file
                if (deviceSoftwareUpdateDir.Exists)
                {
                    FileInfo[] files = deviceSoftwareUpdateDir.GetFiles();
                    SmartEnergyNativLoader nativLoader = new SmartEnergyNativLoader();

                    // device firmware need kernel 2, so must be online before
                    this.device.ActivateOnlineLoader();
                    nativLoader.UpdateDevice(this.device, files.First(), progressDevice);

                    return LoaderReturnCode.noError;
                }
            }
            catch
            {
                return LoaderReturnCode.uploadError;
            }

            return LoaderReturnCode.noFileOfThisType;
        }

        /// <summary>
        /// Load file
        /// </summary>
        /// <param name="zipFile">file to load</param>
        /// <param name="password">password to open the file</param>
        /// <param name="deviceProgress">device progress bar</param>
        /// <param name="detailsProgress">details progress bar</param>
        /// <returns>the return code</returns>
        public LoaderReturnCode Load(FileInfo zipFile,
            string password,
            IProgressView deviceProgress,
            IProgressView detailsProgress)
        {
            // Commissioning archives are recognised by their name ending, ignoring case, and take
            // the separate path.
            if (zipFile.FullName.ToLower().EndsWith("comdvarc"))
            {
                return this.LoadComvrac(zipFile, password, deviceProgress, detailsProgress);
            }

            try
            {
                // show the progress bar
                detailsProgress.Show();

                // extract the content of the file into a temporary dirictory
                deviceProgress.Text = Dic.Translate("please wait,...extract the data");

                // we need a temp directory
                String zipTmpFile = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
                DirectoryInfo dirIfo = new DirectoryInfo(zipTmpFile);

                // create the temp directory and if exist - exit.
                if (dirIfo.Exists)
                {
                    throw new System.Exception(Dic.Translate("Temporary directory already exists"));
                }
                dirIfo.Create();

                dirIfo = new DirectoryInfo(zipTmpFile);
                if (!dirIfo.Exists)
                {
                    throw new System.Exception(Dic.Translate("Cannot create temporary directory"));
                }


                // extract the zip file to the temp directory
                if (!zipFile.Exists)
                {
                    // file dont exist
                    return LoaderReturnCode.fileNotFoundInArchive;
                }

                C1ZipFile zipObject = new C1ZipFile();
                zipObject.Open(zipFile.FullName);
                // extract the complete old SeP7 correction file content to temp directory.
                try
                {
                    ExtractArchive(zipObject, zipTmpFile);
                }
                finally
                {
                    zipObject.Close();
                }

                // change directory to software update - onlly a firware file.
                dirIfo = new DirectoryInfo(Path.Combine(dirIfo.FullName, "FirmwareArchive", "Software update"));

                // only one file must to load fpr SE - the firmware data
                // the archive is empty, also SE7 - maybe wrong file
                if (dirIfo.GetFiles("*.*", SearchOption.AllDirectories).Length == 0)
                {
                    return LoaderReturnCode.fileNotFoundInArchive;
                }

                return this.Load(dirIfo, password, deviceProgress, detailsProgress);
            }
            catch
            {
                return LoaderReturnCode.uploadError;
            }
        }

        /// <summary>
        /// Check dataset
        /// 
        /// Warning:
        /// Device firmware wwith auto upload pdi data!!! (full set of data
        /// Actual Firmware for Kernel version 3
        /// 
        ///06/09/2016
        /// </summary>
        /// <param name="dir">Directory.</param>
        /// <param name="deviceCom">Device com.</param>
        /// <returns>True of error occurred otherwise false.</returns>
        public bool CheckDataSet(DirectoryInfo dir, ACom deviceCom)
        {
            //Read "correct" PDI file
            byte[] data = new byte[TACHO_PDI_FILE_HEADER_LENGTH];
            deviceCom.ReadParaStreamSync(0, DV_PDI_VERIFICATION_DATA, 0, (uint)data.Length, ref data);

            ushort[] tmpreg = new ushort[8];

            int index = 0;
            for (int i = 0; i < tmpreg.Length; i++)
            {
                tmpreg[i] = (ushort)BitConverter.ToUInt16(data, index);
                index += 2;
            }

            ushort manfCode = tmpreg[0];
            ushort countryCode = tmpreg[1];
            ushort tachoid0 = tmpreg[2];
            ushort tachoid1 = tmpreg[3];
            ushort tachoid2 = tmpreg[4];
            ushort tachoid3 = tmpreg[5];
            ushort tm = tmpreg[6];
            string fab = tmpreg[7].ToString("00");

            // The expected file name puts fab before tm and fixes "00-00" in between. Fields 1 to
            // 6 with tm 7 and fab 8 give "1-2-3-4-5-6-08-00-00-7.pdi".
            string strId = string.Format("{0}-{1}-{2}-{3}-{4}-{5}-{6}-00-00-{7}.pdi", manfCode, countryCode, tachoid0, tachoid1, tachoid2, tachoid3, fab, tm);

            bool foundAutoLoadFile = false;
            bool foundExpectedFile = false;

            DirectoryInfo dirPDS = new DirectoryInfo(Path.Combine(dir.FullName, "PDSDB"));
            // Without a PDSDB folder there is nothing to check against, so the check passes.
            if (!dirPDS.Exists)
            {
                // we have no database directory - exit with no error, because we have only device auto load at all
                return true;
            }

            // for all pds files - to create here
            List<FileInfo> files = dirPDS.GetFiles("*.*").Select(x => x).ToList();

            foreach (FileInfo file in files)
            {
                if (file.FullName.EndsWith(".pdi"))
                {
                    // its an auto load file
                    foundAutoLoadFile = true;
                }

                // Only the file matching the device id is kept and checked. Every other file in
                // PDSDB is deleted from the upload directory, whatever its type.
                if (file.FullName.Contains(strId))
                {
                    // YEAH expected PDI file found
                    foundExpectedFile = true;

                    // we have only one directory this is the backup directory and flag for ack the enviroment
                    // clean it up anyway
                    CheckPdiFile(File.ReadAllBytes(file.FullName), file.FullName, deviceCom);
                }
                else
                {
                    // no backup folder - so just remove the file
                    File.Delete(file.FullName);
                }
            }

            // auto load file is useless of wrong
            if (foundAutoLoadFile && !foundExpectedFile)
            {
                // the connected device need an expected auto load file - but nitt found, so error
                throw new Exception("File for auto load not found. Check the content for parameter [12]");
            }

            // device has auto load and a setting could  be restored.
            if (!foundAutoLoadFile)
            {
                return true;
            }

            //  device has auto load file and a correct setting is found
            if (foundAutoLoadFile && foundExpectedFile)
            {
                return true;
            }

            // else device has auto load file and a setting, but not expected for this device.
            return false;
        }

        /// <summary>
        /// Check pdi file.
        /// Warning: Device firmware wwith auto upload pdi data!!! (full set of data
        /// Actual FW for Kernel version 3
        /// 
        /// 06/09/2016.
        /// </summary>
        /// <param name="data">Data which should be check.</param>
        /// <param name="fileName">File name of the data.</param>
        /// <param name="deviceCom">Actual connected device.</param>
        /// <returns>True if ok otherwise false.</returns>
        public bool CheckPdiFile(byte[] data, string fileName, ACom deviceCom)
        {
            // read the device id from device
            byte[] buffer = new byte[8];
            deviceCom.ReadParaStreamSync(0, ParaID.DV_DEVICEID, 0, (uint)buffer.Length, ref buffer);
            uint id1 = BitConverter.ToUInt32(buffer, 0);

            // and the id from pdi - file
            uint id2 = BitConverter.ToUInt32(data, 4 * 2);

            uint test1 = BitConverter.ToUInt32(data, 0);
            uint test2 = BitConverter.ToUInt32(data, 4);

            if (test1 != AUTOEXTDATA_MAGICNUMBER)
            {
                throw new Exception(string.Format("Magic cookie of pdi file {0} is not ok", fileName));
            }
            if (test2 != FILE_FORMAT_VERSION)
            {
                throw new Exception(string.Format("Fileversion of file {0} is not ok", fileName));
            }

            // The header is checked before the id, so a file of the wrong format reports that
            // first.
            if (id1 != id2)
            {
                throw new Exception(string.Format("deviceid of file {0} does not fit to deviceid of device", fileName));
            }

            // Returns true or throws; false is never returned.
            return true;
        }

        /// <summary>
        /// Load file to device.
        /// </summary>
        /// <param name="zipFile">Zip file which should be load.</param>
        /// <param name="password">Password.</param>
        /// <param name="detailsProgress">The detail progress bar.</param>
        /// <returns>True if ok, otherwise false..</returns>
        public LoaderReturnCode Load(FileInfo zipFile, string password, IProgressView detailsProgress)
        {
            return LoaderReturnCode.noError;
        }

        public event IxloaderProtocolDelegate ProtocolInformation;

        /// <summary>
        /// Restart recommended for Smart Energy.
        /// </summary>
        public bool RestartRecommended
        {
            // Always true for this loader.
            get { return true; }
        }

        /// <summary>
        /// Write single files to device.
        /// </summary>
        /// <param name="com">Device com.</param>
        /// <param name="dirInfo">Directory info.</param>
        /// <param name="currentFile">File which should be written.</param>
        /// <param name="deviceProgress">Device progress bar.</param>
        /// <param name="detailsProgress">Details progress bas.</param>
        /// <exception cref="Exception">No data received.</exception>
        private void WriteFile(ACom com, DirectoryInfo dirInfo, FileInfo currentFile, IProgressView deviceProgress, IProgressView detailsProgress)
        {
            try
            {
                // Path relative to the upload root. The root's length plus one separator is cut
                // off, so "C:\tmp\x\SUB\a.bin" under "C:\tmp\x" becomes "SUB\a.bin".
                string name = currentFile.FullName.Substring(dirInfo.FullName.Length + "\\".Length);

                FileStream fsIn = currentFile.OpenRead();
                byte[] buffer = new byte[currentFile.Length];
                fsIn.Read(buffer, 0, buffer.Length);
                fsIn.Close();

                var filesize = "";
                // Sizes are rounded down: 1.5 MB shows as "1 Mb", and a file under 1 KB shows as
                // "0 Kb".
                if (buffer.Length > 1024 * 1024)
                {
                    filesize = String.Format("{0} Mb", buffer.Length / (1024 * 1024));
                }
                else
                {
                    filesize = String.Format("{0} Kb", buffer.Length / (1024));
                }

                deviceProgress.Text = String.Format(Dic.Translate("Upload {0}. Size {1}"), currentFile.Name, filesize);

                string pureFileName = Path.GetFileName(name);
                string pureDirName = Path.GetDirectoryName(name);
                // The device expects forward-slash paths rooted at "/". "SUB\DIR\a.bin" gives
                // "/SUB/DIR", and a file directly in the root gives an empty directory name and
                // therefore "/".
                pureDirName = pureDirName.Insert(0, "/");
                pureDirName = pureDirName.Replace('\\', '/');

                this.WriteCmd(com, ServiceControl.FS_FUNC.FS_FUNC_OPEN, pureDirName, pureFileName, 10);
                byte[] returnValue = null;
                try
                {
                    returnValue = new byte[1024];
                    // A zero-length reply to open is an error. The device must confirm the open
                    // before any chunk is written.
                    if (com.ReadParaStreamSync(-1, DV_TACHOFILEIO, 0, 1024, ref returnValue) == 0)
                    {
                        throw new System.Exception(Dic.Translate("No data received"));
                    }
                }
                catch (System.Exception e)
                {
                    throw e;
                }

                // validate
                this.ValidateResponseData(name, DV_TACHOFILEIO, 0, returnValue,
                    (ServiceControl.FS_FUNC.FS_FUNC_OPEN));

                int pos = 0;
                // Percent per 900-byte chunk. A 4500-byte file is 5 chunks at 20% each. A
                // 2000-byte file gives about 45% per step, and the tail chunk pushes the total
                // past 100, which the guard below leaves out.
                double maxpercent = 100.0 / (buffer.Length / (double)TACHO_FACTORY_PARAMETER_TRANSFER_SIZE);
                double currentpercent = 0.0;
                detailsProgress.ValueInPercent = 0;
                while (pos < buffer.Length)
                {
                    byte[] sendPkt = null;

                    // Full 900-byte chunks are sent until fewer remain; the rest goes as one short
                    // chunk. Example: 2000 bytes are sent as 900, 900 and 200.
                    if ((pos + 900) <= buffer.Length)
                    {
                        sendPkt = new byte[TACHO_FACTORY_PARAMETER_TRANSFER_SIZE];

                        for (int i = 0; i < TACHO_FACTORY_PARAMETER_TRANSFER_SIZE; i++)
                        {
                            sendPkt[i] = buffer[i + pos];
                        }
                        pos += TACHO_FACTORY_PARAMETER_TRANSFER_SIZE;
                    }
                    else
                    {
                        sendPkt = new byte[(buffer.Length - pos)];
                        for (int i = 0; i < sendPkt.Length; i++)
                        {
                            sendPkt[i] = buffer[i + pos];
                        }
                        pos += sendPkt.Length;
                    }

                    // Chunks are sent back to back without reading a reply in between.
                    this.WriteCmd(com, ServiceControl.FS_FUNC.FS_FUNC_WRITE, (uint)sendPkt.Length, sendPkt);
                    currentpercent += maxpercent;

                    try
                    {
                        // A progress view that rejects the value must not stop the transfer.
                        if ((int)currentpercent <= 100) { detailsProgress.ValueInPercent = (int)currentpercent; }
                    }
                    catch { }
                }

                // The write acknowledgement is read only once, after all chunks. It is validated
                // only if the device returned data, so a missing reply here does not stop the
                // close step.
                returnValue = new byte[1024];
                if (com.ReadParaStreamSync(-1, DV_TACHOFILEIO, 0, 1024, ref returnValue) > 0)
                {
                    // validate
                    this.ValidateResponseData(name, DV_TACHOFILEIO, 0, returnValue,
                        (ServiceControl.FS_FUNC.FS_FUNC_WRITE));
                }

                // Close must follow open and write on the same DV_TACHOFILEIO channel. Its reply,
                // unlike the write reply, is required.
                this.WriteCmd(com, ServiceControl.FS_FUNC.FS_FUNC_CLOSE);
                try
                {
                    if (com.ReadParaStreamSync(-1, DV_TACHOFILEIO, 0, 1024, ref returnValue) == 0)
                    {
                        throw new System.Exception(Dic.Translate("No data received"));
                    }
                }
                catch (System.Exception e)
                {
                    throw e;
                }

                // validate
                this.ValidateResponseData(name, DV_TACHOFILEIO, 0, returnValue,
                    (ServiceControl.FS_FUNC.FS_FUNC_CLOSE));
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                detailsProgress.ValueInPercent = 100;
            }
        }

        /// <summary>
        /// Validate Response-Data.
        /// </summary>
        /// <param name="dirAndFileOnSD">File-Name and path on file system.</param>
        /// <param name="id">Parameter-ID on device.</param>
        /// <param name="subid">Sub-ID of parameter.</param>
        /// <param name="val">Value.</param>
        /// <param name="checkFunc">Function tp check.</param>
        /// <exception cref="Exception">File protocol magic number not found.</exception>
        private void ValidateResponseData(string dirAndFileOnSD, uint id, uint subid, byte[] val, ServiceControl.FS_FUNC checkFunc)
        {
            // Response layout as read here: magic number at offset 0, echoed function code at
            // offset 4, result code at offset 12. The buffer must hold at least 16 bytes.
            if ((uint)BitConverter.ToUInt32(val, 0) != TACHO_FILEPROTOCOLMAGICNUMBER)
            {
                throw new System.Exception(Dic.Translate("File protocol magic number not found"));
            }

            // The device echoes the function it answered. A mismatch means the reply belongs to
            // another request, so the file operation is treated as failed.
            if ((uint)BitConverter.ToUInt32(val, 4) !=
                (uint)checkFunc)
            {
                throw new System.Exception(Dic.Translate("Wrong command recieved"));

            }

            ServiceControl.FR_CODES rt = (ServiceControl.FR_CODES)BitConverter.ToUInt32(val, 12);
            if (rt != ServiceControl.FR_CODES.FR_CODE_OK)
            {
                switch (checkFunc)
                {
                    case ServiceControl.FS_FUNC.FS_FUNC_CHDIR:
                        {
                            // The text table is only indexed for codes below
                            // FR_CODE_UIM_NOT_FOUND. Higher codes are reported by number alone, so
                            // the index never runs past the table.
                            if (rt < ServiceControl.FR_CODES.FR_CODE_UIM_NOT_FOUND)
                            {
                                throw new System.Exception(string.Format(Dic.Translate("Change directory {0} failed. Return code ({1}) - {2}"), Path.GetDirectoryName(dirAndFileOnSD), rt, ServiceControl.FR_CODES_AS_TEXT[(int)rt]));
                            }
                            else
                            {
                                throw new System.Exception(string.Format(Dic.Translate("Change directory {0} failed. Return code ({1})"), Path.GetDirectoryName(dirAndFileOnSD), rt));
                            }
                        }
                    case ServiceControl.FS_FUNC.FS_FUNC_OPEN:
                        {
                            if (rt < ServiceControl.FR_CODES.FR_CODE_UIM_NOT_FOUND)
                            {
                                throw new System.Exception(string.Format(Dic.Translate("Open file {0} failed. Return code ({1}) - {2}"), dirAndFileOnSD, rt, ServiceControl.FR_CODES_AS_TEXT[(int)rt]));
                            }
                            else
                            {
                                throw new System.Exception(string.Format(Dic.Translate("Open file {0} failed. Return code ({1})"), dirAndFileOnSD, rt));
                            }
                        }
                    case ServiceControl.FS_FUNC.FS_FUNC_WRITE:
                        {
                            if (rt < ServiceControl.FR_CODES.FR_CODE_UIM_NOT_FOUND)
                            {
                                throw new System.Exception(string.Format(Dic.Translate("Write file {0} failed. Return code ({1}) - {2}"), dirAndFileOnSD, rt, ServiceControl.FR_CODES_AS_TEXT[(int)rt]));
                            }
                            else
                            {
                                throw new System.Exception(string.Format(Dic.Translate("Write file {0} failed. Return code ({1})"), dirAndFileOnSD, rt));
                            }
                        }
                    case ServiceControl.FS_FUNC.FS_FUNC_CLOSE:
                        {
                            if (rt < ServiceControl.FR_CODES.FR_CODE_UIM_NOT_FOUND)
                            {
                                throw new System.Exception(string.Format(Dic.Translate("Close file {0} failed. Return code ({1}) - {2}"), dirAndFileOnSD, rt, ServiceControl.FR_CODES_AS_TEXT[(int)rt]));
                            }
                            else
                            {
                                throw new System.Exception(string.Format(Dic.Translate("Close file {0} failed. Return code ({1})"), dirAndFileOnSD, rt));
                            }
                        }
                    default:
                        {
                            if (rt < ServiceControl.FR_CODES.FR_CODE_UIM_NOT_FOUND)
                            {
                                throw new System.Exception(string.Format(Dic.Translate("Work on {0} failed. Return code ({1}) - {2}"), dirAndFileOnSD, rt, ServiceControl.FR_CODES_AS_TEXT[(int)rt]));
                            }
                            else
                            {
                                throw new System.Exception(string.Format(Dic.Translate("Work on {0} failed. Return code ({1})"), dirAndFileOnSD, rt));
                            }
                        }
                }
            }
        }

        /// <summary>
        /// Write an command without special content.
        /// </summary>
        /// <param name="com">Ddevice to used.</param>
        /// <param name="func">Which command should be writen.</param>
        private void WriteCmd(ACom com, ServiceControl.FS_FUNC func)
        {
            List<byte> buffer = new List<byte>();
            buffer.AddRange(BitConverter.GetBytes(TACHO_FILEPROTOCOLMAGICNUMBER));
            buffer.AddRange(BitConverter.GetBytes((uint)func));

            //Transfer native functionality for command DV_TACHOFILEIO 
            com.WriteParaStreamSync(-1, DV_TACHOFILEIO, 0, buffer.ToArray());
        }

        /// <summary>
        /// Write an command with special content.
        /// </summary>
        /// <param name="com">Device to used.</param>
        /// <param name="func">Which command should be writen.</param>
        /// <param name="length">Length of data.</param>
        /// <param name="data">Data.</param>
        private void WriteCmd(ACom com, ServiceControl.FS_FUNC func, uint length, byte[] data)
        {
            // Frame layout for a data write: magic number, function code, payload length, then the
            // payload bytes.
            List<byte> buffer = new List<byte>();
            buffer.AddRange(BitConverter.GetBytes(TACHO_FILEPROTOCOLMAGICNUMBER));
            buffer.AddRange(BitConverter.GetBytes((uint)func));
            buffer.AddRange(BitConverter.GetBytes(length));
            buffer.AddRange(data);

            //Transfer native functionality for command DV_TACHOFILEIO 
            com.WriteParaStreamSync(-1, DV_TACHOFILEIO, 0, buffer.ToArray());
        }

        /// <summary>
        /// Write an command with special content to an file with path.
        /// </summary>
        /// <param name="com">Device to used.</param>
        /// <param name="func">Which command should be writen.</param>
        /// <param name="dirPath">Directory path.</param>
        /// <param name="fileName">File to be writen.</param>
        /// <param name="arg">Argument which should be sent.</param>
        private void WriteCmd(ACom com, ServiceControl.FS_FUNC func, string dirPath, string fileName, uint arg)
        {
            // Frame layout: magic number, function code, directory field, file name field, then a
            // 4-byte argument. The device reads both name fields at fixed 64-byte offsets.
            List<byte> buffer = new List<byte>();
            buffer.AddRange(BitConverter.GetBytes(TACHO_FILEPROTOCOLMAGICNUMBER));
            buffer.AddRange(BitConverter.GetBytes((uint)func));

            //Convert string to byte array
            List<byte> data = new List<byte>(64);
            // Each char is narrowed to a single byte, so only characters below 256 come through
            // unchanged. A path longer than 64 characters is not cut; the field simply grows and
            // every later field shifts.
            foreach (byte ch in dirPath)
            {
                data.Add(ch);
            }

            //Fill rest with zeros to a minimum of 64 bytes
            for (int i = data.Count; i < 64; i++)
            {
                data.Add((byte)0);
            }

            buffer.AddRange(data.ToArray());

            //Convert string to byte array
            data = new List<byte>(64);
            foreach (byte ch in fileName)
            {
                data.Add(ch);
            }

            //Fill rest with zeros to a minimum of 64 bytes
            for (int i = data.Count; i < 64; i++)
            {
                data.Add((byte)0);
            }

            buffer.AddRange(data.ToArray());
            buffer.AddRange(BitConverter.GetBytes(arg));


            //Transfer native functionality for command DV_TACHOFILEIO 
            com.WriteParaStreamSync(-1, DV_TACHOFILEIO, 0, buffer.ToArray());
        }
    }
}
