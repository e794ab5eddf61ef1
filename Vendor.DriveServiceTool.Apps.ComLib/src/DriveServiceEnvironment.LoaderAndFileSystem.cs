/*
 * Runs a batch commissioning step on one drive device, gives remote access to a device's file
 * system, and queries device identity for a given interface and address. The setting download
 * follows a fixed sequence: reset the device, load each settings file, save the settings in the
 * device, restart it, then check its error state, logging to the journal and asking the registered
 * continuation handler when errors appear. Each file system method finds the device by id, takes
 * its first IFS_System child, logs a FileSystemFrame in with the current Windows user name and the
 * given password, works on the device, and logs out in a finally block. The identity queries reuse
 * the current project or build a temporary one, let EnsureCommunicationNode create what is
 * missing, and remove the created part afterwards using the flags it returns.
 * ServiceProvider.SwitchContext(InstanceName) is called before nearly every step that reaches the
 * device model.
 */
namespace Vendor.DriveServiceTool.Apps.ComLib
{
    using System;
    using System.IO;
    using System.Collections.Generic;
    using System.Windows.Forms;

    using Vendor.DriveServiceTool.Interfaces;
    using Vendor.DriveServiceTool.IFrame;
    using Vendor.DriveServiceTool.DataSet;
    using Vendor.DriveServiceTool.KernelTools;
    using DeviceActionSequences = Vendor.DriveServiceTool.Abstracts.DeviceActionSequences;

    using System.Runtime.CompilerServices;

    public partial class DriveServiceEnvironment : IDisposable
    {
        /// <summary>
        /// Returns NOTSUPPORTED for an empty file array and does nothing to the device in that
        /// case. It returns AbortedByExternalEvent when the user declines to continue, FAILED when
        /// the device is in error after the final restart and no handler is registered, and NOERROR
        /// otherwise. Any exception is written to the journal and rethrown.
        /// </summary>
        private LoaderReturnCode loader_DoSettingDownLoad(IxLoader loader, FileInfo[] deviceSettings)
        {
            ServiceProvider.SwitchContext(InstanceName);
            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                ICom netCom = this.ActualCom;
                IParaDevice paraDevice = this.ActualDevice;
                // With an active com object, the device is the first IParaDevice found beneath it.
                // Without one, the com object is taken from the active device, so netCom refers to
                // the device's channel on both paths.
                if (netCom != null)
                {
                    paraDevice = ((IDmObject)netCom).SearchFirst<IParaDevice>();
                }
                else
                {
                    netCom = ((IDmComObject)paraDevice).com;
                }
                // Skipped for an empty array, so control falls through to the NOTSUPPORTED return
                // at the end of the try block.
                if (deviceSettings.Length != 0)
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    DeviceActionSequences deviceActions = new DeviceActionSequences(paraDevice);
                    // After a restart the device is searched again under netCom and a new action
                    // sequence is built for it, so every later step acts on the object found after
                    // the restart.
                    if (loader.RestartRecommended)
                    {
                        ServiceProvider.SwitchContext(InstanceName);
                        deviceActions.ForceRestartDevice();
                        paraDevice = ((IDmObject)netCom).SearchFirst<IParaDevice>();
                        deviceActions = new DeviceActionSequences(paraDevice);
                    }
                    // The device settings are reset before any file is loaded, so the files are
                    // applied on top of a reset device.
                    deviceActions.ForceResetDeviceSetting();
                    // One attempt is made to clear the error state.
                    if (((IVirtualParaAxis)paraDevice).ErrorState)
                    {
                        ServiceProvider.SwitchContext(InstanceName);
                        ((IVirtualParaAxis)paraDevice).ErrorState = false;
                    }
                    // An error that survives the clear attempt is only written to the journal. The
                    // download still continues.
                    if (((IVirtualParaAxis)paraDevice).ErrorState)
                    {
                        ServiceProvider.SwitchContext(InstanceName);
                        string test;
                        // Info is appended only when it is not empty. With Description "X" and
                        // Info "Y" the third argument is "X --> Y"; with an empty Info it is just
                        // "X".
                        test = string.Format(
                             Properties.Resources.Msg_ErrorStateAfterDeviceReset,
                             ((IDmObject)paraDevice).TextId,
                             ((IVirtualParaAxis)paraDevice).ActualError.Text,
                             ((IVirtualParaAxis)paraDevice).ActualError.Description + (((IVirtualParaAxis)paraDevice).ActualError.Info != "" ? " --> " + ((IVirtualParaAxis)paraDevice).ActualError.Info : ""));
                        this.Journal_Add(test);
                    }
                    // Files are loaded one after another in array order, each into the same
                    // paraDevice.
                    foreach (FileInfo deviceSetting in deviceSettings)
                    {
                        ServiceProvider.SwitchContext(InstanceName);
                        ParaAccessMessage messageCollector = null;
                        DeviceAdjustment deviceAdjustment = null;
                        try
                        {
                            ServiceProvider.SwitchContext(InstanceName);
                            deviceAdjustment = new DeviceAdjustment(deviceSetting.FullName);
                            // Messages raised while the file loads reach adj_MessageHandler
                            // through this wrapper. The finally block unsubscribes it, including
                            // after the early return below or an exception.
                            messageCollector = new ParaAccessMessage(this.adj_MessageHandler);
                            deviceAdjustment.MessageHandler += messageCollector;
                            // LoadAdjustmentTo fills LoadCounter by reference, and the count is
                            // then reported in the information message.
                            int LoadCounter = 0;
                            deviceAdjustment.LoadAdjustmentTo(paraDevice, ref LoadCounter, DeviceAdjustment.ProtocolHeaderLine.FullFileName);
                            this.service.MessageCollection.AddInformation(string.Format(Properties.Resources.Msg_ParaCopyCount, LoadCounter), deviceSetting.FullName, (IDmObject)paraDevice);
                            // A warning entry is added when the load produced errors or warnings.
                            // Only errors lead to the continuation question.
                            if (deviceAdjustment.ResultErrorCount != 0 || deviceAdjustment.ResultWarningCount != 0)
                            {
                                ServiceProvider.SwitchContext(InstanceName);
                                this.service.MessageCollection.AddWarning(string.Format(Properties.Resources.Msg_ParaCopyErrorResult, deviceAdjustment.ResultErrorCount, deviceAdjustment.ResultWarningCount), deviceSetting.FullName, (IDmObject)paraDevice);
                            }
                            if (deviceAdjustment.ResultErrorCount != 0)
                            {
                                // A handler that returns true lets the loop go on with the next
                                // file. A false answer writes the break message to the journal and
                                // returns at once, so the save and restart below are skipped.
                                ServiceProvider.SwitchContext(InstanceName);
                                // When no handler is assigned and a file has errors, the batch
                                // stops as if the user had declined to continue.
                                if (BatchComLoader_AskForContinueAfterDeviceError == null || !BatchComLoader_AskForContinueAfterDeviceError(((IDmObject)paraDevice).RootPath, string.Format(Properties.Resources.Ask_ContinueAfterParaCopyErrors, ((IDmObject)paraDevice).TextId, deviceAdjustment.ResultErrorCount, deviceAdjustment.ResultWarningCount)))
                                {
                                    ServiceProvider.SwitchContext(InstanceName);
                                    string test;
                                    test = Properties.Resources.Msg_BatchComBreakAfterParaCopy;
                                    this.Journal_Add(test);
                                    return LoaderReturnCode.AbortedByExternalEvent;
                                }
                            }
                        }
                        finally
                        {
                            // Also runs on the early return above, so the handler never stays
                            // attached to a finished DeviceAdjustment.
                            ServiceProvider.SwitchContext(InstanceName);
                            if (deviceAdjustment != null)
                            {
                                ServiceProvider.SwitchContext(InstanceName);
                                if (messageCollector != null)
                                {
                                    deviceAdjustment.MessageHandler -= messageCollector;
                                }
                            }
                        }
                    }
                    // Reached only after every file has loaded. The settings are saved in the
                    // device before the restart, then the device is looked up again under netCom.
                    // The fixed 3000 ms pause comes before its error state is read.
                    deviceActions.SaveSettingInsideDevice();
                    deviceActions.ForceRestartDevice();
                    paraDevice = ((IDmObject)netCom).SearchFirst<IParaDevice>();
                    deviceActions = new DeviceActionSequences(paraDevice);
                    service.Sleep(3000);
                    // An error after the restart is always written to the journal. A registered
                    // handler decides the result: true gives NOERROR even though the device
                    // reports an error, false gives AbortedByExternalEvent. Without a handler the
                    // result is FAILED.
                    if (((IVirtualParaAxis)paraDevice).ErrorState)
                    {
                        ServiceProvider.SwitchContext(InstanceName);
                        string test;
                        // Unlike the message after the reset, " --> " and Info are appended here
                        // even when Info is empty.
                        test = string.Format(
                              Properties.Resources.Msg_BatComDeviceErrorAfterSetTrans,
                              new object[]  {
                                        ((IDmObject) paraDevice).TextId,
                                        ((IVirtualParaAxis) paraDevice).ActualError.Text,
                                        ((IVirtualParaAxis)paraDevice).ActualError.Description + " --> " + 
                                        ((IVirtualParaAxis) paraDevice).ActualError.Info,
                                        ((IVirtualParaAxis) paraDevice).ActualError.Remedy
                                    });
                        this.Journal_Add(test);
                        if (this.BatchComLoader_AskForContinueAfterDeviceError != null)
                        {
                            ServiceProvider.SwitchContext(InstanceName);
                            if (!this.BatchComLoader_AskForContinueAfterDeviceError(((IDmObject)paraDevice).RootPath, string.Format(
                                 Properties.Resources.Ask_ContinueAfterDeviceErrorAfterSetTrans,
                                 new object[]  {
                                        ((IDmObject) paraDevice).TextId,
                                        ((IVirtualParaAxis) paraDevice).ActualError.Text,
                                        ((IVirtualParaAxis) paraDevice).ActualError.Description,
                                        ((IVirtualParaAxis) paraDevice).ActualError.Remedy
                                    })))
                            {
                                ServiceProvider.SwitchContext(InstanceName);
                                return LoaderReturnCode.AbortedByExternalEvent;
                            }
                            ServiceProvider.SwitchContext(InstanceName);
                            return LoaderReturnCode.NOERROR;
                        }
                        ServiceProvider.SwitchContext(InstanceName);
                        return LoaderReturnCode.FAILED;
                    }
                    else
                    {
                        ServiceProvider.SwitchContext(InstanceName);
                        // The journal line has the form "Name(Alias) Version", for example
                        // "DriveA(Axis1) V1" for device name DriveA, alias Axis1 and version
                        // string V1.
                        var aliasName = ((paraDevice as Vendor.DriveServiceTool.Abstracts.AParaDevice).DeviceIdentification).AliasName;
                        var swVersion = ((paraDevice as Vendor.DriveServiceTool.Abstracts.AParaDevice).DeviceIdentification).SwVersionString;
                        string deviceDescription = string.Format("{0}({1}) {2}", ((paraDevice as Vendor.DriveServiceTool.Abstracts.AParaDevice).DeviceIdentification).DeviceName, aliasName, swVersion);
                        string format = string.Format(Properties.Resources.Msg_DeviceRestartOK, deviceDescription);
                        this.Journal_Add(format);
                        return LoaderReturnCode.NOERROR;
                    }
                }
                ServiceProvider.SwitchContext(InstanceName);
                return LoaderReturnCode.NOTSUPPORTED;
            }
            catch (Exception error)
            {
                // The exception is written to the journal by message only. The bare throw passes
                // it on with its stack trace intact.
                ServiceProvider.SwitchContext(InstanceName);
                this.Journal_Add(error.Message);
                throw;
            }
        }

        /// <summary>
        /// Writes the device's current values to the given file. The journal entry names the device
        /// and only the file name, not the full path.
        /// </summary>
        private void loader_DoBackupSetting(IxLoader loader, IParaDevice device, FileInfo file)
        {
            ServiceProvider.SwitchContext(InstanceName);
            this.service.MessageCollection.AddLog("Creating backup of current setting of device", (IDmObject)device);
            DeviceAdjustment.SaveAsValueFile(device, file.FullName, "CommandLineInterface", "Backup of batch commissioning loader");
            this.Journal_Add(
                string.Format(Properties.Resources.Msg_DoBatComDeviceSetBackup, ((IDmObject)device).TextId, file.Name));
        }

        /// <summary>
        /// Forwards the question to the registered handler, identifying the device by its path
        /// relative to this.Project. Without a handler it returns false, which callers read as a
        /// request to stop.
        /// </summary>
        private bool loader_AskForContinueAfterDeviceError(IxLoader loader, IParaDevice device, string Question)
        {
            ServiceProvider.SwitchContext(InstanceName);
            if (this.BatchComLoader_AskForContinueAfterDeviceError != null)
            {
                ServiceProvider.SwitchContext(InstanceName);
                return this.BatchComLoader_AskForContinueAfterDeviceError(
                    ((IDmObject)device).PartialRootPath((IDmObject)this.Project),
                    Question);
            }
            return false;
        }



        /// <summary>
        /// Copies one device file into HostDirectory, which is created first if it does not exist.
        /// The host file keeps the device file's last path segment: "\cfg\a.txt" with host
        /// directory "C:\x" gives "C:\x\a.txt".
        /// </summary>
        public void FileSystem_GetFile(uint DeviceId, string DeviceFilePath, string HostDirectory, string password)
        {
            ServiceProvider.SwitchContext(InstanceName);
            IParaDevice device = this.GetDevice(DeviceId);

            // SearchFirst yields the first file system object under the device. Devices without
            // one are rejected before any login is attempted.
            IFS_System fsSystem = ((IDmObject)device).SearchFirst(typeof(IFS_System)) as IFS_System;

            if (fsSystem == null)
            {
                throw new Exception(string.Format("Device '{0}' has no file system", device));
            }

            DirectoryInfo hostLoadDirectory = new DirectoryInfo(HostDirectory);
            if (!hostLoadDirectory.Exists)
            {
                hostLoadDirectory.Create();
            }
            FileInfo deviceFile = new FileInfo(Path.Combine(hostLoadDirectory.FullName, Path.GetFileName(DeviceFilePath)));

            Vendor.DriveServiceTool.Abstracts.FileSystemFrame fsClient;
            fsClient = new Vendor.DriveServiceTool.Abstracts.FileSystemFrame(fsSystem);
            // A failed login throws, yet the finally block still calls LogOut on the client.
            // Update is called after login and before the first access by path.
            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                if (!fsClient.LogIn(Environment.UserName, password))
                {
                    throw new Exception("LogIn on device file system failed!");
                }
                fsClient.Update();

                // The transfer reports progress through the service's ProgressView. A false return
                // from ReadFile becomes an exception.
                if (!fsClient.ReadFile(deviceFile, DeviceFilePath, this.service.ProgressView))
                {
                    throw new Exception("Getting file failed");
                }

            }
            finally
            {
                ServiceProvider.SwitchContext(InstanceName);
                fsClient.LogOut();
            }
        }




        /// <summary>
        /// Copies only the files directly inside the device directory, not its sub folders, naming
        /// each host file after its FsName. The host directory is not created here, unlike in
        /// FileSystem_GetFile.
        /// </summary>
        public void FileSystem_GetFiles(uint DeviceId, string DeviceDirectoryPath, string HostDirectory, string password)
        {
            ServiceProvider.SwitchContext(InstanceName);
            IParaDevice device = this.GetDevice(DeviceId);

            IFS_System fsSystem = ((IDmObject)device).SearchFirst(typeof(IFS_System)) as IFS_System;

            if (fsSystem == null)
            {
                throw new Exception(string.Format("Device '{0}' has no file system", device));
            }

            DirectoryInfo hostLoadDirectory = new DirectoryInfo(HostDirectory);

            Vendor.DriveServiceTool.Abstracts.FileSystemFrame fsClient;
            fsClient = new Vendor.DriveServiceTool.Abstracts.FileSystemFrame(fsSystem);
            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                if (!fsClient.LogIn(Environment.UserName, password))
                {
                    throw new Exception("LogIn on device file system failed!");
                }
                fsClient.Update();

                IFS_Folder deviceDirectory = fsClient.GetAbsolutDir(DeviceDirectoryPath);
                foreach (IFS_File cfs in deviceDirectory.FsFiles)
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    cfs.FsFileCopyTo(Path.Combine(hostLoadDirectory.FullName, cfs.FsName));
                }
            }
            finally
            {
                ServiceProvider.SwitchContext(InstanceName);
                fsClient.LogOut();
            }
        }

        /// <summary>
        /// The device target is DeviceDirectoryPath combined with the host file's name. For
        /// example, "\data" and "C:\in\b.bin" give "\data\b.bin".
        /// </summary>
        public void FileSystem_PutFile(uint DeviceId, string DeviceDirectoryPath, string HostFilePath, string password)
        {
            ServiceProvider.SwitchContext(InstanceName);
            IParaDevice device = this.GetDevice(DeviceId);

            IFS_System fsSystem = ((IDmObject)device).SearchFirst(typeof(IFS_System)) as IFS_System;

            if (fsSystem == null)
            {
                throw new Exception(string.Format("Device '{0}' has no file system", device));
            }

            Vendor.DriveServiceTool.Abstracts.FileSystemFrame fsClient;
            fsClient = new Vendor.DriveServiceTool.Abstracts.FileSystemFrame(fsSystem);
            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                if (!fsClient.LogIn(Environment.UserName, password))
                {
                    throw new Exception("LogIn on device file system failed!");
                }
                fsClient.Update();

                if (!fsClient.WriteFile(new FileInfo(HostFilePath), Path.Combine(DeviceDirectoryPath, Path.GetFileName(HostFilePath)), this.service.ProgressView))
                {
                    throw new Exception("Putting file failed");
                }

            }
            finally
            {
                ServiceProvider.SwitchContext(InstanceName);
                fsClient.LogOut();
            }
        }

        /// <summary>
        /// Uploads every file at the top level of the host directory into one device folder. The
        /// first failed upload throws, and files already written stay on the device.
        /// </summary>
        public void FileSystem_PutFiles(uint DeviceId, string DeviceDirectoryPath, string HostDirectoryPath, string password)
        {
            ServiceProvider.SwitchContext(InstanceName);
            IParaDevice device = this.GetDevice(DeviceId);

            IFS_System fsSystem = ((IDmObject)device).SearchFirst(typeof(IFS_System)) as IFS_System;

            if (fsSystem == null)
            {
                throw new Exception(string.Format("Device '{0}' has no file system", device));
            }

            // If this directory does not exist, GetFiles throws DirectoryNotFoundException after
            // login, and the finally block still logs out.
            DirectoryInfo hostDirectory = new DirectoryInfo(HostDirectoryPath);

            Vendor.DriveServiceTool.Abstracts.FileSystemFrame fsClient;
            fsClient = new Vendor.DriveServiceTool.Abstracts.FileSystemFrame(fsSystem);
            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                if (!fsClient.LogIn(Environment.UserName, password))
                {
                    throw new Exception("LogIn on device file system failed!");
                }
                fsClient.Update();

                IFS_Folder deviceDirectory = fsClient.GetAbsolutDir(DeviceDirectoryPath);

                foreach (FileInfo hfile in hostDirectory.GetFiles())
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    // FsFileLoadFrom is reached through a cast to AFS_Folder, so the folder
                    // returned by GetAbsolutDir must be of that type.
                    if (!(deviceDirectory as Vendor.DriveServiceTool.Abstracts.AFS_Folder).FsFileLoadFrom(hfile.FullName, this.service.ProgressView))
                    {
                        throw new Exception(string.Format("Putting file '{0}' failed", hfile.FullName));
                    }
                }

            }
            finally
            {
                ServiceProvider.SwitchContext(InstanceName);
                fsClient.LogOut();
            }
        }


        /// <summary>
        /// Returns true after deleting the first file whose name matches, and false when the
        /// directory holds no such file.
        /// </summary>
        public bool FileSystem_DeleteFile(uint DeviceId, string DeviceFilePath, string password)
        {
            ServiceProvider.SwitchContext(InstanceName);
            IParaDevice device = this.GetDevice(DeviceId);

            IFS_System fsSystem = ((IDmObject)device).SearchFirst(typeof(IFS_System)) as IFS_System;

            if (fsSystem == null)
            {
                throw new Exception(string.Format("Device '{0}' has no file system", device));
            }


            // The path is split at the last backslash: "\logs\err.txt" gives folder "\logs" and
            // name "err.txt". A path with no backslash makes LastIndexOf return -1, and
            // Substring(0, -1) throws ArgumentOutOfRangeException before any login.
            string targetPath = DeviceFilePath.Substring(0, DeviceFilePath.LastIndexOf('\\'));
            string targetFilename = DeviceFilePath.Substring(DeviceFilePath.LastIndexOf('\\') + 1);

            Vendor.DriveServiceTool.Abstracts.FileSystemFrame fsClient;
            fsClient = new Vendor.DriveServiceTool.Abstracts.FileSystemFrame(fsSystem);
            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                if (!fsClient.LogIn(Environment.UserName, password))
                {
                    throw new Exception("LogIn on device file system failed!");
                }
                IEnumerable<IFS_File> devFiles = fsClient.GetAbsolutDir(targetPath).FsFiles;
                foreach (IFS_File cfs in devFiles)
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    // The names are compared case-insensitively by lowering both sides, so
                    // "ERR.TXT" matches "err.txt". Only the first match is deleted.
                    if (cfs.FsName.ToLower().Equals(targetFilename.ToLower()))
                    {
                        ServiceProvider.SwitchContext(InstanceName);
                        cfs.FsDelete();
                        return true;
                    }
                }
                return false;

            }
            finally
            {
                ServiceProvider.SwitchContext(InstanceName);
                fsClient.LogOut();
            }
        }

        /// <summary>
        /// Deletes every file directly inside the device directory. Sub folders and their contents
        /// are not touched.
        /// </summary>
        public void FileSystem_DeleteFiles(uint DeviceId, string DeviceDirectoryPath, string password)
        {
            ServiceProvider.SwitchContext(InstanceName);
            IParaDevice device = this.GetDevice(DeviceId);

            IFS_System fsSystem = ((IDmObject)device).SearchFirst(typeof(IFS_System)) as IFS_System;

            if (fsSystem == null)
            {
                throw new Exception(string.Format("Device '{0}' has no file system", device));
            }

            Vendor.DriveServiceTool.Abstracts.FileSystemFrame fsClient;
            fsClient = new Vendor.DriveServiceTool.Abstracts.FileSystemFrame(fsSystem);
            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                if (!fsClient.LogIn(Environment.UserName, password))
                {
                    throw new Exception("LogIn on device file system failed!");
                }
                IEnumerable<IFS_File> devFiles = fsClient.GetAbsolutDir(DeviceDirectoryPath).FsFiles;
                foreach (IFS_File cfs in devFiles)
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    cfs.FsDelete();
                }

            }
            finally
            {
                ServiceProvider.SwitchContext(InstanceName);
                fsClient.LogOut();
            }
        }


        /// <summary>
        /// Returns the names of the files directly inside the directory, in FsFiles order. An empty
        /// directory gives an empty array.
        /// </summary>
        public string[] FileSystem_GetFileInfos(uint DeviceId, string DeviceDirectoryPath, string password)
        {
            ServiceProvider.SwitchContext(InstanceName);
            IParaDevice device = this.GetDevice(DeviceId);

            IFS_System fsSystem = ((IDmObject)device).SearchFirst(typeof(IFS_System)) as IFS_System;

            if (fsSystem == null)
            {
                throw new Exception(string.Format("Device '{0}' has no file system", device));
            }

            Vendor.DriveServiceTool.Abstracts.FileSystemFrame fsClient;
            fsClient = new Vendor.DriveServiceTool.Abstracts.FileSystemFrame(fsSystem);
            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                if (!fsClient.LogIn(Environment.UserName, password))
                {
                    throw new Exception("LogIn on device file system failed!");
                }

                IFS_Folder deviceDirectory = fsClient.GetAbsolutDir(DeviceDirectoryPath);

                List<string> files = new List<string>();

                foreach (IFS_File cfs in deviceDirectory.FsFiles)
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    files.Add(cfs.FsName);
                }

                return files.ToArray();

            }
            finally
            {
                ServiceProvider.SwitchContext(InstanceName);
                fsClient.LogOut();
            }
        }

        /// <summary>
        /// Returns the names of the direct sub folders only. Files in the directory are not listed.
        /// </summary>
        public string[] FileSystem_GetDirectoryInfos(uint DeviceId, string DeviceDirectoryPath, string password)
        {
            ServiceProvider.SwitchContext(InstanceName);
            IParaDevice device = this.GetDevice(DeviceId);

            IFS_System fsSystem = ((IDmObject)device).SearchFirst(typeof(IFS_System)) as IFS_System;

            if (fsSystem == null)
            {
                throw new Exception(string.Format("Device '{0}' has no file system", device));
            }

            Vendor.DriveServiceTool.Abstracts.FileSystemFrame fsClient;
            fsClient = new Vendor.DriveServiceTool.Abstracts.FileSystemFrame(fsSystem);
            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                if (!fsClient.LogIn(Environment.UserName, password))
                {
                    throw new Exception("LogIn on device file system failed!");
                }

                IFS_Folder deviceDirectory = fsClient.GetAbsolutDir(DeviceDirectoryPath);

                List<string> directories = new List<string>();

                foreach (IFS_Folder cfs in deviceDirectory.FsFolders)
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    directories.Add(cfs.FsName);
                }

                return directories.ToArray();

            }
            finally
            {
                ServiceProvider.SwitchContext(InstanceName);
                fsClient.LogOut();
            }
        }

        /// <summary>
        /// The loader sequence starts before the wait message is shown. The finally block closes
        /// the message whether the wait succeeds or not.
        /// </summary>
        private void HexFirmwareFileToDevice_Online(IParaDevice dv, string fileName)
        {
            ServiceProvider.SwitchContext(InstanceName);
            // get a message box
            dv.GetHexLoaderInstance().StartLoaderSequence(fileName);
            IWaitMessage dlTimeMsg = ((IBaseService)Vendor.DriveServiceTool.Abstracts.BService.Instance).WaitMessage;
            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                dlTimeMsg.ShowMessage(string.Format(Properties.Resources.Msg_WaitForDeviceRestart, ((IDmObject)dv).RootPath, fileName));
                try
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    // If waiting for the restart throws, the exception is swallowed and a fixed
                    // 10000 ms sleep is used instead. Either way, 1000 ms more pass before the
                    // device is set online.
                    dv.WaitForDeviceRestartReady();
                }
                catch
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    // in case of error push the thread
                    this.service.Sleep(10000);
                }
                // wait for a while
                this.service.Sleep(1000);
                ((IDmObject)dv).Online = true;
            }
            finally
            {
                ServiceProvider.SwitchContext(InstanceName);
                if (dlTimeMsg != null)
                {
                    dlTimeMsg.Close();
                }
            }
        }

        public Descriptor_Device Device_GetDescription_TCP_IP(string IP, uint deviceTypeId)
        {
            ServiceProvider.SwitchContext(InstanceName);
            return this.Device_GetDescription(InterfaceType.TCP_IP, IP, deviceTypeId);
        }

        public Descriptor_Device Device_GetDescription_UDP(string IP, uint deviceTypeId)
        {
            ServiceProvider.SwitchContext(InstanceName);
            return this.Device_GetDescription(InterfaceType.UDP, IP, deviceTypeId);
        }

        public Descriptor_Device Device_GetDescription_Serial(int port, uint deviceTypeId)
        {
            ServiceProvider.SwitchContext(InstanceName);
            // The port number becomes the address string, so port 3 gives "COM3".
            return this.Device_GetDescription(InterfaceType.Serial, "COM" + port.ToString(), deviceTypeId);
        }

        public Descriptor_Device Device_GetDescription_USB(uint deviceTypeId)
        {
            ServiceProvider.SwitchContext(InstanceName);
            // USB passes an empty address; the device type id alone is passed on with the
            // interface.
            return this.Device_GetDescription(InterfaceType.USB, "", deviceTypeId);
        }

        /// <summary>
        /// Any failure while connecting or identifying returns an empty Descriptor_Device instead
        /// of throwing. Without an open project a temporary "Dummy" project is built, and whatever
        /// EnsureCommunicationNode reports as newly created is removed in the finally block.
        /// </summary>
        public Descriptor_Device Device_GetDescription(InterfaceType itf, string address, uint deviceTypeId)
        {
            ServiceProvider.SwitchContext(InstanceName);
            bool mustDispose_project = false;
            bool mustDispose_node = false;
            bool mustDispose_device = false;
            IProject project = null;
            ICom com = null;
            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                if (this.Project == null)
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    project = new Vendor.DriveServiceTool.Abstracts.BProject("Dummy");
                    mustDispose_project = true;
                }
                else
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    project = this.Project;
                }
                // The two out flags tell the cleanup whether this call created the device or the
                // node under the project.
                com = this.EnsureCommunicationNode(project, itf, address, deviceTypeId, out mustDispose_device, out mustDispose_node);
                com.UpdateDeviceIdentification();
                return new Descriptor_Device(com.DeviceIdentification);
            }
            catch
            {
                ServiceProvider.SwitchContext(InstanceName);
                return new Descriptor_Device();
            }
            finally
            {
                ServiceProvider.SwitchContext(InstanceName);
                try
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    // Only one level is removed, in this order of checks: the temporary project,
                    // else the com object's parent node, else the com object alone. Errors during
                    // removal are ignored so they cannot replace the return value.
                    if (mustDispose_project)
                    {
                        ServiceProvider.SwitchContext(InstanceName);
                        ((IDmObject)project).Online = false;
                        ((Vendor.DriveServiceTool.Abstracts.ADmObject)(project as Vendor.DriveServiceTool.Abstracts.BProject)).Remove();
                    }
                    else if (mustDispose_node)
                    {
                        ServiceProvider.SwitchContext(InstanceName);
                        ((IDmObject)com).Parent.Online = false;
                        ((com as IDmObject).Parent as Vendor.DriveServiceTool.Abstracts.IADmObject).Remove();
                    }
                    else if (mustDispose_device)
                    {
                        ServiceProvider.SwitchContext(InstanceName);
                        ((IDmObject)com).Online = false;
                        (com as Vendor.DriveServiceTool.Abstracts.IADmObject).Remove();
                    }
                }
                catch
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    // nothing
                }
            }
        }

        /// <summary>
        /// Works like Device_GetDescription but has no catch, so connection errors reach the caller
        /// after the same cleanup runs.
        /// </summary>
        public UInt32 Device_GetExactCurrentDeviceID(InterfaceType itf, string address, UInt32 suspectedDeviceTypeId)
        {
            ServiceProvider.SwitchContext(InstanceName);
            bool mustDispose_project = false;
            bool mustDispose_node = false;
            bool mustDispose_device = false;
            IProject project = null;
            ICom com = null;
            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                if (this.Project == null)
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    project = new Vendor.DriveServiceTool.Abstracts.BProject("Dummy");
                    mustDispose_project = true;
                }
                else
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    project = this.Project;

                }
                com = this.EnsureCommunicationNode(project, itf, address, suspectedDeviceTypeId, out mustDispose_device, out mustDispose_node);
                // A baseChannel is asked for its device type id directly. Any other channel first
                // refreshes its identification, then returns its DeviceID.
                if (com is Vendor.DriveServiceTool.belsabex.baseChannel)
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    return ((com as Vendor.DriveServiceTool.belsabex.baseChannel).GetDeviceTypeID());
                }
                else
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    com.UpdateDeviceIdentification();
                    return com.DeviceIdentification.DeviceID;
                }
            }
            finally
            {
                ServiceProvider.SwitchContext(InstanceName);
                try
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    // The same single-level removal as in Device_GetDescription; failures during
                    // removal are swallowed so they do not hide the result or the original
                    // exception.
                    if (mustDispose_project)
                    {
                        ServiceProvider.SwitchContext(InstanceName);
                        ((IDmObject)project).Online = false;
                        ((Vendor.DriveServiceTool.Abstracts.ADmObject)(project as Vendor.DriveServiceTool.Abstracts.BProject)).Remove();
                    }
                    else if (mustDispose_node)
                    {
                        ServiceProvider.SwitchContext(InstanceName);
                        ((IDmObject)com).Parent.Online = false;
                        ((com as IDmObject).Parent as Vendor.DriveServiceTool.Abstracts.IADmObject).Remove();
                    }
                    else if (mustDispose_device)
                    {
                        ServiceProvider.SwitchContext(InstanceName);
                        ((IDmObject)com).Online = false;
                        (com as Vendor.DriveServiceTool.Abstracts.IADmObject).Remove();
                    }
                }
                catch
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    // nothing
                }
            }
        }

    }


}
