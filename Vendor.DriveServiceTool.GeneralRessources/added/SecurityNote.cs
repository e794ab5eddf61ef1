// Written for a gap of the device views (053, 058, 062, 064, 066): the safety note shown before the
// drive moves the motor on its own (manual mode, test signals, encoder offset detection). It is
// SecurityNoteEmpty filled with the note's texts (Text.resx): Continue is enabled only once the user
// ticks that he agrees, so ShowDialog() returns OK only then. (021 keeps its own copy in its namespace.)
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.GeneralRessources
{
    public class SecurityNote : SecurityNoteEmpty
    {
        public SecurityNote(IWin32Window owner)
            : base(owner, GeneralRessources.Text.Caption_Caution, GeneralRessources.Text.ResourceManager.GetString("SecurityNote_Title"), null, null,
                   GeneralRessources.Text.ResourceManager.GetString("SecurityNote_MainText"), GeneralRessources.Text.ResourceManager.GetString("SecurityNote_AgreeText"))
        {
        }

        /// <summary>The note with the view's own text (its preconditions) and title.</summary>
        public SecurityNote(IWin32Window owner, string text, string caption)
            : base(owner, GeneralRessources.Text.Caption_Caution, caption, null, null,
                   text, GeneralRessources.Text.ResourceManager.GetString("SecurityNote_AgreeText"))
        {
        }
    }
}
