using System;
using System.IO;
using System.Reflection;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.SO8.PSU.Visu_Kernel
{
    public class OEM
    {
        /// <summary>
        /// Name of the Package 
        /// </summary>
        public const string PackageName_ServoOnePSU = "IXMETOR-PSU-Visu";

        /// <summary>
        /// Introduction text of the Package 
        /// </summary>
        public const string PackageIntro_ServoOnePSU = "Visualization of Power Supply Units";
    }

	/// <summary>
    /// This class sets plugIn properties to setup this project as plugIn
    /// </summary>
    public class PackageManager : IPackage
    {
        #region Public Properties

        /// <summary>
        /// Properties definition of this package
        /// </summary>
        public IPlugInDefinition PlugInfo
        {
            // A new definition is built on every read, so changes made to a returned instance do
            // not persist.
            get
            {
                APlugInDefinition info = new APlugInDefinition(this.GetType().Assembly);
                // The kernel path uses the file name this assembly was actually loaded from, so
                // renaming the DLL keeps the registration pointing at itself; CodeBase is a URI,
                // hence the Uri-to-LocalPath conversion.
                string dllFileName = new FileInfo(new Uri(Assembly.GetAssembly(this.GetType()).CodeBase).LocalPath).Name;
                info.DeviceKernelPathString = new String[] { Path.Combine("assemblies", dllFileName) };
                info.DeviceVisualizationPathString = new String[] { Path.Combine("assemblies", "ALVERO.SO8_PSU_Visualization.dll") };

                info.FirmDataFolderString = "firmdata";

                //Add the PlugIn-Guid of all your needed plugIns
                info.DependendOfPlugIn = new Guid[] { info.ParentPlugIn, new Guid("34FA84C0-6806-42CC-963F-4F5F763C994F") };

                return info;
            }
        }
        #endregion

        #region Public Methodes

        //Not in use by submodul
        public bool ChangePackageStatus(SoftwareStatus New)
        {
            // Callers must expect this exception; status changes are never applied.
            throw new NotSupportedException();
        }
        #endregion
    }
}
