// Written for the member that ADsChannel now asks of the scope channels (AbortReading), kept as the
// belsabex scope channel keeps it.
namespace Vendor.DriveServiceTool.SOCKernel
{
    public partial class x2DsChannel
    {
        bool abortReading;

        public override bool AbortReading
        {
            get { return abortReading; }
            set { abortReading = value; }
        }
    }
}
