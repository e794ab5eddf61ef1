/*
 * Defines two int-backed enumerations of data type codes, numbered implicitly from zero in
 * declaration order; CDataType also gives two codes a second name.
 */
using LibSMXReport;

namespace TocExtractor
{
    public enum CDataType 
    {
        DataType_NotDefined,    //0
        DataType_Char,          //1
        DataType_UChar,         //2
        DataType_Short,         //3
        DataType_UShort,        //4
        DataType_Long,          //5
        DataType_ULong,         //6
        DataType_Struct,        //7
        DataType_Array,         //8
        DataType_Float,         //9
        /// <summary>
        /// STRUCT and ARRAY share values 7 and 8 with DataType_Struct and DataType_Array, so
        /// ToString or Enum.GetName on those values may return either name.
        /// </summary>
        STRUCT = DataType_Struct,   // names the configuration tool (011) uses
        ARRAY = DataType_Array
    }

    /// <summary>
    /// Codes follow declaration order, so inserting or reordering a member shifts every later
    /// value.
    /// </summary>
    public enum PlcDataType
    {
        TypeNotDefined,             //0
        TypeShort16Bit,             //1
        TypeBool,                   //2
        TypeByteBitLength3,         //3
        TypeLong32Bit,              //4
        TypeByte8Bit,               //5
        TypeChar,                   //6
        Type7,                      //7
        TypeBitChoice,              //8
        TypeeByteBinar,             //9
    }
}
