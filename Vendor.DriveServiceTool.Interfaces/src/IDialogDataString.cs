using System;

namespace Vendor.DriveServiceTool.Interfaces
{
    /// <summary>
    /// Describes a dialog entry as strings; Guid here is text, unlike the Guid-typed identifier on
    /// ISignature.
    /// </summary>
    public interface IDialogDataString
    {
        string Description { get; set; }
        string FullTypeName { get; set; }
        string Guid { get; set; }

        /// <summary>
        ///  This is the whole point. Return the IDialogData derived class filled with information.
        /// </summary>
        IDialogData DialogData { get; }
    }
}
