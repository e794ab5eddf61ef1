/*
 * Maps C type names to CDataType values and those values to byte sizes, which the layout tree uses
 * for every leaf.
 */
using System;

namespace TocExtractor
{
    public class StaticFunctions
    {
        /// <summary>
        /// Matching ignores case. Only the listed spellings and KRS_ names count as primitives, and
        /// any other name, such as a user type, becomes DataType_Struct. krs_bool maps to the
        /// signed one-byte Char. A null name throws.
        /// </summary>
        public static CDataType GetCDataType(string typeName)
        {
            string typeNameAdapted = typeName.ToLower();
            if (typeNameAdapted == "char")
                return CDataType.DataType_Char;
            else if (typeNameAdapted == "uchar" || typeNameAdapted == "unsigned char")
                return CDataType.DataType_UChar;
            else if (typeNameAdapted == "byte" || typeNameAdapted == "uint8")
                return CDataType.DataType_UChar;
            else if (typeNameAdapted == "short")
                return CDataType.DataType_Short;
            else if (typeNameAdapted == "ushort" || typeNameAdapted == "uint16")
                return CDataType.DataType_UShort;
            else if (typeNameAdapted == "uint32")
                return CDataType.DataType_ULong;
            else if (typeNameAdapted == "unsigned short")
                return CDataType.DataType_UShort;
            else if (typeNameAdapted == "long" || typeNameAdapted == "int")
                return CDataType.DataType_Long;
            else if (typeNameAdapted == "ulong" || typeNameAdapted == "unsigned long")
                return CDataType.DataType_ULong;
            else if (typeNameAdapted == "krs_bool")
                return CDataType.DataType_Char;
            else if (typeNameAdapted == "krs_uint")
                return CDataType.DataType_UShort;
            else if (typeNameAdapted == "krs_uint32")
                return CDataType.DataType_ULong;
            else if (typeNameAdapted == "krs_long")
                return CDataType.DataType_Long;
            else if (typeNameAdapted == "krs_float")
                return CDataType.DataType_Float;
            return CDataType.DataType_Struct;
        }

        /// <summary>
        /// Sizes carry no alignment. Composite and undefined types give 0 because their size comes
        /// from their children through Size or GetEndOffset: a struct of a ushort and a ulong
        /// occupies 6 bytes, yet GetSize reports 0 for it.
        /// </summary>
        public static int GetSize(CDataType type)
        {
            switch (type)
            {
                case CDataType.DataType_NotDefined:
                    return 0;
                case CDataType.DataType_Char:
                    return 1;
                case CDataType.DataType_UChar:
                    return 1;
                case CDataType.DataType_Short:
                    return 2;
                case CDataType.DataType_UShort:
                    return 2;
                case CDataType.DataType_Long:
                    return 4;
                case CDataType.DataType_ULong:
                    return 4;
                case CDataType.DataType_Struct:
                    return 0;
                case CDataType.DataType_Array:
                    return 0;
                case CDataType.DataType_Float:
                    return 4;
            }
            return 0;
        }
    }
}
