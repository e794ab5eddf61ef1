// Written for gaps of this part: the contract of the option pages (Option_*) in the loader's namespace, with
// the loader's own settings (013 has the same contract for the main program's settings), and the directory
// value and change event of Option_SingleDirectory.
using System.Windows.Forms;
using Vendor.DriveServiceTool.xloaderApplication.Properties;

namespace Vendor.DriveServiceTool.xloaderApplication
{
    /// <summary>Raised by a page when its values change, passing that page so the dialog knows which one needs saving.</summary>
    public delegate void DirtyOptionHandler(IOption option);

    public interface IOption
    {
        event DirtyOptionHandler IsDirty;

        Control Control { get; }

        string Key { get; }

        void SaveOptions(Settings setting);

        void LoadOptions(Settings setting);
    }

    /// <summary>Raised by a directory control when its path or default choice changes.</summary>
    public delegate void DirtyDirectory(Option_SingleDirectory dir);

    /// <summary>One directory of the options: the default path, a special one, and which of them applies.</summary>
    public struct SingleDirectory
    {
        public bool UseDefault;
        public string Default;
        public string Special;
    }
}
