// Written for the gap ISECommunication: what the smart-energy device and its loaders call on the
// channel (Communication implements it).
namespace Vendor.DriveServiceTool.SmartEnergyKernel
{
    public interface ISECommunication
    {
        bool Online { get; set; }
        void Open();
        void WriteParaStreamSync(int dataSet, uint id, uint subid, byte[] ba, bool ignoreResult);
        bool IsInLoaderModer();
        void BeforeUpdate();
        bool AfterUpdate();
    }
}
