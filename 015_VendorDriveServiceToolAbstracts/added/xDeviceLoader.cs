// Written for the gap `xDeviceLoader`: the loader of the devices with a file system (the belsabex
// devices create it), which loads firmware and settings through that file system as the generic
// file-system loader does. The archive builders (017) ask it for the names and folders it works with.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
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

        /// <summary>Marks a folder that is to be kept although it is empty (an archive drops empty folders).</summary>
        public static void SetEmptyDirFlag(DirectoryInfo dir)
        {
            File.WriteAllText(Path.Combine(dir.FullName, AxLoader.FileFlag_EmptyDirectory), "");
        }

        /// <summary>The top folders of the device's volumes that hold firmware (their name says so).</summary>
        public IFS_Folder[] LoaderContent_FirmwareSoft_Folder { get { return TopFolders(true); } }

        /// <summary>The other top folders of the device's volumes: the application software.</summary>
        public IFS_Folder[] LoaderContent_ApplicationSoft_Folder { get { return TopFolders(false); } }

        /// <summary>
        /// The top folders of the device's volumes, as the device lists them: the file system is read
        /// in a session of its own (logged in as the loader's sessions are), then logged out.
        /// </summary>
        private IFS_Folder[] TopFolders(bool firmware)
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
                foreach (IFS_Folder folder in volume.FsFolders)
                    if (folder.TextId.ToLower(CultureInfo.InvariantCulture).Contains("firmware") == firmware)
                        folders.Add(folder);
            return folders.ToArray();
        }
    }
}
