// SecurityNote: the safety note the views show before the drive moves the motor on its own (manual mode,
// encoder offset detection, motor identification, step response). No part held it; 053 and 058 use it too,
// so its place is beside SecurityNoteEmpty in 030 GeneralRessources. It is SecurityNoteEmpty filled with
// the note's texts: Continue is enabled only once the user ticks that he agrees.
using System.Windows.Forms;
using Vendor.DriveServiceTool.GeneralRessources;

namespace Vendor.DriveServiceTool.clineDevice
{
    public class SecurityNote : SecurityNoteEmpty
    {
        public SecurityNote(IWin32Window owner)
            : base(owner, GeneralRessources.Text.Caption_Caution, Resource1.SecurityNote_Title, null, null, Resource1.SecurityNote_MainText, Resource1.SecurityNote_AgreeText)
        {
        }
    }
}
