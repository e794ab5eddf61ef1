/*
 * Edits the bit text lists of one device row in a TB_ParameterView dataset. The list box shows the
 * list keys, and the flex grid shows one list's entries as bit position, short text and
 * introduction in columns 0 to 2. SetSource fills the list box. When a list is already shown, each
 * selection change first checks the grid with CheckList and, if it passes or the user confirms,
 * writes it back through OvertakeSelectedList before the new list is loaded. lastSelectedViewRow
 * names the list the grid belongs to, and clearing it stops the grid being written back. Menu and
 * drag handlers add, delete, rename, renumber, check and copy lists, or select them by whether sub
 * parameters refer to their key.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.AdminTools
{
    internal partial class PV_BitText : System.Windows.Forms.UserControl, IParaViewObject
    {
        /// <summary>
        /// Device whose bit text entry rows are listed. New lists are attached to it, and every key
        /// lookup searches only its rows.
        /// </summary>
        private TB_ParameterView.TB_DeviceRow deviceRow = null;
        /// <summary>
        /// Dataset whose TB_BitTextEntry, TB_BitText and TB_SubParameter tables are read and
        /// changed by every add, delete, rename and write-back.
        /// </summary>
        private TB_ParameterView view = null;
        /// <summary>
        /// Name proposed for a list created from the menu. generateUniqueListName adds a numeric
        /// suffix when the name is taken.
        /// </summary>
        private string NewEntryText = "NewBit_TEXT";
        /// <summary>
        /// Folder passed on to Form_ParaGroupList when a group is picked for column 3.
        /// </summary>
        private string _parentViewfolder = null;
        /// <summary>
        /// List whose entries the grid currently shows, and the target of write-back. Null means
        /// the grid is not written into any list.
        /// </summary>
        private TB_ParameterView.TB_BitTextEntryRow lastSelectedViewRow = null;

        #region Control Specific
        /// <summary>
        /// Only builds the controls. Keys_List stays empty and deviceRow stays null until SetSource
        /// is called.
        /// </summary>
        public PV_BitText()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Initializes a new instance
        /// </summary>
        public PV_BitText(TB_ParameterView view, TB_ParameterView.TB_DeviceRow deviceRow, string parentViewfolder)
            : this()
        {
            // this() has already run InitializeComponent, so Keys_List exists when SetSource fills
            // it.
            SetSource(view, deviceRow, parentViewfolder);
        }

        /// <summary>
        /// Replaces the source, reloads the list box with the key of each entry row of the device,
        /// and selects the first key so its entries appear in the grid.
        /// </summary>
        public void SetSource(TB_ParameterView view, TB_ParameterView.TB_DeviceRow deviceRow, string parentViewfolder)
        {
            _parentViewfolder = parentViewfolder;
            this.view = view;
            this.deviceRow = deviceRow;

            Keys_List.Items.Clear();
            foreach (TB_ParameterView.TB_BitTextEntryRow entry in deviceRow.GetTB_BitTextEntryRows())
            {
                Keys_List.Items.Add(entry.Key);
            }
            // Setting Sorted after the items are added sorts them. Later Items.Add calls insert at
            // the sorted position, so item indexes do not follow dataset order.
            Keys_List.Sorted = true;

            // Setting SelectedIndex raises SelectedIndexChanged, which loads the grid. An empty
            // device leaves nothing selected and the grid untouched.
            if (Keys_List.Items.Count > 0)
            {
                Keys_List.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Shows the list whose key matches Key exactly, comparing case-sensitively against the
        /// list box items. lastSelectedViewRow is cleared first, so the selection changes below do
        /// not write the grid into the list shown before. An unknown key leaves nothing selected.
        /// </summary>
        public void SelectKey(string Key)
        {
            lastSelectedViewRow = null;
            Keys_List.ClearSelected();

            object selected = null;
            foreach (object entry in Keys_List.Items)
            {
                if (entry.ToString() == Key)
                {
                    selected = entry;
                    break;
                }
            }
            if (selected != null)
            {
                Keys_List.SelectedItem = selected;
            }

        }

        /// <summary>
        /// Called from outside to save the grid into the shown list. Nothing happens when no list
        /// has been loaded, and an exception from parsing or the dataset is reported through
        /// BService.
        /// </summary>
        public void TakeData()
        {
            try
            {
                if (lastSelectedViewRow != null)
                {
                    // Same check and confirmation as on a selection change; only a Yes writes the
                    // grid into the list it shows.
                    if (!CheckList(lastSelectedViewRow))
                    {
                        // Only a Yes continues. No and Cancel both return without writing, and the
                        // grid keeps its edits.
                        if (MessageBox.Show(FindForm(), Resource1.Info_ErrorsWhileCheckActualTextList + System.Environment.NewLine + Resource1.Ask_OvertakeDataAnyHow, GeneralRessources.Text.Caption_Error, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Error) != DialogResult.Yes)
                        {
                            return;
                        }
                    }
                    OvertakeSelectedList(lastSelectedViewRow);
                }
            }
            catch (Exception ex) { BService.Instance.ShowException(ex, this); }
        }
        #endregion Control Specific

        #region private Sector
        /// <summary>
        /// Getter: the entry row of the device whose Key equals the text of SelectedItem. It
        /// returns null when nothing is selected, because the NullReferenceException is swallowed,
        /// or when no row matches. Setter: the item whose text equals value.Key becomes the only
        /// selected item. A null value throws.
        /// </summary>
        private TB_ParameterView.TB_BitTextEntryRow SelectedViewRow
        {
            get
            {
                try
                {
                    string entryKey = Keys_List.SelectedItem.ToString();
                    foreach (TB_ParameterView.TB_BitTextEntryRow row in deviceRow.GetTB_BitTextEntryRows())
                    {
                        if (row.Key == entryKey )
                        {
                            return row;
                        }
                    }
                }
                catch { }

                return null;
            }
            set
            {
                object selected = null;
                foreach (object entry in Keys_List.Items)
                {
                    if (value.Key == entry.ToString())
                    {
                        selected = entry;
                        break;
                    }
                }

                // Each change of selection can raise SelectedIndexChanged, which may write the
                // grid back and reload it. Clearing first makes the matched item the only
                // selection.
                UnselectTextLists();

                if (selected != null)
                {
                    Keys_List.SetSelected(Keys_List.Items.IndexOf(selected), true);
                }
            }
        }

        private void UnselectTextLists()
        {
            Keys_List.ClearSelected();
        }

        /// <summary>
        /// Selects items one at a time. Each SetSelected call can raise SelectedIndexChanged.
        /// </summary>
        private void SelectAllTextLists()
        {
            for (int i = 0; i < Keys_List.Items.Count; i++)
            {
                Keys_List.SetSelected(i, true);
            }
        }


        /// <summary>
        /// Entry rows whose keys are selected, in the order GetTB_BitTextEntryRows returns them,
        /// not in list box order. retListKeys keeps one row per key, so two rows that share key "A"
        /// yield only the first. Any exception ends the scan and returns what was collected.
        /// </summary>
        private TB_ParameterView.TB_BitTextEntryRow[] SelectedViewRows
        {
            get
            {
                List<TB_ParameterView.TB_BitTextEntryRow> retList = new List<TB_ParameterView.TB_BitTextEntryRow>();
                List<string> retListKeys = new List<string>();

                try
                {
                    ListBox.SelectedObjectCollection selected = Keys_List.SelectedItems;

                    foreach (TB_ParameterView.TB_BitTextEntryRow row in deviceRow.GetTB_BitTextEntryRows())
                    {
                        foreach (object entry in selected)
                        {
                            if (row.Key == entry.ToString() && !retListKeys.Contains(row.Key))
                            {
                                retListKeys.Add(row.Key);
                                retList.Add(row);
                                break;
                            }
                        }

                    }
                }
                catch { }
                return retList.ToArray();
            }
        }

        /// <summary>
        /// Clears cell content in rows 1 to the last row and columns 0 to 2. Row 0 and column 3
        /// keep their content.
        /// </summary>
        private void clearTextGrid()
        {
            c1FlexGrid1.Clear(ClearFlags.Content, 1, 0, c1FlexGrid1.Rows.Count - 1, 2);
        }

        /// <summary>
        /// Moves the grid from one list to another. The old list is checked and written back, the
        /// newly selected entry row becomes lastSelectedViewRow, and its entries fill the grid in
        /// ascending bit position.
        /// </summary>
        private void Keys_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (lastSelectedViewRow != null)
                {
                    if (!CheckList(lastSelectedViewRow))
                    {
                        if (MessageBox.Show(FindForm(), Resource1.Info_ErrorsWhileCheckActualTextList + System.Environment.NewLine + Resource1.Ask_OvertakeDataAnyHow, GeneralRessources.Text.Caption_Error, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Error) != DialogResult.Yes)
                        {
                            // On No or Cancel, lastSelectedViewRow and the grid stay on the old
                            // list.
                            return;
                        }
                    }
                    OvertakeSelectedList(lastSelectedViewRow);
                }

                TB_ParameterView.TB_BitTextEntryRow selectedRow = SelectedViewRow;
                // Null when the selection was just cleared or the key has no row. The grid is then
                // left as it is.
                if (selectedRow == null)
                {
                    return;
                }
                lastSelectedViewRow = selectedRow;

                // Clear previous inputs
                clearTextGrid();

                // Increase Size of the Grid if more Rows are available
                c1FlexGrid1.Rows.Count = 64;

                // The grid keeps at least 64 rows and grows to twice the entry count, leaving
                // empty rows for new entries. For example, 20 entries give 64 rows, and 40 entries
                // give 80 rows.
                if (c1FlexGrid1.Rows.Count < (2 * selectedRow.GetTB_BitTextRows().GetLength(0)))
                {
                    c1FlexGrid1.Rows.Count = (2 * selectedRow.GetTB_BitTextRows().GetLength(0));
                }
                
                // do some sorting first
                SortedList<int, TB_ParameterView.TB_BitTextRow> sorted = new SortedList<int, TB_ParameterView.TB_BitTextRow>();
                foreach (TB_ParameterView.TB_BitTextRow row in selectedRow.GetTB_BitTextRows())
                {
                    try
                    {
                        // SortedList.Add throws on a position already present. The later row in
                        // enumeration order is then only logged and not shown. Because write-back
                        // replaces all rows of the list, that row is gone after the next
                        // write-back.
                        sorted.Add(row.BitPosition, row);
                    }
                    catch
                    {
                        BService.Instance.MessageCollection.AddWarning("Double defined value substitution text found! Second definition is ignored!", string.Format("Value = {0}, Text = {1}", row.BitPosition, row.ShortText), row.TB_BitTextEntryRow.Key);
                    }
                }
                // Data starts at row 1, like the loops in CheckList and OvertakeSelectedList,
                // which also skip row 0.
                int i = 1;
                foreach (TB_ParameterView.TB_BitTextRow row in sorted.Values)
                {
                    Row cellRow = c1FlexGrid1.Rows[i++];
                    cellRow[0] = row.BitPosition;
                    cellRow[1] = row.ShortText;
                    cellRow[2] = row.Introduction;
                }

            }
            catch (Exception ex) { BService.Instance.ShowException(ex, this); }
        }

        /// <summary>
        /// Creates an empty list under a unique name, both in the list box and as a new entry row
        /// of deviceRow. Assigning SelectedViewRow then selects it, which loads it into the grid.
        /// Returns the name used, for example "NewBit_TEXT_1" when "NewBit_TEXT" exists.
        /// </summary>
        public string AddTextList(string proposalListName)
        {
            String newEntry = generateUniqueListName(proposalListName);
            Keys_List.Items.Add(newEntry);
            SelectedViewRow = view.TB_BitTextEntry.AddTB_BitTextEntryRow(deviceRow, newEntry);
            return newEntry;
        }

        /// <summary>
        /// Tries the proposal, then proposal_1, proposal_2 and so on. The suffix is always added to
        /// the original proposal, so with "A" and "A_1" taken the result is "A_2". After 999 tries,
        /// proposal_999 is returned without being checked. Names are checked against the list box
        /// only.
        /// </summary>
        private string generateUniqueListName(string proposalListName)
        {
            String newEntry = proposalListName;
            for (int i = 1; i < 1000; i++)
            {
                if (IsTextList(newEntry))
                {
                    newEntry = string.Format("{0}_{1}",proposalListName , i);
                    continue;
                }
                else
                {
                    break;
                }
            }
            return newEntry;
        }

        /// <summary>
        /// Gives an entry row that already exists in the dataset a unique key and lists it. It
        /// creates no row and changes no selection.
        /// </summary>
        public void AddTextList(TB_ParameterView.TB_BitTextEntryRow newEntry)
        {
            newEntry.Key = generateUniqueListName(newEntry.Key);
            Keys_List.Items.Add(newEntry.Key);
        }

        /// <summary>
        /// Exact, case-sensitive match against the list box items rather than the dataset. Items
        /// are cast to string, which holds because only strings are added.
        /// </summary>
        public bool IsTextList( string listName)
        {
            foreach (string entry in Keys_List.Items)
            {
                if (entry == listName)
                {
                    return true;
                }
            }
            return false;
        }

        //Checks if the Datasource ist correct
        private bool CheckList(TB_ParameterView.TB_BitTextEntryRow EntryRow)
        {
            bool error = false;
            bool hasNonConpatibles = false;
            bool isempty = true;
            SortedList<int, Row> values = new SortedList<int, Row>();

            for(int i = 1 ; i < c1FlexGrid1.Rows.Count ; i++)
            {

                Row cellRow = c1FlexGrid1.Rows[i];
                // Rows without a position or a short text are skipped, so a position with a null
                // text is neither checked nor counted.
                if (cellRow[0] != null && cellRow[1] != null)
                {
                    try
                    {
                        // int.Parse fails on text such as "x". A repeated value makes
                        // SortedList.Add throw. Both cases are logged with the row index and count
                        // as errors.
                        values.Add(int.Parse(cellRow[0].ToString()), cellRow);
                        isempty = false;
                    }
                    catch (Exception ex)
                    {
                        BService.Instance.MessageCollection.AddWarning(ex.Message, string.Format(Resource1.Text_Value, cellRow[0]), string.Format(Resource1.Text_Line, cellRow.Index));
                        error = true;
                    }
                    
                }
            }

            // Also reached when every filled row failed to parse, since isempty is cleared only
            // after a successful Add.
            if (isempty)
            {
                BService.Instance.MessageCollection.AddError(Resource1.Warning_ValueSubstListIsEmpty, EntryRow.Key, Resource1.Location_ValueSubstChecker);
                return false;
            }

            // Walks the sorted values from the smallest one. With 0, 1 and 3, expectedNumber is 2
            // at the mismatch, and 2 is reported as the first missing value.
            int expectedNumber = values.Keys[0];
            foreach (int value in values.Keys)
            {
                if (value != expectedNumber)
                {
                    hasNonConpatibles = true;
                    break;
                }
                expectedNumber++;
            }


            if (hasNonConpatibles)
            {
                BService.Instance.MessageCollection.AddWarning(Resource1.Warning_SubstListHasGabs, string.Format(Resource1.Text_GabValue, expectedNumber), Resource1.Location_ValueSubstChecker);
            }



            return !error;
        }

        /// <summary>
        /// Replaces every bit text row of changeRow with one row per grid row that has both a
        /// position and a short text. Short text and introduction are trimmed, and a null
        /// introduction becomes an empty string. Column 3 is not stored. Duplicates are not checked
        /// here.
        /// </summary>
        private void OvertakeSelectedList(TB_ParameterView.TB_BitTextEntryRow changeRow)
        {
            if (changeRow != null)
            {
                // Bit positions are parsed before the old entries are removed
                for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
                {
                    Row cellRow = c1FlexGrid1.Rows[i];
                    if (cellRow[0] != null && cellRow[1] != null)
                    {
                        // short.Parse throws FormatException or OverflowException, for example on
                        // "40000", which int.Parse in CheckList accepts. The exception reaches the
                        // caller before any row is removed, so the dataset keeps the old entries.
                        short.Parse(cellRow[0].ToString());
                    }
                }

                //Remove old Values
                foreach (TB_ParameterView.TB_BitTextRow row in changeRow.GetTB_BitTextRows())
                {
                    view.TB_BitText.RemoveTB_BitTextRow(row);
                }

                for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
                {
                    Row cellRow = c1FlexGrid1.Rows[i];
                    if (cellRow[0] != null && cellRow[1] != null)
                    {
                        string description = "";
                        if (cellRow[2]  != null)
                        {

                            description = cellRow[2].ToString().Trim();
                        }
                        TB_ParameterView.TB_BitTextRow newRow = view.TB_BitText.AddTB_BitTextRow(changeRow,
                                                            short.Parse(cellRow[0].ToString()),
                                                            cellRow[1].ToString().Trim(), description);

                    }
                }
            }
        }

        /// <summary>
        /// Removes the list's bit text rows before its entry row, and the key from the list box in
        /// between.
        /// </summary>
        private void DeleteTexEntryRow(TB_ParameterView.TB_BitTextEntryRow delRow)
        {
            foreach (TB_ParameterView.TB_BitTextRow row in delRow.GetTB_BitTextRows())
            {
                view.TB_BitText.RemoveTB_BitTextRow(row);
            }
            Keys_List.Items.Remove(delRow.Key);
            view.TB_BitTextEntry.RemoveTB_BitTextEntryRow(delRow);
        }

        /// <summary>
        /// Numbers rows consecutively from row 1 down to the first row whose short text is null or
        /// empty, starting at row 1's position or at 0 when that cell is null. With 5 in row 1 and
        /// three filled rows, the positions become 5, 6 and 7.
        /// </summary>
        private void ConsecutiveValueReNumbering()
        {
            int minValue;
            if (c1FlexGrid1.Rows[1] == null || c1FlexGrid1.Rows[1][0] == null)
            {
                minValue = 0;
            }
            else
            {
                // The unboxing cast needs the cell to hold an int. Any other type throws
                // InvalidCastException, which the menu handler shows.
                minValue = (int) c1FlexGrid1.Rows[1][0];
            }

            for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
            {
                Row cellRow = c1FlexGrid1.Rows[i];
                if (cellRow[1] == null || cellRow[1].ToString() == "")
                {
                    break;
                }
                cellRow[0] = minValue;
                minValue++;
            }
        }
        #endregion private Sector

        /// <summary>
        /// Edits in column 3 never open the grid editor. A group selection dialog sets the cell to
        /// the chosen group's Guid text, or to "" when Guid.Empty comes back. Cancel leaves the
        /// cell unchanged, and other columns edit normally.
        /// </summary>
        private void c1FlexGrid1_StartEdit(object sender, RowColEventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                if (e.Col == 3)
                {
                    e.Cancel = true;
                    using (Form_ParaGroupList groupSelector = new Form_ParaGroupList(view, _parentViewfolder))
                    {
                        if (c1FlexGrid1[e.Row, e.Col] != null && c1FlexGrid1[e.Row, e.Col].ToString() != "")
                        {
                            // Non-empty cell text must parse as a Guid. Otherwise the
                            // FormatException is shown and the dialog is not opened.
                            groupSelector.SelectedGroupGuid = new Guid(c1FlexGrid1[e.Row, e.Col].ToString());
                        }
                        if (groupSelector.ShowDialog(FindForm()) == DialogResult.Cancel)
                        {
                            Cursor = Cursors.Default;
                            return;
                        }
                        if (groupSelector.SelectedGroupGuid != Guid.Empty)
                        {
                            c1FlexGrid1[e.Row, e.Col] = groupSelector.SelectedGroupGuid.ToString();
                        }
                        else
                        {
                            c1FlexGrid1[e.Row, e.Col] = "";
                        }
                    }
                }

            }
            catch (Exception ex) { Cursor = Cursors.Default; BService.Instance.ShowException(ex, this); }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Same group selection as in column 3 editing, but always for column 3 of the selected
        /// row, whatever cell was clicked.
        /// </summary>
        private void c1FlexGrid1_DoubleClick(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                int row = c1FlexGrid1.RowSel;
                int col = 3;
                using (Form_ParaGroupList groupSelector = new Form_ParaGroupList(view, _parentViewfolder))
                {
                    if (c1FlexGrid1[row, col] != null && c1FlexGrid1[row, col].ToString() != "")
                    {
                        groupSelector.SelectedGroupGuid = new Guid(c1FlexGrid1[row, col].ToString());
                    }
                    if (groupSelector.ShowDialog(FindForm()) == DialogResult.Cancel)
                    {
                        Cursor = Cursors.Default;
                        return;
                    }
                    if (groupSelector.SelectedGroupGuid != Guid.Empty)
                    {
                        c1FlexGrid1[row, col] = groupSelector.SelectedGroupGuid.ToString();
                    }
                    else
                    {
                        c1FlexGrid1[row, col] = "";
                    }
                }
            }
            catch (Exception ex) { Cursor = Cursors.Default; BService.Instance.ShowException(ex, this); }
            Cursor = Cursors.Default;
        }

        private void addTextListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                AddTextList(this.NewEntryText);
            }
            catch (Exception ex) { BService.Instance.ShowException(ex, this); }
        }

        /// <summary>
        /// Deletes every selected list after one confirmation showing their count, then selects the
        /// item at the old first selected index, or the last item when fewer remain. With five
        /// items and only the last deleted, index 3 is selected. An empty list gets index -1, which
        /// selects nothing.
        /// </summary>
        private void deleteTextListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (SelectedViewRow == null)
                {
                    return;
                }

                OKCancelDialog cancelDlg = new OKCancelDialog(GeneralRessources.Text.Caption_Question, string.Format(Resource1.WantToDeleteSelectedQuantityTextEntries, SelectedViewRows.Length), Images.Question);
                if (cancelDlg.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }

                int oldTopIndex = Keys_List.SelectedIndex;
                foreach (TB_ParameterView.TB_BitTextEntryRow entry in SelectedViewRows)
                {
                    // Removing items changes the selection, and the handler may load another list
                    // and set lastSelectedViewRow. Clearing it before each deletion keeps the grid
                    // from being written into any list during the loop.
                    lastSelectedViewRow = null;
                    DeleteTexEntryRow(entry);
                }
                if ( Keys_List.Items.Count > oldTopIndex )
                {
                    Keys_List.SelectedIndex = oldTopIndex;
                }
                else 
                {
                    Keys_List.SelectedIndex = Keys_List.Items.Count -1;
                }
            }
            catch (Exception ex) { BService.Instance.ShowException(ex, this); }
        }

        private void consecutiveNumberingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ConsecutiveValueReNumbering();
            }
            catch (Exception ex) { BService.Instance.ShowException(ex, this); }
        }

        /// <summary>
        /// Nearest ancestor control that is a ParameterViewEditor, found by walking Parent upward.
        /// Null when there is none.
        /// </summary>
        private ParameterViewEditor Editor
        {
            get
            {
                try
                {
                    Control editor = this.Parent;
                    while (editor != null)
                    {
                        if (editor is ParameterViewEditor)
                        {
                            break;
                        }
                        editor = editor.Parent;
                    }
                    return editor as ParameterViewEditor;
                }
                catch { }
                return null;
            }
        }

        /// <summary>
        /// Lists every sub parameter that refers to the selected list's key. When a row is
        /// confirmed and an editor is found, the grid is written into lastSelectedViewRow without
        /// CheckList, and the editor's tree moves to that row. With nothing selected, the
        /// NullReferenceException is shown.
        /// </summary>
        private void searchParameterLinksToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Form_SubParameterListSelector selector = new Form_SubParameterListSelector(Editor);
                foreach (TB_ParameterView.TB_SubParameterRow row in searchSubParameterLinks(SelectedViewRow.Key))
                {
                    selector.Add(row);
                }



                if (selector.ShowDialog(FindForm()) == DialogResult.Cancel)
                {
                    return;
                }

                if (Editor != null)
                {
                    //apply changes
                    OvertakeSelectedList(lastSelectedViewRow);
                    Editor.SelectTreeNodeOf(selector.SelectedRow);
                }

            }
            catch (Exception ex) { BService.Instance.ShowException(ex, this); }
        }

        private TB_ParameterView.TB_SubParameterRow[] searchSubParameterLinks(string key)
        {

            return AParaDevice.SearchSubParameterBitTextLinks(key, view);
        }

        /// <summary>
        /// Leaves selected exactly the lists that at least one sub parameter refers to. Each key
        /// causes one search over the view.
        /// </summary>
        private void selectUsedTextListsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                UnselectTextLists();

                List<string> usedEntries = new List<string>();

                foreach (string usedKey in Keys_List.Items)
                {
                    if (searchSubParameterLinks(usedKey).Length != 0)
                    {
                        usedEntries.Add(usedKey);
                    }
                }

                foreach (string key in usedEntries)
                {
                    Keys_List.SetSelected(Keys_List.Items.IndexOf(key), true);
                }

            }
            catch (Exception ex) { BService.Instance.ShowException(ex, this); }
        }

        /// <summary>
        /// The inverse of the used selection. Everything is selected, then each list with at least
        /// one reference is deselected.
        /// </summary>
        private void selectUnusedTextListsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                SelectAllTextLists();

                List<string> usedEntries = new List<string>();

                foreach (string usedKey in Keys_List.Items)
                {
                    if (searchSubParameterLinks(usedKey).Length != 0)
                    {
                        usedEntries.Add(usedKey);
                    }
                }

                foreach (string key in usedEntries)
                {
                    Keys_List.SetSelected(Keys_List.Items.IndexOf(key), false);
                }

            }
            catch (Exception ex) { BService.Instance.ShowException(ex, this); }
        }

        /// <summary>
        /// Renames the selected list when the typed name is non-empty, differs from the current key
        /// and is not already listed, and the user confirms. The list box item is replaced and
        /// re-sorted. Every sub parameter whose ValueSubstitutionKey held the old key gets the new
        /// one, and the entry row's Key is changed last.
        /// </summary>
        private void toolStripMenuItem1_DropDownClosed(object sender, EventArgs e)
        {
            try
            {
                TB_ParameterView.TB_BitTextEntryRow textList = SelectedViewRow;
                if (textList.Key != name_toolStripTextBox.Text && name_toolStripTextBox.Text.Length > 0 && !IsTextList(name_toolStripTextBox.Text))
                {

                    if (MessageBox.Show(FindForm(), string.Format(Resource1.WantToChangeTextEntryName,textList.Key , name_toolStripTextBox.Text), GeneralRessources.Text.Caption_Question, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        Keys_List.Items.Remove(textList.Key);
                        Keys_List.Items.Add(name_toolStripTextBox.Text);

                        foreach (TB_ParameterView.TB_SubParameterRow row in ((System.Data.DataTable)view.TB_SubParameter).Rows)
                        {
                            try
                            {
                                // A row whose key cannot be read or set throws. That row is
                                // skipped and the loop continues.
                                if (row.ValueSubstitutionKey == textList.Key)
                                {
                                    row.ValueSubstitutionKey = name_toolStripTextBox.Text;
                                }
                            }
                            catch { }
                        }
                        textList.Key = name_toolStripTextBox.Text;
                    }
                }
            }
            catch (Exception ex) { BService.Instance.ShowException(ex, this); }
        }

        /// <summary>
        /// Fills the rename box with the current key each time the submenu opens. With nothing
        /// selected, the NullReferenceException is shown.
        /// </summary>
        private void toolStripMenuItem1_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                name_toolStripTextBox.Text = SelectedViewRow.Key;
            }
            catch(Exception ex) { BService.Instance.ShowException(ex, this); }
        }

        /// <summary>
        /// Accepts a copy only when the data is an array of bit text entry rows, as
        /// Keys_List_MouseDown produces.
        /// </summary>
        private void Keys_List_DragEnter(object sender, DragEventArgs e)
        {
            try
            {
                if (e.Data.GetDataPresent(typeof(TB_ParameterView.TB_BitTextEntryRow[])))
                {
                    e.Effect = DragDropEffects.Copy;
                }
                else
                {
                    e.Effect = DragDropEffects.None;
                }
            }
            catch (Exception ex) { BService.Instance.ShowException(ex, this); }
        }

        /// <summary>
        /// Refuses the drop when any dragged row belongs to the first row of view.TB_Device.
        /// Otherwise the effect set in DragEnter stays.
        /// </summary>
        private void Keys_List_DragOver(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(TB_ParameterView.TB_BitTextEntryRow[])))
            {
                TB_ParameterView.TB_BitTextEntryRow[] droppedRows = e.Data.GetData(typeof(TB_ParameterView.TB_BitTextEntryRow[])) as TB_ParameterView.TB_BitTextEntryRow[];

                foreach (TB_ParameterView.TB_BitTextEntryRow droppedRow in droppedRows)
                {
                    if (droppedRow.TB_DeviceRow == view.TB_Device[0])
                    {
                        e.Effect = DragDropEffects.None;
                    }
                }
            }
        }

        /// <summary>
        /// Copies each dropped list from another device into the first row of view.TB_Device, not
        /// into deviceRow. Each copy gets the source key and all of its bit text rows unchanged.
        /// AddTextList then makes the key unique and lists it without selecting it. Rows of that
        /// same device are skipped.
        /// </summary>
        private void Keys_List_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                if (e.Data.GetDataPresent(typeof(TB_ParameterView.TB_BitTextEntryRow[])))
                {
                    TB_ParameterView.TB_BitTextEntryRow[] droppedRows = e.Data.GetData(typeof(TB_ParameterView.TB_BitTextEntryRow[])) as TB_ParameterView.TB_BitTextEntryRow[];

                    foreach (TB_ParameterView.TB_BitTextEntryRow droppedRow in droppedRows )
                    {
                        if (droppedRow.TB_DeviceRow != view.TB_Device[0])
                        {
                            TB_ParameterView.TB_BitTextEntryRow newRow = view.TB_BitTextEntry.AddTB_BitTextEntryRow(view.TB_Device[0], droppedRow.Key);
                            foreach (TB_ParameterView.TB_BitTextRow bitRow in droppedRow.GetTB_BitTextRows())
                            {
                                view.TB_BitText.AddTB_BitTextRow(newRow, bitRow.BitPosition, bitRow.ShortText, bitRow.Introduction);
                            }
                            AddTextList(newRow);
                        }
                    }
                }
            }
            catch (Exception ex) { BService.Instance.ShowException(ex, this); }
        }

        /// <summary>
        /// A single left click with Ctrl held starts a copy drag of all selected entry rows. The
        /// Ctrl state is read through the Visual Basic Keyboard class. Any exception is swallowed.
        /// </summary>
        private void Keys_List_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                Microsoft.VisualBasic.Devices.Keyboard keyboard = new Microsoft.VisualBasic.Devices.Keyboard();
                if (e.Button == MouseButtons.Left && e.Clicks == 1 && keyboard.CtrlKeyDown && SelectedViewRows.Length != 0)
                {
                    DoDragDrop(SelectedViewRows, DragDropEffects.Copy);
                }
            }
            catch { }
        }

        /// <summary>
        /// Checks the grid contents. Details go to the message collection, and the message box
        /// appears only for parse errors, duplicates or an empty list, not for gaps.
        /// </summary>
        private void checkDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (!CheckList(lastSelectedViewRow))
                {
                    MessageBox.Show(FindForm(), Resource1.Info_ErrorsWhileCheckActualTextList + System.Environment.NewLine + Resource1.Text_FutherInfoInLogger, GeneralRessources.Text.Caption_Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex) { BService.Instance.ShowException(ex, this); }
        }
    }
}
