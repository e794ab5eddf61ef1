/*
 * A password-protected .pmt package is built in a fresh temp folder from a CFD and a PEXML entry.
 * It is then opened through Device.Init, while an Application.Idle handler answers each
 * PasswordForm prompt from a queue. The test checks three things: a wrong password brings another
 * prompt, the right one loads the CFD bytes into Device.Cfg and sets Config.PassProtect and
 * Config.password, and Cancel makes Init return false.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AlneZo;
using LorbeRex;
using LorbeRex_Conf;
using Xunit;

namespace Smx.Tests
{
    /// <summary>The configuration tool opening a password-protected project package (.pmt) as Device.Init does.</summary>
    [Collection("DynEnums")]
    public class ProjectPackageTests
    {
        private static string MakePackage(string password, byte[] cfg)
        {
            // The "N" GUID format gives 32 hex digits without hyphens, so each run gets its own
            // folder.
            string dir = Path.Combine(Path.GetTempPath(), "smx_pkg_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            SimplePackage.Package pkg = new SimplePackage.Package();
            pkg.AddFile("job.CFD", cfg);
            pkg.AddFile("job.PEXML", System.Text.Encoding.UTF8.GetBytes("<PEX VendorID=\"3\"></PEX>"));
            string path = Path.Combine(dir, "job.pmt");
            // SavePackage must return 1 for the package to count as written.
            Assert.Equal(1, pkg.SavePackage(path, password));
            return path;
        }

        /// <summary>Answers each password prompt with the next of answers (null: Cancel).</summary>
        private static bool InitAnswering(Device device, Queue<string> answers)
        {
            // Application.Idle is also raised while a modal prompt runs its message loop. Setting
            // DialogResult on a form shown modally closes it. A null answer is typed as empty text
            // and returned as Cancel.
            EventHandler idle = (s, e) =>
            {
                PasswordForm f = Application.OpenForms.OfType<PasswordForm>().FirstOrDefault(x => x.Visible);
                if (f == null || answers.Count == 0) return;
                string a = answers.Dequeue();
                f.PasstextBox.Text = a ?? "";
                f.DialogResult = a == null ? DialogResult.Cancel : DialogResult.OK;
            };
            Application.Idle += idle;
            // The handler is removed in finally so no later test gets its prompts answered.
            try { return device.Init(); }
            finally { Application.Idle -= idle; }
        }

        [Fact]
        public void ProtectedPackage_OpensAfterTheRightPassword_AndRefusesOnCancel()
        {
            ConnectionClassLibrary.DiDynData.Load();
            DiMessageHelper.Initialize(true);
            Config.FormCase = Config.ShowingCase.Export;
            byte[] cfg = { 1, 2, 3, 4, 5 };
            string path = MakePackage("secret", cfg);

            Device device = new Device(null) { inputFilename = path };
            Queue<string> answers = new Queue<string>(new[] { "wrong", "secret" });
            InitAnswering(device, answers);
            // An empty queue shows that both answers were consumed: the prompt came again after
            // "wrong".
            Assert.Empty(answers);                      // asked again after the wrong password
            Assert.Equal(cfg, Device.Cfg);
            Assert.True(Config.PassProtect);
            Assert.Equal("secret", Config.password);

            Device again = new Device(null) { inputFilename = path };
            // A new Device opening the same package, answered with Cancel, must fail Init.
            Assert.False(InitAnswering(again, new Queue<string>(new string[] { null })));
        }
    }
}
