// Added: PLCCmd_V3 implements IPLCCmd_Binary but no file held its ResetData. SetDataString
// appends to the compiled lines without clearing them, so a caller resets first.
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
