/*
 * Describes this kernel as a plug-in whose definition points at its own assembly file under an
 * "assemblies" folder and names "firmdata" as the firmware folder.
 */
namespace Vendor.DriveServiceTool.KernelCDA3000
{
	using System;
	using System.IO;
	using System.Reflection;

	using Vendor.DriveServiceTool.Abstracts;
	using Vendor.DriveServiceTool.Interfaces;


	public class PackageManager
	: IPackage
	{
		public bool ChangePackageStatus( SoftwareStatus New )
		{
			throw new NotImplementedException();
		}

		public IPlugInDefinition PlugInfo
		{
			get
			{

				APlugInDefinition result = new APlugInDefinition( GetType().Assembly );

				// CodeBase is a file URI; LocalPath turns it into a path and Name keeps only the
				// file name, so a path ending in X.dll becomes "assemblies" combined with X.dll.
				FileInfo fltrFInfo = new FileInfo( new Uri( Assembly.GetAssembly( GetType() ).CodeBase ).LocalPath );
				string fltrKernelFileName = fltrFInfo.Name;
				result.DeviceKernelPathString = new string[] { Path.Combine( "assemblies", fltrKernelFileName ) };

				result.FirmDataFolderString = "firmdata";
				return result;
			}
		}
	}
}
