using System;
using System.Collections.Generic;
using System.Reflection;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.DeviceManager
{
    /// <summary>
    /// The part of the device manager that resolves the type names its signatures carry.
    /// </summary>
    public partial class DeviceManager
    {
        /// <summary>
        /// Resolves a type named "Namespace.Type" or "Namespace.Type, Assembly": first in the kernel
        /// assembly of the signature, then by the runtime, then in every assembly already loaded.
        /// Returns null when no assembly holds it.
        /// </summary>
        Type GetType(Assembly assembly, string typeName)
        {
            if (typeName == null)
                return null;
            string name = typeName.Split(',')[0].Trim();
            Type t = assembly != null ? assembly.GetType(name) : null;
            if (t == null)
                t = Type.GetType(typeName);
            if (t == null)
            {
                foreach (Assembly loaded in AppDomain.CurrentDomain.GetAssemblies())
                {
                    t = loaded.GetType(name);
                    if (t != null)
                        break;
                }
            }
            return t;
        }
    }
}
