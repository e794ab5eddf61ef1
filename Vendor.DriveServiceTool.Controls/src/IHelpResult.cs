using System;

namespace Vendor.DriveServiceTool.Controls
{
    public interface IHelpResult
    {
        string TextFragment { get; }
        // Als String anstatt DmObjTopic zu vermeiden von Abhängigkeit..
        string Topic { get; }

        /// <summary>
        /// Each result carries a Uri, so it can be opened by address.
        /// </summary>
        Uri Location {get;}
    }
}
