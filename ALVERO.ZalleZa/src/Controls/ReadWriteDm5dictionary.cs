/*
 * Declares two plain data types: a record of public string fields pairing an identifier with
 * English and German texts plus profile and directory-path strings, and a two-value read-or-write
 * enum.
 */
using System.Windows.Forms;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.Communication;
using Vendor.DriveServiceTool.DataModel;
using Vendor.DriveServiceTool.Events;
using Vendor.DriveServiceTool.ParaModels;
using Vendor.DriveServiceTool.Resources;
using Vendor.DriveServiceTool.Instruments;
using Vendor.DriveServiceTool.SE.ZalleZa.HelperClasses;
using DriveConnector;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.SE.ZalleZa.Controls
{
    public class CultureDictData
    {
        public string Id;
        public string English;
        public string German;
        public string Profile;
        public string DirPath;
    }

    public enum ReadWrite
    {
        Read,
        Write
    }
}
