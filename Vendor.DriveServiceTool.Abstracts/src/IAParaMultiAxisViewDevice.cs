using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Abstracts
{
    /// <summary>
    /// This class serves as representation of a virtual multiaxis device for each axis the device manages.
    /// </summary>
    public interface IAParaMultiAxisViewDevice : IGuiParaDevice, IParaMultiAxisDevice, IAParaDevice
	{
		/// <summary>
		/// Texts for the save groups, index-aligned with the saveGroups flags of ParameterFactory.
		/// </summary>
		string[] saveGroupsText { get; set; }
		string[] saveGroupsIntroduction { get; set; }
		/// <summary>
		/// Buttons are exposed both as the abstract type and through the interface.
		/// </summary>
		AGroupToolButton[] AButtons { get; set; }
        IGroupToolButton[] Buttons { get; set; }
		/// <summary>
		/// Maximum text lengths, used for sizing the view columns.
		/// </summary>
		int MaxParaIntroductionSize
		{
			get;
		}
		int MaxParaNameSize
		{
			get;
		}
		int MaxParaUnitSize
		{
			get;
		}
		int MaxParaValueStringSize
		{
			get;
		}
		/// <summary>
		/// AxisId counts from 1.
		/// </summary>
		IAParaAxis ParaAxisFactory(int AxisId, string TextID);
	}
}
