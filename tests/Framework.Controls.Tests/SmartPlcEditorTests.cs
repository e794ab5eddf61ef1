/*
 * Checks how the SMART PLC editor handles variable definitions. A program whose text block defines
 * H005 as SPEED is loaded and compiled, then shown with the alias in place of the raw name.
 * _DEF_Out turns it back to the raw names.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Controls;
using Xunit;

namespace Framework.Controls.Tests
{
    public class SmartPlcEditorTests
    {
        /// <summary>
        /// A text block with one DEF line, then program P00, whose numbered lines set and copy
        /// variables H005 and H012. Every line ends in CRLF.
        /// </summary>
        private const string Program =
            "%TEXT(PUMP1)\r\n" +
            "DEFH005=SPEED\r\n" +
            "END\r\n" +
            "%P00\r\n" +
            "N010 SET H005 = 10\r\n" +
            "N020 SET H012 = H005\r\n" +
            "N030 JMP N010\r\n" +
            "END\r\n";

        [Fact]
        public void EditorShowsDefinedVariablesByTheirNamesAndListsTheProgramsVariables()
        {
            using (Form form = new Form { Size = new Size(700, 500) })
            {
                var editor = new SmartPlcControl { Dock = DockStyle.Fill };
                form.Controls.Add(editor);
                form.Show();
                // Init runs before the program is assigned. Assigning _AsciiProgram then leads to
                // the syntax check whose messages are read below.
                editor.Init();
                editor._AsciiProgram = Program;
                Application.DoEvents();
                var messages = editor.compilerOutputControl1.Controls.OfType<C1.Win.C1FlexGrid.C1FlexGrid>().Single();
                // Row 0 of the compiler output grid is the heading, and column 2 holds each
                // message's text.
                string[] output = Enumerable.Range(1, messages.Rows.Count - 1).Select(r => messages.GetDataDisplay(r, 2)).ToArray();

                // the compiler accepted the program, and the variable defined in the text block is shown by its name
                Assert.Contains("Syntax check finished successfull.", output);
                Assert.Equal(new[] { "SPEED" }, editor.DEF_List.Select(v => v.Alias));
                Assert.Contains("N010 SET SPEED = 10", editor._AsciiProgram);
                Assert.Contains("N020 SET H012 = SPEED", editor._AsciiProgram);
                // The watch list holds the program's variables, by alias where one is defined.
                // H012 has no alias and keeps its raw name.
                Assert.Equal(new[] { "SPEED", "H012" }, editor.Watch_GetStringList().Select(v => v.Alias));

                // back to the raw variable names
                editor._DEF_Out();
                Assert.Contains("N010 SET H005 = 10", editor._AsciiProgram);
                Assert.Contains("N020 SET H012 = H005", editor._AsciiProgram);
            }
        }
    }
}
