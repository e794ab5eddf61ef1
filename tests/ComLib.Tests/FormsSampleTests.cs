using System.Windows.Forms;
using Xunit;

namespace ComLib.Tests
{
    /// <summary>
    /// The forms sample (093): its window opens on the library environment. A later environment in
    /// this process notifies the first one of it, whose window would answer with a message box, so
    /// the window's environment comes after EnvironmentTests' (the collection runs after the others).
    /// </summary>
    [Collection("Own service instance")]
    public class FormsSampleTests
    {
        [Fact]
        public void Window_OpensWithItsStartButton()
        {
            using (FormsSample.Form1 form = new FormsSample.Form1())
            {
                form.IP = "127.0.0.1";
                form.Show();
                Application.DoEvents();
                Assert.Equal("Comlib test program", form.Text);
                Control[] start = form.Controls.Find("button_Start", true);
                Assert.Single(start);
                Assert.Equal("Start", start[0].Text);
                form.Close();
            }
        }
    }
}
