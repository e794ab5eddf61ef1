using System;
using System.IO;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.BaseTools;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.PlugInManager
{
    /// <summary>
    /// A plug-in package file (.dstpackage): a zip of the package folder, holding the package
    /// description "&lt;guid&gt;.package.xml" at its top, the content list and the "assemblies"
    /// folder. Installing extracts it to &lt;plug-in folder&gt;/&lt;guid&gt;/&lt;version&gt; and
    /// registers the extracted description with the package manager.
    /// </summary>
    public class ZipPlugIn
    {
        private readonly PackageManager manager;
        private readonly FileInfo package;

        public ZipPlugIn(PackageManager manager, FileInfo package)
        {
            this.manager = manager;
            this.package = package;
        }

        /// <summary>Reads the package description from the package file without installing it.</summary>
        public IPlugInDefinition LookupPackage()
        {
            string temp = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString() + ".package.xml");
            try
            {
                using (ZentemexZipFile zip = new ZentemexZipFile(package.FullName, false))
                {
                    zip.Extract(DescriptionEntry(zip).FullName, temp);
                }
                return new APlugInDefinition(temp);
            }
            finally
            {
                if (File.Exists(temp)) File.Delete(temp);
            }
        }

        /// <summary>Extracts the package below targetPluginMainDir and registers it.</summary>
        public IPlugInDefinition Install(DirectoryInfo targetPluginMainDir)
        {
            IPlugInDefinition plug = LookupPackage();
            DirectoryInfo target = new DirectoryInfo(Path.Combine(Path.Combine(targetPluginMainDir.FullName, plug.Pguid.ToString()), plug.SWversionString));
            string description = null;
            using (ZentemexZipFile zip = new ZentemexZipFile(package.FullName, false))
            {
                string descriptionEntry = DescriptionEntry(zip).FullName;
                foreach (ZentemexZipFileEntry entry in zip.Entries)
                {
                    if (entry.FileName.Length == 0) continue; // a folder entry
                    // Packages built on Windows name their entries with backslashes.
                    FileInfo file = new FileInfo(Path.Combine(target.FullName, entry.FullName.Replace('\\', Path.DirectorySeparatorChar).Replace('/', Path.DirectorySeparatorChar)));
                    file.Directory.Create();
                    entry.ExtractToFile(file.FullName);
                    if (entry.FullName == descriptionEntry) description = file.FullName;
                }
            }
            manager.RegisterPackage(description);
            return new APlugInDefinition(description);
        }

        private ZentemexZipFileEntry DescriptionEntry(ZentemexZipFile zip)
        {
            foreach (ZentemexZipFileEntry entry in zip.Entries)
            {
                if (entry.FullName == entry.FileName && entry.FileName.EndsWith(".package.xml", StringComparison.OrdinalIgnoreCase))
                    return entry;
            }
            throw new Exception(string.Format("Package file \"{0}\" holds no package description (*.package.xml)!", package.FullName));
        }
    }
}
