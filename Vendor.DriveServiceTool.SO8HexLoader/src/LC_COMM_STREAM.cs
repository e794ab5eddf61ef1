/*
 * Holds one communication exchange: its service id, the parameter-access result code, state and
 * timeout flags and the raw byte payload.
 */
namespace Vendor.DriveServiceTool.SO8HexLoader
{
    public class LC_COMM_STREAM
    {
        public enum COMM_SId
        {
            Info,
            Para_Read,
            Para_Write
        }
        public enum PARA_eAccess_RetVal
        {
            PARV_NoError,
            PARV_ReadProtected,
            PARV_WriteProtected,
            PARV_InUse,
            PARV_IndexError,
            PARV_InvalidValue,
            PARV_StringSizeError,
            PARV_UnknownDataType,
            PARV_StructDefError,
            PARV_InvalidDataType,
            PARV_SizeError,
            PARV_NoParaById,
            PARV_SystemError,
            PARV_CorruptBackupValue,
            /// <summary>
            /// Its value, 14, equals the number of result codes listed before it.
            /// </summary>
            PARV_COUNT
        }
        public PARA_eAccess_RetVal ParaAccess;
        public COMM_SId SID;
        public bool CommState;
        public bool TimeOut;
        public byte[] ParaStream;
    }
}
