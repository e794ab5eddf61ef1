using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Tools;

namespace Vendor.DriveServiceTool.Abstracts
{
    /// <summary>
    /// RDT-IntelliSense Documentation:
    /// RDT already implements a com manager: BL_ComIPS. It is the default module managing the socket adapters, if the platform is not explicitly configured differently
    /// </summary>
    public interface IAIPComManager : IADmObject, IIPComManager
    {
    	/// <summary>
    	/// When true, the scan searches more thoroughly, at the cost of taking longer.
    	/// </summary>
    	bool IntensiveScan { get; set; }
    }
}
