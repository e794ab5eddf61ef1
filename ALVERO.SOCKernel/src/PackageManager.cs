using System;
using System.Resources;
using System.IO;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.SOCKernel
{
    /// <summary>
    /// Access static info and execute some commands on the package.
    /// </summary>
    public class PackageManager : IPackage
    {
        #region IPackage Members
        /// <summary>
        /// Changes the package status.
        /// </summary>
        /// <param name="New">The New.</param>
        /// <returns>Returns true if it could set the software status to the new state.</returns>
        public bool ChangePackageStatus(SoftwareStatus New)
        {
            // The package status is never changed; every request reports failure.
            return false;
        }

        /// <summary>
        /// Gets the plug information.
        /// </summary>
        /// <value>The plug information.</value>
        public IPlugInDefinition PlugInfo
        {
            get
            {
                var fo = new System.IO.FileInfo(new Uri(System.Reflection.Assembly.GetAssembly( this.GetType()).CodeBase).LocalPath);
                var plugin = new APlugInDefinition( this.GetType().Assembly);
                // Only the file name is kept, under the relative folder assemblies. A new
                // definition is built on every read.
                plugin.DeviceKernelPathString = new[] {Path.Combine("assemblies", fo.Name)};
                return plugin;
            }
        }
        #endregion
    }
}
