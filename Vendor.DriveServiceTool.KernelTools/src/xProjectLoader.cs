/*
 * Defines a class whose only members are two public static string fields holding volume names.
 */
using System;
using Vendor.DriveServiceTool.UserControls;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Delegates;
using Vendor.DriveServiceTool;

namespace Vendor.DriveServiceTool.KernelTools
{
    public class xProjectLoader
    {
        
        
        /// <summary>
        /// Static but not readonly or const, so any code can reassign this name at run time.
        /// </summary>
        public static String VolumeName_Project = "Project";
        public static String VolumeName_Devices = "Devices";
    }
}
