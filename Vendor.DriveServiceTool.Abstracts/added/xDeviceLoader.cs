// Written for the gap `xDeviceLoader`: the loader of the devices with a file system (the belsabex
// devices create it), which loads firmware and settings through that file system as the generic
// file-system loader does; the setting files of an archive go to its setting handlers, as AxLoader hands
// them. The archive builders (017) ask it for the names and folders it works with.
using System;
using System.Collections.Generic;
using System.IO;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Abstracts
{
    public class xDeviceLoader : AGenericFsXloader
    {
        private readonly IFS_System fileSystem;

        public xDeviceLoader(IParaDevice device, IFS_System sys) : base(device, sys) { fileSystem = sys; }

        public static string VolumeName_SoftwareUpdate { get { return AxLoader.VolumeName_SoftwareUpdate; } }
        public static string VolumeName_DeviceSetting { get { return AxLoader.VolumeName_DeviceSetting; } }
        public static string FileFlag_RestoreDeviceSetting { get { return AxLoader.FileFlag_RestoreDeviceSetting; } }

        /// <summary>Raised with the setting files of a loaded archive (its device setting folder).</summary>
        public override event IxloaderActionDelegate DoSettingDownLoad;

        /// <summary>
        /// Loads an unpacked archive: the files of its device setting folder, which is no folder of the device's file
        /// system, go to the DoSettingDownLoad handlers (as AxLoader hands them) once the others are in the file system.
        /// </summary>
        public override LoaderReturnCode Load(DirectoryInfo dir, string password, IProgressView progressDevice, IProgressView progressDetails)
        {
            DirectoryInfo[] settingDirs = dir.GetDirectories(VolumeName_DeviceSetting, SearchOption.AllDirectories);
            if (settingDirs.Length == 0) return base.Load(dir, password, progressDevice, progressDetails);
            DirectoryInfo settings = new DirectoryInfo(dir.FullName + "_" + Path.GetRandomFileName());
            settingDirs[0].MoveTo(settings.FullName);
            try
            {
                LoaderReturnCode result = dir.GetFiles("*.*", SearchOption.AllDirectories).Length == 0
                    ? LoaderReturnCode.Ok : base.Load(dir, password, progressDevice, progressDetails);
                FileInfo[] files = settings.GetFiles("*.dmdvadj", SearchOption.AllDirectories);
                if (result == LoaderReturnCode.Ok && files.Length > 0 && DoSettingDownLoad != null)
                    result = DoSettingDownLoad(this, files);
                return result;
            }
            finally
            {
                settings.Delete(true);
            }
        }

        /// <summary>Marks a folder that is to be kept although it is empty (an archive drops empty folders).</summary>
        public static void SetEmptyDirFlag(DirectoryInfo dir)
        {
            File.WriteAllText(Path.Combine(dir.FullName, AxLoader.FileFlag_EmptyDirectory), "");
        }

        /// <summary>The folders of the device's software update volume that hold files: the firmware.</summary>
        public IFS_Folder[] LoaderContent_FirmwareSoft_Folder { get { return LoaderFolders(true); } }

        /// <summary>The folders of the device's other volumes that hold files: the application software.</summary>
        public IFS_Folder[] LoaderContent_ApplicationSoft_Folder { get { return LoaderFolders(false); } }

        /// <summary>
        /// The folders that hold files (the builders take a folder's files), in the software update volume or in
        /// the others, as the device lists them: the file system is read in a session of its own (logged in as
        /// the loader's sessions are), then logged out.
        /// </summary>
        private IFS_Folder[] LoaderFolders(bool firmware)
        {
            List<IFS_Folder> folders = new List<IFS_Folder>();
            if (fileSystem == null) return folders.ToArray();
            FileSystemFrame frame = new FileSystemFrame(fileSystem);
            if (frame.LogIn())
            {
                try { frame.Update(); }
                finally { frame.TryLogOut(); }
            }
            foreach (IFS_Volume volume in fileSystem.Volumes)
                if ((volume.TextId == VolumeName_SoftwareUpdate) == firmware)
                    AddFoldersWithFiles(volume, folders);
            return folders.ToArray();
        }

        private static void AddFoldersWithFiles(IFS_Folder parent, List<IFS_Folder> folders)
        {
            foreach (IFS_Folder folder in parent.FsFolders)
            {
                if (folder.FsFiles.Length > 0) folders.Add(folder);
                AddFoldersWithFiles(folder, folders);
            }
        }
    }
}
