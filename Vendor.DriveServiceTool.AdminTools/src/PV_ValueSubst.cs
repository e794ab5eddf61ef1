/*
 * Edits the value-substitution text lists of one device row in a TB_ParameterView dataset. A list
 * box holds the list keys and a grid holds the value, short text, introduction and group columns
 * of the list being shown. SetSource fills the keys. Each change of selection first checks the
 * grid and writes it back into the list it came from (lastSelectedViewRow), then loads the newly
 * selected list sorted by value. TakeData does the same write-back on demand, and every write-back
 * also sets Min/Max on the sub-parameters linked to that list. Context menus add, rename, delete,
 * renumber, check and select lists, and a Ctrl+drag between two controls copies lists from another
 * device row.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using C1.Win.C1FlexGrid;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.GeneralRessources;

namespace Vendor.DriveServiceTool.AdminTools
{
    /// <summary>
    /// Grid columns are 0 = value, 1 = short text, 2 = introduction, 3 = group Guid as a string
    /// (empty for none). Grid rows before grid_Content_InitialRow hold no list data.
    /// </summary>
    class PV_ValueSubst : System.Windows.Forms.UserControl, IParaViewObject
    {
        /// <summary>
        /// Proposed name for lists added from the menu; generateUniqueListName appends _1, _2, …
        /// when it is already used.
        /// </summary>
        string NewEntryText = "NewEntry_TEXT";
        /// <summary>
        /// Handed on to Form_ParaGroupList when the group column is edited.
        /// </summary>
        string _parentViewFolder;
        /// <summary>
        /// CheckList and OvertakeSelectedList loop from a literal 1, which must stay equal to this
        /// value.
        /// </summary>
        private const int grid_Content_InitialRow = 1;

        #region Constructor and Destructor

        public PV_ValueSubst()
            : base()
        {
            // To Design
            InitializeComponent();
        }

        /// <summary>
        /// Same as the designer constructor followed by SetSource.
        /// </summary>
        public PV_ValueSubst(TB_ParameterView view, TB_ParameterView.TB_DeviceRow deviceRow, string parentViewFolder)
            : this()
        {
            SetSource(view, deviceRow, parentViewFolder);
        }

        #endregion

        #region Allgemeine Members

        /// <summary>
        /// Must run before any handler is used, since they all rely on view and deviceRow.
        /// </summary>
        public void SetSource(TB_ParameterView view, TB_ParameterView.TB_DeviceRow deviceRow, string parentViewFolder)
        {
            _parentViewFolder = parentViewFolder;
            this.view = view;
            this.deviceRow = deviceRow;

            // Only the keys are listed; the list box items are plain strings, and rows are found
            // again by comparing these strings with Key.
            Keys_List.Items.Clear();
            foreach (TB_ParameterView.TB_ValueSubstitutionTextEntryRow valueSubstitutionTextEntryRow in deviceRow.GetTB_ValueSubstitutionTextEntryRows())
            {
                Keys_List.Items.Add(valueSubstitutionTextEntryRow.Key);
            }
            // Turning Sorted on after filling sorts the existing items alphabetically; later
            // Items.Add calls insert in sorted position.
            Keys_List.Sorted = true;
            if (Keys_List.Items.Count > 0)
            {
                // Raises SelectedIndexChanged, which loads the first key's texts into the grid.
                Keys_List.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Clearing lastSelectedViewRow first means the current grid contents are dropped, not
        /// checked or written into the previous list. If Key is not found, the grid keeps its old
        /// rows but is no longer bound to any list.
        /// </summary>
        public void SelectKey(string Key)
        {
            lastSelectedViewRow = null;
            Keys_List.ClearSelected();
            object keyObj = null;
            foreach (object o in Keys_List.Items)
            {
                if (o.ToString() == Key)
                {
                    keyObj = o;
                    break;
                }
            }
            if (keyObj != null)
            {
                Keys_List.SelectedItem = keyObj;
            }
        }

        /// <summary>
        /// Writes the grid back for the list shown in it. If CheckList fails, only a Yes answer
        /// still writes; No or Cancel leave the dataset untouched. Details of failed checks are in
        /// BService's MessageCollection.
        /// </summary>
        public void TakeData()
        {
            try
            {
                if (lastSelectedViewRow != null)
                {
                    if (!this.CheckList(lastSelectedViewRow))
                    {
                        if (MessageBox.Show( this.FindForm() ,
                            string.Format("{0}{1}{2}", Resource1.Info_ErrorsWhileCheckActualTextList, Environment.NewLine, Resource1.Ask_OvertakeDataAnyHow),
                            GeneralRessources.Text.Caption_Error, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Error) != DialogResult.Yes)
                            return;
                    }
                    OvertakeSelectedList(lastSelectedViewRow);
                }
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        #endregion

        #region Entity Properties
        TB_ParameterView.TB_DeviceRow deviceRow;
        TB_ParameterView view;

        /// <summary>
        /// The list whose texts are currently in the grid. Null means the grid is bound to nothing
        /// and will not be written back. Only the selection handler sets it; SelectKey and deleting
        /// clear it.
        /// </summary>
        private TB_ParameterView.TB_ValueSubstitutionTextEntryRow lastSelectedViewRow;
        /// <summary>
        /// The getter returns the first entry row of deviceRow whose Key equals the selected item
        /// text, or null when nothing is selected. That null comes from the swallowed exception on
        /// SelectedItem. The setter clears the selection and then selects the row's key if it is
        /// listed, which runs the selection handler.
        /// </summary>
        private TB_ParameterView.TB_ValueSubstitutionTextEntryRow SelectedViewRow
        {
            get
            {
                try
                {
                    string key = Keys_List.SelectedItem.ToString();
                    foreach (TB_ParameterView.TB_ValueSubstitutionTextEntryRow valueSubstitutionTextEntryRow in deviceRow.GetTB_ValueSubstitutionTextEntryRows())
                    {
                        if (valueSubstitutionTextEntryRow.Key == key) return valueSubstitutionTextEntryRow;
                    }
                    return null;
                }
                catch { return null; }
            }
            set
            {
                object keyObj = null;
                foreach (object o in Keys_List.Items)
                {
                    if (value.Key == o.ToString())
                    {
                        keyObj = o;
                        break;
                    }
                }
                UnselectTextLists();
                if (keyObj != null)
                {
                    Keys_List.SetSelected(Keys_List.Items.IndexOf(keyObj), true);
                }
            }
        }

        private void UnselectTextLists()
        {
            Keys_List.ClearSelected();
        }

        /// <summary>
        /// Each SetSelected call can raise SelectedIndexChanged and so run the check/write-back
        /// handler.
        /// </summary>
        private void SelectAllTextLists()
        {
            for (int i = 0; i < Keys_List.Items.Count; i++)
            {
                Keys_List.SetSelected(i, true);
            }
        }

        /// <summary>
        /// Rows come in deviceRow order, not list box order. A key is taken only once, so if two
        /// entry rows share a key only the first is returned. On an exception, the rows gathered so
        /// far are returned.
        /// </summary>
        private TB_ParameterView.TB_ValueSubstitutionTextEntryRow[] SelectedViewRows
        {
            get
            {
                List<TB_ParameterView.TB_ValueSubstitutionTextEntryRow> viewEntryRows = new List<TB_ParameterView.TB_ValueSubstitutionTextEntryRow>();
                List<string> keyList = new List<string>();
                try
                {
                    ListBox.SelectedObjectCollection keys = Keys_List.SelectedItems;
                    foreach (TB_ParameterView.TB_ValueSubstitutionTextEntryRow viewEntryRow in deviceRow.GetTB_ValueSubstitutionTextEntryRows())
                    {
                        foreach (object keyObj in keys)
                        {
                            if (viewEntryRow.Key == keyObj.ToString() && !keyList.Contains(viewEntryRow.Key))
                            {
                                keyList.Add(viewEntryRow.Key);
                                viewEntryRows.Add(viewEntryRow);
                                break;
                            }
                        }
                    }
                    return viewEntryRows.ToArray();
                }
                catch { return viewEntryRows.ToArray(); }
            }
        }
        #endregion

        /// <summary>
        /// Empties columns 0–3 of every content row; the row count is left unchanged.
        /// </summary>
        private void clearTextGrid()
        {
            c1FlexGrid1.Clear(ClearFlags.Content, grid_Content_InitialRow, 0, c1FlexGrid1.Rows.Count - 1, 3);
        }

        /// <summary>
        /// Handles SelectedIndexChanged of Keys_List. It writes the grid back into the previous
        /// list, then loads the selected one. If the user refuses an invalid list, the method
        /// returns before loading, so the grid and lastSelectedViewRow keep the old list.
        /// </summary>
        private void Keys_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (lastSelectedViewRow != null)
                {
                    if (!this.CheckList(lastSelectedViewRow))
                    {
                        if (MessageBox.Show( this.FindForm() ,
                                string.Format("{0}{1}{2}", Resource1.Info_ErrorsWhileCheckActualTextList, Environment.NewLine, Resource1.Ask_OvertakeDataAnyHow),
                                GeneralRessources.Text.Caption_Error, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Error) != DialogResult.Yes)
                            return;
                    }
                    OvertakeSelectedList(lastSelectedViewRow);
                }

                TB_ParameterView.TB_ValueSubstitutionTextEntryRow viewRow = SelectedViewRow;
                // Null when the selection was cleared; the grid is then left as it is.
                if (viewRow == null) return;

                lastSelectedViewRow = viewRow;


                clearTextGrid();
                // The grid is reset to 64 rows and grown to twice the text count when that is
                // larger. For example, 40 texts give 80 rows, so AllowAddNew still has empty rows
                // below the data.
                c1FlexGrid1.Rows.Count = 64;
                if (c1FlexGrid1.Rows.Count < 2 * viewRow.GetTB_ValueSubstitutionTextRows().Length) c1FlexGrid1.Rows.Count = 2 * viewRow.GetTB_ValueSubstitutionTextRows().Length;


                // SortedList orders the texts by Value ascending. Its Add throws on a value
                // already present, so for duplicates only the first in dataset order is shown and
                // the other is logged as a warning.
                SortedList<int, TB_ParameterView.TB_ValueSubstitutionTextRow> textRowList = new SortedList<int, TB_ParameterView.TB_ValueSubstitutionTextRow>();
                foreach (TB_ParameterView.TB_ValueSubstitutionTextRow textRow in viewRow.GetTB_ValueSubstitutionTextRows())
                {
                    try
                    {
                        textRowList.Add(textRow.Value, textRow);
                    }
                    catch
                    {
                        BService.Instance.MessageCollection.AddWarning("Double defined value substitution text found! Second definition is ignored!", string.Format("Value = {0}, Text = {1}", textRow.Value, textRow.ShortText), textRow.TB_ValueSubstitutionTextEntryRow.Key);
                    }
                }
                // Texts fill consecutive rows from the first content row, so gaps in the values do
                // not leave empty rows.
                int rowIdx = grid_Content_InitialRow;
                foreach (TB_ParameterView.TB_ValueSubstitutionTextRow textRow in textRowList.Values)
                {
                    Row row = c1FlexGrid1.Rows[rowIdx++];
                    row[0] = textRow.Value;
                    row[1] = textRow.ShortText;
                    row[2] = textRow.Introduction;
                    try
                    {
                        // Guid.Empty is shown as an empty cell; OvertakeSelectedList turns an
                        // empty cell back into the Guid.Empty string. Any exception while reading
                        // GroupGuid leaves column 3 as cleared.
                        if (textRow.GroupGuid != null)
                        {
                            if (textRow.GroupGuid != Guid.Empty.ToString())
                            {
                                row[3] = textRow.GroupGuid;
                            }
                            else
                            {
                                row[3] = "";
                            }
                        }
                    }
                    catch { }
                }

                // Scrolls back to the top and puts the cursor on the value cell of the first
                // content row.
                c1FlexGrid1.ScrollPosition = new Point(0, 0);
                c1FlexGrid1.Select(grid_Content_InitialRow, 0);
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        /// <summary>
        /// Creates an empty entry row in the dataset under a unique name and selects it. Selecting
        /// first writes back the list shown before and then loads the new, empty one. Returns the
        /// name actually used.
        /// </summary>
        public string AddTextList(string proposalListName)
        {
            string nameOfTextList = generateUniqueListName(proposalListName);
            Keys_List.Items.Add(nameOfTextList);
            SelectedViewRow = view.TB_ValueSubstitutionTextEntry.AddTB_ValueSubstitutionTextEntryRow(deviceRow, nameOfTextList);
            return nameOfTextList;
        }

        /// <summary>
        /// Uniqueness is checked against the list box items only. Trace: the proposal is tried
        /// first, then proposal_1, proposal_2 and so on. If the proposal and proposal_1 …
        /// proposal_998 are all taken, proposal_999 is returned without being checked.
        /// </summary>
        private string generateUniqueListName(string proposalListName)
        {
            string nameOfTextList = proposalListName;
            for (int i = 1; i < 1000; i++)
            {
                if (!IsTextList(nameOfTextList)) break;
                nameOfTextList = string.Format("{0}_{1}", proposalListName, i);
            }
            return nameOfTextList;
        }

        /// <summary>
        /// Gives an existing dataset row a unique key and lists it. It does not create or select
        /// any row.
        /// </summary>
        public void AddTextList(TB_ParameterView.TB_ValueSubstitutionTextEntryRow newEntry)
        {
            newEntry.Key = this.generateUniqueListName(newEntry.Key);
            Keys_List.Items.Add(newEntry.Key);
        }

        /// <summary>
        /// Exact, case-sensitive comparison against the listed key strings.
        /// </summary>
        public bool IsTextList(string listName)
        {
            foreach (object o in Keys_List.Items)
            {
                if ((string)o == listName) return true;
            }
            return false;
        }

        /// <summary>
        /// Validates the grid contents, not the dataset. EntryRow only supplies the key for the
        /// empty-list error. Rows with a value and a text must parse as int and be unique; a parse
        /// failure or a duplicate (SortedList.Add throws) logs a warning and makes the result
        /// false. An empty grid logs an error and returns false.
        /// </summary>
        private bool CheckList(TB_ParameterView.TB_ValueSubstitutionTextEntryRow EntryRow)
        {
            bool gabError = false, valueRepeateError = false, hasNoData = true;
            SortedList<int, Row> sortedList = new SortedList<int, Row>();
            for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
            {
                Row row = c1FlexGrid1.Rows[i];
                if (row[0] != null && row[1] != null)
                {
                    try
                    {
                        sortedList.Add(int.Parse(row[0].ToString()), row);
                        hasNoData = false;
                    }
                    catch (Exception ex)
                    {
                        BService.Instance.MessageCollection.AddWarning(ex.Message, string.Format(Resource1.Text_Value, row[0]), string.Format(Resource1.Text_Line, row.Index));
                        valueRepeateError = true;
                    }
                }
            }
            if (hasNoData)
            {
                BService.Instance.MessageCollection.AddError(Resource1.Warning_ValueSubstListIsEmpty, EntryRow.Key, Resource1.Location_ValueSubstChecker);
                return false;
            }
            // Smallest value, because SortedList keys are ascending. Gaps only give a warning. For
            // example, values 0, 1, 3 stop at 3 with shouldHaveValue 2, which is reported, and the
            // method still returns true.
            int shouldHaveValue = sortedList.Keys[0];
            foreach (int value in sortedList.Keys)
            {
                if (value != shouldHaveValue)
                {
                    gabError = true;
                    break;
                }
                shouldHaveValue++;
            }
            if (gabError)
            {
                BService.Instance.MessageCollection.AddWarning(Resource1.Warning_SubstListHasGabs, string.Format(Resource1.Text_GabValue, shouldHaveValue), Resource1.Location_ValueSubstChecker);
            }
            return !valueRepeateError;
        }

        /// <summary>
        /// Replaces all text rows of changeRow with the grid contents. It writes rows whose value
        /// parses as int and whose text is set, trimming the texts and turning an empty group into
        /// the Guid.Empty string. Unparsable rows are skipped without notice. Duplicate values are
        /// all written, and on the next load only the first of them is shown.
        /// </summary>
        private void OvertakeSelectedList(TB_ParameterView.TB_ValueSubstitutionTextEntryRow changeRow)
        {
            if (changeRow != null)
            {
                // Delete all textRow in the database
                foreach (TB_ParameterView.TB_ValueSubstitutionTextRow textRow in changeRow.GetTB_ValueSubstitutionTextRows())
                {
                    view.TB_ValueSubstitutionText.RemoveTB_ValueSubstitutionTextRow(textRow);
                }

                // Generate all textRows from grid
                for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
                {
                    Row row = c1FlexGrid1.Rows[i];

                    int value;
                    if (row[0] != null && row[1] != null && int.TryParse(row[0].ToString(), out value))
                    {
                        string introduction = "";
                        if (row[2] != null)
                        {
                            introduction = row[2].ToString().Trim();
                        }
                        string groupGuid = Guid.Empty.ToString();
                        if (row[3] != null && row[3].ToString() != "")
                        {
                            groupGuid = row[3].ToString();
                        }
                        view.TB_ValueSubstitutionText.AddTB_ValueSubstitutionTextRow(changeRow, row[1].ToString().Trim(), value, introduction, groupGuid);
                    }
                }
                // Must follow the rewrite, since the range is computed from the text rows just
                // added.
                UpdateSubParameterRange(changeRow);
            }
        }

        /// <summary>
        /// Sets Min/Max of every sub-parameter of view.TB_Device[0] whose ValueSubstitutionKey
        /// matches the key to the smallest and largest text value. For example, values 2, 5, 9 give
        /// Min 2 and Max 9. With no text rows, Min stays int.MaxValue and Max int.MinValue.
        /// </summary>
        private void UpdateSubParameterRange(TB_ParameterView.TB_ValueSubstitutionTextEntryRow SubstTextEntry)
        {
            double minValue = Convert.ToDouble(int.MaxValue);
            double maxValue = Convert.ToDouble(int.MinValue);
            foreach (TB_ParameterView.TB_ValueSubstitutionTextRow row in SubstTextEntry.GetTB_ValueSubstitutionTextRows())
            {
                if (row.Value < minValue) minValue = row.Value;
                if (row.Value > maxValue) maxValue = row.Value;
            }

            foreach (TB_ParameterView.TB_GroupRow groupRow in view.TB_Device[0].GetTB_GroupRows())
            {
                foreach (TB_ParameterView.TB_ParameterRow paraRow in groupRow.GetTB_ParameterRows())
                {
                    foreach (TB_ParameterView.TB_SubParameterRow subRow in paraRow.GetTB_SubParameterRows())
                    {
                        if (subRow.ValueSubstitutionKey == SubstTextEntry.Key)
                        {
                            subRow.Min = minValue;
                            subRow.Max = maxValue;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes the texts, then the list item, then the entry row itself. Callers clear
        /// lastSelectedViewRow first, because removing a selected item can fire the selection
        /// handler, which would otherwise write the grid into the row being deleted.
        /// </summary>
        private void DeleteTexEntryRow(TB_ParameterView.TB_ValueSubstitutionTextEntryRow delRow)
        {
            // Delete all textRow in the database
            foreach (TB_ParameterView.TB_ValueSubstitutionTextRow textRow in delRow.GetTB_ValueSubstitutionTextRows())
            {
                view.TB_ValueSubstitutionText.RemoveTB_ValueSubstitutionTextRow(textRow);
            }
            Keys_List.Items.Remove(delRow.Key);
            view.TB_ValueSubstitutionTextEntry.RemoveTB_ValueSubstitutionTextEntryRow(delRow);
        }

        /// <summary>
        /// Renumbers values downward from the first content row's value, or from 0 when it is
        /// empty, stopping at the first row with no text. For example, a start of 5 with three
        /// texts gives 5, 6, 7, and rows after the first blank text keep their values. A
        /// non-numeric start value makes int.Parse throw, which the menu handler shows.
        /// </summary>
        private void ConsecutiveValueReNumbering()
        {
            int numb;
            if (c1FlexGrid1.Rows[grid_Content_InitialRow] == null || c1FlexGrid1.Rows[grid_Content_InitialRow][0] == null) numb = 0;
            else numb = int.Parse(c1FlexGrid1.Rows[grid_Content_InitialRow][0].ToString());
            for (int i = grid_Content_InitialRow; i < c1FlexGrid1.Rows.Count; i++)
            {
                Row row = c1FlexGrid1.Rows[i];
                if (row[1] == null || row[1].ToString() == "") break;
                row[0] = numb++;
            }
        }

        /// <summary>
        /// The group column is never edited inline; a group picker dialog opens instead,
        /// preselected with the cell's Guid. A cell text that is not a Guid makes new Guid throw,
        /// which is shown. OK stores the chosen Guid, or an empty string for Guid.Empty. Cancel
        /// leaves the cell as it was.
        /// </summary>
        private void c1FlexGrid1_StartEdit(object sender, RowColEventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                if (e.Col == 3)
                {
                    e.Cancel = true;
                    using (Form_ParaGroupList form = new Form_ParaGroupList(view, _parentViewFolder))
                    {
                        if (c1FlexGrid1[e.Row, e.Col] != null && c1FlexGrid1[e.Row, e.Col].ToString() != "")
                        {
                            form.SelectedGroupGuid = new Guid(c1FlexGrid1[e.Row, e.Col].ToString());
                        }
                        if (form.ShowDialog(this.FindForm()) == DialogResult.Cancel) { Cursor = Cursors.Default; return; }
                        if (form.SelectedGroupGuid != Guid.Empty)
                        {
                            c1FlexGrid1[e.Row, e.Col] = form.SelectedGroupGuid.ToString();
                        }
                        else
                        {
                            c1FlexGrid1[e.Row, e.Col] = "";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                BService.Instance.ShowException(ex, this);
            }
            Cursor = Cursors.Default;

        }

        /// <summary>
        /// Opens the same group picker for column 3 of the selected row, whichever column was
        /// clicked.
        /// </summary>
        private void c1FlexGrid1_DoubleClick(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                int myRow = c1FlexGrid1.RowSel;
                int myCol = 3;
                using (Form_ParaGroupList form = new Form_ParaGroupList(view, _parentViewFolder))
                {
                    if (c1FlexGrid1[myRow, myCol] != null && c1FlexGrid1[myRow, myCol].ToString() != "")
                    {
                        form.SelectedGroupGuid = new Guid(c1FlexGrid1[myRow, myCol].ToString());
                    }
                    if (form.ShowDialog(this.FindForm()) == DialogResult.Cancel) { Cursor = Cursors.Default; return; }
                    if (form.SelectedGroupGuid != Guid.Empty)
                    {
                        c1FlexGrid1[myRow, myCol] = form.SelectedGroupGuid.ToString();
                    }
                    else
                    {
                        c1FlexGrid1[myRow, myCol] = "";
                    }
                }
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                BService.Instance.ShowException(ex, this);
            }
            Cursor = Cursors.Default;
        }

        private void addTextListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The new list is selected, so the list shown before is checked and written back
                // first.
                AddTextList(NewEntryText);
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        /// <summary>
        /// The confirmation text shows how many lists are selected. Afterwards the same index is
        /// selected again, or the last item if the list got shorter; an empty list gives index -1,
        /// which clears the selection.
        /// </summary>
        private void deleteTextListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (SelectedViewRow == null) return;
                OKCancelDialog dlg = new OKCancelDialog(GeneralRessources.Text.Caption_Question, string.Format(Resource1.WantToDeleteSelectedQuantityTextEntries, SelectedViewRows.Length), Images.Question);
                if (dlg.ShowDialog() == DialogResult.Cancel) return;

                int saveIndex = Keys_List.SelectedIndex;
                foreach (TB_ParameterView.TB_ValueSubstitutionTextEntryRow selectedRow in SelectedViewRows)
                {
                    // Cleared for every row so that no selection event during the deletion writes
                    // the grid into a removed row.
                    lastSelectedViewRow = null;
                    DeleteTexEntryRow(selectedRow);
                }
                if (Keys_List.Items.Count > saveIndex) Keys_List.SelectedIndex = saveIndex;
                else Keys_List.SelectedIndex = Keys_List.Items.Count - 1;
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }

        }

        private void consecutiveNumberingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ConsecutiveValueReNumbering();
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        /// <summary>
        /// Walks up the Parent chain to the nearest ParameterViewEditor; returns null when there is
        /// none.
        /// </summary>
        private ParameterViewEditor Editor
        {
            get
            {
                try
                {
                    Control control = this.Parent;
                    while (control != null)
                    {
                        if (control is ParameterViewEditor) break;
                        control = control.Parent;
                    }
                    return control as ParameterViewEditor;
                }
                catch { return null; }
            }
        }

        /// <summary>
        /// Lists the sub-parameters that reference the selected key. After OK, when an editor is
        /// found, the grid is written back without CheckList and the editor's tree jumps to the
        /// chosen sub-parameter. With no key selected, the null row throws and the exception is
        /// shown.
        /// </summary>
        private void searchParameterLinksToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Form_SubParameterListSelector form = new Form_SubParameterListSelector(Editor);
                foreach (TB_ParameterView.TB_SubParameterRow subRow in searchSubParameterLinks(SelectedViewRow.Key))
                {
                    form.Add(subRow);
                }
                if (form.ShowDialog(this.FindForm()) == DialogResult.Cancel) return;
                if (Editor != null)
                {
                    OvertakeSelectedList(lastSelectedViewRow);
                    Editor.SelectTreeNodeOf(form.SelectedRow);
                }

            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }

        }

        /// <summary>
        /// Searches the whole view, not only deviceRow.
        /// </summary>
        private TB_ParameterView.TB_SubParameterRow[] searchSubParameterLinks(string key)
        {
            return AParaDevice.SearchSubParameterLinks(key, view);
        }

        /// <summary>
        /// Selects exactly the lists that at least one sub-parameter references. The keys are
        /// gathered before anything is selected, and each SetSelected can run the selection
        /// handler.
        /// </summary>
        private void selectUsedTextListsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                UnselectTextLists();
                List<string> select = new List<string>();
                foreach (string key in Keys_List.Items)
                {
                    if (this.searchSubParameterLinks(key).Length > 0) select.Add(key);
                }
                foreach (string key in select)
                {
                    Keys_List.SetSelected(Keys_List.Items.IndexOf(key), true);
                }
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        /// <summary>
        /// Selects all lists and then deselects the referenced ones, so only unreferenced lists
        /// stay selected.
        /// </summary>
        private void selectUnusedTextListsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.SelectAllTextLists();
                List<string> select = new List<string>();
                foreach (string key in Keys_List.Items)
                {
                    if (this.searchSubParameterLinks(key).Length > 0) select.Add(key);
                }
                foreach (string key in select)
                {
                    Keys_List.SetSelected(Keys_List.Items.IndexOf(key), false);
                }
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        /// <summary>
        /// Renames the selected list when the drop-down closes. This needs a new, non-empty, unused
        /// name and a Yes from the user. References in every row of TB_SubParameter, not only this
        /// device's, are updated while row.Key still holds the old name, which the comparison
        /// needs; the per-row try skips rows whose key cannot be read.
        /// </summary>
        private void toolStripMenuItem1_DropDownClosed(object sender, EventArgs e)
        {
            try
            {
                TB_ParameterView.TB_ValueSubstitutionTextEntryRow row = SelectedViewRow;
                if (row.Key != name_toolStripTextBox.Text &&
                    name_toolStripTextBox.Text.Length > 0 && !IsTextList(name_toolStripTextBox.Text) &&
                    MessageBox.Show( this.FindForm() , string.Format(Resource1.WantToChangeTextEntryName, row.Key, name_toolStripTextBox.Text),
                        GeneralRessources.Text.Caption_Question, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Keys_List.Items.Remove(row.Key);
                    // With Sorted on, the new name is inserted in alphabetical position.
                    Keys_List.Items.Add(name_toolStripTextBox.Text);
                    foreach (TB_ParameterView.TB_SubParameterRow subRow in view.TB_SubParameter.Rows)
                    {
                        try
                        {
                            if (subRow.ValueSubstitutionKey == row.Key) subRow.ValueSubstitutionKey = name_toolStripTextBox.Text;
                        }
                        catch { }
                    }
                    row.Key = name_toolStripTextBox.Text;
                }
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }

        }

        /// <summary>
        /// Shows the current key in the rename text box so that closing unchanged renames nothing.
        /// </summary>
        private void toolStripMenuItem1_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                name_toolStripTextBox.Text = SelectedViewRow.Key;
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        /// <summary>
        /// Only an array of entry rows, as started in Keys_List_MouseDown, can be dropped.
        /// </summary>
        private void Keys_List_DragEnter(object sender, DragEventArgs e)
        {
            try
            {
                if (e.Data.GetDataPresent(typeof(TB_ParameterView.TB_ValueSubstitutionTextEntryRow[])))
                {
                    e.Effect = DragDropEffects.Copy;
                }
                else
                {
                    e.Effect = DragDropEffects.None;
                }
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        /// <summary>
        /// Refuses the drop if any dragged row belongs to view.TB_Device[0], so lists cannot be
        /// dropped back onto their own device.
        /// </summary>
        private void Keys_List_DragOver(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(TB_ParameterView.TB_ValueSubstitutionTextEntryRow[])))
            {
                TB_ParameterView.TB_ValueSubstitutionTextEntryRow[] rows = e.Data.GetData(typeof(TB_ParameterView.TB_ValueSubstitutionTextEntryRow[])) as TB_ParameterView.TB_ValueSubstitutionTextEntryRow[];
                foreach (TB_ParameterView.TB_ValueSubstitutionTextEntryRow row in rows)
                {
                    if ( row.TB_DeviceRow == view.TB_Device[0])
                    {
                        e.Effect = DragDropEffects.None;
                    }
                }
            }
        }

        /// <summary>
        /// Copies each dropped list of another device under view.TB_Device[0], together with all
        /// its texts. AddTextList then gives the copy a unique key and lists it without selecting
        /// it. Rows of the own device are skipped.
        /// </summary>
        private void Keys_List_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                if (e.Data.GetDataPresent(typeof(TB_ParameterView.TB_ValueSubstitutionTextEntryRow[])))
                {
                    TB_ParameterView.TB_ValueSubstitutionTextEntryRow[] rows = e.Data.GetData(typeof(TB_ParameterView.TB_ValueSubstitutionTextEntryRow[])) as TB_ParameterView.TB_ValueSubstitutionTextEntryRow[];
                    foreach (TB_ParameterView.TB_ValueSubstitutionTextEntryRow row in rows)
                    {
                        if (row.TB_DeviceRow != view.TB_Device[0])
                        {
                            TB_ParameterView.TB_ValueSubstitutionTextEntryRow newRow = view.TB_ValueSubstitutionTextEntry.AddTB_ValueSubstitutionTextEntryRow(view.TB_Device[0], row.Key);
                            foreach (TB_ParameterView.TB_ValueSubstitutionTextRow textRow in row.GetTB_ValueSubstitutionTextRows())
                            {
                                view.TB_ValueSubstitutionText.AddTB_ValueSubstitutionTextRow(newRow, textRow.ShortText, textRow.Value, textRow.Introduction, textRow.GroupGuid);
                            }
                            this.AddTextList(newRow);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }

        }

        /// <summary>
        /// A single left click with Ctrl held starts a copy drag of all selected lists; the
        /// VisualBasic Keyboard object reads the Ctrl state. Any exception is ignored.
        /// </summary>
        private void Keys_List_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                Microsoft.VisualBasic.Devices.Keyboard keyboard = new Microsoft.VisualBasic.Devices.Keyboard();
                if (e.Button == MouseButtons.Left && e.Clicks == 1 && keyboard.CtrlKeyDown && SelectedViewRows.Length > 0)
                {
                    DoDragDrop(SelectedViewRows, DragDropEffects.Copy);
                }
            }
            catch
            {;}
        }


        /// <summary>
        /// Checks the list shown in the grid and tells the user when the check fails. Gap warnings
        /// alone do not fail the check; their details are in the message collection.
        /// </summary>
        private void checkDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (!CheckList(lastSelectedViewRow))
                {
                    MessageBox.Show( this.FindForm() ,
                        string.Format("{0}{1}{2}", Resource1.Info_ErrorsWhileCheckActualTextList, Environment.NewLine, Resource1.Text_FutherInfoInLogger), GeneralRessources.Text.Caption_Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        #region Component Designer generated code

        /// <summary>
        /// Standard designer disposal of the components container.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PV_ValueSubst));
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.Keys_List = new System.Windows.Forms.ListBox();
			this.KeyList_contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.addTextListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.name_toolStripTextBox = new System.Windows.Forms.ToolStripTextBox();
			this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.selectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.usedTextListsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.unusedTextListsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.c1FlexGrid1 = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.TextGrid_contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.continiousNumberringToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.checkDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.KeyList_contextMenuStrip.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid1)).BeginInit();
			this.TextGrid_contextMenuStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitContainer1
			// 
			this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			resources.ApplyResources(this.splitContainer1, "splitContainer1");
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.Keys_List);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.c1FlexGrid1);
			// 
			// Keys_List
			// 
			this.Keys_List.AllowDrop = true;
			this.Keys_List.ContextMenuStrip = this.KeyList_contextMenuStrip;
			resources.ApplyResources(this.Keys_List, "Keys_List");
			this.Keys_List.FormattingEnabled = true;
			this.Keys_List.Name = "Keys_List";
			this.Keys_List.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.Keys_List.DragOver += new System.Windows.Forms.DragEventHandler(this.Keys_List_DragOver);
			this.Keys_List.SelectedIndexChanged += new System.EventHandler(this.Keys_comboBox_SelectedIndexChanged);
			this.Keys_List.DragDrop += new System.Windows.Forms.DragEventHandler(this.Keys_List_DragDrop);
			this.Keys_List.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Keys_List_MouseDown);
			this.Keys_List.DragEnter += new System.Windows.Forms.DragEventHandler(this.Keys_List_DragEnter);
			// 
			// KeyList_contextMenuStrip
			// 
			this.KeyList_contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
																										this.addTextListToolStripMenuItem,
																										this.toolStripMenuItem2,
																										this.toolStripMenuItem5,
																										this.toolStripSeparator1,
																										this.toolStripMenuItem3,
																										this.toolStripMenuItem1,
																										this.toolStripMenuItem4,
																										this.toolStripSeparator2,
																										this.selectToolStripMenuItem});
			this.KeyList_contextMenuStrip.Name = "KeyList_contextMenuStrip";
			resources.ApplyResources(this.KeyList_contextMenuStrip, "KeyList_contextMenuStrip");
			// 
			// addTextListToolStripMenuItem
			// 
			resources.ApplyResources(this.addTextListToolStripMenuItem, "addTextListToolStripMenuItem");
			this.addTextListToolStripMenuItem.Name = "addTextListToolStripMenuItem";
			this.addTextListToolStripMenuItem.Click += new System.EventHandler(this.addTextListToolStripMenuItem_Click);
			// 
			// toolStripMenuItem2
			// 
			resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			// 
			// toolStripMenuItem5
			// 
			resources.ApplyResources(this.toolStripMenuItem5, "toolStripMenuItem5");
			this.toolStripMenuItem5.Name = "toolStripMenuItem5";
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
			// 
			// toolStripMenuItem3
			// 
			resources.ApplyResources(this.toolStripMenuItem3, "toolStripMenuItem3");
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Click += new System.EventHandler(this.searchParameterLinksToolStripMenuItem_Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
																										this.name_toolStripTextBox});
			this.toolStripMenuItem1.Image = global::Vendor.DriveServiceTool.AdminTools.Resource1.gps_vcs_unknown;
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
			this.toolStripMenuItem1.DropDownOpening += new System.EventHandler(this.toolStripMenuItem1_DropDownOpening);
			this.toolStripMenuItem1.DropDownClosed += new System.EventHandler(this.toolStripMenuItem1_DropDownClosed);
			// 
			// name_toolStripTextBox
			// 
			this.name_toolStripTextBox.Name = "name_toolStripTextBox";
			resources.ApplyResources(this.name_toolStripTextBox, "name_toolStripTextBox");
			// 
			// toolStripMenuItem4
			// 
			resources.ApplyResources(this.toolStripMenuItem4, "toolStripMenuItem4");
			this.toolStripMenuItem4.Name = "toolStripMenuItem4";
			this.toolStripMenuItem4.Click += new System.EventHandler(this.deleteTextListToolStripMenuItem_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
			// 
			// selectToolStripMenuItem
			// 
			this.selectToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
																											  this.usedTextListsToolStripMenuItem,
																											  this.unusedTextListsToolStripMenuItem});
			resources.ApplyResources(this.selectToolStripMenuItem, "selectToolStripMenuItem");
			this.selectToolStripMenuItem.Name = "selectToolStripMenuItem";
			// 
			// usedTextListsToolStripMenuItem
			// 
			resources.ApplyResources(this.usedTextListsToolStripMenuItem, "usedTextListsToolStripMenuItem");
			this.usedTextListsToolStripMenuItem.Name = "usedTextListsToolStripMenuItem";
			this.usedTextListsToolStripMenuItem.Click += new System.EventHandler(this.selectUsedTextListsToolStripMenuItem_Click);
			// 
			// unusedTextListsToolStripMenuItem
			// 
			this.unusedTextListsToolStripMenuItem.Image = global::Vendor.DriveServiceTool.AdminTools.Resource1.gps_vcs_removed;
			resources.ApplyResources(this.unusedTextListsToolStripMenuItem, "unusedTextListsToolStripMenuItem");
			this.unusedTextListsToolStripMenuItem.Name = "unusedTextListsToolStripMenuItem";
			this.unusedTextListsToolStripMenuItem.Click += new System.EventHandler(this.selectUnusedTextListsToolStripMenuItem_Click);
			// 
			// c1FlexGrid1
			// 
			this.c1FlexGrid1.AllowAddNew = true;
			this.c1FlexGrid1.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
			this.c1FlexGrid1.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
			this.c1FlexGrid1.AutoClipboard = true;
			this.c1FlexGrid1.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
			this.c1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
			resources.ApplyResources(this.c1FlexGrid1, "c1FlexGrid1");
			this.c1FlexGrid1.ContextMenuStrip = this.TextGrid_contextMenuStrip;
			this.c1FlexGrid1.DragMode = C1.Win.C1FlexGrid.DragModeEnum.AutomaticCopy;
			this.c1FlexGrid1.DropMode = C1.Win.C1FlexGrid.DropModeEnum.Automatic;
			this.c1FlexGrid1.ExtendLastCol = true;
			this.c1FlexGrid1.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcrossOut;
			this.c1FlexGrid1.Name = "c1FlexGrid1";
			this.c1FlexGrid1.Rows.Count = 255;
			this.c1FlexGrid1.Rows.DefaultSize = 17;
			this.c1FlexGrid1.ShowErrors = true;
			this.c1FlexGrid1.StartEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGrid1_StartEdit);
			// 
			// TextGrid_contextMenuStrip
			// 
			this.TextGrid_contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
																										this.continiousNumberringToolStripMenuItem,
																										this.toolStripSeparator3,
																										this.checkDataToolStripMenuItem});
			this.TextGrid_contextMenuStrip.Name = "TextGrid_contextMenuStrip";
			resources.ApplyResources(this.TextGrid_contextMenuStrip, "TextGrid_contextMenuStrip");
			// 
			// continiousNumberringToolStripMenuItem
			// 
			resources.ApplyResources(this.continiousNumberringToolStripMenuItem, "continiousNumberringToolStripMenuItem");
			this.continiousNumberringToolStripMenuItem.Name = "continiousNumberringToolStripMenuItem";
			this.continiousNumberringToolStripMenuItem.Click += new System.EventHandler(this.consecutiveNumberingToolStripMenuItem_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
			// 
			// checkDataToolStripMenuItem
			// 
			this.checkDataToolStripMenuItem.Image = global::Vendor.DriveServiceTool.AdminTools.Resource1.UptoDate;
			this.checkDataToolStripMenuItem.Name = "checkDataToolStripMenuItem";
			resources.ApplyResources(this.checkDataToolStripMenuItem, "checkDataToolStripMenuItem");
			this.checkDataToolStripMenuItem.Click += new System.EventHandler(this.checkDataToolStripMenuItem_Click);
			// 
			// PV_ValueSubst
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.splitContainer1);
			this.Name = "PV_ValueSubst";
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.KeyList_contextMenuStrip.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid1)).EndInit();
			this.TextGrid_contextMenuStrip.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ContextMenuStrip KeyList_contextMenuStrip;
		private System.Windows.Forms.ToolStripMenuItem addTextListToolStripMenuItem;
		private System.Windows.Forms.SplitContainer splitContainer1;
		/// <summary>
		/// Allows extended multi-selection and drops; its selection, mouse and drag events drive
		/// most of the logic above.
		/// </summary>
		private System.Windows.Forms.ListBox Keys_List;
		/// <summary>
		/// Starts with 255 rows and AllowAddNew; each list load resets the count to at least 64.
		/// StartEdit routes column 3 to the group picker.
		/// </summary>
		private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGrid1;
		private System.Windows.Forms.ContextMenuStrip TextGrid_contextMenuStrip;
		private System.Windows.Forms.ToolStripMenuItem continiousNumberringToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem selectToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem usedTextListsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem unusedTextListsToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		/// <summary>
		/// Runs the parameter-link search for the selected list.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
		/// <summary>
		/// Deletes all selected lists after confirmation.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		/// <summary>
		/// Hosts name_toolStripTextBox; opening its drop-down fills the box and closing it applies
		/// the rename.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
		private System.Windows.Forms.ToolStripTextBox name_toolStripTextBox;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripMenuItem checkDataToolStripMenuItem;
		#endregion
	}
}
