/*
 * Contract to open and close an environment, read text, write bytes and describe it.
 */
namespace Vendor.DriveServiceTool.Apps.SafetyCom.Service
{
    public interface IDmEnvironment
    {
        string About();

        bool Close();

        bool Open();

        string Read();

        bool Write(byte[] data);
    }
}
