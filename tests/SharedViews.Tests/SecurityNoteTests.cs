/*
 * Tests two confirmation dialogs driven from their Shown handlers inside ShowDialog. The safety
 * note keeps its continue button disabled until the agreement box is ticked, and its cancel button
 * closes it with Cancel. The manual-mode password prompt stays open and shows an error for a
 * password the device rejects, then closes with OK once the device accepts one.
 */
using System.Linq;
using Framework.Services.Tests;
using System.Windows.Forms;
using Vendor.DriveServiceTool.GeneralRessources;
using Xunit;

namespace SharedViews.Tests
{
    public class SecurityNoteTests
    {
        [Fact]
        public void SafetyNoteLetsTheMotionGoOnOnlyOnceTheUserAgrees()
        {
            using (var note = new SecurityNote(null))
            {
                var agree = (CheckBox)note.Controls.Find("agree_checkBox", true).Single();
                var go = (Button)note.Controls.Find("Continue_button", true).Single();
                Assert.Equal("I have read the note and take responsibility for the motion.", agree.Text);
                // The continue button is disabled until the user agrees.
                Assert.False(go.Enabled);
                // Starts true, so the test passes only if the Shown handler actually ran and found
                // the button still refused.
                bool enabledBeforeAgreeing = true;
                note.Shown += (s, e) =>
                {
                    go.PerformClick();              // refused: the box is not ticked
                    // Records whether the refused click enabled the button or set the OK result.
                    enabledBeforeAgreeing = go.Enabled || note.DialogResult == DialogResult.OK;
                    // Ticking the box enables the button, and the second click then closes the
                    // note with OK.
                    agree.Checked = true;
                    go.PerformClick();
                };
                Assert.Equal(DialogResult.OK, note.ShowDialog());
                Assert.False(enabledBeforeAgreeing);
            }
            using (var note = new SecurityNote(null))
            {
                // Cancel closes the note with DialogResult.Cancel.
                note.Shown += (s, e) => ((Button)note.Controls.Find("Cancel_button", true).Single()).PerformClick();
                Assert.Equal(DialogResult.Cancel, note.ShowDialog());
            }
        }
    
        /// <summary>A device whose control menu is protected by the password "4711".</summary>
        private class ProtectedDevice : TestDevice
        {
            /// <summary>
            /// Only "4711" is accepted, and any other text is rejected.
            /// </summary>
            public override bool CheckControlMenuPassword(string password) { return password == "4711"; }
        }

        [Fact]
        public void ManualModePasswordPromptGivesOkOnlyForThePasswordTheDeviceAccepts()
        {
            using (var prompt = new ManualModePasswordPrompt(new ProtectedDevice()))
            {
                var password = (TextBox)prompt.Controls.Find("password_textBox", true).Single();
                var ok = (Button)prompt.Controls.Find("ok_button", true).Single();
                var error = prompt.Controls.Find("error_label", true).Single();
                // Stays false unless the Shown handler ran and found the prompt still open.
                bool stayedOpen = false;
                prompt.Shown += (s, e) =>
                {
                    password.Text = "1234";
                    ok.PerformClick();
                    // A wrong password leaves the prompt visible with a non-empty error message.
                    stayedOpen = prompt.Visible && error.Text.Length > 0;
                    password.Text = "4711";
                    // The correct password closes the prompt with OK.
                    ok.PerformClick();
                };
                Assert.Equal(DialogResult.OK, prompt.ShowDialog());
                Assert.True(stayedOpen);
            }
        }
    }
}
