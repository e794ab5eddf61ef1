 /*
  * Loads a commissioning archive onto a device. The zip is extracted to a new temporary folder. A
  * "Software update" folder there is handed to the five-argument directory overload, which this
  * base class answers by throwing. Device-setting files are then passed to DoSettingDownLoad
  * subscribers. The shorter overloads fetch or pass progress views and chain down to the full zip
  * or directory overload. The temporary folder is deleted in a finally block, and Dispose detaches
  * every event subscriber.
  */
 using System;
using System.Collections.Generic;
using System.Linq;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using System.IO;
using Vendor.DriveServiceTool.BaseTools;

namespace Vendor.DriveServiceTool.Abstracts
{
    public class AxLoader :IxLoader, IDisposable 
    {
        /// <summary>
        /// Static and not readonly, so assigning either name changes the folder searched by every
        /// instance.
        /// </summary>
        public static string VolumeName_SoftwareUpdate = "Software update";
        public static string VolumeName_DeviceSetting = "Device setting";
        /// <summary>
        /// A file with this name anywhere below the device-setting folder asks for a backup through
        /// DoBackupSetting before the settings are loaded.
        /// </summary>
        public static string FileFlag_RestoreDeviceSetting = "DoRestoreDeviceSetting.txt";
        /// <summary>
        /// Marker name that GetFilesExclusivEmptyDirFlag drops, so marker files do not count as
        /// archive content.
        /// </summary>
        public static string FileFlag_EmptyDirectory = "FlagEmptyDirectory.txt";

        /// <summary>
        /// Action (Load setting)
        /// </summary>
        public event IxloaderActionDelegate DoSettingDownLoad;


         /// <summary>
        /// File (Backup device setting)
        /// </summary>
        public event IxloaderFileDelegate DoBackupSetting;

        /// <summary>
        /// Interface to externel protocol
        /// </summary>
        public virtual event IxloaderProtocolDelegate ProtocolInformation;

        /// <summary>
        /// Raises ProtocolInformation with this loader and its device; does nothing when no one is
        /// subscribed.
        /// </summary>
        public virtual void AddProtocolInformation(string msg)
        {
            if (ProtocolInformation != null)
                ProtocolInformation(this, device, msg);
        }

        /// <summary>
        /// Declared and cleared in Dispose, but never raised by this class.
        /// </summary>
        public virtual event IxloaderAskDelegate AskForContinueAfterDeviceError;

        /// <summary>
        /// Load may replace this with the project node found at the same root path while it waits
        /// for device identification.
        /// </summary>
        private IParaDevice device;

        public virtual bool IsFirmwareLoaderPresent
        {
            get
            {
                return false;
            }
        }


        /// <summary />
        /// <param name="device"></param>
        public AxLoader(IParaDevice device)
        {
            // Not checked for null; Load later reads device.RootPath and
            // DeviceIdentificationReady.
            this.device = device;
 
        }


        /// <summary>
        /// Loads for this device the commissioning archive
        /// </summary>
        /// <param name="zipFile">Zip file</param>
        public virtual LoaderReturnCode Load(FileInfo zipFile, string password)
        {
            // The shown view becomes the details view, and the device progress is null, so device
            // percentages are skipped.
            IProgressView progress = BService.Instance.ProgressView;
            progress.Show("...");
            return Load(zipFile, password, progress);
        }

        public virtual LoaderReturnCode Load(FileInfo zipFile, string password, IProgressView progressDetails)
        {
            return Load(zipFile, password, null, progressDetails);
        }

      
        /// <summary>
        /// Get all files in directory exclusiv hidden empty directory ghost file
        /// </summary>
        /// <param name="dir"></param>
        /// <param name="searchPattern"></param>
        /// <param name="searchOption"></param>
        /// <returns></returns>
        public static FileInfo[] GetFilesExclusivEmptyDirFlag(DirectoryInfo dir, string searchPattern, SearchOption searchOption)
        {
            // Match is exact and case-sensitive on the file name only, so markers are dropped at
            // any depth.
            List<FileInfo> files = new List<FileInfo>();
            FileInfo[] gefFilles=dir.GetFiles(searchPattern, searchOption);
            foreach (FileInfo f in gefFilles)
            {
                if (f.Name != FileFlag_EmptyDirectory)
                    files.Add(f);
            }

            return files.ToArray();
        }

        /// <summary>
        /// Loads for this device the commissioning archive
        /// </summary>
        /// <param name="zipFile">Zip file</param>
        /// <param name="password"></param>
        /// <param name="progressDevice"></param>
        /// <param name="progressDetails"></param>
        /// <returns></returns>
        public virtual LoaderReturnCode Load(FileInfo zipFile, string password, IProgressView progressDevice, IProgressView progressDetails)
        {
            // Extract zip file to temporary directory
            string randomDirectoryName = Path.GetFileNameWithoutExtension(Path.GetRandomFileName());
            // Random name without extension under the system temp path.
            string temporaryPath = Path.Combine(Path.GetTempPath(), randomDirectoryName);
            DirectoryInfo temporaryPathDir = new DirectoryInfo(temporaryPath);

            // Throws rather than reuse the folder, because the finally block below deletes the
            // extraction folder recursively.
            if (temporaryPathDir.Exists)
                throw new Exception("Temporary directory already exists");
            temporaryPathDir.Create();

            // A fresh instance reads the file system again instead of a cached Exists value.
            temporaryPathDir = new DirectoryInfo(temporaryPath);
            if (!temporaryPathDir.Exists)
                throw new Exception("Cannot create temporary directory");

            // From here on, every return or exception, including FileNotExist, passes through the
            // cleanup in finally.
            try
            {
            if (!zipFile.Exists)
                return LoaderReturnCode.FileNotExist;

            ZentemexZipFile zip = new ZentemexZipFile();
            try
            {
                zip.Open(zipFile.FullName);
                zip.ExtractToFolder(temporaryPath);
            }
            finally
            {
                // Closes the archive even when opening or extraction throws.
                zip.Close();
            }

            // Searched at every depth, but only the first match is used below.
            DirectoryInfo[] deviceSettingDir = temporaryPathDir.GetDirectories(VolumeName_DeviceSetting, SearchOption.AllDirectories);           
            FileInfo[] deviceCommissioningFiles = new FileInfo[] { };

            // An archive holding nothing but empty-directory markers counts as empty and throws.
            FileInfo[] allfiles = GetFilesExclusivEmptyDirFlag(temporaryPathDir, "*.*", SearchOption.AllDirectories);
            if (allfiles.Length == 0)
                throw new Exception("Commissioning archive is empty");

            int filesInCommissioning = allfiles.Length;
            foreach (FileInfo f in allfiles)
            {
                // At most one file is subtracted because of the break; e.g. 5 files including
                // "Introduction.pdf" gives 4.
                if (f.Name.ToUpper(System.Globalization.CultureInfo.InvariantCulture).Contains("INTRODUCTION"))
                {
                    filesInCommissioning -= 1;
                    break;
                }
            }


            FileInfo RestoreDeviceSetting = null;

            if (progressDevice != null)
                progressDevice.ValueInPercent += 1;
            // Integer division, e.g. 4 files give 25 and 3 give 33. An archive whose only file is
            // the introduction gives 0 here and throws DivideByZeroException.
            int PercentPerFile = 100 / filesInCommissioning;

            if (deviceSettingDir.Length != 0)
            {
                // The flag only has an effect when a DoBackupSetting handler is attached.
                if (deviceSettingDir[0].GetFiles(FileFlag_RestoreDeviceSetting, SearchOption.AllDirectories).Length > 0)
                {
                    // BackupRequest processing
                    if (DoBackupSetting != null)                                            
                    {
                        string n = Path.GetRandomFileName();
                        // The handler receives the device and this random .dmdvadj path inside the
                        // setting folder. That single file then replaces any setting files found
                        // in the archive.
                        RestoreDeviceSetting = new FileInfo(Path.Combine(deviceSettingDir[0].FullName, n + ".dmdvadj"));
                        DoBackupSetting(this, device, RestoreDeviceSetting);                     
                    }
                }
            
                if (RestoreDeviceSetting != null)
                {
                    deviceCommissioningFiles = new FileInfo[] { RestoreDeviceSetting };
                 } else
                {
                    // Without a backup, every .dmdvadj file below the setting folder is loaded.
                    deviceCommissioningFiles = deviceSettingDir[0].GetFiles("*.dmdvadj", SearchOption.AllDirectories);
                }

            }
            

                //Loading Software update
                LoaderReturnCode oLoaderReturnCode = LoaderReturnCode.NotStarted;
                // Kept so the device can be looked up again by path in the wait loop below.
                string deviceName = device.RootPath;
             
                // Only looked for directly under the extraction root, unlike the device-setting
                // folder.
                DirectoryInfo dir_SoftwareUpdate = new DirectoryInfo(Path.Combine(temporaryPathDir.FullName, VolumeName_SoftwareUpdate ) );
                if (dir_SoftwareUpdate.Exists)
                {
                    // End value is PercentPerFile times this folder's file count, markers
                    // included, e.g. 25 × 2 = 50. The base overload throws, so the archive only
                    // loads here if a subclass overrides it.
                    oLoaderReturnCode = Load(dir_SoftwareUpdate, password, progressDevice, progressDetails, PercentPerFile * dir_SoftwareUpdate.GetFiles("*.*", SearchOption.AllDirectories).Length);
                    // NotStarted continues, and Success sets the restart flag and continues. Any
                    // other code returns at once and skips the settings step.
                    switch(oLoaderReturnCode)
                    {
                        case LoaderReturnCode.NotStarted : break;
                        case LoaderReturnCode.Success :
                            restartRecommended = true;
                            break;
                        default :
                            return oLoaderReturnCode;
                    }
                }
                
                // Loading the device setting
                if (DoSettingDownLoad != null)
                {
                    if (deviceCommissioningFiles.Length > 0)
                    {
                        // Polls every 2 seconds with no timeout. If the path lookup yields null,
                        // the next loop check throws NullReferenceException.
                        while (!device.DeviceIdentificationReady)
                        {
                            device = BService.Instance.Project.ChildAtNamePath(deviceName) as IParaDevice;
                            System.Threading.Thread.Sleep(2000);
                        }
                        // The handler's result replaces the software-update result. With several
                        // subscribers, only the last handler's return value is kept.
                        oLoaderReturnCode = DoSettingDownLoad(this, deviceCommissioningFiles);
                    }
                }              
                
                if (progressDevice != null)
                    progressDevice.ValueInPercent = 100;
              
                // Stays NotStarted when neither the update nor the setting download ran.
                return oLoaderReturnCode;

            }
            finally
            {
                try
                {
                    temporaryPathDir.Refresh();
                    // Refresh updates the cached state, and Delete(true) removes the folder with
                    // all extracted content.
                    temporaryPathDir.Delete(true);
                }
                catch (Exception e)
                {
                    // Cleanup errors become warnings, so they neither throw nor replace the
                    // returned code.
                    BService.Instance.MessageCollection.AddWarning(e);
                }
            }
        }

        /// <summary>
        /// Loads a firmware version created with firmware updater
        /// </summary>
        /// <param name="dir"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        public virtual LoaderReturnCode Load(DirectoryInfo dir, string password)
        {
            IProgressView progress = BService.Instance.ProgressView;
            progress.Show("...");
            return Load(dir, password, progress);
        }

        /// <summary>
        /// Loads a firmware version created with firmware updater
        /// </summary>
        /// <param name="dir"></param>
        /// <param name="password"></param>
        /// <param name="progressDetails"></param>
        /// <returns></returns>
        public virtual LoaderReturnCode Load(DirectoryInfo dir, string password, IProgressView progressDetails)
        {
            // 100 lets the firmware load use the full device progress range.
            return Load(dir, password, null, progressDetails, 100);
        }

        /// <summary>
        /// Loads a firmware version created with firmware updater
        /// </summary>
        /// <param name="dir"></param>
        /// <param name="password"></param>
        /// <param name="progressDevice"></param>
        /// <param name="progressDetails"></param>
        /// <returns></returns>
        public virtual LoaderReturnCode Load(DirectoryInfo dir, string password, IProgressView progressDevice, IProgressView progressDetails)
        {
            return Load(dir, password, progressDevice, progressDetails, 100);
        }

        /// <summary>
        /// Loads a firmware version created with firmware updater
        /// </summary>
        /// <param name="dir_SoftwareUpdate"></param>
        /// <param name="password"></param>
        /// <param name="progressDevice"></param>
        /// <param name="progressDetails"></param>
        /// <param name="DeviceProgressEndValue"></param>
        /// <returns></returns>
        public virtual LoaderReturnCode Load(DirectoryInfo dir_SoftwareUpdate, string password, IProgressView progressDevice, IProgressView progressDetails, int DeviceProgressEndValue)
        {
            // Subclasses that support firmware archives override this. The zip overload relies on
            // it for the "Software update" folder.
            throw new Exception("Device doesn´t support firmware archive download");
        }

        /// <summary>
        /// Maps a details percentage into the overall range, e.g. offset 20, per-file 25 and 50%
        /// give 20 + 1250/100 = 32.
        /// </summary>
        private void progressDetails_Progress(int ProgressInPercent)
        {
            if (actDeviceProgress != null)
                actDeviceProgress.ValueInPercent = actPercentOffset + ProgressInPercent * actPercentPerFile / 100;
        }

        private IProgressView actDeviceProgress;
        private int actPercentPerFile = 0;
        private int actPercentOffset = 0;

        

        bool _disposed;

        



        /// <summary>
        /// A second call returns early. Otherwise each subscriber is removed one by one from all
        /// four events.
        /// </summary>
        public virtual void Dispose(bool doIt)
        {
            if (_disposed)
                return;

            if (DoSettingDownLoad != null)
            {
                Delegate[] invL = DoSettingDownLoad.GetInvocationList();
                if (invL != null)
                    foreach (Delegate eDel in invL)
                    { DoSettingDownLoad -= (IxloaderActionDelegate)eDel; }
            }
            
            if (DoBackupSetting != null)
            {
                Delegate[] invL = DoBackupSetting.GetInvocationList();
                if (invL != null)
                    foreach (Delegate eDel in invL)
                    { DoBackupSetting -= (IxloaderFileDelegate)eDel; }
            }

            if (ProtocolInformation != null)
            {
                Delegate[] invL = ProtocolInformation.GetInvocationList();
                if (invL != null)
                    foreach (Delegate eDel in invL)
                    { ProtocolInformation -= (IxloaderProtocolDelegate)eDel; }
            }

            if (AskForContinueAfterDeviceError != null)
            {
                Delegate[] invL = AskForContinueAfterDeviceError.GetInvocationList();
                if (invL != null)
                    foreach (Delegate eDel in invL)
                    { AskForContinueAfterDeviceError -= (IxloaderAskDelegate)eDel; }
            }             

            _disposed = true;
        }

        public void Dispose()
        {
            Dispose(true);
            // Dispose(true) has already released the subscribers, so finalization is suppressed.
            GC.SuppressFinalize(this);
        }

        private bool breakLastTransfer = false;
        /// <summary>
        /// Only stored here; nothing in this class reads it.
        /// </summary>
        public virtual bool BreakLastTransfer 
        {
            set { breakLastTransfer = value; }
            get { return breakLastTransfer; }
        }
      
        /// <summary>
        /// Load sets this on a successful software update but never clears it, so it stays true
        /// across later loads until set to false.
        /// </summary>
        private bool restartRecommended = false;
        public virtual bool RestartRecommended
        {
            set { restartRecommended = value; }
            get { return restartRecommended; }
        }
      
        
    }
}
