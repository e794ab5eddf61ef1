// Written for a gap of the main program (013): the folder selection dialog its repository import and
// export and its device-settings export open (SelectedPath in, chosen folder out).
using System;
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.OEM_Dialogs
{
    /// <summary>Lets the user choose a folder, starting at SelectedPath.</summary>
    public class SelectFolderDialog : CommonDialog
    {
        public string SelectedPath { get; set; } = "";
        public string Description { get; set; } = "";

        public override void Reset()
        {
            SelectedPath = "";
            Description = "";
        }

        protected override bool RunDialog(IntPtr hwndOwner)
        {
            using (var dialog = new FolderBrowserDialog { SelectedPath = SelectedPath, Description = Description, ShowNewFolderButton = true })
            {
                Control owner = Control.FromHandle(hwndOwner);
                DialogResult result = owner != null ? dialog.ShowDialog(owner) : dialog.ShowDialog();
                if (result != DialogResult.OK) return false;
                SelectedPath = dialog.SelectedPath;
                return true;
            }
        }
    }
}
