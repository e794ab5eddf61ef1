/*
 * Small static helpers for the host application's UI: one brings the main form's messages panel to
 * the front by reflection, and the other passes an exception to the base service's handler.
 */
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.Controls.StateModules;
using Vendor.DriveServiceTool.GeneralResources.Collections;
using Vendor.DriveServiceTool.GeneralResources.Handbook;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.IFrame.Framework;
using Vendor.DriveServiceTool.Instruments;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.OEM_Resources;
using Vendor.DriveServiceTool.ParaInstrumentsLibrary;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.belsabex;
using System.Reflection;

public class GUIHelper
{

    public static void BringMessagesToFront()
    {
        BindingFlags bFlags = BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.Public;
        var mainform = (BService.Instance as IRegisterService).MainForm;
        // Reads the field named Messages_dockableWindow, public or not, by reflection. Renaming
        // that field on the main form type breaks this call at run time, not at compile time.
        var msgct = mainform.GetType().GetField("Messages_dockableWindow", bFlags).GetValue(mainform);
        msgct.GetType().GetMethod("Activate").Invoke(msgct, null);
    }

    /// <summary>
    /// Casts the AException to IException and hands it to ProceedException with null as the second
    /// argument.
    /// </summary>
    public static void ShowException(AException aException)
    {
        ((IBaseService)BService.Instance).ProceedException((IException)aException, null);
    }
}
