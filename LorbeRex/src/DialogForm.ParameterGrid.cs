namespace LorbeRex
{ // the dialog form
    #region INITIALISATION
    #region IMPORT_STANDARDS
    using System; // Microsoft
    using System.Collections.Generic; // Microsoft
    using System.Diagnostics; // Microsoft
    using System.Drawing; // Microsoft
    using System.Globalization; // Microsoft
    using System.Threading; // Microsoft
    using System.Windows.Forms; // Microsoft
    #endregion IMPORT_STANDARDS
    #endregion INITIALISATION

    public partial class DialogForm : Form
    {
        #region USER_INTERFACE
        #region ESTABLISH_PROTOCOL

        #region REQUEST_SMX_SYSTEM_INFO
        /// <summary>
        /// Works out how the configuration open on the PC relates to the one on the connected
        /// controller and mirrors the result into ConnectClass.IsSync. Each device branch compares
        /// CRCs from the latest system-info object with the CRCs of the loaded configuration.
        /// </summary>
        public void GetSyncState()
        {
            if (ConnectClass.SupposedDeviceType == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Modular200", DeviceId))
            {
                // the object with the smx system information from the most actual framework communication from a smx
                CurrentDeviceSCPInfo = ConnectClass.Diag_SystemInfo_SCP;
                // With no system info yet, the method returns before the IsSync update at the end,
                // so both CurrentSyncState and IsSync keep their previous values.
                if (CurrentDeviceSCPInfo == null)
                    return;

                // an opened csv flag
                if (DataDoc.TOCCase && MyParentClass.IsConfigLoaded)
                {
                    // the csv/config crc between the smx target and the opened csv
                    if (MyParentClass.TOCCRC == CurrentDeviceSCPInfo.CRC_Config)
                    {
                        CurrentSyncState = Config.SyncState.Synced;
                    }
                    // the csv/config crc of the smx target and the opened csv differ
                    else
                    {
                        CurrentSyncState = Config.SyncState.ConfigNotSync;
                    }
                }
                // no csv is opened
                else
                {
                    CurrentSyncState = Config.SyncState.NoConfig;
                }
            }
            else if (ConnectClass.ConnectedDeviceType == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId))
            {
                // the object with the smx system information from the most actual framework communication from a smx
                CurrentDeviceCompactInfo = ConnectClass.Diag_SystemInfo_Compact;
                if (CurrentDeviceCompactInfo == null)
                    return;

                // an opened csv flag
                if (DataDoc.CompactCase && MyParentClass.IsConfigLoaded)
                {
                    // the csv/config crc between the smx target and the opened csv
                    if (Device.SMX.CRC_Config == CurrentDeviceCompactInfo.CRC_Config)
                    {
                        // the program of this csv flag
                            // when user modifies the PLC list, config crc does not change
                            // when user modifies a parameter, both crcs two change
                        if (Device.SMX.CRC_PLC == CurrentDeviceCompactInfo.CRC_PLC)
                        {
                            CurrentSyncState = Config.SyncState.Synced;
                        }
                        else
                        {
                            CurrentSyncState = Config.SyncState.ProgramNotSync;
                        }
                    }
                    // the csv/config crc of the smx target and the opened csv differ
                    else
                    {
                        CurrentSyncState = Config.SyncState.ConfigNotSync;
                    }
                }
                // no csv is opened
                else
                {
                    CurrentSyncState = Config.SyncState.NoConfig;
                }
            }
            else if (ConnectClass.ConnectedDeviceType == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId))
            {
                // the object with the smx system information from the most actual framework communication from a smx
                CurrentDeviceModularInfo = ConnectClass.Diag_SystemInfo_Modular;
                // Same early return as the other branches: the sync state and IsSync stay as they
                // were when no modular info has arrived.
                if (CurrentDeviceModularInfo == null)
                    return;

                // copy and add calculate smx100_param2_header.crc_param2 to entire smx100_param2 crc calculation
                System.Runtime.InteropServices.GCHandle PinnedPar2 =
                    System.Runtime.InteropServices.GCHandle.Alloc(MyParentClass.ProgBuffer, System.Runtime.InteropServices.GCHandleType.Pinned);
                smx100_cfg.SMX_PARAM2_TYP IntermediateSMXPar2 = (smx100_cfg.SMX_PARAM2_TYP)System.Runtime.InteropServices.Marshal.PtrToStructure(
                    PinnedPar2.AddrOfPinnedObject(), typeof(smx100_cfg.SMX_PARAM2_TYP));
                PinnedPar2.Free();

                // clear par2.crc field and calculate new crc
                IntermediateSMXPar2.smx100_param2_Header.crc_param2 = 0;
                // The byte count passed is the size of the header type, not of the whole param2
                // structure.
                IntermediateSMXPar2.smx100_param2_Header.crc_param2 =
                    MyParentClass.CreateCRC32(Device.StructureToByteArray(IntermediateSMXPar2,
                    System.Runtime.InteropServices.Marshal.SizeOf(typeof(smx100_cfg.SMX100PARAM2_HEADER_TYP))), 0);

                // no csv is opened
                if (!DataDoc.ModularCase || !MyParentClass.IsConfigLoaded)
                {
                    // This return skips the IsSync update at the end, so IsSync is cleared here
                    // when no modular configuration is open.
                    CurrentSyncState = Config.SyncState.NoConfig;
                    ConnectClass.IsSync = false;
                    return;
                }

                // the csv/config crc between the smx target and the opened csv part1
                if (Device.SMX100.smx100_param1_Header.crc_param1 == CurrentDeviceModularInfo.CRC_Config2)
                {
                    // the program of this csv flag
                        // when user modifies the PLC list, config crc does not change
                        // when user modifies a parameter, both crcs two change
                    if (IntermediateSMXPar2.smx100_param2_Header.crc_param2 == CurrentDeviceModularInfo.CRC_PLC2)
                    {
                        CurrentSyncState = Config.SyncState.Synced;
                    }
                    else
                    {
                        CurrentSyncState = Config.SyncState.ProgramNotSync;
                    }
                }
                // the csv/config crc of the smx target and the opened csv differ
                else
                {
                    CurrentSyncState = Config.SyncState.ConfigNotSync;
                }
            }

            // update the overall modular synced state for easily use for PLC menus and toolstrip
            if (CurrentSyncState == Config.SyncState.Synced)
                ConnectClass.IsSync = true;
            else
                ConnectClass.IsSync = false;
        }
        #endregion REQUEST_SMX_SYSTEM_INFO
        #endregion ESTABLISH_PROTOCOL

        private void OnGotoRun()
        {            
            GetSyncState();
        }

        /// <summary>
        /// Dropping the cached info objects makes the next GetSyncState read fresh data from
        /// ConnectClass.
        /// </summary>
        private void OnGotoStop()
        {
            CurrentDeviceCompactInfo = null;
            CurrentDeviceModularInfo = null;
            CurrentSyncState = Config.SyncState.None;
        }

        /// <summary>
        /// The first close request runs Exit() and is cancelled while closingPending is still
        /// false. Once Exit has set closingPending, the next close passes straight through, which
        /// ends the loop.
        /// </summary>
        public void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (closingPending) return;
            // a syncronous method to check if the smx csv has been modified and therefore possibly need to saved
            // handling the code in the following way, will result in a non-infinite loop for the forms-closing-
            // event on the DialogForm
            Exit();
            // A null event argument, as in a direct call, skips the cancel.
            if ((!closingPending) && (null != e))
            {
                // Cancel the exit event as long as the closing operation has not been confirmed
                e.Cancel = true;
            }
        }

        // returns the root node of the given node, which is the category of the element
        public TreeNode GetNodeCategory(TreeNode node)
        {
            while (node.Parent != null)
            {
                node = node.Parent;
            }
            return node;
        }

        /// <summary>
        /// Styles one grid cell from the parameter state. Active cells become editable and white,
        /// inactive cells read-only and grey. A text differing from its default is shown bold blue,
        /// otherwise regular black. Callers may override ReadOnly and BackColor afterwards, so the
        /// order of those calls matters.
        /// </summary>
        public void CellStyler(DataClass.Parameter P, String pval, String pdef, DataGridViewCell d)
        {
            // bug fix - otherwise greyed out text in other cells withtin the gridview
            if (d.Style.Font == null)
                d.Style.Font = new Font(ParametersdataGridView.DefaultCellStyle.Font, FontStyle.Regular);

            if (P.Active)
            {
                d.ReadOnly = false;
                d.Style.BackColor = Color.White;
            }
            else
            {
                d.ReadOnly = true;
                d.Style.BackColor = Color.FromArgb(224, 224, 224);
            }
            // Compares the string forms, so "1" and "1.0" count as modified even if numerically
            // equal.
            if (pval != pdef)
            {
                d.Style.ForeColor = Color.Blue;
                Font oldFont = d.Style.Font;
                d.Style.Font = new Font(oldFont, FontStyle.Bold);
                oldFont.Dispose();
            }
            else
            {
                d.Style.ForeColor = Color.Black;
                Font oldFont = d.Style.Font;
                d.Style.Font = new Font(oldFont, FontStyle.Regular);
                oldFont.Dispose();
            }
        }

        /// <summary>
        /// Fills the grid with the visible parameters of the element found for the node.
        /// ActiveParams becomes null when no element matches; the AfterSelect handler then clears
        /// the labels and the grid.
        /// </summary>
        public void ShowActiveParameters(TreeNode node)
        {
            // Assign the node text to the Labeltitle in case of the element selection
            Titlelabel.Text = ElementstreeView.SelectedNode.Text;
            // Assign the node image to the corresponding large image of this element
            ElementSymbolpictureBox.Image = BigIconsimageList.Images[ElementstreeView.SelectedNode.ImageKey];
            // search Element listing looking for a match with a node and return its document object
            DataClass.Element E = DataDoc.StartElement.Find(node);
            if (E == null)
            {
                ActiveParams = null;
            }
            else
            {
                Titlelabel.Text = E.Title;                
                // Cycletime is held in seconds: 0.02 shows as "Cycle Time: 20 ms".
                CycleTimelabel.Text = FastTranslate.Translate("Cycle Time: ", MyParentClass.languageID) + (E.Cycletime * 1000.0).ToString() + " ms";

                // Clear all items and columns for populating
                ParametersdataGridView.Rows.Clear();
                // if E was found, the parameters of it are loaded actively
                // and corresponding to that parameters of the compact csv stream are shown up
                ActiveParams = E.ActiveParameters;

                #region UI_ELEMENTS_ACTIVE_PARAMETERS
                foreach (DataClass.Parameter P in ActiveParams)
                {
                    // In PMT mode only active parameters get a row; in other modes every visible
                    // one does.
                    if (P.Visible && (Config.FormCase != Config.ShowingCase.PMT || P.Active))
                    {
                        #region GRID_CELLS

                        #region CELL_INITIALISATION                            
                        DataGridViewCell tempActive = new DataGridViewCheckBoxCell();
                        DataGridViewCell tempName = new DataGridViewTextBoxCell();
                        DataGridViewCell tempRange = new DataGridViewCheckBoxCell();
                        DataGridViewCell tempMin = new DataGridViewTextBoxCell();
                        DataGridViewCell tempVal;
                        // Export mode always uses a text cell, so list parameters show their raw
                        // entry there instead of a drop-down.
                        if (P.DataList == null || Config.FormCase == Config.ShowingCase.Export)
                            tempVal = new DataGridViewTextBoxCell();
                        else
                            tempVal = new DataGridViewComboBoxCell();                            
                        DataGridViewCell tempMax = new DataGridViewTextBoxCell();                            
                        DataGridViewCell tempUnit = new DataGridViewTextBoxCell();
                        DataGridViewCell tempDescr = new DataGridViewTextBoxCell();            
                        #endregion CELL_INITIALISATION

                        #region FILL_CELLS
                        // Cell.Value expects objects of type object

                        // smx_span parameter active
                        tempActive.Value = P.Active;

                        // smx_span parameter name
                        tempName.Value = P.GetParamName(MyParentClass.languageID);
                        // min/max flag
                        tempRange.Value = P.RangeFlag;
                        // smx_span parameter min val
                        tempMin.Value = P.MinVal;

                        // Handles the various parameter types
                        if (P.DataList != null)
                        {
                            // IDX values are 1-based positions in the list, so idx = -1 converts
                            // them. For example, Val 3 shows DataList[2]. IDV values are shown as
                            // the value itself.
                            int idx = 0;
                            if (P.ParamType.ToUpper() == "IDX")
                                idx = -1;
                            if (Config.FormCase == Config.ShowingCase.Export)
                            {
                                if (P.ParamType.ToUpper() == "IDV")
                                    tempVal.Value = P.Val;
                                else
                                {
                                    // An out-of-range index shows 0 instead of a list entry.
                                    if (P.DataList.Length > (int)P.Val + idx)
                                        tempVal.Value = P.DataList[(int)P.Val + idx];
                                    else
                                        tempVal.Value = 0;
                                }
                            }
                            else
                            {
                                foreach (String ListEntry in P.GetParamDatalist(MyParentClass.languageID))
                                {
                                    ((DataGridViewComboBoxCell)tempVal).Items.Add(ListEntry);
                                }

                                if (P.ParamType.ToUpper() == "IDV")
                                {
                                    // IDV entries are matched by the text of the integer value. If
                                    // no entry matches, the combo cell stays empty.
                                    int j = ((DataGridViewComboBoxCell)tempVal).Items.IndexOf(((int)P.Val).ToString());
                                    if (j != -1)
                                        ((DataGridViewComboBoxCell)tempVal).Value = ((DataGridViewComboBoxCell)tempVal).Items[j];
                                }
                                else
                                {
                                    // If the value exceeds the item count, the list is emptied so
                                    // no wrong entry is shown.
                                    if (P.Val + idx < ((DataGridViewComboBoxCell)tempVal).Items.Count)
                                        ((DataGridViewComboBoxCell)tempVal).Value = P.GetParamDatalist(MyParentClass.languageID)[(int)P.Val + idx];
                                    else
                                        ((DataGridViewComboBoxCell)tempVal).Items.Clear();
                                }
                            }
                        }
                        else
                            tempVal.Value = P.Val;

                        // MaxVal
                        tempMax.Value = P.MaxVal;

                        // Einheit is 1-based into the unit tables: Einheit 1 uses index 0. A value
                        // of 0 or less falls back to the parameter's own Unit text.
                        if (E.Einheit > 0)
                        {
                            switch (P.ParamType.ToUpper())
                            {
                                case "S":
                                    tempUnit.Value = FastTranslate.Translate(smx_cfg.Einheit_S[E.Einheit - 1], MyParentClass.languageID);
                                    break;
                                case "V":
                                    tempUnit.Value = FastTranslate.Translate(smx_cfg.Einheit_V[E.Einheit - 1], MyParentClass.languageID);
                                    break;
                                case "A":
                                    tempUnit.Value = FastTranslate.Translate(smx_cfg.Einheit_A[E.Einheit - 1], MyParentClass.languageID);
                                    break;
                                case "T":
                                    tempUnit.Value = FastTranslate.Translate(smx_cfg.Einheit_T[E.Einheit - 1], MyParentClass.languageID);
                                    break;
                                case "RES":
                                    tempUnit.Value = FastTranslate.Translate(smx_cfg.Einheit_RES[E.Einheit - 1], MyParentClass.languageID);
                                    break;
                                // SSX_ACCMAX shares the acceleration unit table with type "A".
                                case "SSX_ACCMAX":
                                    tempUnit.Value = FastTranslate.Translate(smx_cfg.Einheit_A[E.Einheit - 1], MyParentClass.languageID);
                                    break;
                                default:
                                    tempUnit.Value = P.Unit;
                                    break;
                            }
                        }
                        else
                        {
                            tempUnit.Value = P.Unit;
                        }

                        tempDescr.Value = P.Descr;
                        #endregion FILL_CELLS

                        // The row is made of its cells in column order and then added, as Mono's
                        // cell collection inserts a cell assigned to a row of the grid instead of
                        // replacing the one there.
                        DataGridViewRow RowCells = new DataGridViewRow();
                        RowCells.Cells.AddRange(tempActive, tempName, tempRange, tempVal, tempMin, tempMax, tempUnit, tempDescr);
                        int NewRow = ParametersdataGridView.Rows.Add(RowCells);
                        // CellEndEdit finds the parameter again through this row number.
                        P.RowID = NewRow;

                        // Non-editable parameters lock the whole row. CellEndEdit checks this flag
                        // first and ignores such rows.
                        ParametersdataGridView.Rows[NewRow].ReadOnly = !P.Editable;                            
                        if (!P.Editable)
                            ParametersdataGridView.Rows[NewRow].DefaultCellStyle.BackColor = Color.FromArgb(224, 224, 224);

                        #endregion GRID_CELLS

                        #region CELL_STYLES
                        // When locked, PMT value cells are not restyled, so they keep the grey set
                        // below.
                        if (Config.FormCase == Config.ShowingCase.PMT && !Locked)
                            CellStyler(P, P.Val.ToString(), P.DefVal.ToString(), tempVal);

                        if (Config.FormCase == Config.ShowingCase.Export)
                        {
                            CellStyler(P, P.GetParamName(MyParentClass.languageID), P.GetDefaultParamName(MyParentClass.languageID), tempName);
                            CellStyler(P, P.Descr, P.DefDescr, tempDescr);
                            CellStyler(P, P.MinVal.ToString(), P.DefMinVal.ToString(), tempMin);
                            CellStyler(P, P.MaxVal.ToString(), P.DefMaxVal.ToString(), tempMax);
                        }

                        // This runs after CellStyler and overrides the ReadOnly it set from
                        // P.Active. Edit rights here depend on the form mode and the lock.
                        tempVal.ReadOnly = Config.FormCase == Config.ShowingCase.Export || (Config.FormCase == Config.ShowingCase.PMT && Locked);
                        tempDescr.ReadOnly = tempName.ReadOnly = tempMin.ReadOnly = tempMax.ReadOnly = Config.FormCase == Config.ShowingCase.PMT;

                        if (Config.FormCase == Config.ShowingCase.PMT)
                        {
                            // In PMT mode everything except the value is grey; the value turns
                            // white again only when unlocked.
                            tempVal.Style.BackColor = tempDescr.Style.BackColor = tempName.Style.BackColor = tempMin.Style.BackColor = tempMax.Style.BackColor = Color.FromArgb(224, 224, 224);
                            if (!Locked)
                                tempVal.Style.BackColor = Color.White;
                        }

                        // Min/max cells stay read-only whenever min/max is unused. Their text is
                        // blanked only if MinMaxShow is also false.
                        if (!P.IsMinMaxUsed)
                        {
                            if (!P.MinMaxShow)
                                tempMin.Value = tempMax.Value = "";
                            tempMin.ReadOnly = tempMax.ReadOnly = true;
                            tempMin.Style.BackColor = tempMax.Style.BackColor = Color.FromArgb(224, 224, 224);
                        }
                        #endregion CELL_STYLES
                    }
                }
                #endregion UI_ELEMENTS_ACTIVE_PARAMETERS
            }
        }        

        private void ElementstreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {            
            // The parameters of the selected element are searched and if found stored in ActiveParams
            if (ElementstreeView.SelectedNode != null)
            {
                // Used-parameter flags are refreshed before building the grid, so active flags and
                // counts reflect the current configuration.
                DataDoc.Supervision.RefreshUsedParameters();
                DataDoc.AchsBG.RefreshUsedParameters();
                DataDoc.Timer.RefreshUsedParameters();
                DataDoc.Configuration.RefreshUsedParameters();

                ShowActiveParameters(ElementstreeView.SelectedNode);
            }
            else
                ActiveParams = null;

            // Covers both no selection and a node with no matching element.
            if (ActiveParams == null)
            {
                Titlelabel.Text = "";
                CycleTimelabel.Text = "";
                ElementSymbolpictureBox.Image = null;
                ParametersdataGridView.Rows.Clear();
            }
            RefreshParameterCounter();
        }

        private void ParametersdataGridView_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Writes an edited row back to its parameter. PMT mode validates the value against
        /// Min/Max, saves it and decodes it again. Export mode takes the active flag, name,
        /// description and limits. Dependent rows are refreshed afterwards.
        /// </summary>
        private void ParametersdataGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (ParametersdataGridView.Rows[e.RowIndex].ReadOnly)
                return;
            if (ActiveParams == null)
                return;
            // A row that maps to no parameter is ignored, so P is non-null below.
            if (ActiveParams.Exists(p => (Config.FormCase == Config.ShowingCase.PMT ? p.RowID == e.RowIndex : p.Visible && p.RowID == e.RowIndex)) == false)
                return;

            DataClass.Parameter P = ActiveParams.Find(p => (Config.FormCase == Config.ShowingCase.PMT ? p.RowID == e.RowIndex : p.Visible && p.RowID == e.RowIndex));

            // Resolve all current parameter respectively the corresponding row of the table first.
            DataGridViewCell tActive = new DataGridViewCheckBoxCell();
            DataGridViewCell tName = new DataGridViewTextBoxCell();
            DataGridViewCell tRange = new DataGridViewCheckBoxCell();
            DataGridViewCell tVal;            
            if (P.DataList == null || Config.FormCase == Config.ShowingCase.Export)
                tVal = new DataGridViewTextBoxCell();
            else
            {
                tVal = new DataGridViewComboBoxCell();
            }
            DataGridViewCell tMin = new DataGridViewTextBoxCell();
            DataGridViewCell tMax = new DataGridViewTextBoxCell();
            DataGridViewCell tUnit = new DataGridViewTextBoxCell();
            DataGridViewCell tDescr = new DataGridViewTextBoxCell();
            // Reference the Datagridviewcells on the current row of the table
            using (DataGridViewRow RT = ParametersdataGridView.Rows[e.RowIndex])
            {
                tActive = RT.Cells["ActiveColumn"];
                tName = RT.Cells["NameColumn"];
                tRange = RT.Cells["RengeFagColumn"];
                tVal = RT.Cells["ValColumn"];
                tMin = RT.Cells["MinColumn"];
                tMax = RT.Cells["MaxColumn"];
                // Unit      
                tUnit = RT.Cells["UnitColumn"];
                // Description
                tDescr = RT.Cells["DescriptionColumn"];
            }

            #region PMT
            if (Config.FormCase == Config.ShowingCase.PMT)
            {
                #region PMT_FP_SPECIAL
                // l_OldVal is kept so the value can be restored if the decoded result falls
                // outside the limits.
                double l_OldVal = P.Val;
                double l_NewVal = P.Val;
                // convert the singleton to its decoded correct object
                if (tVal.Value != null)
                {
                    int idx = 0;
                    // Reverse of the display mapping: combo position 2 with IDX stores Val 3.
                    // Other list types store the position as is.
                    if (P.ParamType.ToUpper() == "IDX")
                        idx = 1;
                    if (P.DataList == null)
                    {
                        if (!double.TryParse(tVal.Value.ToString().Replace(',', '.'), NumberStyles.Any, CultureInfo.InvariantCulture.NumberFormat, out l_NewVal))
                            l_NewVal = l_OldVal;
                    }
                    else
                        try
                        {
                            if (P.ParamType.ToUpper() == "IDV")
                                double.TryParse(tVal.Value.ToString().Replace(',', '.'), NumberStyles.Any, CultureInfo.InvariantCulture.NumberFormat, out l_NewVal);
                            else
                                double.TryParse((((DataGridViewComboBoxCell)tVal).Items.IndexOf(tVal.Value) + idx).ToString(), NumberStyles.Any, CultureInfo.CurrentCulture.NumberFormat, out l_NewVal);
                        }
                        catch
                        {
                        }
                }
                #endregion PMT_FP_SPECIAL

                #region RANGE_VALIDATION
                bool SuccessfulRangeValidation = true;
                // Equal Min and Max mean no range, so any value is taken.
                if (P.MinVal != P.MaxVal)
                {
                    if (P.MinVal <= l_NewVal && P.MaxVal >= l_NewVal)
                        P.Val = l_NewVal;
                    else
                    {
                        AlneZo.DiMessageHelper.ShowMessage(P.GetParamName(MyParentClass.languageID) + FastTranslate.Translate(" value out of limit\nInput between ", MyParentClass.languageID) + P.MinVal + FastTranslate.Translate(" and ", MyParentClass.languageID) + P.MaxVal + FastTranslate.Translate(" allowed", MyParentClass.languageID),
                            this.Name, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        SuccessfulRangeValidation = false;
                    }
                }
                else
                    P.Val = l_NewVal;
                #endregion RANGE_VALIDATION

                #region RANGE_COMPATIBILITY_VALIDATION
                // The value is saved, reloaded and decoded before it is checked again. Decoding
                // can change the value, and only the decoded result is checked against the limits.
                if (SuccessfulRangeValidation)
                {
                    // save data changes                    
                    P.Save();
                    // load data from the smx span object
                    P.LoadValue(Device.Cfg);
                    // decode the data from the smx span object in a csv span object
                    P.DecodeParamValue(Device.Cfg, false, false);

                    #region valminusmin
                    if (P.MinVal != P.MaxVal)
                        if (P.MinVal > P.Val || P.MaxVal < P.Val)
                        {
                            // restore the previous value if the decoded value is out of range
                            P.Val = l_OldVal;                            
                            P.Save();                            
                            P.Load(Device.Cfg);
                            P.DecodeParamValue(Device.Cfg, false, false);

                            AlneZo.DiMessageHelper.ShowMessage(P.GetParamName(MyParentClass.languageID) + FastTranslate.Translate(" value out of limit\nInput between ", MyParentClass.languageID) + P.MinVal + FastTranslate.Translate(" and ", MyParentClass.languageID) + P.MaxVal + FastTranslate.Translate(" allowed", MyParentClass.languageID),
                                this.Name, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    #endregion valminusmin
                }
                #endregion RANGE_COMPATIBILITY_VALIDATION

                #region END_EDIT_MODIFICATIONS

                // Redraw the grid cells (min/max + color)           
                if (P.DataList != null)
                {
                    // The combo items are rebuilt and the value mapped with the same IDX/IDV rules
                    // as in ShowActiveParameters, so the cell shows the possibly restored or
                    // decoded value.
                    int idx = 0;
                    if (P.ParamType.ToUpper() == "IDX")
                        idx = -1;
                    ((DataGridViewComboBoxCell)tVal).Items.Clear();
                    foreach (string ListEntry in P.GetParamDatalist(MyParentClass.languageID))
                    {
                        ((DataGridViewComboBoxCell)tVal).Items.Add(ListEntry);
                    }

                    if (P.ParamType.ToUpper() == "IDV")
                    {
                        // value occupied by the datagridviewcombobox
                        tVal.Value = P.Val;
                        int j = ((DataGridViewComboBoxCell)tVal).Items.IndexOf(((int)P.Val).ToString());
                        if (j != -1)
                            ((DataGridViewComboBoxCell)tVal).Value = ((DataGridViewComboBoxCell)tVal).Items[j];
                    }
                    else
                    {
                        if (P.DataList.Length > (int)P.Val + idx)
                            ((DataGridViewComboBoxCell)tVal).Value = P.GetParamDatalist(MyParentClass.languageID)[(int)P.Val + idx];
                        else
                            ((DataGridViewComboBoxCell)tVal).Value = 0;
                    }
                }
                else
                    tVal.Value = P.Val;
                CellStyler(P, P.Val.ToString(), P.DefVal.ToString(), tVal);
                #endregion END_EDIT_MODIFICATIONS

                #region ELEMENT_SPECIAL_ADDIERIER
                // Editing K1 or K2 of an Addierer changes a dependent factor parameter, whose row
                // is refreshed here.
                if (P.Function == "Addierer" && (P.Name == "K1" || P.Name == "K2"))
                {
                    DataClass.Parameter DripFeedK_Param = P.GetDependAddiererFactorParameter();
                    if (null != DripFeedK_Param)
                    {
                        // The grid row stored for the parameter is used while the parameter is
                        // shown in the grid.
                        int DummyK_Index = (DripFeedK_Param.Visible && DripFeedK_Param.Active) ? DripFeedK_Param.RowID : -1;
                        if ((DummyK_Index > -1) && (ParametersdataGridView.Rows.Count > DummyK_Index))
                        {
                            DataGridViewCell tempDummyK = ParametersdataGridView.Rows[DummyK_Index].Cells["ValColumn"];
                            tempDummyK.Value = DripFeedK_Param.Val;
                            CellStyler(DripFeedK_Param, DripFeedK_Param.Val.ToString(), DripFeedK_Param.DefVal.ToString(), tempDummyK);
                        }
                    }
                }
                #endregion ELEMENT_SPECIAL_ADDIERIER
            }
            #endregion PMT

            #region ELEMENT_AND_PMT
            if (Config.FormCase == Config.ShowingCase.Export)
            {
                #region BUG2166                

                // A null active cell ends the edit here, before any name, description or limit is
                // taken and before the counter refresh.
                if (tActive.Value == null)
                    return;

                // Set all edited values to the parameter and do a live recalc.
                if (P.Active != (bool)tActive.Value)
                {
                    // the file will subseequently differ
                    P.Active = (bool)tActive.Value;
                    // Changing the active flag drops the cached compact CRC table so it is built
                    // again.
                    MyParentClass.CRC_Table_Compact = null;
                }
                if (P.GetParamName(MyParentClass.languageID) != (string)tName.Value)
                    P.ParamName = (string)tName.Value;
                P.RangeFlag = (bool)tRange.Value;
                P.Descr = (string)tDescr.Value;
                #endregion BUG2166

                #region MINMAX
                double tminval = P.MinVal;
                double tmaxval = P.MaxVal;
                // The new Min must not exceed the current value and must lie within
                // DefMinVal..DefMaxVal. The same applies to Max, mirrored. For example, with
                // defaults 0..100 and Val 40, Min 50 is refused and Min 10 is kept. A refused
                // limit keeps its old value.
                if (P.IsMinMaxUsed)
                {
                    // Convert all edited values to the parameter and do a live recalc.  
                    if (!double.TryParse(tMin.Value.ToString().Replace(',', '.'), NumberStyles.Any,
                        CultureInfo.InvariantCulture.NumberFormat, out tminval))
                        tminval = P.MinVal;
                    if (!double.TryParse(tMax.Value.ToString().Replace(',', '.'), NumberStyles.Any,
                        CultureInfo.InvariantCulture.NumberFormat, out tmaxval))
                        tmaxval = P.MaxVal;

                    // Show a messagebox that the value is out of range, and skip the edit.
                    if (tminval > P.Val)
                    {
                        AlneZo.DiMessageHelper.ShowMessage(P.GetParamName(MyParentClass.languageID) + FastTranslate.Translate(" Min value out of limit\nInput less than ", MyParentClass.languageID) + P.Val + FastTranslate.Translate(" allowed", MyParentClass.languageID),
                                this.Name, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        if (tminval >= P.DefMinVal && tminval <= P.DefMaxVal)
                            P.MinVal = tminval;
                        else
                        {
                            AlneZo.DiMessageHelper.ShowMessage(P.ParamName + FastTranslate.Translate(" value out of limit\nInput between ", MyParentClass.languageID) + P.DefMinVal + FastTranslate.Translate(" and ", MyParentClass.languageID) + P.DefMaxVal + FastTranslate.Translate(" allowed", MyParentClass.languageID),
                                this.Name, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }

                    // Show a messagebox that the value is out of range, and skip the edit.
                    if (tmaxval < P.Val)
                    {
                        AlneZo.DiMessageHelper.ShowMessage(P.GetParamName(MyParentClass.languageID) + FastTranslate.Translate(" Max value out of limit\nInput greater than ", MyParentClass.languageID) + P.Val + FastTranslate.Translate(" allowed", MyParentClass.languageID),
                                this.Name, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        if (tmaxval >= P.DefMinVal && tmaxval <= P.DefMaxVal)
                            P.MaxVal = tmaxval;
                        else
                        {
                            AlneZo.DiMessageHelper.ShowMessage(P.GetParamName(MyParentClass.languageID) + FastTranslate.Translate(" value out of limit\nInput between ", MyParentClass.languageID) + P.DefMinVal + FastTranslate.Translate(" and ", MyParentClass.languageID) + P.DefMaxVal + FastTranslate.Translate(" allowed", MyParentClass.languageID),
                                this.Name, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }

                    // Refresh the output in the cell to the old value, or new value if that was changed.
                    tMin.Value = P.MinVal;
                    tMax.Value = P.MaxVal;
                    CellStyler(P, P.MinVal.ToString(), P.DefMinVal.ToString(), tMin);
                    CellStyler(P, P.MaxVal.ToString(), P.DefMaxVal.ToString(), tMax);
                }
                #endregion MINMAX
                
                #region ELEMENT_DEFAULTPROPERTIES
                // Repaint the edited texboxes, depending on the parameter active, and the output text bold blue for modified parameters.
                CellStyler(P, P.GetParamName(MyParentClass.languageID), P.GetDefaultParamName(MyParentClass.languageID), tName);
                CellStyler(P, P.Descr, P.DefDescr, tDescr);               
                #endregion ELEMENT_DEFAULTPROPERTIES
            }
            #endregion ELEMENT_AND_PMT

            #region SAC_LIMITS
            ///##################################################################################################################                                                                    
            /// Workaround for SAC limits with combobox's, that calculate the VAL themself, after changing all other params.
            ///##################################################################################################################                                                                           
            if ((Config.FormCase == Config.ShowingCase.PMT) && (P.Function == "SAC") && (P.Name == "Resolution"))
            {
                P.SetDependSACLimitValues();

                // Update all SAC_limit values, that are dependent on some other values inmediately.
                List<string> Depends = new List<string>() { "LimitMin", "LimitMax", "LimitHyst",
                    "LimitMinHigh", "LimitMaxHigh", "LimitHystHigh" };

                foreach (string P_LimitName in Depends)
                {
                    DataClass.Parameter DripFeedK_Param = P.Parent.ActiveParameters.Find(p => (p.ParamName == P_LimitName));
                    if (null != DripFeedK_Param)
                    {
                        int DummyK_Index = (DripFeedK_Param.Visible && DripFeedK_Param.Active) ? DripFeedK_Param.RowID : -1;
                        if ((DummyK_Index > -1) && (ParametersdataGridView.Rows.Count > DummyK_Index))
                        {
                            DataGridViewCell tempDummyK = ParametersdataGridView.Rows[DummyK_Index].Cells["ValColumn"];
                            tempDummyK.Value = DripFeedK_Param.Val;
                            CellStyler(DripFeedK_Param, DripFeedK_Param.Val.ToString(), DripFeedK_Param.DefVal.ToString(), tempDummyK);
                        }
                    }
                }
            }
            ///##################################################################################################################                                                                 
            /// End of workaround.
            ///##################################################################################################################                                                               
            #endregion SAC_LIMITS

            RefreshParameterCounter();
        }

        /// <summary>
        /// PMT mode shows only the active count, for example "Parameters:12". Other modes show
        /// active/total, for example "Parameters:12/40". Only Supervision, AchsBG and Timer are
        /// counted.
        /// </summary>
        private void RefreshParameterCounter()
        {
            ParameterCounterlabel.Text = FastTranslate.Translate("Parameters:", MyParentClass.languageID);
            if (Config.FormCase == Config.ShowingCase.PMT)
                ParameterCounterlabel.Text += (DataDoc.Supervision.ParametersCounter(true) + DataDoc.AchsBG.ParametersCounter(true) + DataDoc.Timer.ParametersCounter(true)).ToString();
            else
                ParameterCounterlabel.Text += (DataDoc.Supervision.ParametersCounter(true) + DataDoc.AchsBG.ParametersCounter(true) + DataDoc.Timer.ParametersCounter(true)).ToString() + "/" + (DataDoc.Supervision.ParametersCounter(false) + DataDoc.AchsBG.ParametersCounter(false) + DataDoc.Timer.ParametersCounter(false)).ToString();
        }  

        #region PARAMETERS_DATAGRIDVIEW_CHECKBOX_BUG
        // the check box column commits its value only after leaving the cell, so the edit is committed immediately here
        private void ParametersdataGridView_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Only column 0, the active check box, is committed immediately. Then CellEndEdit is
            // called by hand so the change takes effect without leaving the cell.
            if (ParametersdataGridView.CurrentCell.RowIndex < 0 || ParametersdataGridView.CurrentCell.ColumnIndex != 0)
                return;
            ParametersdataGridView.CommitEdit(default(DataGridViewDataErrorContexts));
            ParametersdataGridView_CellEndEdit(sender, new DataGridViewCellEventArgs(ParametersdataGridView.CurrentCell.ColumnIndex, ParametersdataGridView.CurrentCell.RowIndex));
        }
        #endregion PARAMETERS_DATAGRIDVIEW_CHECKBOX_BUG
        #endregion USER_INTERFACE
    }
}
