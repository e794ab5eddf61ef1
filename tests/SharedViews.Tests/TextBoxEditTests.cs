/*
 * Checks that text typed into a parameter text box reaches its subparameter once the focus moves
 * to another control, with no Enter pressed; the form is shown and Application.DoEvents runs after
 * each focus change so the focus messages are handled.
 */
using System.Windows.Forms;
using Framework.Services.Tests;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Xunit;

namespace SharedViews.Tests
{
    public class TextBoxEditTests
    {
        [Fact]
        public void ValueTypedWithoutEnterIsWrittenWhenTheFocusMovesOn()
        {
            var device = new TestDevice();
            var sub = device[0u].Parameter(100u)[0u];
            using (var form = new Form())
            {
                var box = new SubParaTextBox(sub) { Top = 10 };
                var ok = new Button { Top = 50, Text = "OK" };
                form.Controls.Add(box);
                form.Controls.Add(ok);
                form.Show();
                box.ShowValue(true);
                box.TextBox.Focus();
                Application.DoEvents();
                box.TextBox.Text = "345";
                ok.Focus();
                Application.DoEvents();
                Assert.Equal("345", sub.AsNativeString);
            }
        }
    }
}
