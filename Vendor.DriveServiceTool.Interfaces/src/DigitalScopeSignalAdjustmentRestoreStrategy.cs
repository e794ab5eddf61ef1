/*
 * Lists how signals are matched when adjustments are restored. Values count from 0 in declared
 * order, so the later three are 3 to 5.
 */
namespace Vendor.DriveServiceTool.Interfaces
{
    public enum DigitalScopeSignalAdjustmentRestoreStrategy
    {
        DetermineSignalById,
        DetermineSignalByName,
        DetermineSignalByNameOrId,
        // Further names the callers use.
        IdOnlyWhileGetLastRecord, NameAndIdUsage, NameOnlyWhileGetLastRecord,
    }
}
