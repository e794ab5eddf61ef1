#region Imports
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ExceptionTools;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool;
using Vendor.DriveServiceTool.Collections;
using Vendor.DriveServiceTool.Devices;

using System.Drawing;
using System.Xml.XPath;
using System.Windows.Forms;
#endregion


namespace Vendor.DriveServiceTool.Abstracts
{
    /// <summary>
    /// Parameter device (MotionView, IMS, SDD and comparable) CNC DRIVES
    /// </summary>
    public abstract partial class AParaDevice : ADmComObject, IxLoaderDevice, IGuiParaDevice
    {
#if APARADEVICE_SECOND_DECLARATIONS // Name, Icon, HelpId, HelpFileFormat, HelpFileName, DialogGuid: AParaDevice.cs and AParaDevice.RestartAndHelpers.cs hold the built copies
        #region members
        /// <summary>
        /// All parameter devices share this one name, because it is static and taken from a
        /// constant.
        /// </summary>
        private static string name { get { return BServiceConstants.PLID_SOFTWARE_PARADEVICE; } }
        #endregion

        #region properties
        public override string Name { get { return name; } }
        public override Image Icon { get { return BServiceConstants.paraDevice; } }
        public override string HelpId
        {
            get { return BServiceConstants.PLID_TBNODE_DEVICE[0] + ".htm"; }
            // HelpId, HelpFileFormat and HelpFileName are fixed per class. Their setters always
            // throw.
            set { throw new Exception(string.Format(BServiceConstants.EXCEPTION_INVALID_SETTING, HelpId)); }
        }

        public override HelpFormat HelpFileFormat
        {
            get { return HelpFormat.HTML; }
            set { throw new Exception(string.Format(BServiceConstants.EXCEPTION_INVALID_SETTING, HelpFileFormat)); }
        }

        public virtual string HelpFileName
        {
            get { return BServiceConstants.PLID_TBNODE_DEVICE[1] + ".htm"; }
            set { throw new Exception(string.Format(BServiceConstants.EXCEPTION_INVALID_SETTING, HelpFileName)); }
        }

        public string DialogGuid { get { return BServiceConstants.GUID_TBNODE_DEVICE; } }
        #endregion
#endif

        #region static methods

        #region MergeViews
        /// <summary>
        /// Merges two ParameterViews.
        /// View "from" is merged by non existing groups and tool buttons into view "to". All groups from view "to" are checked for conformity in
        /// view "from". 
        /// </summary>
        /// <param name="viewTo">Destination view</param>
        /// <param name="viewFrom">Source view</param>
        public static TB_ParameterView MergeViews(TB_ParameterView viewTo, TB_ParameterView viewFrom)
        {
            // The result is built on a copy, so rows of viewTo and viewFrom are never re-parented.
            // Lookups still run against viewTo and viewFrom, and additions go to viewDestination.
            TB_ParameterView viewDestination = viewTo.Copy() as TB_ParameterView;
            viewDestination.TB_Header[0].Base = "";

            // copy device rows
            // device rows
            if (viewTo.TB_Desktop.Rows.Count == 0)
            {
                foreach (TB_ParameterView.TB_DesktopRow desktopRow in viewFrom.TB_Desktop.Rows)
                {
                    viewDestination.TB_Desktop.AddTB_DesktopRow(desktopRow.HorizontalDisplayResolution, desktopRow.File, desktopRow.Introduction);
                }
            }

            try
            {
                // Help file name and format are written into the copy, not into viewTo. The
                // condition still reads viewTo, whose values the copy shares. A missing device row
                // or a null field falls to the catch, which tries the source value and then an
                // empty default.
                if (viewTo.TB_Device[0].HelpFileName == "") // copy help information from foreign view, if there is not yet some
                    viewDestination.TB_Device[0].HelpFileName = viewFrom.TB_Device[0].HelpFileName;
            }
            catch
            {
                try { viewDestination.TB_Device[0].HelpFileName = viewFrom.TB_Device[0].HelpFileName; }
                catch { viewDestination.TB_Device[0].HelpFileName = ""; }
            }
            try
            {
                // A CHM format in the base view counts as "not yet set" and is replaced by the
                // format of viewFrom.
                if (viewTo.TB_Device[0].HelpFileFormat == HelpFormat.CHM.ToString()) // copy help information from foreign view, if there is not yet some
                    viewDestination.TB_Device[0].HelpFileFormat = viewFrom.TB_Device[0].HelpFileFormat;
            }
            catch
            {
                try { viewDestination.TB_Device[0].HelpFileFormat = viewFrom.TB_Device[0].HelpFileFormat; }
                catch { viewDestination.TB_Device[0].HelpFileFormat = HelpFormat.CHM.ToString(); }
            }

            // save group
            if (viewTo.TB_SaveGroup.Rows.Count == 0)
            {
                foreach (TB_ParameterView.TB_SaveGroupRow saveGroupRow in viewFrom.TB_Device[0].GetTB_SaveGroupRows())
                {
                    viewDestination.TB_SaveGroup.AddTB_SaveGroupRow(viewDestination.TB_Device[0], saveGroupRow.Name, saveGroupRow.Introduction);
                }
            }

            // tool buttons
            foreach (TB_ParameterView.TB_ToolButtonRow foreignToolButtonRow in viewFrom.TB_Device[0].GetTB_ToolButtonRows())
            {
                bool foreignToolButtonFound = false;
                foreach (TB_ParameterView.TB_ToolButtonRow toolButtonRow in viewDestination.TB_Device[0].GetTB_ToolButtonRows())
                {
                    // A foreign button counts as present if either its Guid or its GroupGuid
                    // already appears, so two buttons for one group are never both kept.
                    if ((toolButtonRow.Guid == foreignToolButtonRow.Guid)
                    ||
                        (toolButtonRow.GroupGuid == foreignToolButtonRow.GroupGuid))
                    {
                        foreignToolButtonFound = true;
                        break;
                    }
                }
                if (foreignToolButtonFound == false)
                {
                    int position = -1;
                    // A Position that cannot be converted becomes -1 instead of aborting the
                    // merge.
                    try { position = Convert.ToInt32(foreignToolButtonRow.Position); }
                    catch { }
                    viewDestination.TB_ToolButton.AddTB_ToolButtonRow(viewDestination.TB_Device[0], foreignToolButtonRow.Icon, foreignToolButtonRow.GroupGuid, foreignToolButtonRow.Text,
                        foreignToolButtonRow.ToolTip, foreignToolButtonRow.TextVisible, foreignToolButtonRow.Guid, position, false);
                }
            }

            // groups (root->down)
            foreach (TB_ParameterView.TB_GroupRow Bgrouprow in viewTo.TB_Device[0].GetTB_GroupRows())
            {
                TB_ParameterView.TB_GroupRow Fgrouprow = null;
                foreach (TB_ParameterView.TB_GroupRow AgroupRow in viewFrom.TB_Device[0].GetTB_GroupRows())  // search for corresponding group
                {
                    if (new Guid(AgroupRow.Guid) == new Guid(Bgrouprow.Guid))
                    {
                        Fgrouprow = AgroupRow;
                        break;
                    }
                }
                if (Fgrouprow != null)
                {
                    TB_ParameterView.TB_GroupRow DgroupRow = null;

                    // compliance check
                    foreach (TB_ParameterView.TB_ParameterRow Bparameterrow in Bgrouprow.GetTB_ParameterRows())
                    {
                        foreach (TB_ParameterView.TB_ParameterRow Fparameterrow in Fgrouprow.GetTB_ParameterRows())
                        {
                            if (Fparameterrow.Id == Bparameterrow.Id)
                            {
                                break;
                            }
                        }
                    }
                    // For groups present in both views, only parameters and signals missing by Id
                    // in the base group are added. Existing base entries keep their own data.
                    foreach (TB_ParameterView.TB_ParameterRow FparameterRow in Fgrouprow.GetTB_ParameterRows())  // search for parameters 
                    {
                        TB_ParameterView.TB_ParameterRow BparameterRow = null;
                        foreach (TB_ParameterView.TB_ParameterRow BparameterRow_in_for_loop in Bgrouprow.GetTB_ParameterRows())
                        {
                            if (FparameterRow.Id == BparameterRow_in_for_loop.Id)
                            {
                                BparameterRow = BparameterRow_in_for_loop;
                                break;
                            }
                        }
                        if (BparameterRow == null) // not existing a corresponding parameter 
                        {
                            if (DgroupRow == null) // corresponding group is not created, yet
                            {
                                // The group is looked up in the destination copy by Guid and is
                                // resolved lazily, only on the first missing item. Rows from
                                // viewTo cannot be used as parents for rows added to
                                // viewDestination.
                                foreach (TB_ParameterView.TB_GroupRow DgroupRow_in_for_loop in viewDestination.TB_Device[0].GetTB_GroupRows())
                                {
                                    if (new Guid(DgroupRow_in_for_loop.Guid) == new Guid(Fgrouprow.Guid))
                                    {
                                        DgroupRow = DgroupRow_in_for_loop;
                                        break;
                                    }
                                }
                            }

                            // add parameter to group
                            TB_ParameterView.TB_ParameterRow Dparameterrow
                                = viewDestination.TB_Parameter.AddTB_ParameterRow(DgroupRow, FparameterRow.Id, FparameterRow.Name, FparameterRow.Introduction,
                                FparameterRow.ReadLevel, FparameterRow.WriteLevel, FparameterRow.IsReadLevel, FparameterRow.IsWriteLevel, FparameterRow.Position,
                                FparameterRow.IsName, FparameterRow.IsIntroduction, false);
                            CopyParameterData(FparameterRow, Dparameterrow, viewDestination);
                        }
                    }

                    // check corresponding signals
                    foreach (TB_ParameterView.TB_SignalRow FsignalRow in Fgrouprow.GetTB_SignalRows())  // search for signals
                    {
                        TB_ParameterView.TB_SignalRow BsignalRow = null;
                        foreach (TB_ParameterView.TB_SignalRow BsignalRow_in_for_loop in Bgrouprow.GetTB_SignalRows())  // search for corresponding signal
                        {
                            if (FsignalRow.Id == BsignalRow_in_for_loop.Id)
                            {
                                BsignalRow = BsignalRow_in_for_loop;
                                break;
                            }
                        }
                        if (BsignalRow == null) // not existing a corresponding parameter 
                        {
                            if (DgroupRow == null) // corresponding group is not created, yet
                            {
                                foreach (TB_ParameterView.TB_GroupRow DgroupRow_in_for_loop in viewDestination.TB_Device[0].GetTB_GroupRows())
                                {
                                    if (new Guid(DgroupRow_in_for_loop.Guid) == new Guid(Fgrouprow.Guid))
                                    {
                                        DgroupRow = DgroupRow_in_for_loop;
                                        break;
                                    }
                                }
                            }
                            // add signal to group
                            viewDestination.TB_Signal.AddTB_SignalRow(DgroupRow, FsignalRow.Id, FsignalRow.SubId, FsignalRow.Name, FsignalRow.Introduction, FsignalRow.IsName,
                                FsignalRow.IsIntroduction, FsignalRow.SignalType, FsignalRow.Position, FsignalRow.Level, FsignalRow.IsLevel, false);
                        }
                    }
                }
            }

            // groups down->root
            foreach (TB_ParameterView.TB_GroupRow FgroupRow in viewFrom.TB_Device[0].GetTB_GroupRows())  // search for corresponding group
            {
                TB_ParameterView.TB_GroupRow BgroupRow = null;
                TB_ParameterView.TB_GroupRow BgroupRow_similar = null;
                BgroupRow = null;
                foreach (TB_ParameterView.TB_GroupRow BgroupRow_in_foreach in viewTo.TB_Device[0].GetTB_GroupRows())  // search for corresponding group
                {
                    if (new Guid(FgroupRow.Guid) == new Guid(BgroupRow_in_foreach.Guid))
                    {
                        BgroupRow = BgroupRow_in_foreach;
                        break;
                    }
                    else if ((FgroupRow.Name == BgroupRow_in_foreach.Name)
                    &&
                        (FgroupRow.ParentGroup == BgroupRow_in_foreach.ParentGroup))
                    {
                        BService.Instance.MessageCollection.AddWarning("Groups with same level and name but different GUID found in base view",
                            string.Format("{0}->{1}", FgroupRow.ParentGroup, FgroupRow.Name), "View merger");
                        BgroupRow_similar = BgroupRow_in_foreach;
                        break;
                    }
                }
                if ((BgroupRow == null) && (BgroupRow_similar == null)) // group is not existing in base view
                {
                    // A root group (empty ParentGroup) or an unparsable parent Guid is stored as
                    // Guid.Empty in string form.
                    Guid parentGuid = Guid.Empty;
                    try
                    {
                        if (FgroupRow.ParentGroup != "")
                            parentGuid = new Guid(FgroupRow.ParentGroupGuid);
                    }
                    catch { }
                    string helpId = "";
                    try
                    {
                        if (!FgroupRow.IsHelpIdNull())
                            helpId = FgroupRow.HelpId;
                    }
                    catch { }
                    bool axisGroup = false;
                    if (!FgroupRow.IsFirstAxisGroupNull())
                        axisGroup = FgroupRow.FirstAxisGroup;
                    TB_ParameterView.TB_GroupRow DgroupRow = viewDestination.TB_Group.AddTB_GroupRow(viewDestination.TB_Device[0],
                        FgroupRow.Name, FgroupRow.Introduction, FgroupRow.ParentGroup, FgroupRow.IconFileName, FgroupRow.DialogGuid,
                        helpId, FgroupRow.Position, FgroupRow.Guid, FgroupRow.IconOpened, parentGuid.ToString(), FgroupRow.Hide, axisGroup);

                    // copy parameters
                    foreach (TB_ParameterView.TB_ParameterRow FparameterRow in FgroupRow.GetTB_ParameterRows())
                    {
                        TB_ParameterView.TB_ParameterRow DparameterRow = viewDestination.TB_Parameter.AddTB_ParameterRow(DgroupRow, FparameterRow.Id, FparameterRow.Name,
                            FparameterRow.Introduction, FparameterRow.ReadLevel, FparameterRow.WriteLevel, FparameterRow.IsReadLevel, FparameterRow.IsWriteLevel,
                            FparameterRow.Position, FparameterRow.IsName, FparameterRow.IsIntroduction, false);
                        CopyParameterData(FparameterRow, DparameterRow, viewDestination);
                    }

                    // copy signals
                    foreach (TB_ParameterView.TB_SignalRow FsignalRow in FgroupRow.GetTB_SignalRows())
                    {
                        viewDestination.TB_Signal.AddTB_SignalRow(DgroupRow, FsignalRow.Id, FsignalRow.SubId, FsignalRow.Name, FsignalRow.Introduction,
                            FsignalRow.IsName, FsignalRow.IsIntroduction, FsignalRow.SignalType, FsignalRow.Position, FsignalRow.Level, FsignalRow.IsLevel, false);
                    }
                }
            }

            // hide hide groups
            Dictionary<Guid, TB_ParameterView.TB_GroupRow> hiddenGroupTree = new Dictionary<Guid, TB_ParameterView.TB_GroupRow>();
            foreach (TB_ParameterView.TB_GroupRow groupRow in viewDestination.TB_Device[0].GetTB_GroupRows())
            {
                try
                {
                    if (groupRow.Hide)
                        hiddenGroupTree.Add(new Guid(groupRow.Guid), groupRow);
                }
                catch { }
            }
            foreach (TB_ParameterView.TB_GroupRow groupRow in viewDestination.TB_Device[0].GetTB_GroupRows())
            {
                try
                {
                    if (groupRow.Hide)
                        continue;
                }
                catch { }
                foreach (Guid guid in hiddenGroupTree.Keys)
                {
                    // The break is required: adding to hiddenGroupTree while enumerating its Keys
                    // would otherwise throw on the next iteration.
                    if (IsRelated(groupRow, guid))
                    {
                        try
                        {
                            groupRow.Hide = true;
                            hiddenGroupTree.Add(new Guid(groupRow.Guid), groupRow);
                            break;
                        }
                        catch { break; }
                    }
                }
            }

            // merge value sub text lists
            foreach (TB_ParameterView.TB_ValueSubstitutionTextEntryRow BValueSubsTextEntryRow in viewTo.TB_Device[0].GetTB_ValueSubstitutionTextEntryRows())
            {
                TB_ParameterView.TB_ValueSubstitutionTextEntryRow DValueSubsTextEntryRow = null;
                TB_ParameterView.TB_ValueSubstitutionTextEntryRow FValueSubsTextEntryRow = null;
                foreach (TB_ParameterView.TB_ValueSubstitutionTextEntryRow FValueSubsTextEntryRow_in_for_loop in viewFrom.TB_Device[0].GetTB_ValueSubstitutionTextEntryRows())
                {
                    if (FValueSubsTextEntryRow_in_for_loop.Key == BValueSubsTextEntryRow.Key)
                    {
                        FValueSubsTextEntryRow = FValueSubsTextEntryRow_in_for_loop;
                        break;
                    }
                }
                if (FValueSubsTextEntryRow != null)
                {
                    // For lists present in both views, texts from viewFrom whose Value is missing
                    // in the base list are added. Existing base texts win.
                    foreach (TB_ParameterView.TB_ValueSubstitutionTextRow BValueSubsTextRow in FValueSubsTextEntryRow.GetTB_ValueSubstitutionTextRows())
                    {
                        TB_ParameterView.TB_ValueSubstitutionTextRow DValueSubsTextRow = null;
                        foreach (TB_ParameterView.TB_ValueSubstitutionTextRow DValueSubsTextRow_in_for_loop in BValueSubsTextEntryRow.GetTB_ValueSubstitutionTextRows())
                        {
                            if (DValueSubsTextRow_in_for_loop.Value == BValueSubsTextRow.Value)
                            {
                                DValueSubsTextRow = DValueSubsTextRow_in_for_loop;
                                break;
                            }
                        }
                        if (DValueSubsTextRow == null)
                        {
                            // The entry is resolved from viewDestination, so the new text row is
                            // parented to a row of the same DataSet.
                            if (DValueSubsTextEntryRow == null)
                            {
                                foreach (TB_ParameterView.TB_ValueSubstitutionTextEntryRow DValueSubsTextEntryRow_in_for_loop in viewDestination.TB_Device[0].GetTB_ValueSubstitutionTextEntryRows())
                                {
                                    if (DValueSubsTextEntryRow_in_for_loop.Key == BValueSubsTextEntryRow.Key)
                                    {
                                        DValueSubsTextEntryRow = DValueSubsTextEntryRow_in_for_loop;
                                    }
                                }
                            }
                            viewDestination.TB_ValueSubstitutionText.AddTB_ValueSubstitutionTextRow(DValueSubsTextEntryRow, BValueSubsTextRow.ShortText, BValueSubsTextRow.Value, BValueSubsTextRow.Introduction, BValueSubsTextRow.GroupGuid);
                        }
                    }
                }
            }
            foreach (TB_ParameterView.TB_ValueSubstitutionTextEntryRow FValueSubsTextEntryRow in viewFrom.TB_Device[0].GetTB_ValueSubstitutionTextEntryRows())
            {
                TB_ParameterView.TB_ValueSubstitutionTextEntryRow BValueSubsTextEntryRow = null;
                foreach (TB_ParameterView.TB_ValueSubstitutionTextEntryRow BValueSubsTextEntryRow_in_for_loop in viewTo.TB_Device[0].GetTB_ValueSubstitutionTextEntryRows())
                {
                    if (FValueSubsTextEntryRow.Key == BValueSubsTextEntryRow_in_for_loop.Key)
                    {
                        BValueSubsTextEntryRow = BValueSubsTextEntryRow_in_for_loop;
                        break;
                    }
                }
                if (BValueSubsTextEntryRow == null)
                {
                    TB_ParameterView.TB_ValueSubstitutionTextEntryRow DValueSubsTextEntryRow = viewDestination.TB_ValueSubstitutionTextEntry.AddTB_ValueSubstitutionTextEntryRow(viewDestination.TB_Device[0], FValueSubsTextEntryRow.Key);
                    foreach (TB_ParameterView.TB_ValueSubstitutionTextRow FValueSubsTextRow in FValueSubsTextEntryRow.GetTB_ValueSubstitutionTextRows())
                    {
                        string valSubsTextGroupGuidString = "";
                        try { valSubsTextGroupGuidString = FValueSubsTextRow.GroupGuid; }
                        catch { }
                        viewDestination.TB_ValueSubstitutionText.AddTB_ValueSubstitutionTextRow(DValueSubsTextEntryRow, FValueSubsTextRow.ShortText, FValueSubsTextRow.Value, FValueSubsTextRow.Introduction, valSubsTextGroupGuidString);
                    }
                }
            }

            // set min/max values to plausible values
            SortedList<string, SortedList<long, TB_ParameterView.TB_ValueSubstitutionTextRow>> valueSubstitutionText = new SortedList<string, SortedList<long, TB_ParameterView.TB_ValueSubstitutionTextRow>>(200);
            foreach (TB_ParameterView.TB_ValueSubstitutionTextEntryRow valueSubstitutionTextEntryRow in viewFrom.TB_Device[0].GetTB_ValueSubstitutionTextEntryRows())
            {
                SortedList<long, TB_ParameterView.TB_ValueSubstitutionTextRow> tempValueSubsText = new SortedList<long, TB_ParameterView.TB_ValueSubstitutionTextRow>();
                foreach (TB_ParameterView.TB_ValueSubstitutionTextRow valueSubstitutionTextRow in valueSubstitutionTextEntryRow.GetTB_ValueSubstitutionTextRows())
                {
                    try
                    {
                        // Duplicate values in one list throw on Add. They are reported and the
                        // first text is kept.
                        tempValueSubsText.Add(valueSubstitutionTextRow.Value, valueSubstitutionTextRow);
                    }
                    catch (Exception ex)
                    {
                        BService.Instance.MessageCollection.AddWarning(ex.Message, string.Format("Text entry \"{0}\" in value substitution list \"{1}\"",
                            valueSubstitutionTextRow.ShortText, valueSubstitutionTextEntryRow.Key), ex.StackTrace);
                    }
                }
                if (BService.Instance.GlobalUserLevelObject == UserLevels.MTSupport)
                    BService.Instance.MessageCollection.AddLog(string.Format("add text list:   entryRow.Key: {0}", valueSubstitutionTextEntryRow.Key));

                // A Key that appears twice in viewFrom throws here, and the exception is not
                // caught inside this method.
                valueSubstitutionText.Add(valueSubstitutionTextEntryRow.Key, tempValueSubsText);
            }
            // check all min/max values that have a reference to a value substitution list
            foreach (TB_ParameterView.TB_ParameterRow parameterRow in viewDestination.TB_Parameter.Rows)
            {
                try
                {
                    foreach (TB_ParameterView.TB_SubParameterRow subParameterRow in parameterRow.GetTB_SubParameterRows())
                    {
                        try
                        {
                            if (subParameterRow.ValueSubstitutionKey == "")
                                continue;
                            if (valueSubstitutionText.ContainsKey(subParameterRow.ValueSubstitutionKey))
                            {
                                SortedList<long, TB_ParameterView.TB_ValueSubstitutionTextRow> tempValueSubsText = valueSubstitutionText[subParameterRow.ValueSubstitutionKey];
                                // An empty list throws on Keys[0]. The catch leaves that
                                // sub-parameter's limits unchanged.
                                subParameterRow.Min = Convert.ToDouble(tempValueSubsText.Keys[0], System.Globalization.CultureInfo.InvariantCulture);
                                subParameterRow.Max = Convert.ToDouble(tempValueSubsText.Keys[tempValueSubsText.Keys.Count - 1], System.Globalization.CultureInfo.InvariantCulture);
                            }
                        }
                        catch { }
                    }
                }
                catch { }
            }

            // merge bit text lists
            foreach (TB_ParameterView.TB_BitTextEntryRow BBitTextEntryRow in viewTo.TB_Device[0].GetTB_BitTextEntryRows())
            {
                TB_ParameterView.TB_BitTextEntryRow DBitTextEntryRow = null;
                TB_ParameterView.TB_BitTextEntryRow FBitTextEntryRow = null;
                foreach (TB_ParameterView.TB_BitTextEntryRow FBitTextEntryRow_in_for_loop in viewFrom.TB_Device[0].GetTB_BitTextEntryRows())
                {
                    if (FBitTextEntryRow_in_for_loop.Key == BBitTextEntryRow.Key)
                    {
                        FBitTextEntryRow = FBitTextEntryRow_in_for_loop;
                        break;
                    }
                }
                if (FBitTextEntryRow != null)
                {
                    // Same rule as the value texts. Missing bit positions are added and base texts
                    // win.
                    foreach (TB_ParameterView.TB_BitTextRow BBitTextRow in FBitTextEntryRow.GetTB_BitTextRows())
                    {
                        TB_ParameterView.TB_BitTextRow DBitTextRow = null;
                        foreach (TB_ParameterView.TB_BitTextRow DBitTextRow_in_for_loop in BBitTextEntryRow.GetTB_BitTextRows())
                        {
                            if (DBitTextRow_in_for_loop.BitPosition == BBitTextRow.BitPosition)
                            {
                                DBitTextRow = DBitTextRow_in_for_loop;
                                break;
                            }
                        }
                        if (DBitTextRow == null)
                        {
                            // Same as for value texts: the entry is taken from viewDestination and
                            // used as parent for a row added to viewDestination.
                            if (DBitTextEntryRow == null)
                            {
                                foreach (TB_ParameterView.TB_BitTextEntryRow DBitTextEntryRow_in_for_loop in viewDestination.TB_Device[0].GetTB_BitTextEntryRows())
                                {
                                    if (DBitTextEntryRow_in_for_loop.Key == BBitTextEntryRow.Key)
                                    {
                                        DBitTextEntryRow = DBitTextEntryRow_in_for_loop;
                                    }
                                }
                            }
                            viewDestination.TB_BitText.AddTB_BitTextRow(DBitTextEntryRow, BBitTextRow.BitPosition, BBitTextRow.ShortText, BBitTextRow.Introduction);
                        }
                    }
                }
            }
            foreach (TB_ParameterView.TB_BitTextEntryRow FBitTextEntryRow in viewFrom.TB_Device[0].GetTB_BitTextEntryRows())
            {
                TB_ParameterView.TB_BitTextEntryRow BBitTextEntryRow = null;
                foreach (TB_ParameterView.TB_BitTextEntryRow BBitTextEntryRow_in_for_loop in viewTo.TB_Device[0].GetTB_BitTextEntryRows())
                {
                    if (FBitTextEntryRow.Key == BBitTextEntryRow_in_for_loop.Key)
                    {
                        BBitTextEntryRow = BBitTextEntryRow_in_for_loop;
                        break;
                    }
                }
                if (BBitTextEntryRow == null)
                {
                    TB_ParameterView.TB_BitTextEntryRow DBitTextEntryRow = viewDestination.TB_BitTextEntry.AddTB_BitTextEntryRow(viewDestination.TB_Device[0], FBitTextEntryRow.Key);
                    foreach (TB_ParameterView.TB_BitTextRow FBitTextRow in FBitTextEntryRow.GetTB_BitTextRows())
                    {
                        viewDestination.TB_BitText.AddTB_BitTextRow(DBitTextEntryRow, FBitTextRow.BitPosition, FBitTextRow.ShortText, FBitTextRow.Introduction);
                    }
                }
            }
            return viewDestination;
        }

        /// <summary>
        /// Copies data from one <see cref="TB_ParameterView.TB_ParameterRow"/> to another one.
        /// </summary>
        /// <param name="fromRow">Source row</param>
        /// <param name="toRow">[out] Destyination row</param>
        private static void CopyParameterData(TB_ParameterView.TB_ParameterRow fromRow, TB_ParameterView.TB_ParameterRow toRow, TB_ParameterView toView)
        {
            // copy TB_SaveGroupFlag rows
            foreach (TB_ParameterView.TB_SaveGroupFlagRow saveGroupFlagRow in fromRow.GetTB_SaveGroupFlagRows())
            {
                // Child rows are added to toView so they belong to the same DataSet as toRow.
                toView.TB_SaveGroupFlag.AddTB_SaveGroupFlagRow(toRow, saveGroupFlagRow.IsMember);
            }

            // copy TB_SubParameter rows
            foreach (TB_ParameterView.TB_SubParameterRow subParameterRow in fromRow.GetTB_SubParameterRows())
            {
                string bitTextKey = "";
                // A null BitTextKey is copied as an empty string, so the new row never gets a
                // null.
                if (!subParameterRow.IsBitTextKeyNull())
                    bitTextKey = subParameterRow.BitTextKey;

                toView.TB_SubParameter.AddTB_SubParameterRow(toRow, subParameterRow.Name, subParameterRow.Introduction, subParameterRow.ShowType,
                    subParameterRow.Min, subParameterRow.Max, subParameterRow.Default, subParameterRow.MaxStringLen, subParameterRow.IsMin, subParameterRow.IsMax,
                    subParameterRow.IsMaxStringLen, subParameterRow.IsDefault, subParameterRow.ValueSubstitutionKey, subParameterRow.DefaultString, subParameterRow.IsNumerical,
                    subParameterRow.Unit, subParameterRow.IsUnit, subParameterRow.IsName, subParameterRow.IsIntroduction, bitTextKey);
            }
        }
        #endregion

        #region SortNodes
        /// <summary>
        /// Sorts nodes according to a given <paramref name="view"/>.
        /// </summary>
        /// <param name="node"></param>
        /// <param name="view"></param>
        public static void SortNodes(ADmObject node, TB_ParameterView view)
        {
            // Parameter, sub-parameter and signal nodes are leaves here, which also ends the
            // recursion below.
            if (node is ISubPara || node is IPara || node is ISignal)
                return;

            // Layout positions come from the view rows. Children are first put in Position order,
            // then reordered by preset Id below.
            SortedList<int, IDmObject> sortedChilds = new SortedList<int, IDmObject>(node.Childs.Length);
            int position;
            foreach (IDmObject child in node.Childs)
            {
                // Children without a matching view row are not placed in sortedChilds and keep
                // whatever index remains after the fixed positions are applied.
                if (SearchViewObjectRow(child, view, out position) != null)
                {
                    bool added = false;
                    // Two children with the same layout position would collide in the SortedList,
                    // so the position is bumped until a free key is found. Example: positions 2,
                    // 2, 3 become keys 2, 3, 4. The increment after a successful add does no harm
                    // because position is reassigned per child.
                    while (!added)
                    {
                        try
                        {
                            if (!sortedChilds.ContainsKey(position))
                            {
                                sortedChilds.Add(position, child);
                                added = true;
                            }
                        }
                        catch { }
                        ++position;
                    }
                }
            }
            // set indices to fixed position
            int counter = 0;
            foreach (IDmObject child in sortedChilds.Values)
            {
                node.ChangeChildToFixedPosition(counter++, child);
            }

            // seperate childs in presorted (ordered accourding to Ids) and not presortet childs, check order of Ids
            SortedList<uint, IDmObject> presortedChilds = new SortedList<uint, IDmObject>(node.Childs.Length);
            SortedList<uint, IDmObject> unsortedChilds = new SortedList<uint, IDmObject>(node.Childs.Length);
            List<IDmObject> removableChilds = new List<IDmObject>();
            foreach (IDmObject child in node.Childs)
            {
                if (child is ADmObject && (child as ADmObject).IdMode == IdSettingMode.PresetId)
                {
                    // Preset children are keyed by Id, so a second child with the same Id throws.
                    // It is collected for removal, leaving one child per Id.
                    try { presortedChilds.Add(child.Id, child); }
                    catch
                    {
                        BService.Instance.MessageCollection.AddWarning(
                            string.Format("Child {0} with same Id ({1}) already existing. Child {2} could not be managed in right manner",
                            presortedChilds[child.Id], child.Id, child), node);
                        removableChilds.Add(child);
                    }
                }
            }
            try
            {
                // Removal happens after enumeration because removing inside the foreach over
                // node.Childs would change the collection being enumerated.
                IDmObject[] removableChilds_as_array = removableChilds.ToArray();
                for (int index = 0; index < removableChilds_as_array.Length; index++)
                    if (removableChilds_as_array[index] is ADmObject)
                        (removableChilds_as_array[index] as ADmObject).Remove();
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(new Exception(string.Format("Error while removing childs with conflicting IDs of object {0}", node.RootPath), ex));
            }
            // Unsorted children get consecutive keys in their current order, so the SortedList
            // keeps the order set by the layout-position pass.
            uint unsortedChildsIndexer = 0;
            foreach (IDmObject child in node.Childs)
            {
                if (child is ADmObject && (child as ADmObject).IdMode != IdSettingMode.PresetId)
                {
                    try { unsortedChilds.Add(unsortedChildsIndexer++, child); }
                    catch { BService.Instance.MessageCollection.AddWarning(string.Format("Error while presort of childs. Changing position of child {0} failed!", child), node); }
                }
            }

            bool changePositions = true; // indicates, if childs shouls be ordered by ID numbers
            // Interleaving only makes sense when both kinds of children exist and there are at
            // least two in total.
            if (presortedChilds.Count == 0 || unsortedChilds.Count == 0)
                changePositions = false; // exit, no presorting possible
            if (presortedChilds.Count + unsortedChilds.Count <= 1)
                changePositions = false; // exit, no presorting possible
            // Presorting by Id is skipped when the smallest preset Id is larger than the total
            // child count. Such an Id could never be reached by the positional loop below, so the
            // first slots would all be taken by unsorted children. Example: 3 children and a
            // lowest preset Id of 5 keeps the layout order.
            if (changePositions && presortedChilds.Values[0].Id > presortedChilds.Count + unsortedChilds.Count)
                changePositions = false;

            if (changePositions)
            {
                List<IDmObject> invisibleChilds = new List<IDmObject>();
                IDmObject child = null;

                for (uint index = 0; index < node.Childs.Length; index++)
                {
                    // select next child, ordering is given by Id values
                    child = null;
                    // Slot index takes the preset child whose Id equals the index. Otherwise it
                    // takes the next unsorted child in original order. Once the unsorted children
                    // run out, the remaining preset children fill the rest in ascending Id order.
                    // Example: preset Ids {1,3} and unsorted A, B give A, P1, B, P3.
                    if (presortedChilds.ContainsKey(index) || unsortedChilds.Count == 0)
                    {
                        uint index_for_get = 0;
                        if (unsortedChilds.Count == 0)
                        {
                            if (presortedChilds.Count == 0)
                                break;
                            else
                                index_for_get = presortedChilds.Keys[0];
                        }
                        else
                            index_for_get = index;

                        child = presortedChilds[index_for_get];
                        presortedChilds.Remove(index_for_get);
                    }
                    else
                    {
                        if (unsortedChilds.Count != 0)
                        {
                            uint tempIndex = unsortedChilds.Keys[0];
                            child = unsortedChilds[tempIndex];
                            unsortedChilds.Remove(tempIndex);
                        }
                    }
                    if (child == null)
                        break;

                    // chage position of child
                    node.ChangeChildToFixedPosition(Convert.ToInt32(index), child);
                }
            }
            // recursive call
            foreach (IDmObject child in node.Childs)
            {
                // The cast assumes every child is an ADmObject. Any other IDmObject throws
                // InvalidCastException here.
                SortNodes((ADmObject)child, view);
            }
        }

        /// <summary>
        /// Search for an <see cref="ADmObject"/> within the given <see cref="TB_ParameterView"/>. 
        /// </summary>
        /// <param name="node">The <see cref="ADmObject"/> node to search for.</param>
        /// <param name="view">The view to search within.</param>
        /// <param name="position">The position value of the child in the view.</param>
        /// <returns>The row object containing the meta data, if found. Otherwise <see langword="null"/>.</returns>
        public static object SearchViewObjectRow(IDmObject node, TB_ParameterView view, out int position)
        {
            position = -1;
            try
            {
                if (node is IPara)
                {
                    foreach (TB_ParameterView.TB_ParameterRow _ParameterRow in view.TB_Parameter.Rows)
                    {
                        // A parameter matches only when both its Id and its group Guid match,
                        // because the same Id can exist in several groups.
                        if (_ParameterRow.Id == node.Id && new Guid(_ParameterRow.TB_GroupRow.Guid) == node.Parent.Guid)
                        {
                            position = _ParameterRow.Position;
                            return _ParameterRow;
                        }
                    }
                }
                else if (node is IParaGroup)
                {
                    foreach (TB_ParameterView.TB_GroupRow groupRow in view.TB_Device[0].GetTB_GroupRows())
                    {
                        if (new Guid(groupRow.Guid) == node.Guid)
                        {
                            position = groupRow.Position;
                            return groupRow;
                        }
                    }
                }
                else if (node is ISignalObject)
                {
                    foreach (TB_ParameterView.TB_SignalRow signalRow in view.TB_Signal.Rows)
                    {
                        ISignal sig = (node as ISignalObject).Signal;
                        // An unknown SignalType string makes Enum.Parse throw. The outer catch
                        // then returns null with position -1.
                        if (signalRow.Id == sig.Id && signalRow.SubId == sig.SubId && (DsSignalTypes)Enum.Parse(typeof(DsSignalTypes), signalRow.SignalType) == sig.Type)
                        {
                            position = signalRow.Position;
                            return signalRow;
                        }
                    }
                }
                else if (node is IParaSet) { } // ParaSet does not have any view objects
                // Unmatched nodes and unsupported node types return null, and position stays -1.
                return null;
            }
            catch { }
            return null;
        }
        #endregion

        #region MergeValueSubstText
        public static TB_ParameterView.TB_DeviceRow MergeValueSubsText(TB_ParameterView view0, TB_ParameterView view1)
        {
            return mergeValueSubsText(view0,view1);
        }

        /// <summary>
        /// This merges view0's value texts into view1 in place, so view1 is changed. Existing texts
        /// in view1 always take precedence, and view0 is only read, except for GroupGuid
        /// normalisation.
        /// </summary>
        private static TB_ParameterView.TB_DeviceRow mergeValueSubsText(TB_ParameterView view0, TB_ParameterView view1)
        {
            TB_ParameterView.TB_DeviceRow deviceRow0 = view0.TB_Device[0];
            TB_ParameterView.TB_DeviceRow deviceRow1 = view1.TB_Device[0];
            foreach (TB_ParameterView.TB_ValueSubstitutionTextEntryRow valueSubsTextEntryRow0 in deviceRow0.GetTB_ValueSubstitutionTextEntryRows())
            {
                TB_ParameterView.TB_ValueSubstitutionTextEntryRow valueSubsTextEntryRow1 = null;
                foreach (TB_ParameterView.TB_ValueSubstitutionTextEntryRow valueSubsTextEntryRow_in_for_loop in deviceRow1.GetTB_ValueSubstitutionTextEntryRows())
                {
                    if (valueSubsTextEntryRow_in_for_loop.Key == valueSubsTextEntryRow0.Key)
                    {
                        valueSubsTextEntryRow1 = valueSubsTextEntryRow_in_for_loop;
                        break;
                    }
                }
                if (valueSubsTextEntryRow1 != null)
                {
                    foreach (TB_ParameterView.TB_ValueSubstitutionTextRow valueSubsTextRow0 in valueSubsTextEntryRow0.GetTB_ValueSubstitutionTextRows())
                    {
                        TB_ParameterView.TB_ValueSubstitutionTextRow valueSubsTextRow1 = null;
                        foreach (TB_ParameterView.TB_ValueSubstitutionTextRow _valueSubsTextRow in valueSubsTextEntryRow1.GetTB_ValueSubstitutionTextRows())
                        {
                            if (valueSubsTextRow0.Value == _valueSubsTextRow.Value)
                            {
                                valueSubsTextRow1 = _valueSubsTextRow;
                                break;
                            }
                        }
                        if (valueSubsTextRow1 == null)
                        {
                            view1.TB_ValueSubstitutionText.AddTB_ValueSubstitutionTextRow(valueSubsTextEntryRow1, valueSubsTextRow0.ShortText,
                            valueSubsTextRow0.Value, valueSubsTextRow0.Introduction, valueSubsTextRow0.GroupGuid);
                        }
                    }
                }
                else
                {
                    TB_ParameterView.TB_ValueSubstitutionTextEntryRow valueSubsTextEntryRow
                        = view1.TB_ValueSubstitutionTextEntry.AddTB_ValueSubstitutionTextEntryRow(deviceRow1, valueSubsTextEntryRow0.Key);
                    foreach (TB_ParameterView.TB_ValueSubstitutionTextRow valueSubsTextRow in valueSubsTextEntryRow0.GetTB_ValueSubstitutionTextRows())
                    {
                        // A null or empty GroupGuid is rewritten to "" on the source row in view0
                        // before copying. This is a side effect on the input view.
                        try { if (valueSubsTextRow.GroupGuid == null || valueSubsTextRow.GroupGuid.Length == 0) valueSubsTextRow.GroupGuid = ""; }
                        catch { valueSubsTextRow.GroupGuid = ""; }
                        view1.TB_ValueSubstitutionText.AddTB_ValueSubstitutionTextRow(valueSubsTextEntryRow, valueSubsTextRow.ShortText,
                            valueSubsTextRow.Value, valueSubsTextRow.Introduction, valueSubsTextRow.GroupGuid);
                    }
                }
            }
            return view1.TB_Device[0];
        }

        /// <summary>
        /// Get the native form of a value substitution list.
        /// </summary>
        /// <param name="deviceRow">Reference to the device.</param>
        /// <param name="key">Key of value substitution list.</param>
        /// <param name="min">Minimum valid value.</param>
        /// <param name="max">Maximum valid value.</param>
        /// <param name="valText">Value substitution texts.</param>
        /// <param name="introText">Value substitution Introduction.</param>
        /// <param name="groupReferences">Group references for group dependent value substitution lists.</param>
        /// <returns>Success of data acquisition. If substitution table of given name can not be found, <see langword="false"/> is returned.</returns>
        public static bool GetNativeValueSubstList(TB_ParameterView.TB_DeviceRow deviceRow, string key, long min, long max,
            ref string[] valText, ref string[] introText, ref Guid[] groupReferences)
        {
            // Only the first list whose Key matches is used. If no key matches, the ref arrays are
            // left untouched and false is returned.
            foreach (TB_ParameterView.TB_ValueSubstitutionTextEntryRow valueSubstitutionTextEntryRow in deviceRow.GetTB_ValueSubstitutionTextEntryRows())
            {
                if (valueSubstitutionTextEntryRow.Key == key)
                {
                    // Array length is max - min + 1, so index 0 holds min and index counter-1
                    // holds max. Example: min 2, max 5 gives 4 slots for values 2, 3, 4, 5. If max
                    // is below min by more than one, the count is negative and allocation throws.
                    long counter = max - min + 1; // => 0...max
                    valText = new string[counter];
                    introText = new string[counter];
                    groupReferences = new Guid[counter];

                    Dictionary<long, TB_ParameterView.TB_ValueSubstitutionTextRow> tempValueSubsText = new Dictionary<long, TB_ParameterView.TB_ValueSubstitutionTextRow>();
                    foreach (TB_ParameterView.TB_ValueSubstitutionTextRow valueSubstitutionTextRow in valueSubstitutionTextEntryRow.GetTB_ValueSubstitutionTextRows())
                    {
                        try
                        {
                            // A duplicate Value in one list throws on Add. The first row for that
                            // value is kept and the duplicate is only reported.
                            tempValueSubsText.Add(valueSubstitutionTextRow.Value, valueSubstitutionTextRow);
                        }
                        catch (Exception ex)
                        {
                            BService.Instance.MessageCollection.AddWarning(ex.Message, key, ex.StackTrace);
                        }
                    }

                    bool undocumentedValuesMessageAdded = false;
                    long tempCounter = min;
                    // counting goes only via given min/max range
                    for (int index = 0; index < counter; index++, tempCounter++)
                    {
                        try
                        {
                            if (tempValueSubsText.ContainsKey(tempCounter))
                            {
                                valText[index] = tempValueSubsText[tempCounter].ShortText;
                                introText[index] = tempValueSubsText[tempCounter].Introduction;
                                try
                                {
                                    string groupGuidString = tempValueSubsText[tempCounter].GroupGuid;
                                    // An empty GroupGuid leaves the default Guid.Empty in the
                                    // slot. An unparsable one is also turned into Guid.Empty by
                                    // the catch.
                                    if (groupGuidString != "")
                                        groupReferences[index] = new Guid(groupGuidString);
                                }
                                catch { groupReferences[index] = Guid.Empty; }
                                continue;
                            }
                        }
                        catch (Exception ex)
                        {
                            // Only the first failure in the range is reported, so a broken list
                            // does not flood the message collection with one warning per value.
                            if (!undocumentedValuesMessageAdded)
                            {
                                BService.Instance.MessageCollection.AddWarning(ex.Message, key, ex.StackTrace);
                                undocumentedValuesMessageAdded = true;
                            }
                        }
                        // Values without a text entry get a visible placeholder such as "??7??",
                        // the intro "Undocumented value" and an empty group reference. An
                        // exception while reading an entry also lands here, because the catch
                        // falls through instead of continuing.
                        valText[index] = string.Format("??{0}??", tempCounter);
                        introText[index] = "Undocumented value";
                        groupReferences[index] = Guid.Empty;
                    }
                    return true;
                }
            }
            return false;
        }
        #endregion
        #endregion
    }
}
