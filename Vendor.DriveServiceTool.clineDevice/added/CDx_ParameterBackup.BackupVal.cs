// BackupVal: the slot type of CDx_ParameterBackup.BackVal (one slot per Backup_3000 entry). No file held it;
// a slot keeps a parameter number and the value it held before the backup table was written.
namespace Vendor.DriveServiceTool.clineDevice
{
    internal partial class CDx_ParameterBackup
    {
        public struct BackupVal
        {
            public int ParaNum;
            public double OldVal;
        }
    }
}
