/*
 * Callback given a digital scope's finished records and that scope.
 */
namespace Vendor.DriveServiceTool.Interfaces
{
    public delegate void RecordFinished(DigitalScopeRecord[] arrRecord, IDigitalScope scope);
}
