using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.AdminTools
{
    /// <summary>
    /// A pane of the parameter view editor that edits one node's row: TakeData writes the pane's
    /// fields back into the view before the pane is left.
    /// </summary>
    internal interface IParaViewObject
    {
        void TakeData();
    }
}

namespace Vendor.DriveServiceTool.AdminTools
{
    /// <summary>One parameter view file in the view table: its header data, file data and its place in the derivation tree.</summary>
    public class ParameterViewTableElement
    {
        public string Name = "";
        public string Path = "";
        public long FileSize;
        public string DeviceFamily = "";
        public uint DeviceId;
        public double VersionLow;
        public double VersionHigh;
        public string Originator = "";
        public DateTime OriginDate;
        public string ViewComment = "";
        public string BaseViewPath = "";
        /// <summary>0 marks the device's global view; -1 any other.</summary>
        public int ActiveLevel = -1;
        public int Level;
        public int TotalGroupSize;
        public ParameterViewTableElement ParentView;
        public List<ParameterViewTableElement> Derivative = new List<ParameterViewTableElement>();

        public override string ToString()
        {
            return Name;
        }
    }
}
