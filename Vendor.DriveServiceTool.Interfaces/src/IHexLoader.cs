using System.Windows.Forms;

namespace Vendor.DriveServiceTool.Interfaces
{	
	/// <summary>
	/// The hex loader interface supports you with file selection for any
    /// assembly line selection. In the most cases the Drive Service Tool 
    /// or the PlcLib, remotes you to use the save and load dialogues. By
    /// using this interface you could have a more detailed control of the
    /// hex load process. For example you can choose every assembly line,
    /// even compile a non-predefined version, which cannot be selected 
    /// from the main assembly configuration, you are able to select a special
    /// interface, that should be used to communicate with the device during
    /// the load process, or what device it should search for, before the 
    /// selection of the hex file.
	/// </summary>
	public interface IHexLoader
	{
		/// <summary>
		/// Returns false if the load sequence failed or was not started.
		/// </summary>
		bool StartLoaderSequence(string filePath);
		/// <summary>
		/// Chooses the interface, address and variant explicitly rather than using the defaults.
		/// </summary>
		bool StartLoaderSequence(string filePath, Vendor.DriveServiceTool.Interfaces.InterfaceType itf, string address, string variant);
		bool DoFinalPostLoaderChecks{get;}
		/// <summary>
		/// Returns false if the user cancelled; FilePath is only meaningful on true.
		/// </summary>
		bool SelectHexFile(IWin32Window parentForm, out string FilePath);		
		bool IsValid {get;}

		/// <summary>
		/// Loading should only be attempted when a loader context is available.
		/// </summary>
		bool HasLoaderContextAvailable {get;}
	}
}
