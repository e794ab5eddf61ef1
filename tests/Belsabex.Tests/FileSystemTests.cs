/*
 * Drives xsFS_System over a TCP channel to a BelsabexDeviceStandIn of type 20001 whose files are
 * seeded with AddFile. Each test registers the SO8 kernel assembly, lets the device manager create
 * the belsaBexDevice for the channel, attaches it to the channel and gives it a native parameter
 * set. It then attaches the file system, sets it online, logs in and calls FsUpdate, and only
 * after that reads volumes and files. One test compares listings, size and a copied file byte for
 * byte; the other makes a folder, puts a file into it on the device and expects the folder's
 * refresh to list it.
 */
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using BelsabexDevice;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.belsabex;
using Vendor.DriveServiceTool.Interfaces;
using Xunit;

namespace Belsabex.Tests
{
    public class FileSystemTests
    {
        /// <summary>
        /// The drive's file system as the belsabex channel adds it to a drive on it: present when the
        /// drive answers its version, then its volumes and their files listed, and a file copied to
        /// the PC.
        /// </summary>
        [Fact]
        public void ListsTheDrivesFilesAndCopiesOneToThePc()
        {
            TestService service = TestService.Use();
            // CreateDeviceInstance below resolves type 20001 through this registered assembly.
            service.Devices.Add(typeof(Vendor.DriveServiceTool.SO8Kernel.DeviceTypeRepository).Assembly);
            // Sixty copies of a 12-character line make 720 bytes, the size FsFileSize must report.
            byte[] content = Encoding.ASCII.GetBytes(string.Concat(Enumerable.Repeat("P 100 = 42\r\n", 60)));
            string copy = Path.Combine(Path.GetTempPath(), "belsabex-fs-" + System.Guid.NewGuid().ToString("N") + ".txt");
            using (BelsabexDeviceStandIn device = new BelsabexDeviceStandIn(IPAddress.Parse(TestSettings.DeviceAddress), TestSettings.TcpPort, TestSettings.UdpPort, 20001u))
            {
                // Each path starts with its volume; the listing below expects FLASH first and USER
                // second.
                device.AddFile(@"\FLASH\setup.txt", content);
                device.AddFile(@"\USER\readme.txt", new byte[] { 1, 2, 3 });
                TcpClient client = new TcpClient(TestSettings.DeviceAddress, TestSettings.TcpPort);
                TcpChannel channel = new TcpChannel(TestSettings.DeviceAddress, TestSettings.TcpPort, client.GetStream(), client, true);
                try
                {
                    belsaBexDevice drive = (belsaBexDevice)service.Devices.CreateDeviceInstance(20001u, channel);
                    channel.Add(drive);
                    drive.Add(drive.ParaSetFactory(0, "native"));
                    Assert.True(xsFS_System.IsPresent(drive));

                    xsFS_System fs = new xsFS_System();
                    drive.Add(fs);
                    fs.Online = true;
                    fs.LogIn("user", "");
                    fs.FsUpdate();

                    Assert.Equal(new[] { "FLASH", "USER" }, fs.Volumes.Select(v => v.FsName).ToArray());
                    IFS_Volume volume = fs.Volumes[0];
                    Assert.Equal(new[] { "setup.txt" }, volume.FsFiles.Select(f => f.FsName).ToArray());
                    Assert.Equal(new[] { "readme.txt" }, fs.Volumes[1].FsFiles.Select(f => f.FsName).ToArray());

                    IFS_File file = volume.FsFiles[0];
                    Assert.Equal((uint)content.Length, file.FsFileSize);
                    file.FsFileCopyTo(copy, true);
                    // Comparing every byte checks that the whole file came across, not only its
                    // length.
                    Assert.Equal(content, File.ReadAllBytes(copy));
                }
                finally
                {
                    channel.Close();
                    File.Delete(copy);
                }
            }
        }

        /// <summary>A folder made on the drive lists the files put into it when it is refreshed.</summary>
        [Fact]
        public void A_new_folder_lists_its_files_on_refresh()
        {
            TestService service = TestService.Use();
            service.Devices.Add(typeof(Vendor.DriveServiceTool.SO8Kernel.DeviceTypeRepository).Assembly);
            using (BelsabexDeviceStandIn device = new BelsabexDeviceStandIn(IPAddress.Parse(TestSettings.DeviceAddress), TestSettings.TcpPort, TestSettings.UdpPort, 20001u))
            {
                device.AddFile(@"\USER\readme.txt", new byte[] { 1, 2, 3 });
                TcpClient client = new TcpClient(TestSettings.DeviceAddress, TestSettings.TcpPort);
                TcpChannel channel = new TcpChannel(TestSettings.DeviceAddress, TestSettings.TcpPort, client.GetStream(), client, true);
                try
                {
                    belsaBexDevice drive = (belsaBexDevice)service.Devices.CreateDeviceInstance(20001u, channel);
                    channel.Add(drive);
                    drive.Add(drive.ParaSetFactory(0, "native"));
                    xsFS_System fs = new xsFS_System();
                    drive.Add(fs);
                    fs.Online = true;
                    fs.LogIn("user", "");
                    fs.FsUpdate();

                    // The folder is made through the file system; the file is then added on the
                    // device side only, so the folder's own refresh is what must reveal it.
                    IFS_Folder folder = fs.Volumes[0].FsMakeSubFolder("logs", System.DateTime.Now, "user");
                    device.AddFile(@"\USER\logs\a.txt", new byte[] { 4 });
                    folder.FsUpdate(false);
                    Assert.Equal(new[] { "a.txt" }, folder.FsFiles.Select(f => f.FsName).ToArray());
                }
                finally
                {
                    channel.Close();
                }
            }
        }
    }
}
