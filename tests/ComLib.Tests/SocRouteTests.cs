using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text;
using BelsabexDevice;
using Xunit;

namespace ComLib.Tests
{
    /// <summary>
    /// The ServoOne CM route (device type 20100, the SOC kernel) of the console samples, against the drive stand-in
    /// started as that type: with no parameter cache on the PC the kernel reads the drive's parameter description
    /// (Meta Data:\Parameter\XML\ParameterDataBase.xml of its file system) into its cache and builds the device from it.
    /// </summary>
    [Collection("Drive on the kernels' port")]
    public class SocRouteTests
    {
        /// <summary>
        /// 006 builds the project, describes the drive, shows its axis state and, the drive being a ServoOne CM, loads
        /// the commissioning file its code names into it. That name (S:\Vendor\...\V001_40_04.comdvarc) is relative under
        /// Mono: the library looks it up as one file name in the working directory, the loader then opens its full name,
        /// which Mono (MONO_IOMAP=all) maps to the folders S:/Vendor/... there, so the archive lies at both places.
        /// HOME is a new folder: the kernel finds no cache and writes its own there, which goes with the folder.
        /// </summary>
        [Fact]
        public void ConsoleSample4_BuildsAServoOneCmFromTheDrivesDescription_AndLoadsTheCommissioningFile()
        {
            string folder = Path.Combine(Path.GetTempPath(), "socroute-" + Guid.NewGuid().ToString("N"));
            const string archive = @"S:\Vendor\Firmware\ServoOneCM\Test_SW\V000\V001_40_04\V001_40_04.comdvarc";
            string mapped = Path.Combine(folder, archive.Replace('\\', '/'));
            Directory.CreateDirectory(Path.GetDirectoryName(mapped));
            using (ZipArchive zip = ZipFile.Open(mapped, ZipArchiveMode.Create))
            using (Stream s = zip.CreateEntry("FLASH/fw/app.bin").Open())
                s.Write(Encoding.ASCII.GetBytes("firmware"), 0, 8);
            Process.Start(new ProcessStartInfo("ln", "-s \"" + archive.Replace('\\', '/') + "\" \"" + archive + "\"") { UseShellExecute = false, WorkingDirectory = folder }).WaitForExit();
            try
            {
                using (BelsabexDeviceStandIn drive = new BelsabexDeviceStandIn(IPAddress.Parse(SamplesEndToEndTests.DeviceAddress), 2317, 2319, 20100u, "SOCM-1.xx06", "1.0"))
                {
                    drive.AddFile(@"\FLASH\fw\old.bin", new byte[1]);
                    string output;
                    using (SamplesEndToEndTests.Sample sample = new SamplesEndToEndTests.Sample("ConsoleSample4", "ConsoleSample4.exe", SamplesEndToEndTests.DeviceAddress, folder, folder))
                    {
                        sample.Answer("Do you want to continue (y/n)?", 'y');
                        sample.Answer("Do you want to continue (y/n)?", 'y');
                        sample.Answer("Do you want to restart device now (y/n)?", 'n');
                        sample.Answer("*** ready ***", 'x');
                        output = sample.Output;
                    }
                    Assert.Contains("Device = SOCM-1.xx06", output);
                    Assert.Contains("First axis status: Switch On Disabled", output);
                    Assert.Equal("firmware", Encoding.ASCII.GetString(drive.GetFile(@"\FLASH\fw\app.bin")));
                    // the kernel's cache is the drive's description file as it read it
                    byte[] description = drive.GetFile(StandInParameterDataBase.FilePath);
                    Assert.Contains(Directory.GetFiles(folder, "*.PACF", SearchOption.AllDirectories), f => File.ReadAllBytes(f).SequenceEqual(description));
                }
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
