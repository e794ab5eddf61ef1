/*
 * Checks a round trip through SmartPlcAppli: a program file is written to the temp folder and the
 * editor is hosted in a shown form, where it must report the file's name, path and text; replaced
 * text is then saved and must overwrite the old program.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ParaControls.Tests;
using Vendor.DriveServiceTool.Applications;
using Xunit;

namespace Apps.Tests
{
    public class SmartPlcTests
    {
        [Fact]
        public void SmartPlcEditor_OpensAProgramFile_AndSavesTheEditedProgramBack()
        {
            // Built before the editor and discarded at once, so only its constructor's effects
            // matter here.
            new TestFrame();
            // A fresh GUID in the name keeps runs apart; the finally block deletes the file.
            string file = Path.Combine(Path.GetTempPath(), "SmartPlc_" + Guid.NewGuid().ToString("N") + ".plc");
            File.WriteAllText(file, "PROGRAM\n  OUT1 = IN1\nEND\n");
            try
            {
                using (Form form = new Form())
                {
                    SmartPlcAppli editor = new SmartPlcAppli(new FileInfo(file)) { Dock = DockStyle.Fill };
                    form.Controls.Add(editor);
                    form.Show();
                    Assert.Equal(Path.GetFileName(file), editor.ShortName);
                    Assert.Equal(file, editor.Path);
                    Assert.Contains("OUT1 = IN1", editor._ProgrammText);

                    editor._ProgrammText = "PROGRAM\n  OUT2 = IN2\nEND";
                    Assert.True(editor.CanSave);
                    editor.Save();
                    Assert.Contains("OUT2 = IN2", File.ReadAllText(file));
                    Assert.DoesNotContain("OUT1", File.ReadAllText(file));
                    editor.Close();
                }
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
