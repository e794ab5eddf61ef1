using System;
using System.Collections.Generic;
using System.IO;
using Vendor.DriveServiceTool.cline;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Cline.Tests
{
    /// <summary>The service of the tests: the base service with a plug-in and a device manager.</summary>
    public class TestService : BService
    {
        public static TestService Use()
        {
            TestService s = BService.Instance as TestService;
            return s ?? new TestService();
        }

        private TestService() { }

        private readonly IPlugInManager plugIns = new Vendor.DriveServiceTool.PlugInManager.PlugInManager();
        public IDeviceManager Devices = new Vendor.DriveServiceTool.DeviceManager.DeviceManager();

        public override IPlugInManager PlugInManager { get { return plugIns; } }
        public override IDeviceManager DeviceManager { get { return Devices; } }
    }

    /// <summary>The test settings (device.settings beside the test assembly).</summary>
    public static class TestSettings
    {
        static readonly Dictionary<string, string> values = Read();

        static Dictionary<string, string> Read()
        {
            var d = new Dictionary<string, string>();
            foreach (string line in File.ReadAllLines(Path.Combine(TestDirectory, "device.settings")))
            {
                int eq = line.IndexOf('=');
                if (!line.StartsWith("#") && eq > 0) d[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
            }
            return d;
        }

        public static string TestDirectory { get { return Path.GetDirectoryName(new Uri(typeof(TestSettings).Assembly.CodeBase).LocalPath); } }
        /// <summary>The number n of the serial port COMn.</summary>
        public static int ClinePort { get { return int.Parse(values["ClinePort"]); } }
        public static uint Baudrate { get { return uint.Parse(values["Baudrate"]); } }

        /// <summary>The channel of the drive on the manager's port, opened as the program opens it (the manager online, then its Open).</summary>
        public static clineChannel Open(RS232 manager)
        {
            manager.Online = true;
            return (clineChannel)manager.Open();
        }
    }
}
