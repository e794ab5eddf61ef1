/*
 * Describes a plug-in package and can be built three ways: empty, from the attributes of a loaded
 * assembly, or from a path, where an xml description is deserialized and copied in and an assembly
 * file only has its metadata read. The path strings are stored relative to the plug-in folder and
 * are only resolved when the FileInfo and DirectoryInfo properties are read. Those properties
 * therefore give full paths only once PlugInExeDirectory is set. KernelVersionString carries
 * ALVERO_KernelVersion through xml, because the Version property itself is not serialized.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Serialization;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Abstracts
{
    /// <summary>
    /// Description of a plug-in package: name, vendor, versions, status and the paths of its
    /// kernel and visualisation assemblies and its firmware data, relative to the plug-in folder.
    /// It is read from a package description file (xml) or from the attributes of an assembly.
    /// </summary>
    [Serializable]
    [XmlRoot("PlugInDefinition")]
    public class APlugInDefinition : IPlugInDefinition
    {
        /// <summary>
        /// XmlSerializer also calls this constructor before it fills properties from the xml. The
        /// path arrays therefore start empty, so ToFiles and CopyFrom never see null from an
        /// instance built here.
        /// </summary>
        public APlugInDefinition()
        {
            DeviceKernelPathString = new string[0];
            DeviceVisualizationPathString = new string[0];
            SoftwareStatus = SoftwareStatus.Valid;
            PlugInType = PlugInType.Full;
            DialogManager = new ADialogManager();
            DependendOfPlugIn = new Guid[0];
        }

        /// <summary>Reads the description from the attributes of the package assembly.</summary>
        public APlugInDefinition(Assembly assembly) : this()
        {
            AssemblyName an = assembly.GetName();
            AssemblyTitleAttribute title = Attribute.GetCustomAttribute(assembly, typeof(AssemblyTitleAttribute)) as AssemblyTitleAttribute;
            // An empty title counts as missing, so the assembly's simple name is used instead.
            Name = title != null && title.Title.Length > 0 ? title.Title : an.Name;
            AssemblyDescriptionAttribute descr = Attribute.GetCustomAttribute(assembly, typeof(AssemblyDescriptionAttribute)) as AssemblyDescriptionAttribute;
            Introduction = descr != null ? descr.Description : string.Empty;
            AssemblyCompanyAttribute company = Attribute.GetCustomAttribute(assembly, typeof(AssemblyCompanyAttribute)) as AssemblyCompanyAttribute;
            Vendor = company != null ? company.Company : string.Empty;
            AssemblyFileVersionAttribute fv = Attribute.GetCustomAttribute(assembly, typeof(AssemblyFileVersionAttribute)) as AssemblyFileVersionAttribute;
            SWversionString = fv != null ? fv.Version : an.Version.ToString();
            GuidAttribute guid = Attribute.GetCustomAttribute(assembly, typeof(GuidAttribute)) as GuidAttribute;
            // Without a GuidAttribute, Pguid stays Guid.Empty and UniqueID falls back to the
            // upper-cased name.
            if (guid != null) Pguid = new Guid(guid.Value);
            // The kernel version the package was built against is that of the Abstracts it references.
            ALVERO_KernelVersion = typeof(APlugInDefinition).Assembly.GetName().Version;
            // Starts from the loaded Abstracts version, then takes the referenced version when the
            // package references Abstracts. If several references match, the last one wins.
            foreach (AssemblyName r in assembly.GetReferencedAssemblies())
                if (r.Name == typeof(APlugInDefinition).Assembly.GetName().Name) ALVERO_KernelVersion = r.Version;
            PlugInType = PlugInType.Full;
            // Location is empty for an assembly loaded from bytes, and PlugInExeDirectory then
            // stays null. Parent is used because the assembly sits in a subfolder of the plug-in
            // folder, matching the layout built by the path constructor.
            if (!string.IsNullOrEmpty(assembly.Location))
                PlugInExeDirectory = new FileInfo(assembly.Location).Directory.Parent;
        }

        /// <summary>
        /// Reads the description of the package at the path: a description file (xml) is read as
        /// it is, of an assembly only the name and version are read (it is not loaded).
        /// </summary>
        public APlugInDefinition(string packagePath) : this()
        {
            FileInfo file = new FileInfo(packagePath);
            if (string.Equals(file.Extension, ".xml", StringComparison.OrdinalIgnoreCase))
            {
                APlugInDefinition read;
                // The null XmlResolver stops the reader from fetching external DTDs or entities
                // named in the file.
                using (XmlReader reader = new XmlTextReader(file.OpenText()) { XmlResolver = null })
                    read = (APlugInDefinition)new XmlSerializer(typeof(APlugInDefinition)).Deserialize(reader);
                // A constructor cannot replace this, so the file is deserialized into a second
                // instance and copied over. The xml lies in the plug-in folder itself, so its own
                // directory is the base for relative paths.
                CopyFrom(read);
                PlugInExeDirectory = file.Directory;
            }
            else
            {
                // Reads the assembly manifest without loading the assembly. It throws
                // BadImageFormatException for a file that is not an assembly.
                AssemblyName an = AssemblyName.GetAssemblyName(file.FullName);
                Name = an.Name;
                FileVersionInfo fvi = FileVersionInfo.GetVersionInfo(file.FullName);
                SWversionString = string.IsNullOrEmpty(fvi.FileVersion) ? an.Version.ToString() : fvi.FileVersion;
                PlugInExeDirectory = file.Directory.Parent;
                // For example, Plug\Kernel\Dev.dll gives base Plug and stored path Kernel\Dev.dll.
                // DeviceKernelPath then resolves it back to Plug\Kernel\Dev.dll.
                DeviceKernelPathString = new[] { Path.Combine(file.Directory.Name, file.Name) };
            }
        }

        /// <summary>Reads the description of the package file (see the string overload).</summary>
        public APlugInDefinition(FileInfo packageFile) : this(packageFile.FullName) { }

        /// <summary>
        /// Copies only the serialized properties. PlugInExeDirectory and DialogManager are left as
        /// they are on this instance, and null arrays become empty ones.
        /// </summary>
        private void CopyFrom(APlugInDefinition o)
        {
            Name = o.Name; Introduction = o.Introduction; Vendor = o.Vendor; SWversionString = o.SWversionString;
            KernelVersionString = o.KernelVersionString; Pguid = o.Pguid; ParentPlugIn = o.ParentPlugIn; DependendOfPlugIn = o.DependendOfPlugIn ?? new Guid[0];
            SoftwareStatus = o.SoftwareStatus; PlugInType = o.PlugInType;
            DeviceKernelPathString = o.DeviceKernelPathString ?? new string[0];
            DeviceVisualizationPathString = o.DeviceVisualizationPathString ?? new string[0];
            FirmDataFolderString = o.FirmDataFolderString;
        }

        public string Name { get; set; }
        public string Introduction { get; set; }
        public string Vendor { get; set; }
        public string SWversionString { get; set; }
        public Guid Pguid { get; set; }
        public Guid ParentPlugIn { get; set; }
        public Guid[] DependendOfPlugIn { get; set; }
        public SoftwareStatus SoftwareStatus { get; set; }
        public PlugInType PlugInType { get; set; }
        public string[] DeviceKernelPathString { get; set; }
        public string[] DeviceVisualizationPathString { get; set; }
        public string FirmDataFolderString { get; set; }

        [XmlIgnore]
        public Version ALVERO_KernelVersion { get; set; }
        /// <summary>ALVERO_KernelVersion as text, for the description file.</summary>
        [XmlElement("ALVERO_KernelVersion")]
        public string KernelVersionString
        {
            get { return ALVERO_KernelVersion != null ? ALVERO_KernelVersion.ToString() : null; }
            // Null or empty text gives a null version, while malformed text such as "abc" makes
            // new Version throw.
            set { ALVERO_KernelVersion = string.IsNullOrEmpty(value) ? null : new Version(value); }
        }

        /// <summary>The package: its guid, else its name.</summary>
        [XmlIgnore]
        public string UniqueID { get { return Pguid != Guid.Empty ? Pguid.ToString() : (Name ?? string.Empty).ToUpperInvariant(); } }
        /// <summary>
        /// SoftwareStatus plays no part in validity; only a non-empty name and a type other than
        /// Invalid do.
        /// </summary>
        [XmlIgnore]
        public bool IsValid { get { return !string.IsNullOrEmpty(Name) && PlugInType != PlugInType.Invalid; } }
        [XmlIgnore]
        public DirectoryInfo PlugInExeDirectory { get; set; }
        [XmlIgnore]
        public FileInfo[] DeviceKernelPath { get { return ToFiles(DeviceKernelPathString); } }
        [XmlIgnore]
        public FileInfo[] DeviceVisualizationPath { get { return ToFiles(DeviceVisualizationPathString); } }
        [XmlIgnore]
        public DirectoryInfo FirmDataFolder
        {
            // Null when no folder is described. A relative folder is resolved against the plug-in
            // folder.
            get { return FirmDataFolderString == null ? null : new DirectoryInfo(Resolve(FirmDataFolderString)); }
        }
        [XmlIgnore]
        public IDialogManager DialogManager { get; set; }

        private string Resolve(string relative)
        {
            // Path.Combine returns the second argument unchanged when it is rooted, so absolute
            // paths stored in the description bypass the plug-in folder.
            return PlugInExeDirectory == null ? relative : Path.Combine(PlugInExeDirectory.FullName, relative);
        }
        private FileInfo[] ToFiles(string[] paths)
        {
            // A new array is built on every read, so later changes to the path strings or the base
            // folder show up at once.
            return paths == null ? new FileInfo[0] : Array.ConvertAll(paths, p => new FileInfo(Resolve(p)));
        }

        /// <summary>
        /// For example, Name "Drive" and SWversionString "2.1.0" give "Drive V2.1.0".
        /// </summary>
        public override string ToString() { return string.Format("{0} V{1}", Name, SWversionString); }
    }
}
