// The attribute x2ErrorHistory carries: the assemblies (comma separated) whose types the view works
// with. No file declared it.
using System;

namespace Vendor.DriveServiceTool.Tools
{
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class DmAttribute : Attribute
    {
        public DmAttribute(string assemblies)
        {
            Assemblies = (assemblies ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>The names of the assemblies the attributed view works with.</summary>
        public string[] Assemblies { get; private set; }
    }
}
