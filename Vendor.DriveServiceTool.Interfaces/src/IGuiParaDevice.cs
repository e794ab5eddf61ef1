/*
 * Declares a device that exposes IGroupToolButton items and can show an IDeviceError against a
 * parent window, returning bool.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.Interfaces
{
	public interface IGuiParaDevice
	{
		Vendor.DriveServiceTool.Interfaces.IGroupToolButton [] Buttons
		{
			get;
		}

		bool ShowDeviceError(IWin32Window Parent,Vendor.DriveServiceTool.Interfaces.IDeviceError error);
	}

    /// <summary>
    /// Each button carries two Guids, Group and its own Guid, so several buttons can share a Group
    /// while keeping separate identities.
    /// </summary>
    public interface IGroupToolButton
    {        
        System.Drawing.Image Icon
        {
	        get;
        }
	
        string Text
        {
	        get;
        }
	
        string ToolTipText
        {
	        get;
        }
	
        bool TextVisible 
        {
	        get;
        }
	
        System.Guid Group
        {
	        get;
        }        
    
	    System.Guid Guid
	    {
		    get;
	    }
    }    
}
