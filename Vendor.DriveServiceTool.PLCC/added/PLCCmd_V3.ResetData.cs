// Added: PLCCmd_V3 implements IPLCCmd_Binary but no file held its ResetData.
namespace Vendor.DriveServiceTool.PLCC
{
    public partial class PLCCmd_V3
    {
        public void ResetData()
        {
            this.m_PlcCode.Clear();
            this.m_PlcSyntaxCode.Clear();
        }
    }
}
