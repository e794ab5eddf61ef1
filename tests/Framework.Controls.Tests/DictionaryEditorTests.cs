/*
 * Tests the multi-language dictionary editor, a grid that lays several culture dictionaries side
 * by side. Each test builds dictionaries with the Dictionary helper and hands them to the view's
 * Add with a file path. It then reads or edits the view's single C1FlexGrid and checks what comes
 * back through SelectionAsDictionary and Dictionaries. The first two tests show the view in a form
 * so the grid can start in-cell editing. The last test works on a view that is never shown.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.Interfaces;
using Xunit;

namespace Framework.Controls.Tests
{
    public class DictionaryEditorTests
    {
        /// <summary>
        /// Unique folder path under the temp directory for each run. The tests combine it into the
        /// file path that each dictionary is added with.
        /// </summary>
        private static readonly string Dir = Path.Combine(Path.GetTempPath(), "dic-editor-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// Builds a dictionary from alternating key and text arguments, giving each entry the
        /// comment "c-" plus its key. For example, ("Speed", "Drehzahl") adds key Speed, text
        /// Drehzahl and comment c-Speed. An odd number of arguments makes the last read run past
        /// the array and throw IndexOutOfRangeException.
        /// </summary>
        private static BDictionary Dictionary(string culture, params string[] keyAndText)
        {
            BDictionary dic = new BDictionary(new CultureInfo(culture));
            for (int i = 0; i < keyAndText.Length; i += 2)
                dic.Add(keyAndText[i], keyAndText[i + 1], "c-" + keyAndText[i]);
            return dic;
        }

        [Fact]
        public void EditorShowsTheDictionariesSideBySideAndTakesAnEditedSelection()
        {
            using (Form form = new Form { Size = new Size(700, 400) })
            {
                MultiLanguageDictionaryEditorView view = new MultiLanguageDictionaryEditorView { Dock = DockStyle.Fill };
                form.Controls.Add(view);
                form.Show();
                Assert.True(view.Add(Dictionary("de", "Speed", "Drehzahl", "Current", "Strom"), Path.Combine(Dir, "de.dic")));
                Assert.True(view.Add(Dictionary("fr", "Speed", "Vitesse", "Torque", "Couple"), Path.Combine(Dir, "fr.dic")));
                // Pumps pending window messages before the grid is inspected.
                Application.DoEvents();
                C1FlexGrid grid = view.Controls.OfType<C1FlexGrid>().Single();

                // key column, one column per dictionary, comment column; one row per key of any
                // dictionary, then the empty row for adding keys
                Assert.Equal(4, grid.Cols.Count);
                Assert.Equal(new CultureInfo("fr").DisplayName, grid.Cols[2].Caption);
                // Rows 1 to Count-2 hold the keys: row 0 is the header and the last row is the
                // empty add row, so 5 rows give rows 1, 2 and 3. Keys appear in order of first
                // sight: Speed and Current from the German dictionary, then Torque, which only the
                // French one has.
                Assert.Equal(new[] { "Speed", "Current", "Torque" }, Enumerable.Range(1, grid.Rows.Count - 2).Select(r => grid[r, 0]).ToArray());
                Assert.Equal("Drehzahl", grid[1, 1]);
                Assert.Equal("Vitesse", grid[1, 2]);
                Assert.Null(grid[2, 2]);                 // no French text for Current
                // Row 3, column 3: the comment column shows Torque's comment, which only the
                // French dictionary carries.
                Assert.Equal("c-Torque", grid[3, 3]);

                // the user types a French text for Current
                Assert.False(view.IsDirty);
                // StartEditing opens a TextBox inside the grid. Setting its text and calling
                // FinishEditing commits the value as typing would.
                grid.Select(2, 2);
                Assert.True(grid.StartEditing(2, 2));
                grid.Controls.OfType<TextBox>().Single().Text = "Courant";
                grid.FinishEditing();
                Assert.True(view.IsDirty);

                // One dictionary per culture, in column order. Only the French cell was selected,
                // yet the German text of the same key comes along, so the selection covers the
                // whole row.
                ICultureDictionary[] selection = view.SelectionAsDictionary;
                Assert.Equal(new[] { "de", "fr" }, selection.Select(d => d.Culture.Name).ToArray());
                Assert.Equal("Courant", selection[1].Translate("Current"));
                Assert.Equal("Strom", selection[0].Translate("Current"));
            }
        }

        [Fact]
        public void DeletingRowsKeepsTheTextsTypedBefore()
        {
            using (Form form = new Form { Size = new Size(700, 400) })
            {
                MultiLanguageDictionaryEditorView view = new MultiLanguageDictionaryEditorView { Dock = DockStyle.Fill };
                form.Controls.Add(view);
                form.Show();
                Assert.True(view.Add(Dictionary("de", "Speed", "Drehzahl", "Current", "Strom"), Path.Combine(Dir, "de.dic")));
                C1FlexGrid grid = view.Controls.OfType<C1FlexGrid>().Single();
                // Edits Current's German text before the deletion, so the test can show that the
                // committed edit survives removing another row.
                Assert.True(grid.StartEditing(2, 1));
                grid.Controls.OfType<TextBox>().Single().Text = "Motorstrom";
                grid.FinishEditing();

                // Selecting the key cell of row 1 marks Speed for RemoveSelected.
                grid.Select(1, 0);
                view.RemoveSelected();
                Assert.Equal(new[] { "Current" }, Enumerable.Range(1, grid.Rows.Count - 2).Select(r => grid[r, 0]).ToArray());
                Assert.Equal("Motorstrom", view.Dictionaries[0].Translate("Current"));
            }
        }

        [Fact]
        public void SecondDictionaryOfAShownCultureFromTheSameFileIsRefused()
        {
            // The view is never shown here; Add's refusal does not depend on a visible grid.
            MultiLanguageDictionaryEditorView view = new MultiLanguageDictionaryEditorView();
            string path = Path.Combine(Dir, "de.dic");
            Assert.True(view.Add(Dictionary("de", "Speed", "Drehzahl"), path));
            // Same culture and same file path as the first call. Add returns false, and the first
            // dictionary, with its text Drehzahl, stays the only one.
            Assert.False(view.Add(Dictionary("de", "Speed", "Geschwindigkeit"), path));
            Assert.Single(view.Dictionaries);
            Assert.Equal("Drehzahl", view.Dictionaries[0].Translate("Speed"));
        }
    }
}
