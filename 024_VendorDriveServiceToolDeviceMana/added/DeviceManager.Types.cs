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

        /// <summary>
        /// Node-to-manager type pairs of one device, whatever interface hardware they use. An unknown
        /// DeviceID is shown and gives an empty map.
        /// </summary>
        IDictionary<Type, Type> GetComAndManager(uint DeviceID)
        {
            Dictionary<Type, Type> cm = new Dictionary<Type, Type>();
            IDeviceTypeSignature sig = Entry(DeviceID);
            try
            {
                foreach (var con in sig.Connections)
                {
                    Type managerType = this.GetType(sig.Assembly, con.ComManagerFullTypeName);
                    Type nodeType = this.GetType(sig.Assembly, con.ComFullTypeName);
                    if (nodeType == null || managerType == null)
                        throw new Exception(String.Format("Cannot load communication (node = \"{2}\", manager = \"{3}\") of device {0} ({1})",
                            sig.DeviceTypeID, sig.Description, con.ComFullTypeName, con.ComManagerFullTypeName));
                    if (!cm.ContainsKey(nodeType))
                        cm.Add(nodeType, managerType);
                }
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
            return cm;
        }
    }
}
