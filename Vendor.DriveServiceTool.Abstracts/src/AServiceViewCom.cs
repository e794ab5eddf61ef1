/*
 * Builds a parameter set for a device from a view file. InstantiateView reads the file into a
 * TB_ParameterView dataset and merges secondary views into it. It then places the tool buttons and
 * builds the group and axis tree. Next it rebuilds each parameter of the device's first set into
 * that tree, applying the view's overrides. Parameters the view does not place can go into a
 * trailing Others group. Signal rows become signal folders, which are filled through dictionaries
 * that PreSortSignals builds and SearchSignal reads, so PreSortSignals must run first. Most
 * failures become warnings, and InstantiateView then returns null.
 */
using MathScopeInterface;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Abstracts
{
    /// <summary>
    /// Adds view instantiation to AServiceCom. An instance keeps state between calls: the
    /// multi-axis flag and the three signal dictionaries. Each InstantiateView call rebuilds the
    /// flag. It rebuilds the dictionaries only when the device holds a signal list, so SearchSignal
    /// answers from whichever list was sorted last.
    /// </summary>
    public abstract class AServiceViewCom : AServiceCom, IAServiceViewCom
    {
        /// <summary>
        /// Error codes passed to AViewException and AException. UnknownDataType and InvalidDataType
        /// are raised when a sub parameter cannot be mapped. ToMuchUnsuitableViewSignalDefinitions
        /// is raised when signal rows of one group keep failing one after another.
        /// </summary>
        private enum Errors
        {
            ToMuchUnsuitableViewSignalDefinitions,
            UnknownDataType,
            ParameterBaseError,
            InvalidDataType
        }

        /// <summary>
        /// InstantiateView resets this to false at the start of every call. It becomes true when
        /// any group row is flagged as first axis group. CreateGroup reads it: in a multi-axis
        /// view, a group created directly under the set becomes an AParaNoneAxis instead of a
        /// factory group.
        /// </summary>
        private bool isMultiAxisView = false;

        /// <summary>
        /// Signals of the device's signal list, split by type and keyed by SignalToKey (id in the
        /// high 32 bits, sub id in the low 32). PreSortSignals creates and fills all three
        /// dictionaries, and SearchSignal reads them. They are null until PreSortSignals has run
        /// once.
        /// </summary>
        private Dictionary<ulong, ISignal> scopeSignals;
        private Dictionary<ulong, ISignal> parameterSignals;
        private Dictionary<ulong, ISignal> iec61131Signals;

        /// <summary>
        /// Each constructor only forwards its arguments to the matching AServiceCom constructor;
        /// the view state fields start unset.
        /// </summary>
        public AServiceViewCom(string textId)
          : base(textId)
        { }
        public AServiceViewCom(string textId, uint level)
          : base(textId, level)
        { }
        public AServiceViewCom(uint id, string textId, uint level)
          : base(id, textId, level)
        { }
        public AServiceViewCom(uint id, string textId)
          : base(id, textId)
        { }
        public AServiceViewCom()
          : base()
        { }

        /// <summary>
        /// Same as the overload below with safe mode off, so view definitions that do not match the
        /// native parameters drop the mapping instead of being patched.
        /// </summary>
        public virtual IParaSet InstantiateView(string viewPath, IAParaMultiAxisViewDevice device)
        {
            return this.InstantiateView(viewPath, device, false);
        }

        public virtual IParaSet InstantiateView(string viewPath, IAParaMultiAxisViewDevice device, bool safeMode)
        {
            // The cast makes overload resolution pick the IAParaDevice overload; without it this
            // method would call itself.
            return InstantiateView(viewPath, (IAParaDevice)device, safeMode);
        }

        /// <summary>The view of a device with or without axes (the axis rows only on a multi-axis device).</summary>
        public virtual IParaSet InstantiateView(string viewPath, IAParaDevice device, bool safeMode)
        {
            // Reset before anything else so that a view without axes does not inherit the flag
            // from an earlier call; CreateGroup reads it during path creation below.
            isMultiAxisView = false;
            TB_ParameterView.TB_GroupRow[] groupRows = null;
            // EnforceConstraints is switched off before ReadXml, so rows that break the dataset's
            // keys or relations still load. Any read failure is logged as a warning and the call
            // returns null before the device is touched.
            TB_ParameterView content = new TB_ParameterView();
            try
            {
                content.EnforceConstraints = false;
                content.ReadXml(viewPath);
            }
            catch (Exception exc)
            {
                BService.Instance.MessageCollection.AddWarning(exc);
                return null;
            }
            // hideOthers is true when the header's HideOthers flag is false, and always in safe
            // mode. When true, device parameters the view does not place are rebuilt into an
            // Others group instead of being left out of the set.
            bool hideOthers = !content.TB_Header[0].HideOthers;
            if (safeMode)
                hideOthers = true;

            // A new Guid replaces the header Guid when it is empty, equals Guid.Empty, or cannot
            // be read (the empty catch leaves overwriteGuid true). That way the set later gets a
            // usable, non-empty Guid.
            bool overwriteGuid = true;
            try
            {
                if ((content.TB_Header[0].Guid != "") && (content.TB_Header[0].Guid != Guid.Empty.ToString()))
                    overwriteGuid = false;
            }
            catch { }
            if (overwriteGuid)
                content.TB_Header[0].Guid = Guid.NewGuid().ToString();

            // Secondary views are looked up under the parent of the view file's directory and
            // selected by the device id. The merged dataset replaces content, so groupRows and
            // every later step read the merged rows.
            content = AParaDevice.MergeWithSecondaryViews(content, new FileInfo(viewPath).Directory.Parent.FullName , (int)device.Id);

            groupRows = content.TB_Device[0].GetTB_GroupRows();
            BService.Instance.MessageCollection.AddLog("Starting instantiation of view", viewPath, RootPath);
            
            try
            {
                // The help file name is assigned before the format is parsed. If HelpFileFormat is
                // not a HelpFormat member name, the name is already set and only the format is
                // left unchanged.
                device.HelpFileName = content.TB_Device[0].HelpFileName;
                device.HelpFileFormat = (HelpFormat)Enum.Parse(typeof(HelpFormat), content.TB_Device[0].HelpFileFormat);
            }
            catch { }

            // The inherited scanAborted flag is cleared here and checked at several points below.
            // An abort becomes an exception that the outer catch reports as a warning, and the
            // call then returns null. Progress starts at 0.
            this.scanAborted = false;
            this.OnProgressCreate(0, this);
            AParaSet set = null;
            try
            {
                // Desktop presettings are taken from the merged view before any part of the set
                // exists. An abort during this step stops the call before the tool bar is built.
                device.DetermineDesktopPresettings(content);
                if (this.scanAborted)
                    throw new Exception("Scan aborted");

                //
                // Tool bar instantiation
                //
                BService.Instance.MessageCollection.AddLog("Instantiating device tool bar", viewPath, RootPath);
                // The array is sized from every tool button row, hidden ones included. Placed
                // buttons fill it from index 0 upward, so any slot not filled, such as one counted
                // for a hidden row, stays null at the end of the array handed to the device.
                IGroupToolButton[] buttons = new IGroupToolButton[content.TB_ToolButton.Count];
                int buttonIndex = 0;

                List<TB_ParameterView.TB_ToolButtonRow> regularButtons = new List<TB_ParameterView.TB_ToolButtonRow>();
                List<TB_ParameterView.TB_ToolButtonRow> positionlessButtons = new List<TB_ParameterView.TB_ToolButtonRow>();

                // Only the first device row's tool buttons take part, and rows flagged Hide are
                // left out here, so they never reach either list.
                foreach (TB_ParameterView.TB_ToolButtonRow row in content.TB_Device[0].GetTB_ToolButtonRows())
                {
                    if (!row.Hide)
                        regularButtons.Add(row);
                }

                // Each pass places at most one button, in ascending Position order. A row with
                // Position -1, or a Position that cannot be read, is moved to a deferred list
                // instead, and index i is tried again on the next pass. The loop ends when no regular rows
                // are left or after short.MaxValue passes.
                for (int i = 0;i < short.MaxValue && regularButtons.Count > 0; i++)
                {
                    // Example: rows with Positions 1, -1, 0 in that order. Pass i=0 meets Position
                    // 1 (no match), then -1, which is deferred, and i is tried again. The next
                    // pass at i=0 finds 0, and pass i=1 finds 1. A position number that no row
                    // uses simply lets i move on.
                    TB_ParameterView.TB_ToolButtonRow positionedRow = null;
                    TB_ParameterView.TB_ToolButtonRow positionlessRow = null;
                    // The first row that matches, in table order, wins the pass. A positionless
                    // row found before the row for position i is set aside, and i is tried again.
                    foreach (TB_ParameterView.TB_ToolButtonRow row in regularButtons)
                    {
                        try
                        {
                            if (row.Position == -1)
                            {
                                positionlessRow = row;
                                break;
                            }
                            else if (row.Position == i)
                            {
                                positionedRow = row;
                                break;
                            }
                        }
                        catch
                        {
                            positionlessRow = row;
                            break;
                        }
                    }
                    // i-- followed by continue makes the for loop's i++ land on the same position
                    // again, so deferring a row never skips a position.
                    if (positionlessRow != null)
                    {
                        positionlessButtons.Add(positionlessRow);
                        regularButtons.Remove(positionlessRow);
                        i--;
                        continue;
                    }
                    if (positionedRow != null)
                    {
                        // The icon is stored in the view as a hex string. It is turned into bytes,
                        // read as an image, and copied into a Bitmap before the stream is closed.
                        // A Guid or GroupGuid that does not parse throws, and the outer catch then
                        // makes the whole call return null.
                        MemoryStream ms = new MemoryStream(Tools.ConvertHexStringToByteArray(positionedRow.Icon));
                        buttons[buttonIndex++] = new AGroupToolButton(new Bitmap(Image.FromStream(ms)), positionedRow.Text, positionedRow.ToolTip, new Guid(positionedRow.Guid), new Guid(positionedRow.GroupGuid), positionedRow.TextVisible);
                        regularButtons.Remove(positionedRow);
                        ms.Close();
                    }
                }

                // Deferred rows are appended after all positioned buttons, in the order they were
                // deferred. Rows whose Position could not be read are among them.
                foreach (TB_ParameterView.TB_ToolButtonRow row in positionlessButtons)
                {
                    MemoryStream ms = new MemoryStream(Tools.ConvertHexStringToByteArray(row.Icon));
                    buttons[buttonIndex++] = new AGroupToolButton(new Bitmap(Image.FromStream(ms)), row.Text, row.ToolTip, new Guid(row.Guid), new Guid(row.GroupGuid), row.TextVisible);
                    ms.Close();
                }

                // The virtual default casts the device to IAParaMultiAxisViewDevice, so a device
                // that is not one fails here unless a subclass overrides SetToolButtons.
                SetToolButtons(device, buttons);
                BService.Instance.MessageCollection.AddLog("Instantiating device setting", viewPath, RootPath);
                //
                // Setting level instantiation
                //
                set = device.ParaSetFactory(content.TB_Header[0].ViewName, (uint)content.TB_Header[0].UserLevel) as AParaSet;
                set.Introduction = content.TB_Header[0].Introduction;
                try
                {
                    set.DialogGuid = content.TB_Header[0].DialogGuid;
                    set.Guid = new Guid(content.TB_Header[0].Guid);
                }
                catch
                { }
                device.Add(set);

                BParaGroup otherGroup = null;
                // The Others group is only created here. It is added to the set after the view's
                // axes and moved to the last position once all nodes are sorted.
                if (hideOthers)
                {
                    otherGroup = device.ParaGroupFactory(Properties.Resource1.OthersGroupName) as BParaGroup;
                }
                // Source parameters always come from the device's first set (index 0). paramCount
                // is used only for the progress percentage; with no parameters, the loop and its
                // division never run.
                int paramCount = device[0].Parameters.Length;
                int paramCounter = 0;

                //
                // Hidden parameter group and parameter determination
                //
                Dictionary<Guid, TB_ParameterView.TB_GroupRow> fullyHiddenParameterGroups = new Dictionary<Guid, TB_ParameterView.TB_GroupRow>();
                Dictionary<uint, TB_ParameterView.TB_ParameterRow> fullyHiddenParameters = new Dictionary<uint, TB_ParameterView.TB_ParameterRow>();
                BService.Instance.MessageCollection.AddLog("Determination of hided parameters", viewPath, RootPath);
                // parameterGroupTable maps the group's Guid text followed by the parameter id to
                // the row. For parameter 12 in a group with Guid text G, the key is G followed by
                // 12. So a parameter can appear once per group, and a second row with the same
                // group and id fails Add and is only reported.
                Hashtable parameterGroupTable = new Hashtable();

                foreach (TB_ParameterView.TB_ParameterRow row in content.TB_Parameter.Rows)
                {
                    try
                    {
                        // A row whose Hide value cannot be read falls to the empty catch and is
                        // treated as visible. A duplicate hidden id is ignored by the inner empty
                        // catch.
                        if (row.Hide)
                        {
                            try
                            {
                                fullyHiddenParameters.Add(row.Id, row);
                            }
                            catch { }
                            continue;
                        }
                    }
                    catch { }
                    try
                    {
                        parameterGroupTable.Add(row.TB_GroupRow.Guid + row.Id.ToString(), row);
                    }
                    catch (Exception exc)
                    {
                        BService.Instance.MessageCollection.AddWarning(exc.Message, AParaDevice.GetAbsolutePath(row), exc.StackTrace);
                    }
                }
                //
                // Definition groups
                //

                foreach (TB_ParameterView.TB_GroupRow row in groupRows)
                {
                    try
                    {
                        // A group row flagged as first axis group makes the whole view multi-axis
                        // and gets an axis node instead of a plain group. A failure for one group
                        // is reported, and the loop goes on with the next row.
                        if ((row.IsFirstAxisGroupNull() == false) && (row.FirstAxisGroup == true))
                        {
                            isMultiAxisView = true;
                            this.CreateAxisPath(set, row, content.TB_Header[0].PathSeparator, groupRows);
                        }
                    }
                    catch (Exception exc)
                    {
                        BService.Instance.MessageCollection.AddWarning(exc);
                    }
                }

                // The others group joins the set after the view file's axes: it takes its index as its id, which is not the
                // first axis's id 0 (added first, both had id 0 and a window of Others came back on a group of the axis).
                if (hideOthers)
                    set.Add(otherGroup);

                //
                // parameter instantiation
                //
                BService.Instance.MessageCollection.AddLog("Instantiation of parameters", viewPath, RootPath);
                // lastConsumedRows holds the keys matched for the previous parameter. They are
                // removed at the start of the next iteration rather than during the scan, because
                // a Hashtable cannot be changed while its Values are being enumerated.
                List<string> lastConsumedRows = new List<string>(10);
                // primaryAxisParaIds collects the ids of first-axis parameters that went into the
                // Others group. A copy of the same parameter on a later axis is added to Others
                // only when its first-axis parameter was added before it.
                List<uint> primaryAxisParaIds = new List<uint>();
                foreach (IPara para in device[0].Parameters)
                {
                    if (this.scanAborted)
                        throw new Exception("Scan aborted");

                    APara instance = null;
                    // The percentage uses integer math and the counter before its increment. With
                    // 250 parameters, the third reports 2*100/250 = 0 and the 126th reports
                    // 125*100/250 = 50.
                    this.OnProgressCreate((paramCounter++ * 100) / paramCount, this);
                    TB_ParameterView.TB_ParameterRow parameterRow = null;
                    foreach (string key in lastConsumedRows)
                    {
                        parameterGroupTable.Remove(key);
                    }
                    lastConsumedRows = new List<string>(10);
                    // The scan does not stop at the first match. A device parameter listed in
                    // several groups gets a separate instance in each, and parameterRow keeps the
                    // last accepted row.
                    foreach (TB_ParameterView.TB_ParameterRow parameterIterationRow in parameterGroupTable.Values)
                    {
                        try
                        {
                            if (parameterIterationRow.Hide)
                                continue;
                        }
                        catch { }
                        if (this.scanAborted)
                            throw new Exception("Scan aborted");
                        // Matching is by parameter id only. The key is recorded at once, so this
                        // row is removed before the next device parameter is scanned, even if it
                        // is skipped below as hidden.
                        if (para.Id == parameterIterationRow.Id)
                        {
                            lastConsumedRows.Add(parameterIterationRow.TB_GroupRow.Guid + parameterIterationRow.Id.ToString());
                            TB_ParameterView.TB_GroupRow groupRow = parameterIterationRow.TB_GroupRow;
                            try
                            {
                                // A row in a hidden group records the group's Guid and is skipped.
                                // If the Guid does not parse, the empty catch lets the row be
                                // placed as usual.
                                if (groupRow.Hide)
                                {
                                    Guid guid = new Guid(groupRow.Guid);
                                    if (!fullyHiddenParameterGroups.ContainsKey(guid))
                                        fullyHiddenParameterGroups.Add(guid, groupRow);
                                    continue;
                                }
                            }
                            catch
                            { }
                            TB_ParameterView.TB_GroupRow fullyHiddenSon = null;
                            // A group that AParaDevice.IsRelated links to an already recorded
                            // hidden group is itself flagged Hide in the dataset and recorded.
                            // Later rows of that group then stop at the Hide check above. Only
                            // hidden groups recorded so far are compared here.
                            foreach (Guid currentGuid in fullyHiddenParameterGroups.Keys)
                            {
                                if (AParaDevice.IsRelated(groupRow, currentGuid))
                                {
                                    fullyHiddenSon = groupRow;
                                    break;
                                }
                            }
                            if (fullyHiddenSon != null)
                            {
                                fullyHiddenSon.Hide = true;
                                fullyHiddenParameterGroups.Add(new Guid(fullyHiddenSon.Guid), fullyHiddenSon);
                                continue;
                            }
                            parameterRow = parameterIterationRow;

                            if (parameterRow != null)
                            {
                                // The destination group is looked up by its full view path under
                                // the set: ParentGroup, then the separator, then the group name.
                                // ParentGroup "Motor", separator "/" and name "Limits" give
                                // "Motor/Limits"; an empty ParentGroup gives just "Limits". If no
                                // BParaGroup is found there, the path is created from the group
                                // row.
                                string groupPath = parameterRow.ParentGroup;
                                if (groupPath.Length != 0)
                                    groupPath += content.TB_Header[0].PathSeparator;
                                ADmObject node = SearchGroupNode(set, groupPath + groupRow.Name, content.TB_Header[0].PathSeparator);
                                BParaGroup destGroup = null;
                                if ((node != null) && (node is BParaGroup))
                                {
                                    destGroup = node as BParaGroup;
                                }
                                else
                                {
                                    destGroup = CreateGroupPath(set, groupRow, content.TB_Header[0].PathSeparator, groupRows);
                                }

                                // Levels, save groups and text id start from the native parameter
                                // and are replaced only where the view row holds a value, as the
                                // Is... properties report.
                                uint readLevel = para.ReadLevel;
                                uint writeLevel = para.WriteLevel;
                                bool[] saveGroups = para.SaveGroups;
                                string newTextId = para.TextId;
                                string introAndTextFromParent = null;
                                // When the view names a parameter that has exactly one sub
                                // parameter row, that sub parameter also takes the parameter's
                                // name, unless its row names it itself.
                                bool onlySubParameter = parameterRow.GetTB_SubParameterRows().Length == 1;
                                if (parameterRow.IsName)
                                {
                                    newTextId = parameterRow.Name;
                                    if (onlySubParameter == true)
                                        introAndTextFromParent = newTextId;
                                }
                                if (parameterRow.IsReadLevel)
                                    readLevel = parameterRow.ReadLevel;
                                if (parameterRow.IsWriteLevel)
                                    writeLevel = parameterRow.WriteLevel;

                                // When the view carries save groups, the native flags are replaced
                                // by one flag per save group flag row of this parameter, in row
                                // order. A parameter without such rows gets an empty array.
                                if (content.TB_Device[0].HasSaveGroups)
                                {
                                    saveGroups = new bool[parameterRow.GetTB_SaveGroupFlagRows().Length];
                                    uint index = 0;
                                    foreach (TB_ParameterView.TB_SaveGroupFlagRow row in parameterRow.GetTB_SaveGroupFlagRows())
                                    {
                                        saveGroups[index++] = row.IsMember;
                                    }
                                }

                                // The instance is built on the native parameter's stream and added
                                // to its group before any sub parameter exists. The stream is
                                // re-established after all children are in place.
                                instance = device.ParameterFactory(parameterRow.Id, newTextId, readLevel, writeLevel, saveGroups, para.ParaStream) as APara;
                                destGroup.Add(instance);
                                instance.IsInteractive = para.IsInteractive;
                                instance.IsProcessSuitable = para.IsProcessSuitable;
                                instance.Attributes = (para as APara).Attributes;
                                // Display attributes are copied only when both the new instance
                                // and the native parameter are multi-axis parameters.
                                if (instance is IAMultiAxisPara && para is IAMultiAxisPara)
                                {
                                    (instance as IAMultiAxisPara).DisplayAttributes = (para as IAMultiAxisPara).DisplayAttributes;
                                }
                                if (parameterRow.IsIntroduction)
                                    instance.Introduction = parameterRow.Introduction;
                                else
                                    instance.Introduction = para.Introduction;

                                instance.ExtendedDescription = para.ExtendedDescription;

                                instance.MemType = (para as APara).MemType;

                                // subIndex walks the native sub parameters in step with the view's
                                // sub parameter rows: the n-th row maps to native sub n. The rows
                                // must therefore follow the native order.
                                uint subIndex = 0;
                                foreach (TB_ParameterView.TB_SubParameterRow subParameterRow in parameterRow.GetTB_SubParameterRows())
                                {
                                    ASubPara sub = null;

                                    // Outside safe mode, a native sub parameter that is missing or
                                    // is not an ASubPara ends the mapping of this parameter. In
                                    // safe mode that row is skipped, and the next row is tried
                                    // against the next native index.
                                    try
                                    {
                                        sub = para[subIndex] as ASubPara;
                                    }
                                    catch (Exception)
                                    {
                                        if (safeMode)
                                        {
                                            subIndex++;
                                            continue;
                                        }
                                        else
                                            break;
                                    }
                                    if (sub == null)
                                        if (!safeMode)
                                            break;
                                        else
                                        {
                                            subIndex++;
                                            continue;
                                        }

                                    ASubPara mappedSub = null;

                                    try
                                    {
                                        // Each value starts from the native sub parameter and is
                                        // replaced where the view row sets one. ShowType must name
                                        // a ShowTypes member, or the outer catch drops the view
                                        // definition for this parameter.
                                        int restLength = sub.MaxStringLength;
                                        ShowTypes showType = (ShowTypes)Enum.Parse(typeof(ShowTypes), subParameterRow.ShowType);
                                        object min = sub.OMin;
                                        object max = sub.OMax;
                                        object def = sub.ODefault;
                                        // A row that disagrees with the native sub parameter about
                                        // being numerical ends the mapping. parameterRow becomes
                                        // null, the view-row scan for this parameter stops, and
                                        // with hideOthers the parameter goes through the Others
                                        // path below.
                                        if (subParameterRow.IsNumerical != sub.IsNumerical)
                                        {
                                            BService.Instance.MessageCollection.AddWarning(new AViewException(ExceptionClassification.ErrorByDesigner, Errors.InvalidDataType, sub, "Invalid mix of string and numerical type in native and service view"));
                                            parameterRow = null;
                                            break;
                                        }
                                        string unit = sub.BaseUnit;
                                        string strdef = sub.SDefault;
                                        if (subParameterRow.IsUnit)
                                            unit = subParameterRow.Unit;
                                        // Text id precedence: the row's own name, then the parent
                                        // name passed down for a single sub parameter, then the
                                        // native text id.
                                        string textId = null;
                                        if (subParameterRow.IsName)
                                        {
                                            textId = subParameterRow.Name;
                                        }
                                        else if (introAndTextFromParent != null)
                                        {
                                            textId = introAndTextFromParent;
                                        }
                                        else
                                        {
                                            textId = sub.TextId;
                                        }
                                        if (subParameterRow.IsMin)
                                        {
                                            min = subParameterRow.Min;
                                            min = subParameterRow.Min;
                                        }
                                        if (subParameterRow.IsMax)
                                        {
                                            max = subParameterRow.Max;
                                            max = subParameterRow.Max;
                                        }
                                        if (subParameterRow.IsDefault)
                                        {
                                            def = subParameterRow.Default;
                                            strdef = subParameterRow.DefaultString;
                                            def = subParameterRow.Default;
                                        }
                                        if (subParameterRow.IsMaxStringLen)
                                        {
                                            restLength = subParameterRow.MaxStringLen;
                                        }
                                        // A numerical sub parameter becomes a list type when a
                                        // list source is found. That is either a value
                                        // substitution key on a row shown as List, or a native
                                        // list or Boolean sub parameter. Otherwise it keeps a
                                        // plain numeric type with the view's unit.
                                        if (subParameterRow.IsNumerical)
                                        {
                                            string[] addTextList = null;
                                            string[] addIntroList = null;
                                            Guid[] groupReferences = null;
                                            long cunch = 0;
                                            long sunch = 0;
                                            bool mixedList = false;
                                            try
                                            {
                                                if ((subParameterRow.ValueSubstitutionKey.Length > 0) && (showType == ShowTypes.List))
                                                {
                                                    cunch = Convert.ToInt64(min);
                                                    sunch = Convert.ToInt64(max);
                                                    // In safe mode, if the native range reaches beyond
                                                    // the view's range, the native range is used with
                                                    // the native texts, capped at 1001 values. Example:
                                                    // native -2000..5000 spans 7000, so the start is
                                                    // clamped to -500 and the end set to -500+1000 =
                                                    // 500. Native 0..4000 gives 0..1000.
                                                    if (safeMode == true)
                                                    {
                                                        if ((sub.IMin < cunch) || (sub.IMax > sunch))
                                                        {
                                                            cunch = sub.IMin;
                                                            sunch = sub.IMax;
                                                            if ((sunch - cunch) > 1000)
                                                            {
                                                                if (cunch < -500)
                                                                    cunch = -500;
                                                                sunch = 1000 + cunch;
                                                                BService.Instance.MessageCollection.AddWarning(String.Format("Value substitution text parameter range reduced to [{0} : {1}]", cunch, sunch), subParameterRow.ValueSubstitutionKey, AParaDevice.GetAbsolutePath(subParameterRow));
                                                            }
                                                            mixedList = AParaDevice.GetNativeValueSubstList(content.TB_Device[0], subParameterRow.ValueSubstitutionKey, cunch, sunch, ref addTextList, ref addIntroList, ref groupReferences);
                                                            goto valueSubstFinish;
                                                        }
                                                    }
                                                    // Otherwise the substitution list defined in the
                                                    // view supplies texts, intros and group references,
                                                    // and it also overwrites cunch and sunch with its
                                                    // own bounds.
                                                    mixedList = AParaDevice.GetViewValueSubstList(content.TB_Device[0], subParameterRow.ValueSubstitutionKey, out cunch, out sunch, ref addTextList, ref addIntroList, ref groupReferences);
                                                }
                                                else if ((sub.ShowType == ShowTypes.List) || (sub is BSubParaBool32) || (sub is BSubParaBool16) || (sub is BSubParaBool8))
                                                {
                                                    mixedList = true;
                                                    cunch = sub.IMin;
                                                    sunch = sub.IMax;
                                                    addTextList = sub.RangeAsList;
                                                    addIntroList = sub.RangeIntroAsList;
                                                    int len = Convert.ToInt32(sunch - cunch) + 1;
                                                    groupReferences = new Guid[len];
                                                    for (int i = 0; i < len; i++)
                                                        groupReferences[i] = Guid.Empty;
                                                }
                                            valueSubstFinish:
                                                ;
                                            }
                                            catch (Exception exc)
                                            {
                                                // Outside safe mode, a failure while getting the
                                                // list skips this sub parameter: subIndex moves on
                                                // and nothing is added. In safe mode the code goes
                                                // on with whatever values were reached before the
                                                // failure.
                                                BService.Instance.MessageCollection.AddWarning(exc);
                                                if (safeMode == false)
                                                {
                                                    subIndex++;
                                                    continue;
                                                }
                                            }
                                            try
                                            {
                                                // For list types, min and max are replaced by the
                                                // list bounds before conversion. A bound outside the
                                                // target type's range, such as 300 for an Int8,
                                                // throws into the catch below. That catch drops the
                                                // view definition for the whole parameter.
                                                if (mixedList == true)
                                                {
                                                    min = cunch;
                                                    max = sunch;
                                                    // Integer list types get value texts, intro texts
                                                    // and group references through setters. Boolean
                                                    // types take the texts in their constructor and set
                                                    // only the group references.
                                                    if (sub is BSubParaInt8)
                                                    {
                                                        mappedSub = new BSubParaInt8(subIndex, textId, ShowTypes.List, Convert.ToSByte(min), Convert.ToSByte(max), Convert.ToSByte(def));
                                                        (mappedSub as BSubParaInt8).SetValueText(addTextList);
                                                        (mappedSub as BSubParaInt8).SetIntroText(addIntroList);
                                                        (mappedSub as BSubParaInt8).SetGroupReferences(groupReferences);
                                                    }
                                                    else if (sub is BSubParaBool32)
                                                    {
                                                        if (mixedList)
                                                            mappedSub = new BSubParaBool32(subIndex, textId, Convert.ToBoolean(min), Convert.ToBoolean(max), Convert.ToBoolean(def), addTextList, addIntroList);
                                                        else
                                                            mappedSub = new BSubParaBool32(subIndex, textId, Convert.ToBoolean(min), Convert.ToBoolean(max), Convert.ToBoolean(def));

                                                        (mappedSub as BSubParaBool32).SetGroupReferences(groupReferences);
                                                    }
                                                    else if (sub is BSubParaBool16)
                                                    {
                                                        if (mixedList)
                                                            mappedSub = new BSubParaBool16(subIndex, textId, Convert.ToBoolean(min), Convert.ToBoolean(max), Convert.ToBoolean(def), addTextList, addIntroList);
                                                        else
                                                            mappedSub = new BSubParaBool16(subIndex, textId, Convert.ToBoolean(min), Convert.ToBoolean(max), Convert.ToBoolean(def));
                                                        (mappedSub as BSubParaBool16).SetGroupReferences(groupReferences);
                                                    }
                                                    else if (sub is BSubParaBool8)
                                                    {
                                                        if (mixedList)
                                                            mappedSub = new BSubParaBool8(subIndex, textId, Convert.ToBoolean(min), Convert.ToBoolean(max), Convert.ToBoolean(def), addTextList, addIntroList);
                                                        else
                                                            mappedSub = new BSubParaBool8(subIndex, textId, Convert.ToBoolean(min), Convert.ToBoolean(max), Convert.ToBoolean(def));
                                                        (mappedSub as BSubParaBool8).SetGroupReferences(groupReferences);
                                                    }
                                                    else if (sub is BSubParaInt16)
                                                    {
                                                        mappedSub = new BSubParaInt16(subIndex, textId, ShowTypes.List, Convert.ToInt16(min), Convert.ToInt16(max), Convert.ToInt16(def));
                                                        (mappedSub as BSubParaInt16).SetValueText(addTextList);
                                                        (mappedSub as BSubParaInt16).SetIntroText(addIntroList);
                                                        (mappedSub as BSubParaInt16).SetGroupReferences(groupReferences);
                                                    }
                                                    else if (sub is BSubParaInt32)
                                                    {
                                                        mappedSub = new BSubParaInt32(subIndex, textId, ShowTypes.List, Convert.ToInt32(min), Convert.ToInt32(max), Convert.ToInt32(def));
                                                        (mappedSub as BSubParaInt32).SetValueText(addTextList);
                                                        (mappedSub as BSubParaInt32).SetIntroText(addIntroList);
                                                        (mappedSub as BSubParaInt32).SetGroupReferences(groupReferences);
                                                    }
                                                    else if (sub is BSubParaInt64)
                                                    {
                                                        mappedSub = new BSubParaInt64(subIndex, textId, ShowTypes.List, Convert.ToInt64(min), Convert.ToInt64(max), Convert.ToInt64(def));
                                                        (mappedSub as BSubParaInt64).SetValueText(addTextList);
                                                        (mappedSub as BSubParaInt64).SetIntroText(addIntroList);
                                                        (mappedSub as BSubParaInt64).SetGroupReferences(groupReferences);
                                                    }
                                                    else if (sub is BSubParaUInt8)
                                                    {
                                                        mappedSub = new BSubParaUInt8(subIndex, textId, ShowTypes.List, Convert.ToByte(min), Convert.ToByte(max), Convert.ToByte(def));
                                                        (mappedSub as BSubParaUInt8).SetValueText(addTextList);
                                                        (mappedSub as BSubParaUInt8).SetIntroText(addIntroList);
                                                        (mappedSub as BSubParaUInt8).SetGroupReferences(groupReferences);
                                                    }
                                                    else if (sub is BSubParaUInt16)
                                                    {
                                                        mappedSub = new BSubParaUInt16(subIndex, textId, ShowTypes.List, Convert.ToUInt16(min), Convert.ToUInt16(max), Convert.ToUInt16(def));
                                                        (mappedSub as BSubParaUInt16).SetValueText(addTextList);
                                                        (mappedSub as BSubParaUInt16).SetIntroText(addIntroList);
                                                        (mappedSub as BSubParaUInt16).SetGroupReferences(groupReferences);
                                                    }
                                                    else if (sub is BSubParaUInt32)
                                                    {
                                                        mappedSub = new BSubParaUInt32(subIndex, textId, ShowTypes.List, Convert.ToUInt32(min), Convert.ToUInt32(max), Convert.ToUInt32(def));
                                                        (mappedSub as BSubParaUInt32).SetValueText(addTextList);
                                                        (mappedSub as BSubParaUInt32).SetIntroText(addIntroList);
                                                        (mappedSub as BSubParaUInt32).SetGroupReferences(groupReferences);
                                                    }
                                                    else if (sub is BSubParaUInt64)
                                                    {
                                                        mappedSub = new BSubParaUInt64(subIndex, textId, ShowTypes.List, Convert.ToUInt64(min), Convert.ToUInt64(max), Convert.ToUInt64(def));
                                                        (mappedSub as BSubParaUInt64).SetValueText(addTextList);
                                                        (mappedSub as BSubParaUInt64).SetIntroText(addIntroList);
                                                        (mappedSub as BSubParaUInt64).SetGroupReferences(groupReferences);
                                                    }
                                                    else
                                                    {
                                                        BService.Instance.MessageCollection.AddWarning(new AViewException(ExceptionClassification.ErrorByDesigner, Errors.UnknownDataType, sub, sub.TypeOf));
                                                        parameterRow = null;
                                                        break;
                                                    }
                                                }
                                                else if (sub is BSubParaInt8)
                                                {
                                                    // Non-list numerical types keep the view's show type
                                                    // and unit. The float type has no show type
                                                    // argument.
                                                    mappedSub = new BSubParaInt8(subIndex, textId, showType, unit, Convert.ToSByte(min), Convert.ToSByte(max), Convert.ToSByte(def));
                                                }
                                                else if (sub is BSubParaInt16)
                                                {
                                                    mappedSub = new BSubParaInt16(subIndex, textId, showType, unit, Convert.ToInt16(min), Convert.ToInt16(max), Convert.ToInt16(def));
                                                }
                                                else if (sub is BSubParaInt32)
                                                {
                                                    mappedSub = new BSubParaInt32(subIndex, textId, showType, unit, Convert.ToInt32(min), Convert.ToInt32(max), Convert.ToInt32(def));
                                                }
                                                else if (sub is BSubParaUInt8)
                                                {
                                                    mappedSub = new BSubParaUInt8(subIndex, textId, showType, unit, Convert.ToByte(min), Convert.ToByte(max), Convert.ToByte(def));
                                                }
                                                else if (sub is BSubParaUInt16)
                                                {
                                                    mappedSub = new BSubParaUInt16(subIndex, textId, showType, unit, Convert.ToUInt16(min), Convert.ToUInt16(max), Convert.ToUInt16(def));
                                                }
                                                else if (sub is BSubParaUInt32)
                                                {
                                                    mappedSub = new BSubParaUInt32(subIndex, textId, showType, unit, Convert.ToUInt32(min), Convert.ToUInt32(max), Convert.ToUInt32(def));
                                                }
                                                else if (sub is BSubParaFloat)
                                                {
                                                    mappedSub = new BSubParaFloat(subIndex, textId, unit, Convert.ToDouble(min), Convert.ToDouble(max), Convert.ToDouble(def));
                                                }
                                                else if (sub is BSubParaInt64)
                                                {
                                                    mappedSub = new BSubParaInt64(subIndex, textId, showType, unit, Convert.ToInt64(min), Convert.ToInt64(max), Convert.ToInt64(def));
                                                }
                                                else if (sub is BSubParaUInt64)
                                                {
                                                    mappedSub = new BSubParaUInt64(subIndex, textId, showType, unit, Convert.ToUInt64(min), Convert.ToUInt64(max), Convert.ToUInt64(def));
                                                }
                                                else
                                                {
                                                    BService.Instance.MessageCollection.AddWarning(new AViewException(ExceptionClassification.ErrorByDesigner, Errors.UnknownDataType, sub, sub.TypeOf));
                                                    parameterRow = null;
                                                    break;
                                                }
                                                // A native hexadecimal or binary display is kept,
                                                // with its bit names and intros, when the view's
                                                // show type left the mapped sub at Decimal.
                                                if ((sub.ShowType == ShowTypes.Hexadecimal) || (sub.ShowType == ShowTypes.Binary))
                                                {
                                                    if (mappedSub.ShowType == ShowTypes.Decimal)
                                                    {
                                                        mappedSub.ShowType = sub.ShowType;
                                                        mappedSub.BitNames = sub.BitNames;
                                                        mappedSub.BitIntros = sub.BitIntros;
                                                    }
                                                }
                                            }
                                            catch (Exception exc)
                                            {
                                                // Any conversion or constructor failure in the
                                                // mapping stops the mapping of this parameter, with
                                                // a warning naming the native sub parameter.
                                                BService.Instance.MessageCollection.AddWarning("Unmatching range definition in parameter view. Taking native sub parameter definition", exc.Message, sub);
                                                parameterRow = null;
                                                break;
                                            }

                                        }
                                        else
                                        {
                                            // String sub parameters take the (possibly overridden)
                                            // maximum length and default string, with no range or
                                            // unit.
                                            mappedSub = new BSubParaString(subIndex, textId, restLength, strdef);
                                        }

                                        if (subParameterRow.IsIntroduction)
                                            mappedSub.Introduction = subParameterRow.Introduction;
                                        else
                                        {
                                            mappedSub.Introduction = sub.Introduction;
                                            mappedSub.introAndTextFromParent = sub.introAndTextFromParent;
                                        }
                                        // This assignment overrides the one in the else branch.
                                        // The flag is true only when the row sets neither name nor
                                        // introduction and the native parent has at most one sub
                                        // parameter.
                                        mappedSub.introAndTextFromParent = !subParameterRow.IsName && !subParameterRow.IsIntroduction && sub.Parent.ChildCount <= 1;
                                    }
                                    catch (Exception exc)
                                    {
                                        BService.Instance.MessageCollection.AddWarning("Unmatching sub parameter definition in parameter view. Taking native definition", exc.Message, sub);
                                        parameterRow = null;
                                        break;
                                    }

                                    if (parameterRow == null)
                                        break;
                                    // Mapped subs are added in row order. The bit texts below are
                                    // set on the sub after it has been added.
                                    instance.Add(mappedSub);

                                    try
                                    {
                                        // For a row showing binary or hex with a bit text key,
                                        // each bit starts with the mapped sub's standard name and
                                        // intro. The first bit text entry with that key then
                                        // replaces them, and positions past the bit count are
                                        // ignored. A 2-byte sub has 16 bits, so BitPosition 16 or
                                        // higher is skipped.
                                        if ((subParameterRow.ShowType.Equals(ShowTypes.Binary.ToString()) || subParameterRow.ShowType.Equals(ShowTypes.Hexadecimal.ToString()))
                                            && !subParameterRow.IsBitTextKeyNull() && subParameterRow.BitTextKey.Length > 0)
                                        {
                                            string[] bitNames = new string[sub.ByteSize * 8];
                                            string[] bitIntros = new string[sub.ByteSize * 8];
                                            int c = 0;
                                            for (; c < sub.ByteSize * 8; c++)
                                            {
                                                bitNames[c] = mappedSub.StandardBitName(c);
                                                bitIntros[c] = mappedSub.StandardBitIntro(c);
                                            }
                                            foreach (TB_ParameterView.TB_BitTextEntryRow row in content.TB_Device[0].GetTB_BitTextEntryRows())
                                            {
                                                if (row.Key.Equals(subParameterRow.BitTextKey))
                                                {
                                                    foreach (TB_ParameterView.TB_BitTextRow textRow in row.GetTB_BitTextRows())
                                                    {
                                                        if (textRow.BitPosition < bitNames.Length)
                                                        {
                                                            bitNames[textRow.BitPosition] = textRow.ShortText;
                                                            bitIntros[textRow.BitPosition] = textRow.Introduction;
                                                        }
                                                    }
                                                    break;
                                                }
                                            }
                                            mappedSub.bitIntros = bitIntros;
                                            mappedSub.bitNames = bitNames;
                                        }
                                        else
                                        {
                                            // Otherwise, when the native sub shows bits, its bit
                                            // names and intros are taken and, if the row has a bit
                                            // text key, overwritten by that entry's texts the same
                                            // way.
                                            if (sub.IsBin || sub.IsHex)
                                            {
                                                string[] bitNames = sub.BitNames;
                                                string[] bitIntros = sub.BitIntros;
                                                if (sub.IsBin || sub.IsHex)
                                                {
                                                    bitNames = sub.BitNames;
                                                    bitIntros = sub.BitIntros;
                                                }
                                                if (!subParameterRow.IsBitTextKeyNull() && subParameterRow.BitTextKey.Length > 0)
                                                {
                                                    foreach (TB_ParameterView.TB_BitTextEntryRow row in content.TB_Device[0].GetTB_BitTextEntryRows())
                                                    {
                                                        if (row.Key.Equals(subParameterRow.BitTextKey))
                                                        {
                                                            foreach (TB_ParameterView.TB_BitTextRow textRow in row.GetTB_BitTextRows())
                                                            {
                                                                if (textRow.BitPosition < bitNames.Length)
                                                                {
                                                                    bitNames[textRow.BitPosition] = textRow.ShortText;
                                                                    bitIntros[textRow.BitPosition] = textRow.Introduction;
                                                                }
                                                            }
                                                            break;
                                                        }
                                                    }
                                                }
                                                mappedSub.bitIntros = bitIntros;
                                                mappedSub.bitNames = bitNames;
                                            }
                                        }
                                    }
                                    catch (Exception exc)
                                    {
                                        // A failure in the bit texts is only reported; the mapped
                                        // sub stays in the instance.
                                        BService.Instance.MessageCollection.AddWarning(exc);
                                    }
                                    subIndex++;
                                }
                                // In safe mode, native sub parameters beyond those mapped, for
                                // example when the view lists fewer rows, are cloned with the
                                // instance as target. This covers the children the view left out.
                                if (safeMode)
                                {
                                    if (instance.ChildCount < para.ChildCount)
                                    {
                                        for (int index = instance.ChildCount; index < para.ChildCount; index++)
                                        {
                                            (para.Childs[index] as ADmObject).Clone(instance , int.MaxValue , false);
                                        }
                                    }
                                }
                                parameterGroupTable.Remove(parameterIterationRow);
                                if (parameterRow == null)
                                    break;

                                try
                                {
                                    // The stream is re-established only after all children exist.
                                    // A failure stops the view-row scan for this parameter and
                                    // lets it fall through to the Others path.
                                    instance.EstablishNewStream(para.ParaStream);
                                }
                                catch (Exception exc)
                                {
                                    BService.Instance.MessageCollection.AddWarning("Unmatching parameter definition in parameter view. Taking native definition", exc.Message, para);
                                    parameterRow = null;
                                    break;
                                }
                            }
                        }
                    }
                    // A parameter the view did not place, or whose view definition failed, reaches
                    // the Others group only when all three hold: hideOthers is true, its id is not
                    // among the rows flagged Hide, and its native read level is 2 or less.
                    if ((parameterRow == null) && hideOthers)
                    {
                        try
                        {
                            if (fullyHiddenParameters.ContainsKey(para.Id))
                                continue;
                        }
                        catch { }
                        if (para.ReadLevel <= 2)
                        {
                            try
                            {
                                // On a multi-axis device that has axes, a later-axis parameter
                                // goes on only when its first-axis parameter is already in
                                // primaryAxisParaIds; otherwise it is skipped. A first-axis
                                // parameter records its id. An exception in these checks lets the
                                // parameter through.
                                if ((device is IParaMultiAxisDevice) && ((device as IParaMultiAxisDevice).Axis.Length > 0) && (para is IAMultiAxisPara) && (para as IAMultiAxisPara).IsMultiAxis)
                                {
                                    if ((para as IAMultiAxisPara).IsFirstAxis == false)
                                    {
                                        IPara primaryPara = (device as IParaMultiAxisDevice).GetFirstAxisParaOf(para);
                                        if ((primaryPara != null) && (primaryAxisParaIds.Contains(primaryPara.Id)))
                                            goto pimaryAxisParaExists;
                                        else
                                            continue;
                                    }
                                    else
                                    {
                                        if (!primaryAxisParaIds.Contains(para.Id))
                                            primaryAxisParaIds.Add(para.Id);
                                    }
                                }
                            pimaryAxisParaExists:;
                            }
                            catch { }
                            // Inside Others, parameters are grouped by the text id of their native
                            // parent group. That subgroup is looked up with
                            // ADmObject.PathSeperator and created on first use.
                            ADmObject node = SearchGroupNode(otherGroup, para.Parent.TextId, ADmObject.PathSeperator);
                            if (node == null)
                            {
                                node = (device.ParaGroupFactory(para.Parent.TextId) as BParaGroup);
                                otherGroup.Add(node);
                            }
                            // Here the parameter is rebuilt from its native definition alone, with
                            // no view overrides. Each native sub parameter is copied by type. An
                            // unknown numerical type throws AViewException, which escapes to the
                            // outer catch and ends the whole call with null.
                            instance = device.ParameterFactory(para.Id, para.TextId, para.ReadLevel, para.WriteLevel, para.SaveGroups, para.ParaStream) as APara;
                            instance.IsInteractive = (para as APara).IsInteractive;
                            instance.IsProcessSuitable = (para as APara).IsProcessSuitable;
                            instance.Introduction = para.Introduction;
                            instance.Attributes = (para as APara).Attributes;
                            if (instance is IAMultiAxisPara && para is IAMultiAxisPara)
                                (instance as IAMultiAxisPara).DisplayAttributes = (para as IAMultiAxisPara).DisplayAttributes;
                            (node as BParaGroup).Add(instance);
                            foreach (ASubPara childOfPara in para.Childs)
                            {
                                ASubPara instanceChild = null;
                                int restLength = childOfPara.MaxStringLength;
                                ShowTypes showType = childOfPara.ShowType;
                                object min = childOfPara.OMin;
                                object max = childOfPara.OMax;
                                object def = childOfPara.ODefault;
                                string strdef = childOfPara.SDefault;
                                if (childOfPara.IsNumerical == true)
                                {
                                    // Native list sub parameters keep their native show type and
                                    // list texts. Boolean types take the texts in their
                                    // constructor.
                                    if (childOfPara.IsList)
                                    {
                                        string[] addTextList = childOfPara.RangeAsList;
                                        string[] addIntroList = childOfPara.RangeIntroAsList;
                                        if (childOfPara is BSubParaInt8)
                                        {
                                            instanceChild = new BSubParaInt8(childOfPara.Id, childOfPara.TextId, childOfPara.ShowType, Convert.ToSByte(min), Convert.ToSByte(max), Convert.ToSByte(def));
                                            (instanceChild as BSubParaInt8).SetValueText(addTextList);
                                            (instanceChild as BSubParaInt8).SetIntroText(addIntroList);
                                        }
                                        else if (childOfPara is BSubParaBool32)
                                            instanceChild = new BSubParaBool32(childOfPara.Id, childOfPara.TextId, Convert.ToBoolean(min), Convert.ToBoolean(max), Convert.ToBoolean(def), addTextList, addIntroList);
                                        else if (childOfPara is BSubParaBool16)
                                            instanceChild = new BSubParaBool16(childOfPara.Id, childOfPara.TextId, Convert.ToBoolean(min), Convert.ToBoolean(max), Convert.ToBoolean(def), addTextList, addIntroList);
                                        else if (childOfPara is BSubParaBool8)
                                            instanceChild = new BSubParaBool8(childOfPara.Id, childOfPara.TextId, Convert.ToBoolean(min), Convert.ToBoolean(max), Convert.ToBoolean(def), addTextList, addIntroList);
                                        else if (childOfPara is BSubParaInt16)
                                        {
                                            instanceChild = new BSubParaInt16(childOfPara.Id, childOfPara.TextId, childOfPara.ShowType, Convert.ToInt16(min), Convert.ToInt16(max), Convert.ToInt16(def));
                                            (instanceChild as BSubParaInt16).SetValueText(addTextList);
                                            (instanceChild as BSubParaInt16).SetIntroText(addIntroList);
                                        }
                                        else if (childOfPara is BSubParaInt32)
                                        {
                                            instanceChild = new BSubParaInt32(childOfPara.Id, childOfPara.TextId, childOfPara.ShowType, Convert.ToInt32(min), Convert.ToInt32(max), Convert.ToInt32(def));
                                            (instanceChild as BSubParaInt32).SetValueText(addTextList);
                                            (instanceChild as BSubParaInt32).SetIntroText(addIntroList);
                                        }
                                        else if (childOfPara is BSubParaInt64)
                                        {
                                            instanceChild = new BSubParaInt64(childOfPara.Id, childOfPara.TextId, childOfPara.ShowType, Convert.ToInt64(min), Convert.ToInt64(max), Convert.ToInt64(def));
                                            (instanceChild as BSubParaInt64).SetValueText(addTextList);
                                            (instanceChild as BSubParaInt64).SetIntroText(addIntroList);
                                        }

                                        else if (childOfPara is BSubParaUInt8)
                                        {
                                            instanceChild = new BSubParaUInt8(childOfPara.Id, childOfPara.TextId, childOfPara.ShowType, Convert.ToByte(min), Convert.ToByte(max), Convert.ToByte(def));
                                            (instanceChild as BSubParaUInt8).SetValueText(addTextList);
                                            (instanceChild as BSubParaUInt8).SetIntroText(addIntroList);
                                        }
                                        else if (childOfPara is BSubParaUInt16)
                                        {
                                            instanceChild = new BSubParaUInt16(childOfPara.Id, childOfPara.TextId, childOfPara.ShowType, Convert.ToUInt16(min), Convert.ToUInt16(max), Convert.ToUInt16(def));
                                            (instanceChild as BSubParaUInt16).SetValueText(addTextList);
                                            (instanceChild as BSubParaUInt16).SetIntroText(addIntroList);
                                        }
                                        else if (childOfPara is BSubParaUInt32)
                                        {
                                            instanceChild = new BSubParaUInt32(childOfPara.Id, childOfPara.TextId, childOfPara.ShowType, Convert.ToUInt32(min), Convert.ToUInt32(max), Convert.ToUInt32(def));
                                            (instanceChild as BSubParaUInt32).SetValueText(addTextList);
                                            (instanceChild as BSubParaUInt32).SetIntroText(addIntroList);
                                        }
                                        else if (childOfPara is BSubParaUInt64)
                                        {
                                            instanceChild = new BSubParaUInt64(childOfPara.Id, childOfPara.TextId, childOfPara.ShowType, Convert.ToUInt64(min), Convert.ToUInt64(max), Convert.ToUInt64(def));
                                            (instanceChild as BSubParaUInt64).SetValueText(addTextList);
                                            (instanceChild as BSubParaUInt64).SetIntroText(addIntroList);
                                        }

                                        else
                                            throw new AViewException(ExceptionClassification.ErrorByDesigner, Errors.UnknownDataType, childOfPara, childOfPara.TypeOf);
                                    }
                                    else if (childOfPara is BSubParaInt8)
                                    {
                                        instanceChild = new BSubParaInt8(childOfPara.Id, childOfPara.TextId, showType, childOfPara.BaseUnit, Convert.ToSByte(min), Convert.ToSByte(max), Convert.ToSByte(def));
                                    }
                                    else if (childOfPara is BSubParaInt16)
                                    {
                                        instanceChild = new BSubParaInt16(childOfPara.Id, childOfPara.TextId, showType, childOfPara.BaseUnit, Convert.ToInt16(min), Convert.ToInt16(max), Convert.ToInt16(def));
                                    }
                                    else if (childOfPara is BSubParaInt32)
                                    {
                                        instanceChild = new BSubParaInt32(childOfPara.Id, childOfPara.TextId, showType, childOfPara.BaseUnit, Convert.ToInt32(min), Convert.ToInt32(max), Convert.ToInt32(def));
                                    }
                                    else if (childOfPara is BSubParaUInt8)
                                    {
                                        instanceChild = new BSubParaUInt8(childOfPara.Id, childOfPara.TextId, showType, childOfPara.BaseUnit, Convert.ToByte(min), Convert.ToByte(max), Convert.ToByte(def));
                                    }
                                    else if (childOfPara is BSubParaUInt16)
                                    {
                                        instanceChild = new BSubParaUInt16(childOfPara.Id, childOfPara.TextId, showType, childOfPara.BaseUnit, Convert.ToUInt16(min), Convert.ToUInt16(max), Convert.ToUInt16(def));
                                    }
                                    else if (childOfPara is BSubParaUInt32)
                                    {
                                        instanceChild = new BSubParaUInt32(childOfPara.Id, childOfPara.TextId, showType, childOfPara.BaseUnit, Convert.ToUInt32(min), Convert.ToUInt32(max), Convert.ToUInt32(def));
                                    }
                                    else if (childOfPara is BSubParaFloat)
                                    {
                                        instanceChild = new BSubParaFloat(childOfPara.Id, childOfPara.TextId, childOfPara.BaseUnit, Convert.ToDouble(min), Convert.ToDouble(max), Convert.ToDouble(def));
                                    }
                                    else if (childOfPara is BSubParaInt64)
                                    {
                                        instanceChild = new BSubParaInt64(childOfPara.Id, childOfPara.TextId, showType, childOfPara.BaseUnit, Convert.ToInt64(min), Convert.ToInt64(max), Convert.ToInt64(def));
                                    }
                                    else if (childOfPara is BSubParaUInt64)
                                    {
                                        instanceChild = new BSubParaUInt64(childOfPara.Id, childOfPara.TextId, showType, childOfPara.BaseUnit, Convert.ToUInt64(min), Convert.ToUInt64(max), Convert.ToUInt64(def));
                                    }
                                    else
                                        throw new AViewException(ExceptionClassification.ErrorByDesigner, Errors.UnknownDataType, childOfPara, childOfPara.TypeOf);
                                }
                                else
                                {
                                    instanceChild = new BSubParaString(childOfPara.Id, childOfPara.TextId, restLength, strdef);

                                }
                                // Levels, bit texts and introduction are copied from each native
                                // sub parameter after construction, since the constructors do not
                                // take them.
                                instanceChild.ReadLevel = childOfPara.ReadLevel;
                                instanceChild.WriteLevel = childOfPara.WriteLevel;
                                instanceChild.BitIntros = childOfPara.BitIntros;
                                instanceChild.BitNames = childOfPara.BitNames;
                                instanceChild.Introduction = childOfPara.Introduction;
                                instance.Add(instanceChild);
                            }
                            try
                            {
                                // A stream failure for an Others parameter is only reported, and
                                // the instance stays in its group.
                                instance.EstablishNewStream(para.ParaStream);
                            }
                            catch (Exception exc)
                            {
                                BService.Instance.MessageCollection.AddWarning(exc);
                            }
                        }
                    }

                }

                // Once all parameters are placed, the set's nodes are ordered according to the
                // view. The Others group is then moved to the last position, so sorting cannot
                // move it.
                AParaDevice.SortNodes(set, content);
                if (hideOthers)
                    set.ChangeChildToFixedPosition(set.ChildCount - 1, otherGroup);
                //
                // Instanciation of signals
                // 

                BService.Instance.MessageCollection.AddLog("Instantiation of digital scope signals (view defined)", viewPath, RootPath);
                //
                // Searching the system signal list within the device datamodel
                //
                IDsSignals signalList = device.SearchFirst(typeof(IDsSignals)) as IDsSignals;
                //
                // Optimized access mechanism to the system signal list
                // Created hash tables to find the signal quickly by PId & SubPid and the signal type
                //
                if (signalList != null)
                    this.PreSortSignals(signalList);
                //
                // Taking the defined signal rows out of the view file 
                // and adding the signals to a signal folder of the destination group
                //
                foreach (TB_ParameterView.TB_GroupRow row in groupRows)
                {
                    try
                    {
                        // A group whose Hide value cannot be read is treated as visible. A group
                        // with no visible signal rows gets no signal folder.
                        if (row.Hide)
                            continue;
                    }
                    catch { }
                    List<TB_ParameterView.TB_SignalRow> signalRows = new List<TB_ParameterView.TB_SignalRow>();

                    foreach (TB_ParameterView.TB_SignalRow signalRow in row.GetTB_SignalRows())
                    {
                        if (signalRow.Hide)
                            continue;
                        signalRows.Add(signalRow);
                    }
                    if (signalRows.Count == 0)
                        continue;
                    //
                    // Searching the destinaltion group
                    //
                    string groupPath = row.ParentGroup;
                    if (groupPath.Length != 0)
                        groupPath += content.TB_Header[0].PathSeparator;
                    // The destination group is found or created the same way as for parameters.
                    // Each group with visible signals gets a new ASignalFolder.
                    BParaGroup destGroup = SearchGroupNode(set, groupPath + row.Name, content.TB_Header[0].PathSeparator) as BParaGroup;
                    if (destGroup == null)
                    {
                        destGroup = CreateGroupPath(set, row, content.TB_Header[0].PathSeparator, groupRows);
                    }
                    //
                    // creating the folder in the device data model
                    //
                    ASignalFolder folderInstance = new ASignalFolder(destGroup);
                    destGroup.Add(folderInstance);
                    //
                    // filling in the signals
                    //
                    int errorCounter = 0;
                    foreach (TB_ParameterView.TB_SignalRow signalRow in signalRows)
                    {
                        try
                        {
                            // The access level defaults to 2. A level in the signal row wins;
                            // otherwise a parameter signal takes its parameter's access level.
                            uint level = 2;
                            DsSignalTypes type = (DsSignalTypes)Enum.Parse(typeof(DsSignalTypes), signalRow.SignalType);
                            //
                            // Validation of parameter targets
                            //
                            IPara myPara = null;
                            ISubPara mySubPara = null;
                            if (type == DsSignalTypes.Parameter)
                            {
                                try
                                {
                                    // Parameter signals are looked up in the device's sets from
                                    // the last set down to index 0, and the first set holding both
                                    // parameter and sub id wins. A row whose target is found in no
                                    // set is skipped without a warning.
                                    for (int index = Convert.ToInt32(device.SetCount) - 1; index >= 0; index--)
                                    {
                                        myPara = device[Convert.ToUInt32(index)].Parameter(Convert.ToUInt32(signalRow.Id));
                                        if (myPara == null)
                                            continue;
                                        mySubPara = myPara[signalRow.SubId];
                                        if (mySubPara != null)
                                            break;
                                    }
                                    if ((myPara == null) || (mySubPara == null))
                                        continue;
                                }
                                catch
                                {
                                }
                            }
                            if (signalRow.IsLevel)
                            {
                                level = signalRow.Level;
                            }
                            else if (type == DsSignalTypes.Parameter)
                            {
                                level = myPara.AccessLevel;
                            }
                            ASignalObject signalInstance = null;

                            // A parameter signal wraps the found sub parameter directly. Other
                            // types come from SearchSignal, which throws when the id and sub id
                            // are missing for that type.
                            if (type == DsSignalTypes.Parameter)
                            {
                                signalInstance = new ASignalObject(mySubPara, false);
                                signalInstance.AccessLevel = level;
                            }
                            else
                            {
                                signalInstance = new ASignalObject(this.SearchSignal(signalRow.Id, signalRow.SubId, type), level, false);
                            }
                            if (signalRow.IsName)
                            {
                                signalInstance.textId = signalRow.Name;
                            }
                            if (signalRow.IsIntroduction)
                            {
                                signalInstance.introduction = signalRow.Introduction;
                            }
                            folderInstance.Add(signalInstance);
                            errorCounter = 0;
                        }
                        catch (Exception exc)
                        {
                            // Exceptions implementing IException are rethrown at once and end the
                            // call. Other exceptions are counted and reported with the row's name,
                            // id and sub id.
                            if (exc is IException)
                                throw exc;
                            if (errorCounter++ > 100)
                                throw new AException(ExceptionClassification.ErrorByDesigner, Errors.ToMuchUnsuitableViewSignalDefinitions, this, exc);
                            BService.Instance.MessageCollection.AddWarning(exc.Message, String.Format("Signal {0}-{1}[{2}]", signalRow.Name, signalRow.Id.ToString(), signalRow.SubId), folderInstance);
                        }
                    }
                }
                // The flag is set only after every step above has succeeded, just before the set
                // is returned.
                set.ViewInitialisationDone = true;
                return set;
            }
            catch (Exception exc)
            {
                BService.Instance.MessageCollection.AddWarning(exc);
                return null;
            }
        }



        /// <summary>Gives the device its view's tool buttons (a channel of devices without axes sets them on its own device type).</summary>
        protected virtual void SetToolButtons(IAParaDevice device, IGroupToolButton[] buttons)
        {
            ((IAParaMultiAxisViewDevice)device).Buttons = buttons;
        }

        public ulong SignalToKey(ISignal sig)
        {
            // Convert.ToUInt32 throws for a negative id or one too large for uint; PreSortSignals
            // swallows that and leaves the signal out.
            return SignalToKey(Convert.ToUInt32(sig.Id), Convert.ToUInt32(sig.SubId));
        }

        public ulong SignalToKey(uint Id, uint SubId)
        {
            // The id goes into the high 32 bits and the sub id into the low 32, so distinct pairs
            // never collide. Example: Id 5, SubId 3 gives 5 << 32 | 3 = 21474836483.
            return Convert.ToUInt64(Convert.ToUInt64(SubId) | (Convert.ToUInt64(Id) << 32));
        }

        public void PreSortSignals(IDsSignals list)
        {
            // All three dictionaries are rebuilt from scratch. Signals of other types are ignored.
            // Within one type, the first signal of a key wins, because a duplicate's Add throws
            // and is swallowed, as are ids that do not fit uint.
            scopeSignals = new Dictionary<ulong, ISignal>();
            parameterSignals = new Dictionary<ulong, ISignal>();
            iec61131Signals = new Dictionary<ulong, ISignal>();

            foreach (ISignal sig in list.Array)
            {
                try
                {
                    switch (sig.Type)
                    {
                        case DsSignalTypes.IEC61131:
                            iec61131Signals.Add(SignalToKey(sig), sig);
                            break;
                        case DsSignalTypes.Parameter:
                            parameterSignals.Add(SignalToKey(sig), sig);
                            break;
                        case DsSignalTypes.Scope:
                            scopeSignals.Add(SignalToKey(sig), sig);
                            break;
                    }
                }
                catch { }
            }
        }

        public ISignal SearchSignal(uint id, uint subId, DsSignalTypes type)
        {
            // A missing key, or dictionaries that were never filled, raise an exception naming id,
            // sub id and type, with the cause as inner exception. Types other than the three
            // return null.
            try
            {
                switch (type)
                {
                    case DsSignalTypes.IEC61131:
                        return iec61131Signals[SignalToKey(id, subId)];
                    case DsSignalTypes.Parameter:
                        return parameterSignals[SignalToKey(id, subId)];
                    case DsSignalTypes.Scope:
                        return scopeSignals[SignalToKey(id, subId)];
                    default:
                        return null;
                }
            }
            catch (Exception exc)
            {
                throw new Exception(String.Format("Scope signal {0}[{1}] of type \"{2}\" not found in signal list", id, subId, type), exc);
            }
        }
        public TB_ParameterView.TB_GroupRow SearchGroupRow(IParaGroup group, string seperator, TB_ParameterView.TB_GroupRow[] GroupRows)
        {
            // The group's path is taken relative to its parameter set and compared with each row's
            // ParentGroup plus separator plus Name. The first equal row is returned; null means no
            // row describes the group.
            string groupPath = group.PartialRootPath(typeof(IParaSet));
            foreach (TB_ParameterView.TB_GroupRow row in GroupRows)
            {
                string path = row.ParentGroup;
                if (path.Length != 0)
                    path += seperator;
                path += row.Name;
                if (path == groupPath)
                    return row;
            }
            return null;
        }

        public ADmObject SearchGroupNode(ADmObject node, string ParentGroupPath, string seperator)
        {
            // An empty path returns the node itself. Otherwise the node's RootPath and the
            // relative path are joined with the separator and resolved by ChildAtNamePath. Any
            // exception gives null, and so does a result that is not an ADmObject.
            if (ParentGroupPath.Length == 0)
                return node;
            string searchPath = node.RootPath + seperator + ParentGroupPath;
            try
            {
                return node.ChildAtNamePath(searchPath) as ADmObject;
            }
            catch { }
            return null;
        }

        public IAParaAxis CreateAxisPath(AParaSet set, TB_ParameterView.TB_GroupRow groupRow, string pathSeperator, TB_ParameterView.TB_GroupRow[] AllGroups)
        {
            // The axis goes under the row's parent path, which is created from the set when
            // missing. The axis is made by the nearest IParaMultiAxisDevice above that parent,
            // passing 0 and the group name, and gets the row's properties.
            ADmObject parent = null;
            if (groupRow.ParentGroup.Equals(""))
            {
                parent = set;
            }
            else
            {
                parent = SearchGroupNode(set, groupRow.ParentGroup, pathSeperator);
                if (parent == null)
                {
                    // A missing parent path is created name by name by the string overload, which
                    // reuses any groups that already exist along it.
                    parent = CreateGroupPath(set, groupRow.ParentGroup, pathSeperator, AllGroups);
                }
            }
            IAParaAxis axis = (parent.SearchBackward(typeof(IParaMultiAxisDevice)) as IAParaMultiAxisViewDevice).ParaAxisFactory(0, groupRow.Name);
            parent.Add(axis);
            SetAxisProperties(groupRow, axis);
            return axis;
        }

        public BParaGroup CreateGroupPath(AParaSet set, TB_ParameterView.TB_GroupRow groupRow, string pathSeperator, TB_ParameterView.TB_GroupRow[] AllGroups)
        {
            // The parent is handled as in CreateAxisPath, but a plain group is made through the
            // device's group factory. A new group is always added here, so callers search first to
            // avoid a duplicate.
            ADmObject parent = null;
            if (groupRow.ParentGroup.Equals(""))
            {
                parent = set;
            }
            else
            {
                parent = SearchGroupNode(set, groupRow.ParentGroup, pathSeperator);
                if (parent == null)
                {
                    parent = CreateGroupPath(set, groupRow.ParentGroup, pathSeperator, AllGroups);
                }
            }
            BParaGroup group = ((set.SearchBackward(typeof(IParaDevice)) as IAParaDevice).ParaGroupFactory(groupRow.Name) as BParaGroup);
            parent.Add(group);
            SetGroupProperties(groupRow, group);
            return group as BParaGroup;
        }

        public BParaGroup CreateGroupPath(AParaSet set, string groupPath, string pathSeperator, TB_ParameterView.TB_GroupRow[] AllGroups)
        {
            // The path is walked one name at a time from the set, reusing existing BParaGroup
            // children and creating missing ones. Empty parts are dropped, so "A//B" with
            // separator "/" yields A, then B.
            ADmObject parent = set;
            string[] groupNodePath = groupPath.Split(new string[] { pathSeperator }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string groupName in groupNodePath)
            {
                ADmObject node = SearchGroupNode(parent, groupName, pathSeperator) as BParaGroup;
                if (node == null)
                {
                    node = CreateGroup(groupName, parent, pathSeperator, AllGroups);
                }
                parent = node;
            }
            return parent as BParaGroup;
        }

        public BParaGroup CreateGroup(string groupName, ADmObject Parent, string pathSeperator, TB_ParameterView.TB_GroupRow[] AllGroups)
        {
            // At the top level of a multi-axis view, the new group is an AParaNoneAxis; elsewhere
            // it comes from the device's group factory. It is added before SearchGroupRow runs,
            // since that search compares the group's path within the set. Properties are copied
            // only when a view row has that path.
            BParaGroup instance = null;
            if ((Parent is IParaSet) && (this.isMultiAxisView == true))
                instance = new AParaNoneAxis(groupName);
            else
                instance = ((Parent.SearchBackward(typeof(IParaDevice)) as IAParaDevice).ParaGroupFactory(groupName) as BParaGroup);
            Parent.Add(instance);
            TB_ParameterView.TB_GroupRow groupRow = SearchGroupRow(instance, pathSeperator, AllGroups);
            if (groupRow != null)
            {
                SetGroupProperties(groupRow, instance);
            }
            return instance;
        }

        public void SetGroupProperties(TB_ParameterView.TB_GroupRow gRow, BParaGroup group)
        {
            // An invalid Guid or icon text throws to the caller. An empty IconOpened leaves the
            // icon unchanged. Only a HelpId read failure is ignored.
            group.Guid = new Guid(gRow.Guid);
            group.Introduction = gRow.Introduction;
            group.DialogGuid = gRow.DialogGuid;
            if (gRow.IconOpened != "")
            {
                MemoryStream ms = new MemoryStream(Tools.ConvertHexStringToByteArray(gRow.IconOpened));
                group.Icon = Image.FromStream(ms);
            }
            try
            {
                group.HelpId = gRow.HelpId;
            }
            catch { }
        }

        public void SetAxisProperties(TB_ParameterView.TB_GroupRow gRow, IAParaAxis axis)
        {
            // Unlike SetGroupProperties, failures are caught and reported as errors on the axis,
            // and no icon is copied. A failure part way through leaves the properties set before
            // it in place.
            try
            {
                axis.Guid = new Guid(gRow.Guid);
                axis.Introduction = gRow.Introduction;
                axis.DialogGuid = gRow.DialogGuid;
                try
                {
                    axis.HelpId = gRow.HelpId;
                }
                catch { }
            }
            catch (Exception exc)
            {
                BService.Instance.MessageCollection.AddError(exc.Message, axis);
            }
        }
    }
}
