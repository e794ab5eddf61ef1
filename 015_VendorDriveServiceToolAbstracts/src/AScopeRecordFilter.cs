using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Abstracts
{
    /// <summary>
    /// Filter of finished scope records: DoFilter takes a record and leaves the records to hand
    /// on in FilterOut. This base filter hands the record on unchanged.
    /// </summary>
    public class AScopeRecordFilter
    {
        public DigitalScopeRecord[] FilterOut { get; protected set; } = new DigitalScopeRecord[0];

        public virtual void DoFilter(DigitalScopeRecord record)
        {
            FilterOut = record == null ? new DigitalScopeRecord[0] : new[] { record };
        }
    }
}
