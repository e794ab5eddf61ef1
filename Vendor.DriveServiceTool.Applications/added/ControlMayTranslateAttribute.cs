using System;

namespace Vendor.DriveServiceTool.Applications
{
    /// <summary>
    /// Marks a form whose control texts the culture dictionaries may translate (the texts are
    /// collected and replaced by the form's culture handling). A marker only; it holds no data.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = true, AllowMultiple = false)]
    public sealed class ControlMayTranslateAttribute : Attribute
    {
    }
}
