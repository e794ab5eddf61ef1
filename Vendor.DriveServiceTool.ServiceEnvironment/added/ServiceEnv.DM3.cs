// Written for a gap of this part: the branch of ServiceEnv.OpenFile for DM3 parameter files (.00d, .00t,
// .00x), which no file held. No import filter for these files is in the build, so the file is reported.
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.ServiceEnvironment
{
    public partial class ServiceEnv
    {
        private void OpenDM3ParaData(string FileName)
        {
            BService.Instance.MessageCollection.AddWarning("No import filter for DM3 parameter files", FileName, "ServiceEnv");
        }
    }

}
