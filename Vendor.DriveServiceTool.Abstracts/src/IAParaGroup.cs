using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.Controls;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Exceptions;

namespace Vendor.DriveServiceTool.Abstracts
{
    /// <summary>
    /// This class may be used by plugin developers to provide user interface files for user interface element dialogues.
    /// This may be parameter sets specific for a type of device
    /// </summary>
    public interface IAParaGroup : IADmObject, IParaGroup
	{
		/// <summary>
		/// True when TextID is a translation key rather than literal text.
		/// </summary>
		bool TranslatableTextID { get; }
        /// <summary>
        /// Guid of the dialog bound to this group, stored as a string.
        /// </summary>
        string DialogGuid { get; set; }
	}
}
