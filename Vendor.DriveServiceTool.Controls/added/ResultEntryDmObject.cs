using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Controls
{
    /// <summary>
    /// A wiki hit on an object of the project: Obj is the object the hit is listed under (its
    /// group, signal container or device), FocusObject the object that matched.
    /// </summary>
    public class ResultEntryDmObject : ResultEntry
    {
        public ResultEntryDmObject()
        {
            WhatType = WikiResultFrameType.DmObject;
        }

        public IDmObject Obj { get; set; }

        public IDmObject FocusObject { get; set; }
    }
}
