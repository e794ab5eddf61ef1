/*
 * Stores a GUID, a type's full name and an assembly's simple name as public strings, so a
 * reference to an object in memory can be serialized. The interface properties return the stored
 * strings unchanged.
 */
using System;
using System.Reflection;

namespace Vendor.DriveServiceTool.Abstracts
{
    /// <summary>
    /// Refers serializable to an instance in memory
    /// </summary>
    public struct InstanceReference: Interfaces.IInstanceReference
    {
        public string guidString;
        public string typeString;
        public string assemblyString;

        public InstanceReference(Guid guid, Type type, Assembly assembly)
        {
            this.guidString = guid.ToString();
            this.typeString = type.FullName;
            // GetName().Name drops the version and culture, so only the simple assembly name is
            // kept.
            this.assemblyString = assembly.GetName().Name;
        }

        #region IInstanceReference Members

        public string Guid
        {
            get { return guidString; }
        }

        public string Type
        {
            get { return typeString; }
        }

        public string Assembly
        {
            get { return assemblyString; }
        }

        #endregion
    }
}
