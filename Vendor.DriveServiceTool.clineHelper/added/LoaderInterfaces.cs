// Added: the loader contracts the files of this part implement and call; no file declared them.
using System.Collections.Generic;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.clineHelper
{
    /// <summary>The progress dialog a boot loader reports to.</summary>
    public interface ILoaderProgressVisu
    {
        int Progress { get; set; }
        string ProgressMessage { get; set; }
        string FilePath { get; set; }
        string PrintName { get; set; }
        string VariantName { get; set; }
        bool LoadInBackground { get; }
        DialogResult ShowDialog(IWin32Window parent);
        void Close();
    }

    /// <summary>A loader that sends firmware to a cline device.</summary>
    public interface IClineDeviceLoader
    {
    }

    /// <summary>One memory segment of a converted hex file.</summary>
    public interface IClineLoaderMemSegment
    {
        byte[] SegmentData { get; }
    }

    /// <summary>Converts an Intel hex file into the device's memory segments and back.</summary>
    public interface IClineHexFileConverter
    {
        string HexFile { get; set; }
        List<LoaderMemSegment> ProgMem { get; }
        uint CheckSumAddress { get; set; }
        ClineIntelHexFormats IHexFormat { get; set; }
        uint OutputLineSize { get; set; }
        void SetDataClass(uint startAddress, uint size, byte resetValue, uint simulateAddress);
        void SetLoaderAddresses(uint loaderStart, uint loaderEnd, uint loaderMirrorStart);
        void Extract();
        uint CalcCheckSum();
        void WriteNew(string filePath);
    }
}
