using System.Windows.Forms;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Abstracts
{
	/// <summary>
	/// IAParaSet: RDT.IAParaSet
	/// </summary>
	public interface IAParaSet : IADmObject, IParaSet
	{
		/// <summary>
		/// Guid of the dialog bound to this set, stored as a string.
		/// </summary>
		string DialogGuid { get; set; }
		/// <summary>
		/// Optional Platform Call back: After new parameter was included. Correct any aspect the platform does not take care for 
		/// </summary>
		/// <param name="par"></param>
		void OnAfterParameterAdded(IPara par);
		/// <summary>
		/// Optional Platform Call back: After new parameter was removed. Correct any aspect the platform does not take care for 
		/// </summary>
		/// <param name="par"></param>
		void OnAfterParameterRemoved(IPara par);
		/// <summary>
		/// Optional Platform Call back: Reorganize the list internally in the ViewModel in the order any user interface does have.
		/// The platform not necessarily does rebuild the internal list. It only relies on RefreshView
		/// </summary>
		void ReOrganizeParameterList();
		/// <summary>
		/// Writes the settings of this set to the given path.
		/// </summary>
		void SaveSettingToFile(string FactorySettingsFilePath);
		bool TranslatableTextID { get; }
		/// <summary>
		/// Set once the view has been built, so it is not built a second time.
		/// </summary>
		bool ViewInitialisationDone { get; set; }
	}
}
