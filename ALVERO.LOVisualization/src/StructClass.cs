using System;
using System.Reflection;

namespace Vendor.DriveServiceTool.LO.Visualization
{

    // This class counts the public fields of a structure and lists their names.

    class StructClass
    {

        /// <summary>
        /// Counts the public fields that GetFields() returns, static ones included, which equals
        /// fields.Length.
        /// </summary>
        public int Count(object oStruct)
        {
            int iReturn = 0;
            FieldInfo[] fields = oStruct.GetType().GetFields();
            foreach (FieldInfo field in fields)
                iReturn++;
            return iReturn;
        }

        /// <summary>
        /// Joins field names with ';' in reflection order. A type with no public fields yields an
        /// empty string.
        /// </summary>
        public String ToCsvList(object oStruct)
        {
            string strReturn = "";
            FieldInfo[] fields = oStruct.GetType().GetFields();
            foreach (FieldInfo field in fields)
            {
                strReturn += ";" + field.Name;
            }
            if (strReturn.Length > 0)
                strReturn = strReturn.Substring(1); // Remove leading separator

            return strReturn;
        } // End Method ToCsvList()

        public StructClass()
        {
        } // End Constructor

    } // End Class StructClass

} // End namespace Vendor.DriveServiceTool.LO.Visualization
