/*
 * Defines what an editable settings entry provides: a key, a UI control, loading and saving
 * against Settings, and a dirty flag with an event.
 */
using System.Windows.Forms;
using Vendor.DriveServiceTool.Version5.Properties;

namespace Vendor.DriveServiceTool.Version5
{
    public delegate void DirtyOptionHandler(IOption option);

    public interface IOption
    {
        event DirtyOptionHandler IsDirty;

        Control Control { get; }

        string Key { get; }

        void SaveOptions(Settings setting);

        void LoadOptions(Settings setting);

        bool Dirty { get; set; }
    }
}
