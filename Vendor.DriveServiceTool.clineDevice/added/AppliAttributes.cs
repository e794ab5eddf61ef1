// AppliDescription / AppliModulGuid: the attributes that describe a view module (CDx_Control_VfCharacteristics).
// No file held them; they keep the description, its designer and target, and the module's Guid.
using System;

namespace Vendor.DriveServiceTool.clineDevice
{
    [AttributeUsage(AttributeTargets.Class)]
    public class AppliDescriptionAttribute : Attribute
    {
        public AppliDescriptionAttribute(string description) { Description = description; }
        public string Description { get; }
        public string Designer { get; set; }
        public string DesignedFor { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class AppliModulGuidAttribute : Attribute
    {
        public AppliModulGuidAttribute(string guid) { Guid = new Guid(guid); }
        public Guid Guid { get; }
    }
}
