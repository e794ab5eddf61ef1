// Written for the gap `FieldbusDatatypes`: the data type codes of a sub parameter in the x2 drives'
// parameter description (TBx_SubParameter.DataType), as the x2 channel switches on them (the codes as
// 070's older x2 channel names them in its comments: 1 UInt8 ... 12 Bool16).
namespace Vendor.DriveServiceTool.SOCKernel
{
    public enum FieldbusDatatypes : byte
    {
        PARA_DT_UI8 = 1,
        PARA_DT_UI16 = 2,
        PARA_DT_UI32 = 3,
        PARA_DT_SI8 = 4,
        PARA_DT_SI16 = 5,
        PARA_DT_SI32 = 6,
        PARA_DT_FLOAT = 7,
        PARA_DT_BITFIELD_32 = 8,
        PARA_DT_ASCIIZ = 9,
        PARA_DT_ASCII = 10,
        PARA_DT_BITFIELD_8 = 11,
        PARA_DT_BITFIELD_16 = 12,
    }
}
