using System;

namespace Vendor.DriveServiceTool.SE.ZalleZa.HelperClasses
{
    /// <summary>
    /// 
    /// </summary>
    public class LC_Map
    {
        /// <summary>
        /// Symbol name
        /// </summary>
        public string Name  { get; set; }
        /// <summary>
        /// Address (type uint32)
        /// </summary>
        public UInt32 Addr  { get; set; }
        /// <summary>
        /// Base data type of the symbol
        /// </summary>
        public string DataType  { get; set; }
        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // The display text is the symbol name alone, so two entries at different addresses
            // with the same name look identical in a list.
            return Name;
        }
        /// <summary>
        /// Defines uniqueness.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(Object obj)
        {
            if (obj is LC_Map)
            {
                // Two entries match only when both address and name agree; the data type is not
                // compared.
                LC_Map other = (LC_Map)obj; // okay, obj is of type LC_Map
                if ((other.Addr == this.Addr) && (other.Name == this.Name))
                    return true;
            }
            return base.Equals(obj);
        }
        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // Hashing uses address and name, the same fields that Equals compares.
            return Addr.GetHashCode() ^ (Name == null ? 0 : Name.GetHashCode());
        }
    }
}
