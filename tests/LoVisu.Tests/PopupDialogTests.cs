/*
 * Checks that a popup dialog built from a caption and a list of description/text entries keeps its
 * own content after a second popup opens on the same owner. Both popups are shown, the first is
 * repainted, and its child controls' texts must still be the first caption and its single entry.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Vendor.DriveServiceTool.LO.Visualization;
using Xunit;

namespace LoVisu.Tests
{
    public class PopupDialogTests
    {
        /// <summary>
        /// Wraps one description/text pair in a single-entry list, the form Show takes for the
        /// popup's paragraphs.
        /// </summary>
        private static List<Database.additionalParameterInfo2_t> Info(string description, string text)
        {
            return new List<Database.additionalParameterInfo2_t> { new Database.additionalParameterInfo2_t { description = description, text = text } };
        }

        /// <summary>A popup that stays open while a second one is shown paints its own caption and paragraphs.</summary>
        [Fact]
        public void NewPopupDialog2_ShownBeforeAnother_PaintsItsOwnContent()
        {
            using (Form owner = new Form())
            {
                owner.Show();
                LOM_NewPopupDialog2 first = LOM_NewPopupDialog2.Show(owner, false, false, false, true, "First", new Point(10, 10), Info("Speed", "12 rpm"));
                LOM_NewPopupDialog2 second = LOM_NewPopupDialog2.Show(owner, false, false, false, true, "Second", new Point(300, 10), Info("Torque", "3 Nm"));
                // Refresh invalidates the first popup and DoEvents pumps the queued paint, so the
                // assertion sees it after the second popup appeared.
                first.Refresh();
                Application.DoEvents();
                // The expected order is caption, then the entry's description, then its text.
                Assert.Equal(new[] { "First", "Speed", "12 rpm" }, first.Controls.Cast<Control>().Select(c => c.Text));
                first.Close();
                second.Close();
            }
        }
    }
}
