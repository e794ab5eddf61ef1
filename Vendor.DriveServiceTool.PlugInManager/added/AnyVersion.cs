using System;

namespace Vendor.DriveServiceTool.PlugInManager
{
    /// <summary>
    /// The installer base's version (compared as System.Version when it parses, else as text) with
    /// what the plug-in managers add: "0.0" is the invalid version, which is also the default.
    /// </summary>
    public class AnyVersion : InstallerBase.AnyVersion
    {
        /// <summary>Version "0.0": no version chosen or none allowed.</summary>
        public static AnyVersion InvalidVersion
        {
            get { return new AnyVersion("0.0"); }
        }

        public AnyVersion() : this("0.0") { }
        public AnyVersion(string version) : base(version) { }
        public AnyVersion(Version version) : base(version) { }

        /// <summary>False for the invalid version "0.0".</summary>
        public bool IsValid
        {
            get { return !Equals(InvalidVersion); }
        }
    }
}
