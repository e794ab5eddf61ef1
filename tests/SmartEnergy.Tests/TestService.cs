using System;
using System.Collections.Generic;
using System.IO;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SmartEnergy.Tests
{
    /// <summary>The service of the kernel tests: the base service with a plug-in and a device manager.</summary>
    public class TestService : BService
    {
        public static TestService Use()
        {
            TestService s = BService.Instance as TestService;
            return s ?? new TestService();
        }

        private TestService() { Directories = new TestDirectories(); }

        private readonly IPlugInManager plugIns = new Vendor.DriveServiceTool.PlugInManager.PlugInManager();
        public IDeviceManager Devices = new Vendor.DriveServiceTool.DeviceManager.DeviceManager();

        public override IPlugInManager PlugInManager { get { return plugIns; } }
        public override IDeviceManager DeviceManager { get { return Devices; } }

        /// <summary>Opens the project (null: none), whose active device the views that work on it find.</summary>
        public void SetProject(IProject project) { Project = project; }
    }

    /// <summary>The directories of the test service: the documents and the plug-ins' databases folder are beside the test assembly.</summary>
    public class TestDirectories : BDirectories
    {
        public TestDirectories()
        {
            MyDocumentsOEMFolder = Path.Combine(Path.GetDirectoryName(new Uri(typeof(TestDirectories).Assembly.CodeBase).LocalPath), "Documents");
        }

        public override string[] DirDataBases(uint DeviceId)
        {
            return new[] { Directory.CreateDirectory(Path.Combine(Path.GetDirectoryName(new Uri(typeof(TestDirectories).Assembly.CodeBase).LocalPath), "DataBases")).FullName };
        }
    }

    /// <summary>The test settings (device.settings beside the test assembly).</summary>
    public static class TestSettings
    {
        static readonly Dictionary<string, string> values = Read();

        static Dictionary<string, string> Read()
        {
            var d = new Dictionary<string, string>();
            string dir = Path.GetDirectoryName(new Uri(typeof(TestSettings).Assembly.CodeBase).LocalPath);
            foreach (string line in File.ReadAllLines(Path.Combine(dir, "device.settings")))
            {
                int eq = line.IndexOf('=');
                if (!line.StartsWith("#") && eq > 0) d[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
            }
            return d;
        }

        public static string DeviceAddress { get { return values["DeviceAddress"]; } }
        public static int SeTcpPort { get { return int.Parse(values["SeTcpPort"]); } }
        public static int SeUdpPort { get { return int.Parse(values["SeUdpPort"]); } }
    }
}
