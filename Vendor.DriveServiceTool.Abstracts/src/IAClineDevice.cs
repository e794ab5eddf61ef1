using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Abstracts
{
    /// <summary>
    /// This class gives access to c-Line specific parameter handling (e.g. ParaCommands).
    /// Functionality may be provided in the platform.
    /// </summary>     
	public interface IAClineDevice : IAParaDevice, IClineDevice
	{
        /// <summary>
        /// New: Provide a very new parameter script detector for ParaCommandEntry
        /// </summary>
        /// <returns>A new object, which implements a parameter(Para)-detector for a ParaCommandList</returns>
        object GetParaScriptDetector(object Bus, uint ID);
	}
}
