/*
 * Keeps the editor's parameter view definition (the `view` dataset) in step with a device's native
 * parameter list, and loads the help topic map for the view's device. Both harmonize methods list
 * the parameters of `devicePattern[0]` that the global user level may read. They match each one
 * against the view rows, mapping axis-specific parameters to their basic id when the view has no
 * row for them. They collect candidates and change `view` only for what the user picks in a
 * dialog. The first adds missing parameters under a chosen topic; the second rebuilds
 * sub-parameter lists whose count no longer matches the native parameter. The help part searches
 * the plugin folder tree for the view's help file, picks a language copy and reads its alias map
 * into `HelpIdOverview`.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Xml;
using System.Linq;

using System.Windows.Forms;

using C1.Win.C1FlexGrid;

using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Controls;

namespace Vendor.DriveServiceTool.AdminTools
{
    public partial class ParameterViewEditor : UserControl
    {
        #region methods
        #region DetermineNewParameter
        /// <summary>
        /// Determine parameter which are not included in the view yet
        /// </summary>
        /// <returns>true if any operation have be done</returns>
        public bool HarmonizeViewAssistant_DetermineNewParameter(IParaDevice devicePattern)
        {
            // Writes `view` to XML and reads it back into a separate dataset, so the merge with
            // secondary views works on a copy and leaves the edited view as it is.
            MemoryStream mst = new MemoryStream();
            view.WriteXml(mst);
            mst.Seek(0, SeekOrigin.Begin);

            TB_ParameterView workView = new TB_ParameterView();
            // Constraints are switched off before loading so rows still load when the copied data
            // would break a dataset constraint.
            workView.EnforceConstraints = false;
            workView.ReadXml(mst);
            workView = AParaDevice.MergeWithSecondaryViews(workView, _parentViewPath);

            // Collects the groups flagged as hidden, keyed by their Guid. When reading the flag or
            // parsing the Guid throws, that group is skipped and counts as visible.
            Dictionary<Guid, TB_ParameterView.TB_GroupRow> hidden = new Dictionary<Guid, TB_ParameterView.TB_GroupRow>();
            foreach (TB_ParameterView.TB_GroupRow tgRow in workView.TB_Device[0].GetTB_GroupRows())
            {
                try
                {
                    if (tgRow.Hide)
                        hidden.Add(new Guid(tgRow.Guid), tgRow);
                }
                catch { }
            }

            // `newPara` gathers the native parameters to offer, keyed by id so each id is offered
            // once. `existingParaTable` holds the readable view rows by id for a fast existence
            // test. `hiddenParameter` holds the rows that must not be offered again.
            Dictionary<uint, IPara> newPara = new Dictionary<uint, IPara>();
            List<TB_ParameterView.TB_ParameterRow> existingPara = new List<TB_ParameterView.TB_ParameterRow>();

            SortedList<uint, TB_ParameterView.TB_ParameterRow> existingParaTable = new SortedList<uint, TB_ParameterView.TB_ParameterRow>();
            SortedList<uint, TB_ParameterView.TB_ParameterRow> hiddenParameter = new SortedList<uint, TB_ParameterView.TB_ParameterRow>();
            foreach (TB_ParameterView.TB_ParameterRow row in workView.TB_Parameter.Rows)
            {
                bool rowHidden = false;
                try
                {
                    // A row whose Hide flag cannot be read is skipped: it counts neither as
                    // existing nor as hidden, so its native parameter can be offered as new.
                    rowHidden = row.Hide;
                }
                catch
                {
                    continue;
                }

                try
                {
                    bool muster = true;
                    // Rows above the current user level do not count as existing, but they are
                    // still checked for hiding below, so a hidden row blocks its id either way.
                    if (row.IsReadLevel && row.ReadLevel > BService.Instance.GlobalUserLevel)
                        muster = false;

                    if (muster)
                    {
                        existingPara.Add(row);
                        if (existingParaTable.ContainsKey(row.Id) == false)
                            existingParaTable.Add(row.Id, row);
                    }

                    if (rowHidden == false)
                    {
                        // A visible row still counts as hidden when it is related to any hidden
                        // group.
                        foreach (Guid gg in hidden.Keys)
                        {
                            if (AParaDevice.IsRelated(row, gg))
                            {
                                rowHidden = true;
                                break;
                            }
                        }
                    }

                    if (rowHidden)
                    {
                        if (hiddenParameter.ContainsKey(row.Id) == false)
                        {
                            hiddenParameter.Add(row.Id, row);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // If the exception handler does not allow going on, the method stops and
                    // returns false before any dialog is shown.
                    if (!BService.Instance.ProceedException(ex, this))
                        return false;
                }
            }

            foreach (IPara para in devicePattern[0].Parameters)
            {
                IPara seachPara = para;
                bool found = false;
                try
                {
                    // Native parameters the user may not read are never offered.
                    if (seachPara.ReadLevel > BService.Instance.GlobalUserLevel)
                    {
                        continue;
                    }

                    try
                    {
                        try
                        {
                            // The indexer throws when the id is absent, so the catch branch runs
                            // only for ids that have no row in the view.
                            TB_ParameterView.TB_ParameterRow pRow = existingParaTable[seachPara.Id];
                        }
                        catch
                        {
                            // For a parameter that belongs to an axis with a non-zero id, the
                            // search switches to the basic parameter the axis derives it from. If
                            // that basic parameter is not found, the native parameter is dropped.
                            IParaAxis axis = seachPara.SearchBackward(typeof(IParaAxis)) as IParaAxis;

                            if (axis != null)
                            {
                                if (axis.Id != 0)
                                {
                                    seachPara = ((IParaDevice)devicePattern)[0].Parameter(axis.GetBasicParaID(seachPara.Id));
                                    if (seachPara == null)
                                        continue;
                                }
                            }
                        }

                        // Compares by id against every readable view row. This list holds the same
                        // rows as `existingParaTable`, duplicates included.
                        foreach (TB_ParameterView.TB_ParameterRow row in existingPara)
                        {
                            if (row.Id == seachPara.Id)
                            {
                                found = true;
                                break;
                            }
                        }
                    }
                    catch { }
                }
                catch (Exception ex)
                {
                    // Only a failure in the read-level check lands here: it is logged and the
                    // parameter is skipped.
                    BService.Instance.MessageCollection.AddError(ex);
                    continue;
                }

                bool nowAdded = false;
                if (found == false && hiddenParameter.ContainsKey(seachPara.Id) == false)
                {
                    // On a device with at least one axis, only parameters outside any axis, or on
                    // axis id 0, become candidates. For example, a parameter found under axis 2 is
                    // left out, while one with no axis is taken.
                    if (devicePattern is IParaMultiAxisDevice && ((devicePattern as IParaMultiAxisDevice)).Axis.Length > 0)
                    {
                        IParaAxis axis = seachPara.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                        nowAdded = axis == null || axis.Id == 0;  // only take device parameters
                    }
                    else
                        nowAdded = true;

                }
                if (nowAdded && newPara.ContainsKey(seachPara.Id) == false)
                {
                    newPara.Add(seachPara.Id, seachPara);
                }
            }

            bool returnparam = false;
            if (newPara.Count > 0)
            {
                // The dialog gets the current view, the parameter list and the image list, and
                // shows the candidates. Each parameter the user selects is added as a row under
                // the group stored in the chosen topic's Tag, and as a node under that topic.
                SelectExistingTopic frm = new SelectExistingTopic();
                frm.SetView(view, Parameterlist, imageList1);
                IPara[] tmp = new IPara[newPara.Values.Count];
                newPara.Values.CopyTo(tmp, 0);

                frm.Parameter = tmp;
                if (frm.ShowDialog(this.FindForm()) == DialogResult.OK)
                {
                    foreach (IPara para in frm.SelectedParameter)
                    {
                        TB_ParameterView.TB_ParameterRow row = AddParameterRow(para, frm.SelectedTopic.Tag as TB_ParameterView.TB_GroupRow);
                        AddParaNode(row, frm.SelectedTopic);
                        returnparam = true;
                    }
                }
                frm.Dispose();
            }

            // True only when the user confirmed and at least one parameter was added. Cancelling
            // or having no candidates gives false.
            return returnparam;
        }
        #endregion
        #region Harmonize sub paras

        /// <summary>
        /// Determine changed sub parameters and add, move or delete them inside view definition
        /// </summary>
        /// <returns>true if any operation have be done</returns>
        public bool HarmonizeViewAssistant_FoundChangedSubIndexes(IParaDevice devicePattern)
        {
            {
                // Works directly on `view` without merging secondary views and without any
                // hidden-group filtering.
                TB_ParameterView wv = view;

                List<TB_ParameterView.TB_ParameterRow> changedPara = new List<TB_ParameterView.TB_ParameterRow>();
                List<TB_ParameterView.TB_ParameterRow> existingPara = new List<TB_ParameterView.TB_ParameterRow>();
                SortedList<uint, TB_ParameterView.TB_ParameterRow> existingParaTable = new SortedList<uint, TB_ParameterView.TB_ParameterRow>();
                foreach (TB_ParameterView.TB_ParameterRow row in wv.TB_Parameter.Rows)
                {
                    try
                    {
                        bool muster = true;
                        if (row.IsReadLevel && row.ReadLevel > BService.Instance.GlobalUserLevel)
                            muster = false;

                        if (muster)
                        {
                            existingPara.Add(row);
                            if (existingParaTable.ContainsKey(row.Id) == false)
                                existingParaTable.Add(row.Id, row);
                        }
                    }
                    catch (Exception ex)
                    {
                        if (!BService.Instance.ProceedException(ex, this))
                            return false;
                    }
                }

                // For each readable native parameter, gathers every view row with the same id,
                // after the same axis-to-basic mapping as in the method above. A view can hold
                // several rows for one id.
                foreach (IPara para in devicePattern[0].Parameters)
                {
                    IPara seachPara = para;
                    List<TB_ParameterView.TB_ParameterRow> found = new List<TB_ParameterView.TB_ParameterRow>();
                    try
                    {
                        if (seachPara.ReadLevel > BService.Instance.GlobalUserLevel)
                        {
                            continue;
                        }

                        try
                        {
                            try
                            {
                                TB_ParameterView.TB_ParameterRow pRow = existingParaTable[seachPara.Id];
                            }
                            catch
                            {
                                IParaAxis axis = seachPara.SearchBackward(typeof(IParaAxis)) as IParaAxis;

                                if (axis != null)
                                {
                                    if (axis.Id != 0)
                                    {
                                        seachPara = ((IParaDevice)devicePattern)[0].Parameter(axis.GetBasicParaID(seachPara.Id));
                                    }
                                }
                            }

                            foreach (TB_ParameterView.TB_ParameterRow row in existingPara)
                            {
                                if (row.Id == seachPara.Id)
                                {
                                    found.Add(row);
                                }
                            }
                        }
                        catch { }
                    }
                    catch (Exception ex)
                    {
                        BService.Instance.MessageCollection.AddError(ex);
                        continue;
                    }

                    foreach (TB_ParameterView.TB_ParameterRow pRow in found)
                    {
                        try
                        {
                            // A row counts as changed when its number of sub-parameter rows
                            // differs from the native child count. For example, 3 view sub rows
                            // against 4 native children marks the row.
                            if (pRow.GetTB_SubParameterRows().Length != seachPara.ChildCount)
                            {
                                changedPara.Add(pRow);
                            }
                        }
                        catch (Exception ex)
                        {
                            // Logs the failure with the parameter's root path and the stack trace,
                            // and goes on with the next row.
                            BService.Instance.MessageCollection.AddError(ex.Message, seachPara.RootPath, ex.StackTrace, "C:\\TWS\\Personalizer_DB\\DriveServiceTool\\1Kernel-Visu\\2VisuBasicsAndApps\\AdminTools\\ParameterViewEditor.cs", 3628);
                        }
                    }

                }

                bool returnParam = false;
                if (changedPara.Count > 0)
                {
                    using (SelectParameter frm = new SelectParameter())
                    {
                    List<IPara> tmp = new List<IPara>();
                    foreach (TB_ParameterView.TB_ParameterRow row in changedPara)
                    {
                        // Resolves each changed row back to its native parameter by row id. Ids
                        // with no native parameter are not offered, and each parameter is offered
                        // once.
                        IPara sPara = devicePattern[0].Parameter(row.Id);
                        if (sPara != null && !tmp.Contains(sPara))
                            tmp.Add(sPara);
                    }

                    frm.Parameter = tmp.ToArray();
                    if (frm.ShowDialog(FindForm()) == DialogResult.OK)
                    {
                        foreach (IPara para in frm.SelectedParameter)
                        {
                            foreach (TB_ParameterView.TB_ParameterRow pRow in changedPara)
                            {
                                // Rows detached by an earlier "No" answer, which rebuilds the
                                // parameter from scratch, are skipped. This keeps a removed row
                                // from being edited again.
                                if (pRow.RowState != System.Data.DataRowState.Detached && pRow.Id == para.Id)
                                {
                                    bool canAdd = true;
                                    // `canAdd` is true only when every native child's TextId
                                    // matches the name of some view sub row. In that case the rows
                                    // can be aligned by name; otherwise the user is asked what to
                                    // do.
                                    foreach (ISubPara ssPara in para.Childs)
                                    {
                                        bool found = false;
                                        foreach (TB_ParameterView.TB_SubParameterRow viewSubRow in pRow.GetTB_SubParameterRows())
                                        {
                                            found |= viewSubRow.Name.Equals(ssPara.TextId);
                                        }
                                        if (!found)
                                        {
                                            canAdd = false;
                                            break;
                                        }
                                    }

                                    // View has more sub rows than native children, so surplus rows
                                    // are removed and none are added.
                                    if (pRow.GetTB_SubParameterRows().Length > para.ChildCount)
                                    {
                                        Dictionary<TB_ParameterView.TB_SubParameterRow, uint> rows = new Dictionary<TB_ParameterView.TB_SubParameterRow, uint>();
                                        if (canAdd)
                                        {
                                            uint index1 = 0;
                                            foreach (TB_ParameterView.TB_SubParameterRow tRow in pRow.GetTB_SubParameterRows())
                                            {
                                                // When names align, removes each view sub row whose
                                                // name is not a native child, keeping its position
                                                // for the log. For example, view [A,X,B] against
                                                // native [A,B] removes X at index 1.
                                                if (para[tRow.Name] == null)
                                                {
                                                    rows.Add(tRow, index1);
                                                }
                                                index1++;
                                            }
                                        }
                                        else
                                        {
                                            DialogResult dr = MessageBox.Show(FindForm(),
                                            string.Format("Parameter {0}-{1}:\nView definition contains more sub parameter entries then existing in native parameter and the names of the sub parameters entries does not match corresponding names inside view definition.\n\nDo you want to harmonize view parameter by removing the last {2} sub parameter entries ?", para.Id, para.TextId, pRow.GetTB_SubParameterRows().Length - para.ChildCount), "Question", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                                            if (dr == DialogResult.Cancel)
                                            {
                                                // Cancel ends the whole method with false. Sub rows
                                                // already deleted for earlier parameters stay
                                                // deleted in `view`.
                                                return false;
                                            }
                                            else if (dr == DialogResult.Yes)
                                            {
                                                // Yes removes the tail beyond the native count. For
                                                // example, 5 view rows against 3 children removes
                                                // the rows at indexes 3 and 4.
                                                for (uint xx = Convert.ToUInt32(para.ChildCount); xx < pRow.GetTB_SubParameterRows().Length; xx++)
                                                {
                                                    rows.Add(pRow.GetTB_SubParameterRows()[xx], xx);
                                                }
                                            }
                                        }

                                        foreach (TB_ParameterView.TB_SubParameterRow row in rows.Keys)
                                        {
                                            BService.Instance.MessageCollection.AddInformation("Removing unused sub parameter from view", string.Format("{0}[{1}]-{2}", pRow.Id, rows[row], row.Name), "Harmonize parameter view assistant", "C:\\TWS\\Personalizer_DB\\DriveServiceTool\\1Kernel-Visu\\2VisuBasicsAndApps\\AdminTools\\ParameterViewEditor.cs", 3712);
                                            row.Delete();
                                        }
                                    }
                                    else
                                    {
                                        // View has no more sub rows than native children. `rows`
                                        // maps each native child index to the sub-parameter that
                                        // must be inserted there.
                                        Dictionary<uint, ISubPara> rows = new Dictionary<uint, ISubPara>();
                                        if (canAdd)
                                        {
                                            uint oldViewIndex = 0;
                                            // Walks the native children in order and moves through
                                            // the view rows whenever the next view name matches.
                                            // Each native child without a match in that sequence
                                            // is recorded as missing at its own index.
                                            for (uint unsortedSubParaIndex = 0; unsortedSubParaIndex < Convert.ToUInt32(para.ChildCount); unsortedSubParaIndex++)
                                            {
                                                if (oldViewIndex < pRow.GetTB_SubParameterRows().Length && para[unsortedSubParaIndex].TextId.Equals(pRow.GetTB_SubParameterRows()[oldViewIndex].Name))
                                                {
                                                    oldViewIndex++;
                                                }
                                                else
                                                {
                                                    rows.Add(unsortedSubParaIndex, para[unsortedSubParaIndex]);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            DialogResult dr = MessageBox.Show(FindForm(),
                                            string.Format("Parameter {0}-{1}:\nThere are more native sub parameter available then in view definition and the names of the sub parameters entries does not match corresponding names inside view definition.\n\nPress \"Yes\" if you want to harmonize view parameter by adding {2} sub parameter at it´s end.\nPress \"No\" to overtake entire definition of parameter {0}-{1} from native view.\nPress \"Cancel\" to leave parameter definition unchanged", para.Id, para.TextId, para.ChildCount - pRow.GetTB_SubParameterRows().Length), "Question", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                                            if (dr == DialogResult.Cancel)
                                            {
                                                // Cancel leaves this row's sub-parameters unchanged
                                                // and goes on with the next changed row.
                                                continue;
                                            }
                                            else if (dr == DialogResult.Yes)
                                            {
                                                // Yes appends the missing children at the end. For
                                                // example, 2 view rows against 4 children adds
                                                // native children 2 and 3.
                                                for (uint xx = Convert.ToUInt32(pRow.GetTB_SubParameterRows().Length); xx < para.ChildCount; xx++)
                                                {
                                                    rows.Add(xx, para[xx]);
                                                }
                                            }
                                            else if (dr == DialogResult.No)
                                            {
                                                // No removes the view row and adds a fresh row from
                                                // the native parameter in the same group. The row's
                                                // own sub-parameter settings are lost.
                                                TB_ParameterView.TB_GroupRow qwx = pRow.TB_GroupRow;
                                                view.TB_Parameter.RemoveTB_ParameterRow(pRow);
                                                AddParameterRow(para, qwx);
                                                BService.Instance.MessageCollection.AddInformation("Replacing parameter view definition with native parameter", para.ToString(), "Harmonize parameter view assistant", "C:\\TWS\\Personalizer_DB\\DriveServiceTool\\1Kernel-Visu\\2VisuBasicsAndApps\\AdminTools\\ParameterViewEditor.cs", 3754);
                                                continue;
                                            }
                                        }

                                        {
                                            // Snapshots every existing sub row as `SubParaData`
                                            // and removes it from the table. The list is then
                                            // rebuilt in native order, so the final row order
                                            // follows the native children.
                                            List<SubParaData> oldView = new List<SubParaData>();
                                            foreach (TB_ParameterView.TB_SubParameterRow row in pRow.GetTB_SubParameterRows())
                                            {
                                                oldView.Add(new SubParaData(row));
                                                view.TB_SubParameter.RemoveTB_SubParameterRow(row);
                                            }

                                            {
                                                // Rebuilds in native index order. An index listed in
                                                // `rows` gets a new sub row built from the native
                                                // child; any other index takes the next snapshot in
                                                // turn. For example, with 2 old rows and rows {2},
                                                // indexes 0 and 1 reuse old rows 0 and 1, and index
                                                // 2 is new.
                                                int index = 0;
                                                for (uint xxx = 0; xxx < Convert.ToUInt32(para.ChildCount); xxx++)
                                                {
                                                    #region right order - add missing subparameter
                                                    if (rows.ContainsKey(xxx))
                                                    {
                                                        ISubPara spara = rows[xxx];
                                                        BService.Instance.MessageCollection.AddInformation("Adding new sub parameter to view definition", string.Format("{0}[{1}]-{2}", pRow.Id, xxx, spara.TextId), "Harmonize parameter view assistant", "C:\\TWS\\Personalizer_DB\\DriveServiceTool\\1Kernel-Visu\\2VisuBasicsAndApps\\AdminTools\\ParameterViewEditor.cs", 3776);
                                                        // New numeric sub-parameters take min, max and
                                                        // default from the native child. Non-numeric ones
                                                        // get zeros for these, and both kinds start with
                                                        // every display flag off and Text as the show type.
                                                        if (spara.IsNumerical == true)
                                                            view.TB_SubParameter.AddTB_SubParameterRow(pRow, spara.TextId, spara.Introduction, ShowTypes.Text.ToString(),
                                                                spara.Min, spara.Max, spara.Default, spara.MaxStringLength,
                                                                false, false, false, false, "", spara.SDefault,
                                                                spara.IsNumerical, spara.Unit, false, false, false, "");
                                                        else
                                                            view.TB_SubParameter.AddTB_SubParameterRow(pRow, spara.TextId, spara.Introduction, ShowTypes.Text.ToString(),
                                                                0.0, 0.0, 0, spara.MaxStringLength,
                                                                false, false, false, false, "", spara.SDefault, spara.IsNumerical, spara.Unit,
                                                                false, false, false, "");
                                                    }
                                                    #endregion
                                                    else
                                                    {
                                                        // Reused rows keep all their view settings,
                                                        // including the flags, substitution key and bit text
                                                        // key.
                                                        SubParaData spara = oldView[index++];
                                                        view.TB_SubParameter.AddTB_SubParameterRow(pRow, spara.Name, spara.Introduction, spara.ShowType, spara.Min, spara.Max, spara.Default, spara.MaxStringLen, spara.IsMin,
                                                            spara.IsMax, spara.IsMaxStringLen, spara.IsDefault, spara.ValueSubstitutionKey, spara.DefaultString, spara.IsNumerical, spara.Unit, spara.IsUnit, spara.IsName, spara.IsIntroduction, spara.BitTextKey);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    }

                    // Returns true once any changed row was found, whatever the user chose in the
                    // dialogs, except when the removal question was cancelled.
                    return true;
                }
                else
                    return false;
            }
        }

        #endregion
        #region help

        /// <summary>
        /// Retrieves existing help files
        /// </summary>
        private void PrepareHelpFileEntries()
        {
            // The help lookup needs at least one plugin definition for the view's device id.
            // Without one the method returns and leaves `fileInfos` and `HelpIdOverview` as they
            // were.
            uint deviceID = Convert.ToUInt32(view.TB_Header[0].DeviceID);
            var plugInDefinitions = BService.Instance.PlugInManager.GetPluginDefinitions(deviceID);
            if (plugInDefinitions.Length == 0)
                return;

            // The search root is two folders above the first plugin's executable directory.
            DirectoryInfo devicePluginDir = plugInDefinitions[0].PlugInExeDirectory.Parent.Parent;
            #region LOAD helpfile names from parameter view
            try
            {
                // A missing help file name, or a cast failure while reading it, ends the method
                // before `fileInfos` is reset.
                if (view.TB_Device[0].HelpFileName == null)
                {
                    return;
                }
            }
            catch (InvalidCastException ex1)
            {
                string h = ex1.Message;
                return;
            }
            string helpFile = view.TB_Device[0].HelpFileName;

            // Refills `fileInfos` with every file in the search tree whose name equals the view's
            // help file name exactly.
            fileInfos = new List<FileInfo>();
            GetHelpFiles(ref fileInfos, helpFile, devicePluginDir);
            #endregion

            #region select help file
            if (fileInfos.Count == 0)
            {
                return;
            }

            FileInfo fileInfo = null;
            System.Globalization.CultureInfo uiCulture = BService.Instance.UiCulture;
            // First choice is the first copy whose path has a folder named after the UI culture's
            // two-letter language code, for example "\de\" for German.
            foreach (FileInfo fi in fileInfos)
            {
                if (fi.FullName.Contains(string.Format("\\{0}\\", uiCulture.TwoLetterISOLanguageName)))
                {
                    fileInfo = fi;
                    break;
                }
            }

            if (fileInfo == null)
            {
                // Without a match, the last copy under an "\en\" folder is taken, since this loop
                // does not break.
                foreach (FileInfo fi in fileInfos)
                {
                    if (fi.FullName.Contains("\\en\\"))
                    {
                        fileInfo = fi;
                    }
                }
            }

            if (fileInfo == null)
            {
                // Falls back to the first copy found in the depth-first search.
                fileInfo = fileInfos[0];
            }
            #endregion
            #region load help file ids
            // load help file ids
            HelpIdOverview = new List<IHelpResult>();
            // Topic ids come from Data\Alias.xml beside the chosen help file. If it is missing,
            // `HelpIdOverview` stays empty.
            FileInfo fileInfoAlias = new FileInfo(System.IO.Path.Combine(fileInfo.DirectoryName, @"Data\Alias.xml"));

            if (fileInfoAlias.Exists)
            {
                using (XmlReader reader = System.Xml.XmlReader.Create(fileInfoAlias.FullName))

                while (reader.Read())
                {
                    // Each Map element with attributes becomes one entry with its Name and
                    // ResolvedId.
                    if ((reader.NodeType == System.Xml.XmlNodeType.Element) && (reader.Name == "Map") && (reader.HasAttributes))
                    {
                        // The link is turned into a file path under the help file's Content
                        // folder, with forward slashes changed to backslashes. For example, Link
                        // "topics/p1.htm" gives Content\topics\p1.htm.
                        HelpResult hr = new HelpResult(reader.GetAttribute("Name"),
                            reader.GetAttribute("ResolvedId"),
                            new Uri(Path.Combine(fileInfo.DirectoryName, @"Content", reader.GetAttribute("Link").Replace("/", "\\"))));
                        HelpIdOverview.Add(hr);
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Retrieve help file existing in plugin directory
        /// </summary>
        private void GetHelpFiles(ref List<System.IO.FileInfo> _fileInfos, string _fileToSearch, DirectoryInfo _currentDirInfo)
        {
            // Depth-first search: matching files of a folder are added before its subfolders are
            // searched, which sets the order the selection above depends on. The name test is
            // exact and case-sensitive.
            foreach (FileInfo fileInfo in _currentDirInfo.GetFiles())
            {
                if (fileInfo.Name.Equals(_fileToSearch))
                {
                    _fileInfos.Add(fileInfo);
                }
            }

            foreach (DirectoryInfo directoryInfo in _currentDirInfo.GetDirectories())
            {
                GetHelpFiles(ref _fileInfos, _fileToSearch, directoryInfo);
            }
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, while the base class
            // is always called.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
