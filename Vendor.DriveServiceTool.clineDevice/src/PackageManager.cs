using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.clineDevice
{
	public class PackageManager : IPackage
	{
		#region IFirmwarePackage Members

		/// <summary>
		/// The package does not change its status: always false, as the other cline packages.
		/// </summary>
		public bool ChangePackageStatus(SoftwareStatus New)
		{
			return false;
		}

		/// <summary>
		/// Gets the plug in metadata.
		/// </summary>
		/// <value>The plug info.</value>
		public IPlugInDefinition PlugInfo
		{
			get
			{
                APlugInDefinition PlugInfo = new APlugInDefinition (this.GetType ().Assembly);

                // CodeBase is a URI, so it goes through Uri.LocalPath before FileInfo can take the
                // bare file name.
                string FileName = new FileInfo (new Uri (System.Reflection.Assembly.GetAssembly (this.GetType ()).CodeBase).LocalPath).Name;
                // Paths are relative to the host's plug-in folder. Kernel and visualization both
                // point to this same assembly.
                PlugInfo.DeviceKernelPathString = new string [] { Path.Combine ("assemblies", FileName) };
                PlugInfo.DeviceVisualizationPathString = new string [] { Path.Combine ("assemblies", FileName) };
                PlugInfo.FirmDataFolderString = "firmdata";
                
                return PlugInfo;
			}
		}
		#endregion
	}
}
