/*
 * Builds a device file system in memory from the abstract file system classes and checks
 * FileSystemFrame against it. Paths of the form "Volume:/folder/file" are resolved through volumes
 * and folders. Host files are written into the tree and read back, and a missing volume, folder or
 * file is reported. MemStore does the loading that volumes and folders share, and MemFile keeps
 * the bytes it was loaded with.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Xunit;

namespace Abstracts.Tests
{
    /// <summary>The file system of a device held in memory: volumes, folders and files with their contents.</summary>
    public class MemFileSystem : AFS_System
    {
        public MemFileSystem() : base("Device file system") { }
        public override IFS_Volume[] Volumes { get { return SearchBranch<IFS_Volume>(); } }
    }

    /// <summary>
    /// Loading shared by MemVolume and MemFolder, so both replace a file of the same name in the
    /// same way.
    /// </summary>
    static class MemStore
    {
        /// <summary>Stores the host file in the folder, replacing a file of the same name.</summary>
        public static bool Load(AFS_Folder folder, string sourceHostFile)
        {
            FileInfo host = new FileInfo(sourceHostFile);
            IDmObject old = folder.Child(host.Name);
            // Removing the old child first means loading a name again replaces it rather than
            // adding a second child of that name.
            if (old != null) ((ADmObject)old).Remove();
            // The whole host file is read into memory, and the host's last write time becomes the
            // file's time.
            folder.Add(new MemFile(host.Name, File.ReadAllBytes(host.FullName), host.LastWriteTime));
            return true;
        }
    }

    public class MemVolume : AFS_Volume
    {
        public MemVolume(string name) : base(name) { }
        public override bool FsFileLoadFrom(string sourceHostFile, IProgressView progress) { return MemStore.Load(this, sourceHostFile); }
    }

    public class MemFolder : AFS_Folder
    {
        public MemFolder(string name) : base(name) { }
        public override bool FsFileLoadFrom(string sourceHostFile, IProgressView progress) { return MemStore.Load(this, sourceHostFile); }
    }

    public class MemFile : AFS_File
    {
        /// <summary>
        /// Bytes held from loading; FsFileCopyTo writes them unchanged to the host path.
        /// </summary>
        readonly byte[] data;
        public MemFile(string name, byte[] data, DateTime time) : base(name, time, "test") { this.data = data; }
        public override void FsFileCopyTo(string targetHostFile, IProgressView view) { File.WriteAllBytes(targetHostFile, data); }
    }

    public class FileSystemFrameTests
    {
        /// <summary>A device project's file system: volume "Flash" with folders "config" and "config/motor".</summary>
        static MemFileSystem DeviceFileSystem()
        {
            MemFileSystem fs = new MemFileSystem();
            MemVolume flash = new MemVolume("Flash");
            fs.Add(flash);
            MemFolder config = new MemFolder("config");
            flash.Add(config);
            config.Add(new MemFolder("motor"));
            // The frame's operations run against the file system set online.
            fs.Online = true;
            return fs;
        }

        static FileInfo HostFile(string name, string text)
        {
            // Each host file gets its own new folder under temp, so names such as "setting.txt"
            // never clash between cases.
            DirectoryInfo dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()));
            string path = Path.Combine(dir.FullName, name);
            File.WriteAllText(path, text);
            return new FileInfo(path);
        }

        [Fact]
        public void FilesAreWrittenToAndReadFromTheFoldersOfTheDevice()
        {
            FileSystemFrame frame = new FileSystemFrame(DeviceFileSystem());
            FileInfo setting = HostFile("setting.txt", "P100[0];500");

            Assert.True(frame.IsDirExisting("Flash:/config/motor"));
            Assert.Equal("motor", frame.GetAbsolutDir("Flash:/config/motor").TextId);
            // ".." steps up one folder, from "motor" to "config".
            Assert.Equal("config", frame.GetAbsolutDir("Flash:/config/motor/..").TextId);

            Assert.True(frame.WriteFile(setting, "Flash:/config/motor/setting.txt", null));
            // After the write, the device copy counts as up to date with the host file.
            Assert.True(frame.IsFileUpToDate(setting, "Flash:/config/motor/setting.txt"));

            FileInfo back = new FileInfo(Path.Combine(setting.DirectoryName, "back.txt"));
            // The read names "SETTING.TXT", so the lookup of file names ignores case.
            Assert.True(frame.ReadFile(back, "Flash:/config/motor/SETTING.TXT", null));
            Assert.Equal("P100[0];500", File.ReadAllText(back.FullName));
        }

        [Fact]
        public void MissingVolumesFoldersAndFilesAreReported()
        {
            FileSystemFrame frame = new FileSystemFrame(DeviceFileSystem());
            FileInfo host = HostFile("a.txt", "x");

            Assert.False(frame.IsDirExisting("Flash:/config/drive"));
            Assert.False(frame.IsDirExisting("Ram:/config"));
            // A file absent from the device is neither up to date nor readable. Writing into a
            // missing folder throws, and the message names the full device path.
            Assert.False(frame.IsFileUpToDate(host, "Flash:/config/a.txt"));
            Assert.False(frame.ReadFile(new FileInfo(host.FullName + ".back"), "Flash:/config/a.txt", null));
            var ex = Assert.ThrowsAny<Exception>(() => frame.WriteFile(host, "Flash:/nowhere/a.txt", null));
            Assert.Contains("Flash:/nowhere/a.txt", ex.Message);
        }

        [Fact]
        public void RemovingTheEventCallBacksReleasesTheOverwriteSubscribersOfAFolder()
        {
            MemFileSystem fs = DeviceFileSystem();
            FileSystemFrame frame = new FileSystemFrame(fs);
            FileInfo setting = HostFile("setting.txt", "P100[0];500");
            Assert.True(frame.WriteFile(setting, "Flash:/config/setting.txt", null));
            AFS_Folder config = (AFS_Folder)frame.GetAbsolutDir("Flash:/config");
            // A subscriber answering false refuses overwriting a file already in the folder.
            config.AskForOverwrite += file => false;
            Assert.False(config.CanOverwritePossiblyExistingFile(setting.FullName));

            // Removing the callbacks on the file system also detaches the folder's AskForOverwrite
            // subscribers, so the overwrite is allowed again.
            fs.RemoveEventCallBacks();

            Assert.True(config.CanOverwritePossiblyExistingFile(setting.FullName));
        }
    }
}
