/*
 * Exposes the service that maps severities and sets message checkpoints.
 */
namespace Vendor.DriveServiceTool.Interfaces
{
    public interface ITestService
    {
        ITestMessageService TestMessageService { get; }
    }
}
