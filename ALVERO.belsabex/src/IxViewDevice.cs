/*
 * Declares what a device offers the GUI: save-group texts and introductions, tool buttons in two
 * typed views, size limits for parameter strings, and an axis factory.
 */
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.belsabex
{
    public interface IxViewDevice: IGuiParaDevice, IAParaDevice
    {
        string[] saveGroupsText { get; set; }
        string[] saveGroupsIntroduction { get; set; }
        
        AGroupToolButton[] AButtons { get; set; }
        IGroupToolButton[] Buttons { get; set; }
        int MaxParaIntroductionSize { get; }
        int MaxParaNameSize { get; }
        int MaxParaUnitSize { get; }
        int MaxParaValueStringSize { get; }

        IAParaAxis ParaAxisFactory(int AxisId, string TextID);
    }
}
