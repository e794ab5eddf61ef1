using System;
using System.Collections.Generic;

namespace Vendor.DriveServiceTool.Interfaces
{
    /// <summary>
    /// A list of variant strings built from registered enum types.
    /// </summary>
    public interface IVariantManager : IList<String>
    {
        void RemoveVariants<TEnum>();
        /// <summary>
        /// The returned ids follow the declaration order of the enum.
        /// </summary>
        object[] GetVariants<TEnum>();  // z.B. Motortypen oder Geberypen liefern eine Liste der ID_Strings in der Reihenfolge der Enums
        object[] Variants { get; }
        IList<Type> Enums { get; set; }
        /// <summary>
        /// The separator characters split and join a full variant string.
        /// </summary>
        Char[] Seperator { get; set; }
        void AddEnum(Type @enum);
        Int32 GetHashCode();
        Boolean Equals(String entireVariantString);
        Boolean Equals(IVariantManager other);
        /// <summary>
        /// Includes checks that one set contains the other, while Equals checks that the two sets
        /// match.
        /// </summary>
        Boolean Includes(IVariantManager other);
        Boolean Includes(string entireVariantString);
        String ToString();
    }
}
