/*
 * Validates the parameter view being edited, runs the tree's context-menu actions, and imports
 * texts from a PIT file into the view's tables. CheckView runs its checks in stages: FlushData, a
 * partial check of the unmerged view, a full check of the view merged with its secondary views,
 * and then the screen dialogs. The menu handlers act on the currently selected tree node. They
 * sort the tree, open a merged copy, renumber children, check against project devices, duplicate
 * sub-parameter rows and set or clear read and write levels down a subtree. Most handlers share
 * this.view, _parentViewPath and SelectedNode. The PIT import edits the view's rows in place and
 * then calls SetView to rebuild the display.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.clineHelper;
using System.IO;
using Vendor.DriveServiceTool.Controls;

namespace Vendor.DriveServiceTool.AdminTools
{
    public partial class ParameterViewEditor : UserControl
    {
        /// <summary>
        /// Each stage must succeed before the next runs, and any failing stage makes the method
        /// return false. An exception also returns false; it is logged to the message collection
        /// instead of being shown in a dialog. The finally block closes the wait message on every
        /// path, including the early returns.
        /// </summary>
        public bool CheckView()
        {
            // Declared outside the try so the finally block can reach it; if reading WaitMessage
            // throws, it stays null and no Close is attempted.
            Interfaces.IWaitMessage waitMessage = null;
            try
            {
                waitMessage = BService.Instance.WaitMessage;

                waitMessage.ShowMessage(Resource1.Text_CheckingViewContentPartial);
                if (FlushData())
                {
                    // The partial check runs on this.view alone, before any merging; the merge and
                    // full check only happen if it passes.
                    if (AParaDevice.CheckViewPartial(this.view))
                    {
                        // errors and warnings are fields that CheckView fills through its out
                        // parameters and that the summary line below reports.
                        errors = warnings = 0;
                        waitMessage.ShowMessage(Resource1.Text_CheckingViewContent);
                        // The full check and the dialog check run on the merged view, while the
                        // summary below names the header of the unmerged this.view.
                        TB_ParameterView view = AParaDevice.MergeWithSecondaryViews(this.view, _parentViewPath);
                        bool isOk = AParaDevice.CheckView(view, false, out errors, out warnings);

                        // Because of the short-circuit, CheckDialogs runs only when CheckView
                        // passed, so FoundPID is not rebuilt after a failed view check.
                        isOk = isOk && this.CheckDialogs(view);

                        // The summary is recorded whether or not the checks passed, but only once
                        // the partial check has passed.
                        BService.Instance.MessageCollection.AddInformation(String.Format("{0} error(s), {1} warning(s) found in view definition", errors, warnings),
                             this.view.TB_Header[0].ViewName, this.view.TB_Header[0].Comment);
                        return isOk;
                    }
                }
                // Reached when FlushData or the partial check fails; no error/warning summary is
                // recorded in that case.
                return false;
            }
            catch (Exception excep)
            {
                BService.Instance.MessageCollection.AddError(excep);
                return false;
            }
            finally
            {
                if (waitMessage != null)
                    waitMessage.Close();
            }
        }


        # region toolstrips

        /// <summary>
        /// Sortieren
        /// </summary>
        private void xToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Detaches the root node, sorts its subtree and reattaches it, with painting suspended
            // between BeginUpdate and EndUpdate.
            try
            {
                this.Cursor = Cursors.WaitCursor;
                this.treeView1.BeginUpdate();  // Stop refreshes.
                // If SortTree throws after this Clear, the root is not added back, so the tree
                // stays empty until it is rebuilt.
                this.treeView1.Nodes.Clear();
                this.SortTree(this.root);
                this.treeView1.Nodes.Add(this.root);
                this.treeView1.EndUpdate();  // Enable refreshes.
                this.Cursor = Cursors.Default;
            }
            catch (Exception excep)
            {
                // EndUpdate is repeated here so the tree repaints again after a failure between
                // BeginUpdate and the normal EndUpdate.
                this.treeView1.EndUpdate();  // Enable refreshes.
                this.Cursor = Cursors.Default;
                BService.Instance.ShowException(excep, this);
            }
        }

        /// <summary>
        /// Erzeuge eine Sicht nur mit Parametern, die von dieser Ansicht referenziert werden
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Unlike CheckView, the merge runs whether or not FlushData reports success.
            try
            {
                this.Cursor = Cursors.WaitCursor;
                this.FlushData();
                TB_ParameterView mergeView = AParaDevice.MergeWithSecondaryViews(this.view, this._parentViewPath);
                // The merged view gets a name from resources, and its comment is formatted with
                // the name of the view being edited. It is then opened as a separate
                // ParaViewEditorAppli registered with the register handler.
                mergeView.TB_Header[0].ViewName = Resource1.Text_MergeViewName;
                mergeView.TB_Header[0].Comment = String.Format(Resource1.Text_MergeViewIntro, this.view.TB_Header[0].ViewName);
                ParaViewEditorAppli mergedView = new ParaViewEditorAppli(mergeView);
                (BService.Instance as IRegisterService).RegisterHandler.Add(mergedView, Resource1.DeviceSet16);
                this.Cursor = Cursors.Default;
            }
            catch (Exception excep)
            {
                this.Cursor = Cursors.Default;
                BService.Instance.ShowException(excep, this);
            }
        }

        /// <summary>
        /// Sub-Nummerierung: Einstellen ab 0
        /// </summary>
        private void x1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Relies on the default start value of ConsecutiveChildNodeNumbering; the 10 and 100
            // variants below pass their start explicitly.
            this.ConsecutiveChildNodeNumbering(this.treeView1.SelectedNode);
        }

        /// <summary>
        /// Sub-Nummerierung: Einstellen ab 10
        /// </summary>
        private void x10ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ConsecutiveChildNodeNumbering(this.treeView1.SelectedNode, 10);
        }

        /// <summary>
        /// Sub-Nummerierung: Einstellen ab 100
        /// </summary>
        private void x100ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ConsecutiveChildNodeNumbering(this.treeView1.SelectedNode, 100);
        }

        /// <summary>
        /// ToolStripMenuitem "Kompatibilität prüfen" wird geöffnet
        /// => Liste mit vorhandenen Geräten aus dem Projekt aufbauen
        /// </summary>
        private void CheckCompatibility_toolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            // The submenu is rebuilt each time it opens, so it always lists the project's current
            // devices. Each item carries its device in Tag and routes clicks to
            // CheckDeviceCompatibility.
            try
            {
                this.CheckCompatibility_toolStripMenuItem.DropDownItems.Clear();
                // Without a project the submenu stays empty; contextMenuStrip1_Opening also
                // disables the item in that case.
                if (BService.Instance.Project != null)
                {
                    foreach (IParaDevice device in BService.Instance.Project.Devices)
                    {
                        ToolStripMenuItem item = new ToolStripMenuItem(device.ToString(), device.Icon, new EventHandler(this.CheckDeviceCompatibility));
                        item.Tag = device;
                        this.CheckCompatibility_toolStripMenuItem.DropDownItems.Add(item);
                    }
                }
            }
            catch (Exception excep)
            {
                BService.Instance.ShowException(excep, this);
            }
        }

        /// <summary>
        /// Checks this.view, together with the parent view path, against the device stored in the
        /// clicked item's Tag. Only a failing check shows a message box; success gives no feedback
        /// beyond the wait message closing.
        /// </summary>
        void CheckDeviceCompatibility(object sender, EventArgs e)
        {
            IWaitMessage waitMessage = null;
            try
            {
                // The Tag is cast with as, so a device that is not an AParaDevice yields null. The
                // RootPath access on the next line then throws, and the catch block reports it.
                AParaDevice device = (sender as ToolStripMenuItem).Tag as AParaDevice;
                waitMessage = BService.Instance.WaitMessage;
                waitMessage.ShowMessage(String.Format(Resource1.Text_CheckViewWithDevice, device.RootPath));
                // auf aktuellem Stand
                if (this.FlushData())
                {
                    // check
                    if (!device.ViewCompatibilityCheck(this.view, this._parentViewPath))
                    {
                        // The message joins two resource texts with a line break and is shown
                        // modally over the form that contains this control.
                        MessageBox.Show(this.FindForm(), String.Format("{0}{1}{2}", Resource1.Info_ErrorsWhileCheckingView,
                            Environment.NewLine, Resource1.Text_FutherInfoInLogger),
                            GeneralRessources.Text.Caption_Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                // Closed here on the normal path and in the catch on failure; there is no finally
                // block, so both paths must close it.
                waitMessage.Close();
            }
            catch (Exception excep)
            {
                if (waitMessage != null)
                    waitMessage.Close();
                BService.Instance.ShowException(excep, this);
            }
        }

        /// <summary>
        /// Abhängig vom geklickten TreeNode werden einzelne Funktionen 
        /// disabled bzw. enabled
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                // Multiply is offered only when the right-clicked node is a sub-parameter node,
                // identified by its image key.
                if (this.SelectedNode != null && this.SelectedNode.ImageKey == Key_SubParameter) // subparameter
                    this.Multiply_toolStripMenuItem.Enabled = true;
                else
                    this.Multiply_toolStripMenuItem.Enabled = false;
                // The compatibility submenu needs a project, because its items are built from the
                // project's device list.
                if (BService.Instance.Project != null)
                    this.CheckCompatibility_toolStripMenuItem.Enabled = true;
                else
                    this.CheckCompatibility_toolStripMenuItem.Enabled = false;
            }
            catch (Exception excep)
            {
                BService.Instance.ShowException(excep, this);
            }
        }

        /// <summary>
        /// Runs when the Multiply submenu closes and takes the target sibling count from the text
        /// box. The count can only grow: if n is not larger than the current number of children,
        /// nothing changes, and rows are never removed.
        /// </summary>
        private void Multiply_toolStripMenuItem_DropDownClosed(object sender, EventArgs e)
        {
            TreeNode selectedNode = this.SelectedNode;
            TreeNode parent = selectedNode.Parent;
            try
            {
                // An empty box means no action; the finally block still clears the text.
                if (this.MultiplySubPara_toolStripTextBox.Text.Length == 0)
                    return;
                // Non-numeric text makes int.Parse throw, and the catch block shows that
                // exception.
                int n = int.Parse(this.MultiplySubPara_toolStripTextBox.Text);
                if (n > parent.Nodes.Count)
                {
                    // Copies are only added when the parent node is a parameter node, since each
                    // new row is linked to the parent's TB_ParameterRow.
                    if (parent.ImageKey != Key_Parameter) // parameter
                        return;
                    TB_ParameterView.TB_SubParameterRow subPara = selectedNode.Tag as TB_ParameterView.TB_SubParameterRow;
                    // This adds n minus the current count copies of the selected sub-parameter.
                    // For example, with 2 existing siblings and n = 4, two rows are added
                    // and the parent ends up with 4 children.
                    for (int i = parent.Nodes.Count; i < n; i++)
                    {
                        TB_ParameterView.TB_ParameterRow para = parent.Tag as TB_ParameterView.TB_ParameterRow;
                        TB_ParameterView.TB_SubParameterRow newSubPara = this.view.TB_SubParameter.NewTB_SubParameterRow();
                        // The new row takes all column values of the selected sub-parameter; the
                        // parent parameter link is then set explicitly below.
                        newSubPara.ItemArray = subPara.ItemArray;
                        this.view.TB_SubParameter.AddTB_SubParameterRow(newSubPara);
                        newSubPara.TB_ParameterRow = para;
                        // AcceptChanges marks the new row as unchanged, so it is not reported as
                        // an added row in the table's change tracking.
                        newSubPara.AcceptChanges();
                        // The node's key and text are both the copied name, so all copies show the
                        // same label as the original.
                        TreeNode treeNode = parent.Nodes.Add(newSubPara.Name, newSubPara.Name, Key_SubParameter, Key_SubParameter);
                        treeNode.Tag = newSubPara;
                        // The loop index serves as the array index in the tooltip: with 2 existing
                        // children and n = 4, the new nodes read Id[2] and Id[3].
                        treeNode.ToolTipText = String.Format("{0}[{1}] - {2}", newSubPara.TB_ParameterRow.Id, i, newSubPara.Introduction);
                    }
                }
            }
            catch (Exception excep)
            {
                BService.Instance.ShowException(excep, this);
            }
            finally
            {
                try
                {
                    // Clearing is wrapped separately so a failure here cannot hide the outcome of
                    // the main block.
                    this.MultiplySubPara_toolStripTextBox.Text = "";
                }
                catch
                {
                }
            }
        }

        private void Multiply_toolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                // Prefills the box with the current sibling count. Accepting it unchanged then
                // adds nothing, because n equals the count. Exceptions such as a missing selection
                // or parent are swallowed and leave the box as it was.
                this.MultiplySubPara_toolStripTextBox.Text = this.SelectedNode.Parent.Nodes.Count.ToString();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Zugriffslevel setzen ReadLevel
        /// </summary>
        private void toolStripMenuItem4_DropDownOpening(object sender, EventArgs e)
        {
            (sender as ToolStripMenuItem).DropDownItems.Clear();
            // Rebuilds one item per UserLevels name each time the menu opens; each Tag holds the
            // parsed enum value for the click handler.
            foreach (string item in Enum.GetNames(typeof(UserLevels)))
            {
                ToolStripMenuItem good = new ToolStripMenuItem(item, Resource1.arrange16, new EventHandler(toolStripMenuItem4_levelx));
                good.ImageTransparentColor = Color.Transparent;
                good.Tag = (UserLevels)Enum.Parse(typeof(UserLevels), good.Text);
                (sender as ToolStripMenuItem).DropDownItems.Add(good);
            }
        }

        /// <summary>
        /// Zugriffslevel setzen WriteLevel
        /// </summary>
        private void userWriteLevelToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            (sender as ToolStripMenuItem).DropDownItems.Clear();
            // Same list as the read-level menu, but clicks go to the write-level handler.
            foreach (string item in Enum.GetNames(typeof(UserLevels)))
            {
                ToolStripMenuItem good = new ToolStripMenuItem(item, Resource1.arrange16, new EventHandler(toolStripMenuItem4_writeLevelx));
                good.ImageTransparentColor = Color.Transparent;
                good.Tag = (UserLevels)Enum.Parse(typeof(UserLevels), good.Text);
                (sender as ToolStripMenuItem).DropDownItems.Add(good);
            }
        }

        private void toolStripMenuItem4_writeLevelx(object sender, EventArgs e)
        {
            // The enum value is unboxed from the item's Tag and applied to the whole subtree of
            // the selected node.
            UserLevels newType = (UserLevels)(sender as ToolStripMenuItem).Tag;
            this.SetUserWriteLevelRecursiv(this.SelectedNode, newType);
        }
        private void toolStripMenuItem4_levelx(object sender, EventArgs e)
        {
            UserLevels newType = (UserLevels)(sender as ToolStripMenuItem).Tag;
            this.SetUserLevelRecursiv(this.SelectedNode, newType);
        }

        /// <summary>
        /// Parameter nodes get the override flag and the level; the recursion does not descend
        /// below them into their sub-parameter nodes. All other nodes, including signal nodes, are
        /// only walked through. The enum is stored as uint by way of its int value.
        /// </summary>
        private void SetUserWriteLevelRecursiv(TreeNode root, UserLevels newLevel)
        {
            if (root.Tag is TB_ParameterView.TB_ParameterRow)
            {
                (root.Tag as TB_ParameterView.TB_ParameterRow).IsWriteLevel = true;
                (root.Tag as TB_ParameterView.TB_ParameterRow).WriteLevel = (uint)(int)newLevel;
            }
            else
            {
                foreach (TreeNode node in root.Nodes)
                {
                    SetUserWriteLevelRecursiv(node, newLevel);
                }
            }
        }

        /// <summary>
        /// Works like the write-level walk, but signal rows also receive the level through their
        /// own IsLevel and Level columns. Recursion stops at both parameter and signal nodes.
        /// </summary>
        private void SetUserLevelRecursiv(TreeNode root, UserLevels newLevel)
        {
            if (root.Tag is TB_ParameterView.TB_ParameterRow)
            {
                (root.Tag as TB_ParameterView.TB_ParameterRow).IsReadLevel = true;
                (root.Tag as TB_ParameterView.TB_ParameterRow).ReadLevel = (uint)(int)newLevel;
            }
            else if (root.Tag is TB_ParameterView.TB_SignalRow)
            {
                (root.Tag as TB_ParameterView.TB_SignalRow).IsLevel = true;
                (root.Tag as TB_ParameterView.TB_SignalRow).Level = (uint)(int)newLevel;
            }
            else
            {
                foreach (TreeNode node in root.Nodes)
                {
                    SetUserLevelRecursiv(node, newLevel);
                }
            }
        }

        /// <summary>
        /// Clears only the override flags and leaves the stored level values unchanged. A parameter
        /// node returns at once, while a signal node clears its flag and still visits its children.
        /// </summary>
        private void SetUserNativeLevelsRecursiv(TreeNode root)
        {
            if (root.Tag is TB_ParameterView.TB_ParameterRow)
            {
                (root.Tag as TB_ParameterView.TB_ParameterRow).IsReadLevel = false;
                (root.Tag as TB_ParameterView.TB_ParameterRow).IsWriteLevel = false;
                return;
            }
            else if (root.Tag is TB_ParameterView.TB_SignalRow)
            {
                (root.Tag as TB_ParameterView.TB_SignalRow).IsLevel = false;
            }
            foreach (TreeNode node in root.Nodes)
            {
                SetUserNativeLevelsRecursiv(node);
            }
        }

        /// <summary>
        /// Alle Zugriffslevel auf den Ursprungswert zurücksetzen
        /// </summary>
        private void nativeLevelsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.SetUserNativeLevelsRecursiv(this.SelectedNode);
        }

        #endregion    // toolstrips

        #region PIT Import
        /// <summary>
        /// Datei auf noch vorhandene Parameter- a/o Untermenü-Situationen überprüfen
        /// => mit Luftschloss-Namen versehen, deren Einträge überschreiben
        /// </summary>
        private void importPITFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Fetched before the try, so both the normal path and the catch can close it;
            // cancelling the dialog returns before anything is shown.
            IWaitMessage waitMessage = BService.Instance.WaitMessage;
            try
            {
                // An empty initial directory falls back to the project documents directory; after
                // a selection, the chosen file's folder is remembered for next time.
                if (this.openPitFileDialog.InitialDirectory == null || this.openPitFileDialog.InitialDirectory == "")
                    this.openPitFileDialog.InitialDirectory = BService.Instance.Directories.DirDocuments_Project;
                if (DialogResult.OK != this.openPitFileDialog.ShowDialog())
                    return;

                this.openPitFileDialog.InitialDirectory = Path.GetDirectoryName(this.openPitFileDialog.FileName);

                waitMessage.ShowMessage(String.Format("Importing file {0}", this.openPitFileDialog.FileName));
                PitFile pitFile = new PitFile(this.openPitFileDialog.FileName);
                // One buffer is reused for every parameter's introduction lookup below.
                string text = "";
                // Holds every value-substitution key already handled in this import. A later
                // sub-parameter that resolves to the same key skips creating or rewriting that
                // entry again.
                List<string> changedValueSubstKey = new List<string>();

                // Only the groups, bit-text entries and value-substitution entries under device
                // row 0 are visited and extended.
                foreach (TB_ParameterView.TB_GroupRow group in this.view.TB_Device[0].GetTB_GroupRows())
                {
                    string strData = "";
                    // Whatever GetMenuIntroduction leaves in strData replaces the group's
                    // introduction.
                    pitFile.GetMenuIntroduction(group.Name, ref strData);
                    group.Introduction = strData;

                    // if group.Name ist eigtl. der Kurzname
                    if (group.Name.Length <= 5 &&
                        group.Introduction.Length > 6 &&
                        group.Introduction.Length < 40)
                    {
                        string s = group.Name;
                        group.Name = group.Introduction;
                        group.Introduction = s;
                    }

                    foreach (TB_ParameterView.TB_ParameterRow para in group.GetTB_ParameterRows())
                    {
                        // Position of the sub-parameter within its parameter, starting at 0. It
                        // increases for every sub-parameter, including those that get no bit
                        // texts, so it matches the PIT file's indexing.
                        uint subParaId = 0;
                        foreach (TB_ParameterView.TB_SubParameterRow sub in para.GetTB_SubParameterRows())
                        {
                            // Bit texts are only taken for numerical sub-parameters that the PIT
                            // file has bit entries for.
                            if (pitFile.HasBitEntryIntroduction(para.Name, subParaId) &&
                                sub.IsNumerical)
                            {
                                // Identifikation/Neuanlage der BitText-Einträge zur jeweiligen Untermenü-Instanz
                                TB_ParameterView.TB_BitTextEntryRow bitText = null;
                                // An existing, non-empty BitTextKey is resolved to the first entry
                                // with that key; if none matches, a new entry is created below.
                                if (!sub.IsBitTextKeyNull() && sub.BitTextKey != "")
                                {
                                    foreach (TB_ParameterView.TB_BitTextEntryRow entry in this.view.TB_Device[0].GetTB_BitTextEntryRows())
                                    {
                                        if (entry.Key == sub.BitTextKey)
                                        {
                                            bitText = entry;
                                            break;
                                        }
                                    }
                                }
                                if (bitText == null)
                                {
                                    // The new key is built from the parameter name, followed by
                                    // the sub-parameter index for every sub-parameter after the
                                    // first, so each entry gets its own key.
                                    sub.BitTextKey = subParaId == 0 ? para.Name + "_BitText" : para.Name + "_BitText" + subParaId;
                                    bitText = this.view.TB_BitTextEntry.AddTB_BitTextEntryRow(this.view.TB_Device[0], sub.BitTextKey);
                                }
                                // Einträge für die einzelnen Bit-Positionen übernehmen, nur für numerische Parameter
                                for (short bitPosition = 0; bitPosition < 32; bitPosition++)
                                {
                                    string subParaText = "";
                                    if (pitFile.GetBitEntryIntroduction(para.Name, subParaId, Convert.ToUInt32(bitPosition), ref subParaText))
                                    {
                                        TB_ParameterView.TB_BitTextRow pos = null;
                                        foreach (TB_ParameterView.TB_BitTextRow bit in bitText.GetTB_BitTextRows())
                                        {
                                            if (bit.BitPosition == bitPosition)
                                            {
                                                pos = bit;
                                                break;
                                            }
                                        }
                                        // A missing position gets a new row with the standard
                                        // bit-text id for that position; an existing row only has
                                        // its introduction replaced.
                                        if (pos == null)
                                        {
                                            this.view.TB_BitText.AddTB_BitTextRow(bitText, bitPosition, ASubPara.StandardBitTextId((int)bitPosition), subParaText);
                                        }
                                        else
                                        {
                                            pos.Introduction = subParaText;
                                        }
                                    }
                                }
                            }
                            subParaId++;
                        }

                        // Einführungstext zum Parameter eintragen, falls möglich (pit-File wurde übergeben)
                        try
                        {
                            {
                                // The introduction is looked up by parameter Id, unlike the other
                                // lookups, which use the name. A failed lookup is swallowed and
                                // leaves this parameter's introduction as it was.
                                pitFile.GetParameterIntroduction(para.Id, ref text);
                                para.Introduction = text;
                                para.IsIntroduction = true;
                            }
                        }
                        catch
                        {
                        }

                        // Value-substitution texts are only processed when the PIT file has them
                        // for this parameter name.
                        if (pitFile.HasValueSubstTextIntros(para.Name))
                        {
                            foreach (TB_ParameterView.TB_SubParameterRow sub in para.GetTB_SubParameterRows())
                            {
                                List<string> otherValueSubst = null;
                                TB_ParameterView.TB_ValueSubstitutionTextEntryRow valSubstTextEntry = null;

                                // falls der aktuelle Parameter (sub) bereits eine categorie mit mehreren Parametern teilen, dann den ersten abgespeicherten Key für ValueSubstituion nehmen
                                if (sub.ValueSubstitutionKey is System.String && sub.ValueSubstitutionKey != "")
                                {
                                    // If the stored key matches no entry, otherValueSubst is set
                                    // back to null, so the entries are loaded from the file.
                                    otherValueSubst = new List<string>();
                                    // Collects the short texts of the entry the sub-parameter
                                    // currently points to; only the first entry with that key is
                                    // used.
                                    foreach (TB_ParameterView.TB_ValueSubstitutionTextEntryRow entryRow in this.view.TB_Device[0].GetTB_ValueSubstitutionTextEntryRows())
                                    {
                                        if (entryRow.Key == sub.ValueSubstitutionKey)
                                        {
                                            valSubstTextEntry = entryRow;
                                            foreach (TB_ParameterView.TB_ValueSubstitutionTextRow textRow in entryRow.GetTB_ValueSubstitutionTextRows())
                                            {
                                                otherValueSubst.Add(textRow.ShortText);
                                            }
                                            break;
                                        }
                                    }
                                    if (valSubstTextEntry == null)
                                        otherValueSubst = null;
                                }

                                // ValueSubstitutionKey zum in PIT vorhandenen Key suchen
                                {
                                    string key = "";
                                    // The PIT key and the ValueSubst show type are assigned to
                                    // every sub-parameter, including those skipped by the continue
                                    // statements below.
                                    pitFile.GetValueSubstTextKey(para.Name, ref key);
                                    sub.ValueSubstitutionKey = key;
                                    sub.ShowType = ShowTypes.ValueSubst.ToString();

                                    // falls der aktuelle Parameter noch keine categorie teilt, dann ValuSubstTextEntries aus PIT authentisch (außer llanguageIndependent) übernehmen
                                    if (otherValueSubst == null)
                                    {
                                        // The key was already filled in by an earlier
                                        // sub-parameter of this import, so no second entry is
                                        // added.
                                        if (changedValueSubstKey.Contains(key))
                                            continue;
                                        // unter Verwendung des PIT-Keys einen neuen ValuSubstTextEntry eintragen
                                        valSubstTextEntry = this.view.TB_ValueSubstitutionTextEntry.AddTB_ValueSubstitutionTextEntryRow(this.view.TB_Device[0], key);

                                        string shortText = "";
                                        string introduction = "";
                                        // Values count up from 0, but a short text that parses as
                                        // an integer resets the counter to that number. For
                                        // example, "Off", "On", "5", "Six" get the values 0, 1, 5
                                        // and 6.
                                        int cnt = 0;
                                        if (pitFile.GetFirstValueSubstTextKey(key, ref shortText, ref introduction))
                                        {
                                            do
                                            {
                                                // beinhaltet der ShorTtext statt des Wertes ==> andere Parameter des Devices hats mit diesem Wert dies gemacht
                                                int x = 0;
                                                if (int.TryParse(shortText, out x))
                                                    cnt = x;

                                                // neuen ValueText zum Entry übernehmen
                                                this.view.TB_ValueSubstitutionText.AddTB_ValueSubstitutionTextRow(valSubstTextEntry, shortText, cnt++, introduction, Guid.Empty.ToString());
                                            } while (pitFile.GetNextValueSubstTextKey(ref shortText, ref introduction));
                                        }
                                    }
                                    else // falls bereits eine categorie vorhanden ist => diese übernehmen 
                                    {
                                        // neuen IntroductionsText vom Key im PIT laden
                                        // aber nur falls dieser categorie auch nur von einem Parameter genutzt wird ==> also nicht schon geändert wurde
                                        if (changedValueSubstKey.Contains(key))
                                            continue;

                                        foreach (string shortText in otherValueSubst)
                                        {
                                            string introduction = "";
                                            // Each short text of the shared entry is looked up in
                                            // the PIT file by parameter name and short text; texts
                                            // without a PIT introduction are left alone.
                                            if (pitFile.GetValueSubstTextIntroduction(para.Name, shortText, ref introduction))
                                            {
                                                // checken ob für diese categorie eine andere Art vorhanden ist
                                                // dabei wird der Customer-Name als Key für die neue categorie verwendet und überschrieben und identische Texte werden erkannt
                                                bool otherIntro = false;
                                                // A conflict is a matching short text whose
                                                // introduction is non-empty, differs from the PIT
                                                // one and is not just the short text itself. On a
                                                // conflict, the loop switches to a separate entry
                                                // and checks again. Without one, the introduction is
                                                // written and the sub-parameter is pointed at the
                                                // current entry.
                                                do
                                                {
                                                    otherIntro = false;
                                                    foreach (TB_ParameterView.TB_ValueSubstitutionTextRow valText in valSubstTextEntry.GetTB_ValueSubstitutionTextRows())
                                                    {
                                                        if (valText.ShortText == shortText)
                                                        {
                                                            // falls der Text gefunden wurde, dann indikator für eine andere Categorie
                                                            if (valText.Introduction != "" && valText.Introduction != introduction && valText.Introduction != valText.ShortText)
                                                            {
                                                                otherIntro = true;
                                                                break;
                                                            }
                                                            // key now holds this entry's key, so that this key
                                                            // is the one recorded in changedValueSubstKey.
                                                            key = sub.ValueSubstitutionKey = valSubstTextEntry.Key;
                                                            sub.ShowType = ShowTypes.ValueSubst.ToString();
                                                            valText.Introduction = introduction;
                                                            break;
                                                        }
                                                    }

                                                    // eine andere categorie mit dem gesuchten shortText findet sich in diesem Device 
                                                    // also eine neue categorie mit dem noch unbekannten ValueSubstitutionKey erstellen
                                                    if (otherIntro)
                                                    {
                                                        try
                                                        {
                                                            // key is the PIT key here, unless an earlier short
                                                            // text of this loop already set it to the entry's
                                                            // key.
                                                            TB_ParameterView.TB_ValueSubstitutionTextEntryRow obstacleValSubstTextEntry = null;

                                                            // vorher checken, ob die neue categorie vielleicht schon in dieser anderen Form vorhanden ist, dann nur Sonderwerte eintragen
                                                            foreach (TB_ParameterView.TB_ValueSubstitutionTextEntryRow entryRow in this.view.TB_Device[0].GetTB_ValueSubstitutionTextEntryRows())
                                                            {
                                                                if (entryRow.Key == key)
                                                                {
                                                                    obstacleValSubstTextEntry = entryRow;
                                                                    break;
                                                                }
                                                            }

                                                            // neuen Entry und falls noch vorhanden auch die Texte des alten in den neuen entries kopieren ==> neuer Schlüssel
                                                            if (obstacleValSubstTextEntry == null)
                                                            {
                                                                TB_ParameterView.TB_ValueSubstitutionTextEntryRow newValSubstTextEntry = this.view.TB_ValueSubstitutionTextEntry.AddTB_ValueSubstitutionTextEntryRow(this.view.TB_Device[0], key);
                                                                foreach (TB_ParameterView.TB_ValueSubstitutionTextRow valText in valSubstTextEntry.GetTB_ValueSubstitutionTextRows())
                                                                {
                                                                    // The copied texts keep their short texts and values
                                                                    // but get empty introductions. The next pass
                                                                    // therefore finds no conflict and ends the loop.
                                                                    this.view.TB_ValueSubstitutionText.AddTB_ValueSubstitutionTextRow(newValSubstTextEntry, valText.ShortText, valText.Value, "", Guid.Empty.ToString());
                                                                }
                                                                valSubstTextEntry = newValSubstTextEntry;
                                                            }
                                                            else
                                                            {
                                                                // An entry under this key already exists, so it is
                                                                // reused as it stands and the loop ends.
                                                                valSubstTextEntry = obstacleValSubstTextEntry;
                                                                otherIntro = false; // beende weitere Suche und übernzehmen der neuen Definition
                                                            }
                                                        }
                                                        catch
                                                        {
                                                        }
                                                    }
                                                }
                                                while (otherIntro);

                                                // In the non-conflict case this repeats the write
                                                // done inside the loop. After a switch of entry it
                                                // is the step that stores the introduction. If the
                                                // chosen entry lacks the short text, nothing
                                                // changes.
                                                foreach (TB_ParameterView.TB_ValueSubstitutionTextRow valText in valSubstTextEntry.GetTB_ValueSubstitutionTextRows())
                                                {
                                                    if (valText.ShortText == shortText)
                                                    {
                                                        key = sub.ValueSubstitutionKey = valSubstTextEntry.Key;
                                                        sub.ShowType = ShowTypes.ValueSubst.ToString();
                                                        valText.Introduction = introduction;
                                                        break;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    // Records the key that was finally used, either the PIT key or
                                    // the key of the entry that was written to.
                                    changedValueSubstKey.Add(key);
                                }
                            }
                        }
                    }
                }

                // Rebuilds the editor display from the modified view with the same id and parent
                // path.
                SetView(this.view, this.viewId, this._parentViewPath);
                waitMessage.Close();
            }
            catch (Exception excep)
            {
                waitMessage.Close();
                BService.Instance.ShowException(excep, this);
            }
        }


        #endregion    // pit import

        #region Check Screen Dialogs

        /// <summary>
        /// Checks all screen definitions of the given view: For every
        /// group, its underlying parameters are collected and checked.
        /// </summary>
        private bool CheckDialogs(TB_ParameterView view)
        {
            // Works in two passes over all groups. The first collects the parameter ids reachable
            // from every group into foundUpToNow. The second rebuilds FoundPID for one group's
            // subtree at a time and passes both arrays to CheckDialog. Because of the
            // short-circuit &&, CheckDialog is not called for any group after the first one that
            // fails.
            bool found = true;
            // buld collection with found parameters; takes longer!
            this.FoundPID = new List<uint>();
            foreach (TB_ParameterView.TB_GroupRow item in view.TB_Group)
            {
                // Any exception while reading these row properties skips the row instead of ending
                // the check.
                try
                {
                    if (item == null)
                        continue;
                    if (item.Guid == null)
                        continue;
                }
                catch
                {
                    continue;
                }
                this.AddUnderlainParameters(view, item);
            }
            // to find out unused pids, apply known up to now
            uint[] foundUpToNow = this.FoundPID.ToArray();
            // check
            foreach (TB_ParameterView.TB_GroupRow item in view.TB_Group)
            {
                try
                {
                    if (item == null)
                        continue;
                    if (item.TB_DeviceRow == null)
                        continue;
                }
                catch
                {
                    continue;
                }
                // new list
                this.FoundPID = new List<uint>();
                this.AddUnderlainParameters(view, item);
                found = found && this.CheckDialog(view, item, this.FoundPID.ToArray(), foundUpToNow);
            }
            return found;
        }

        /// <summary>
        /// Adds the group's parameter ids to FoundPID without duplicates, then recurses into every
        /// group whose ParentGroupGuid equals this group's Guid. All groups are scanned at every
        /// level of the recursion. Groups without a device row are skipped, and an exception for
        /// one group only skips that group.
        /// </summary>
        private void AddUnderlainParameters(TB_ParameterView view, TB_ParameterView.TB_GroupRow grp)
        {
            if (grp == null)
                return;
            if (grp.TB_DeviceRow == null)
                return;
            foreach (TB_ParameterView.TB_ParameterRow para in grp.GetTB_ParameterRows())
            {
                if (!this.FoundPID.Contains(para.Id))
                    this.FoundPID.Add(para.Id);
            }
            foreach (TB_ParameterView.TB_GroupRow item in view.TB_Group)
            {
                try
                {
                    if (item.TB_DeviceRow == null)
                        continue;
                    if (item.ParentGroupGuid == grp.Guid)
                    {
                        this.AddUnderlainParameters(view, item);
                    }
                }
                catch { }
            }
        }

        #endregion
    }
}
