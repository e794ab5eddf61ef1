// Added: the panel counterpart of BFormData, which documents (088 ADocument) and the plug-ins'
// entry masks derive from; they set its Guid and Description, and the dialog manager finds it as
// IDialogData.
using System;
using System.ComponentModel;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Abstracts
{
    /// <summary>
    /// A panel that references a dialog using a Guid, the type name and a description.
    /// </summary>
    public class BDialogData : CultureUserControl, IDialogData
    {
        private Guid guid = Guid.Empty;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual Guid Guid
        {
            get { return guid; }
            set { guid = value; }
        }

        private string fullTypeName;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual string FullTypeName
        {
            // Unset falls back to the instance's own assembly-qualified type name, as in BFormData.
            get { return fullTypeName ?? GetType().AssemblyQualifiedName; }
            set { fullTypeName = value; }
        }

        private string description = "";
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual string Description
        {
            get { return description; }
            set { description = value; }
        }
    }
}
