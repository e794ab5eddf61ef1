// Operation types that the math functions report through IMathFunc1.MaythFuncType; the values follow
// the list in IMathFunc1: 0 base time, 1 window type and length, 2 window, overlap and Nfft, 3 function.
namespace Vendor.DriveServiceTool.MathScopeInterface
{
    public enum MathFuncType
    {
        TimeBase = 0,
        FFT = 1,
        complexFFT = 1,
        FreqResp = 2,
        Function = 3,
    }
}

namespace Vendor.DriveServiceTool.MathScopeInterface.Arguments
{
    public enum MaythFuncTypes
    {
        TimeBase = 0,
        FFT = 1,
        BodePlot = 2,
        FreqResp = 2,
        Function = 3,
    }
}
