/*
 * Validates the content of a TB_ParameterView dataset and reports what it finds. It walks tool
 * buttons, groups, parameters, signals, sub-parameters, value substitution text lists and bit text
 * lists, counting errors and warnings, and sends each finding to
 * BService.Instance.MessageCollection. With throwIfError set, the first finding is instead thrown
 * as an Exception whose message is the error text and its context on a new line. CheckView(view)
 * and CheckView(view, throwIfError) delegate to the four-argument overload and then log a summary;
 * CheckViewPartial runs its own set of checks and logs its own summary. The GetAbsolutePath and
 * IsRelated overloads walk parent group links through a Guid-to-group dictionary, and the checks
 * use GetAbsolutePath to describe where a fault is.
 */
using System;
using System.Collections.Generic;


using System.Xml.Serialization;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;

using Vendor.DriveServiceTool.BaseTools;

namespace Vendor.DriveServiceTool.Abstracts
{
    public abstract partial class AParaDevice : ADmComObject, IxLoaderDevice
    {
        /// <summary>
        /// Checks a view for different faults. If a fault is found an exception is thrown up.
        /// </summary>
        /// <param name="view">Corresponding view</param>
        /// <returns>True if no errors were occured.</returns>
        public static bool CheckViewPartial(TB_ParameterView view, bool throwIfError)
        {
            // Both counters feed the summary message at the end, but only Errors decides the
            // return value.
            int Errors = 0;
            int Warnings = 0;

            // The view name and comment come from the first header row, so the view must hold at
            // least one TB_Header row or this indexing throws before any check runs.
            BService.Instance.MessageCollection.AddLog(Resource1.Text_CheckingViewContentPartial, view.TB_Header[0].ViewName, view.TB_Header[0].Comment);

            // Each tool button of the first device row must carry a parseable group Guid that
            // names a group of that device or the view header itself.
            foreach (TB_ParameterView.TB_ToolButtonRow tbr in view.TB_Device[0].GetTB_ToolButtonRows())
            {
                try
                {
                    bool hide = false;

                    // If reading Hide throws, the catch writes false into it, so besides checking,
                    // this pass fills a missing Hide value with a default and changes the view.
                    try
                    {
                        hide = tbr.Hide;
                    }
                    catch
                    {
                        tbr.Hide = hide;
                    }

                    Guid groupGuid = Guid.Empty;
                    try
                    {                        
                        // The Guid constructor throws for a null or malformed string; any such
                        // failure is reported as a button without a group, and continue skips the
                        // group lookup for that button.
                        groupGuid = new Guid(tbr.GroupGuid);
                    }
                    catch
                    {
                        String error = Resource1.Error_ToolButtonWithoutGroup;
                        String info = tbr.Text;
                        if (throwIfError)
                            throw (new Exception(string.Format("{0}{1}{2}", error, System.Environment.NewLine, info)));
                        else
                            BService.Instance.MessageCollection.AddError(error, info, Resource1.Location_ViewContentChecker);
                        Errors++;
                        continue;
                    }

                    bool found = false;
                    // Each group Guid is parsed again on every button; one unparseable group Guid
                    // throws here, lands in the outer catch and is counted as an error for every
                    // button that reaches this scan.
                    foreach (TB_ParameterView.TB_GroupRow gr in view.TB_Device[0].GetTB_GroupRows())
                    {
                        if (groupGuid == new Guid(gr.Guid))
                        {
                            found = true;
                            break;
                        }
                    }

                    // A button may point at the view header's Guid instead of a group, which is
                    // accepted even though no group row has that Guid.
                    if (!found && groupGuid != new Guid(view.TB_Header[0].Guid))
                    {
                        string error = Resource1.Error_ToolButtonGroupInvalid;
                        String info = tbr.Text;
                        if (throwIfError)
                            throw (new Exception(string.Format("{0}{1}{2}", error, System.Environment.NewLine, info)));
                        else
                            BService.Instance.MessageCollection.AddError(error, info, Resource1.Location_ViewContentChecker);
                        Errors++;
                    }
                }
                catch (Exception e)
                {
                    // A bare throw keeps the original exception, so with throwIfError the first
                    // fault of any kind ends the whole check.
                    if (throwIfError)
                        throw;

                    BService.Instance.MessageCollection.AddError(e);
                    Errors++;
                    continue;
                }
            }

            // Groups keyed by parsed Guid; rows with an invalid Guid are left out and, for a
            // duplicate Guid, only the first row is kept, so the later name, parameter and signal
            // checks see each Guid once.
            Dictionary<Guid, TB_ParameterView.TB_GroupRow> groups = new Dictionary<Guid, TB_ParameterView.TB_GroupRow>();
            foreach (TB_ParameterView.TB_GroupRow r in view.TB_Device[0].GetTB_GroupRows())
            {
                bool hide = false;

                try
                {
                    // Same default-filling of a missing Hide value as for tool buttons.
                    hide = r.Hide;
                }
                catch
                {
                    r.Hide = hide;
                }

                Guid guid = System.Guid.Empty;

                try
                {
                    guid = new System.Guid(r.Guid);
                }
                catch
                {
                    String error = Resource1.Error_GroupGuidInvalid;
                    String info = AParaDevice.GetAbsolutePath(r);

                    if (throwIfError)
                        throw (new Exception(string.Format("{0}{1}{2}", error, System.Environment.NewLine, info)));
                    else
                        BService.Instance.MessageCollection.AddError(error, info, Resource1.Location_ViewContentChecker);
                    Errors++;
                    continue;
                }

                try
                {
                    // Dictionary.Add throws on a key already present, which is how a reused group
                    // Guid is detected; the message location is the path of the group stored first
                    // under that Guid.
                    groups.Add(guid, r);
                }
                catch
                {
                    String error = Resource1.Error_GroupGuidMultipleUsed;
                    String info = AParaDevice.GetAbsolutePath(r);

                    if (throwIfError)
                        throw (new Exception(string.Format("{0}{1}{2}", error, System.Environment.NewLine, info)));
                    else
                        BService.Instance.MessageCollection.AddError(error, info, AParaDevice.GetAbsolutePath(groups[guid]));
                    Errors++;
                }
            }

            // Every stored group is compared with every other by Name and ParentGroup, so two
            // namesakes A and B under one parent give two errors: A is reported on its outer pass
            // when it meets B, and B on its pass when it meets A.
            foreach (TB_ParameterView.TB_GroupRow tr in groups.Values)
            {
                bool fault = false;
                foreach (TB_ParameterView.TB_GroupRow trNew in groups.Values)
                {
                    if (trNew.Guid != tr.Guid && tr.Name == trNew.Name && tr.ParentGroup == trNew.ParentGroup)
                    {
                        // The first match for a group raises an error and sets fault, so a group
                        // with one or more namesakes under the same parent is reported once.
                        if (!fault)
                        {
                            String error = Resource1.Error_GroupExistingTwice;
                            String info = AParaDevice.GetAbsolutePath(tr);
                            if (throwIfError)
                                throw (new Exception(string.Format("{0}{1}{2}", error, System.Environment.NewLine, info)));
                            else
                                BService.Instance.MessageCollection.AddError(error, info, Resource1.Location_ViewContentChecker);
                            Errors++;
                            fault = true;
                        }
                        else
                            fault = true;
                    }
                }
            }

            foreach (TB_ParameterView.TB_GroupRow r in groups.Values)
            {
                // Parameter Ids only need to be unique inside one group; a fresh dictionary per
                // group means the same Id in two different groups is not flagged.
                Dictionary<uint, TB_ParameterView.TB_ParameterRow> pars = new Dictionary<uint, TB_ParameterView.TB_ParameterRow>();
                foreach (TB_ParameterView.TB_ParameterRow pr in r.GetTB_ParameterRows())
                {
                    try
                    {
                        // A duplicate Id makes Add throw, and the error names the parameter's path
                        // with the group path as location.
                        pars.Add(pr.Id, pr);
                    }
                    catch
                    {
                        string error = string.Format("Multiple entry of parameter \"{0}-{1}\" in one group", pr.Id, pr.Name);
                        String info = AParaDevice.GetAbsolutePath(pr);

                        if (throwIfError)
                            throw (new Exception(string.Format("{0}{1}{2}", error, System.Environment.NewLine, info)));
                        else
                            BService.Instance.MessageCollection.AddError(error, info, AParaDevice.GetAbsolutePath(r));
                        Errors++;
                   }
                }
            }

            foreach (TB_ParameterView.TB_GroupRow r in groups.Values)
            {
                Dictionary<ulong, TB_ParameterView.TB_SignalRow> signals = new Dictionary<ulong, TB_ParameterView.TB_SignalRow>();
                foreach (TB_ParameterView.TB_SignalRow sr in r.GetTB_SignalRows())
                {
                    try
                    {
                        // The key packs Id and SubId into one 64-bit value as Id * 2^32 + SubId;
                        // for example Id 3 and SubId 5 give 3 * 4294967296 + 5 = 12884901893, so
                        // while both fit in 32 bits, distinct pairs get distinct keys and only a
                        // repeated pair makes Add throw.
                        signals.Add((Convert.ToUInt64(sr.Id)) * ((Convert.ToUInt64(uint.MaxValue) + 1)) + sr.SubId, sr);
                    }
                    catch
                    {
                        string error = string.Format("Multiple entry of signal \"{0}-{1}\" in one group", sr.Id, sr.Name);
                        String info = AParaDevice.GetAbsolutePath(sr);

                        if (throwIfError)
                            throw (new Exception(string.Format("{0}{1}{2}", error, System.Environment.NewLine, info)));
                        else
                            BService.Instance.MessageCollection.AddError(error, info, AParaDevice.GetAbsolutePath(r));
                        Errors++;
                    }
                }
            }

            // Walks every parameter row of the table, not only those under valid groups, and only
            // fills a missing Hide with false; a failing write is swallowed and nothing is
            // counted.
            foreach (TB_ParameterView.TB_ParameterRow r in view.TB_Parameter.Rows)
            {
                bool hide = false;

                try
                {
                    hide = r.Hide;
                }
                catch
                {
                    try
                    {
                        r.Hide = hide;
                    }
                    catch { }
                }
            }

            // Same Hide default-filling for every signal row, again without counting anything.
            foreach (TB_ParameterView.TB_SignalRow r in view.TB_Signal.Rows)
            {
                bool hide = false;

                try
                {
                    hide = r.Hide;
                }
                catch
                {
                    try
                    {
                        r.Hide = hide;
                    }
                    catch { }
                }
            }

            // Summary with both counts; the method returns true only when no error was counted.
            BService.Instance.MessageCollection.AddInformation(string.Format(Resource1.Text_ViewCheckResult, Errors, Warnings), view.TB_Header[0].ViewName, view.TB_Header[0].Comment);
            return (Errors == 0);
        }

         /// <summary>
        /// Checks a view for different faults. If a fault is found an exception is thrown up.
        /// </summary>
        public static bool CheckView(TB_ParameterView view)
        { 
            // Delegates with throwIfError false, so every fault is logged and counted instead of
            // thrown.
            return CheckView(view, false);
        }

        /// <summary>
        /// Returns all parents of one parameter as one text line
        /// </summary>
        /// <param name="row"></param>
        /// <returns>All parents in one text line seperated by ADmObject.PathSeperator</returns>
        public static String GetAbsolutePath(TB_ParameterView.TB_GroupRow row)
        {
            // The path starts with the group's own name and gets one parent prefix per level; a
            // top-level group, whose ParentGroup is empty, returns just its name.
            string res = row.Name;
            if (row.ParentGroup != "")
            {
                try
                {
                    Dictionary<Guid, TB_ParameterView.TB_GroupRow> groups = new Dictionary<Guid, TB_ParameterView.TB_GroupRow>();
                    // The as-cast yields null when the row's dataset is not a TB_ParameterView;
                    // the foreach then throws, the catch logs a warning, and only the row's name
                    // is returned.
                    TB_ParameterView view = row.Table.DataSet as TB_ParameterView;

                    // Uses all rows of the TB_Group table, while IsRelated uses only the first
                    // device's groups; rows with an unparseable or repeated Guid are skipped
                    // silently, the first of a repeat being kept.
                    foreach (TB_ParameterView.TB_GroupRow r in view.TB_Group)
                    {
                        try
                        {
                            Guid guid = new Guid(r.Guid);
                            groups.Add(guid, r);
                        }
                        catch { }
                    }

                    TB_ParameterView.TB_GroupRow parent = row;
                    // Each step prefixes the ParentGroup text and moves to the row found by
                    // ParentGroupGuid, until a row with an empty ParentGroup; for Speed under
                    // Motor under Drive the result is Drive, Motor and Speed joined by
                    // PathSeperator.
                    while (parent.ParentGroup != "")
                    {
                        res = parent.ParentGroup + AParaDevice.PathSeperator + res;
                        // If the parent Guid is malformed or not in the dictionary, this throws, a
                        // warning is logged and the partly built path is returned.
                        parent = groups[new Guid(parent.ParentGroupGuid)];
                    }
                }
                catch (Exception ex)
                {
                    BService.Instance.MessageCollection.AddWarning(ex);
                }
            }

            return res;
        }

        /// <summary>
        /// Tells whether relatedGroupGuid names an ancestor of the group; the group's own Guid is
        /// not compared, so a group is not related to itself here, and the row-based overloads
        /// check their own group first.
        /// </summary>
        public static bool IsRelated(TB_ParameterView.TB_GroupRow row, System.Guid relatedGroupGuid)
        {
            string res = row.Name;
            if (row.ParentGroup != "")
            {
                try
                {
                    Dictionary<Guid, TB_ParameterView.TB_GroupRow> groups = new Dictionary<Guid, TB_ParameterView.TB_GroupRow>();
                    TB_ParameterView view = row.Table.DataSet as TB_ParameterView;

                    // Only groups of the first device row are indexed, so a parent outside that
                    // device makes the lookup below throw and the method returns false after a
                    // warning.
                    foreach (TB_ParameterView.TB_GroupRow r in view.TB_Device[0].GetTB_GroupRows())
                    {
                        try
                        {
                            Guid guid = new Guid(r.Guid);
                            groups.Add(guid, r);
                        }
                        catch { }
                    }

                    TB_ParameterView.TB_GroupRow parent = row;
                    while (parent.ParentGroup != "")
                    {
                        // Returns true at the first ancestor that matches; reaching a top-level
                        // group without a match falls through to false.
                        if (new Guid(parent.ParentGroupGuid) == relatedGroupGuid)
                            return true;

                        parent = groups[new Guid(parent.ParentGroupGuid)];
                    }
                }
                catch (Exception ex)
                {
                    BService.Instance.MessageCollection.AddWarning(ex);
                }
            }

            return false;
        }

        public static String GetAbsolutePath(TB_ParameterView.TB_ParameterRow row)
        {
            // A parameter's path is its group's path plus its own name.
            return GetAbsolutePath(row.TB_GroupRow) + PathSeperator + row.Name;
        }

        public static bool IsRelated(TB_ParameterView.TB_ParameterRow row, System.Guid relatedGroupGuid)
        {
            // A parameter is related when its own group matches or, through the group overload,
            // any ancestor of that group does.
            if (new Guid(row.TB_GroupRow.Guid) == relatedGroupGuid)
                return true;

            return IsRelated(row.TB_GroupRow, relatedGroupGuid);
        }

        public static String GetAbsolutePath(TB_ParameterView.TB_SignalRow row)
        {
            // A signal's path is built like a parameter's: group path plus its own name.
            return GetAbsolutePath(row.TB_GroupRow) + PathSeperator + row.Name;
        }

        public static bool IsRelated(TB_ParameterView.TB_SignalRow row, System.Guid relatedGroupGuid)
        {
            // Same rule as for parameters: own group first, then its ancestors.
            if (new Guid(row.TB_GroupRow.Guid) == relatedGroupGuid)
                return true;

            return IsRelated(row.TB_GroupRow, relatedGroupGuid);
        }

        public static String GetAbsolutePath(TB_ParameterView.TB_SubParameterRow row)
        {
            // Appends the parent parameter Id and the sub-parameter name in brackets after the
            // parameter's path, for example path[12 - Gain].
            return String.Format("{0}[{1} - {2}]", GetAbsolutePath(row.TB_ParameterRow), row.TB_Parameter_Id, row.Name);
        }

        public static bool IsRelated(TB_ParameterView.TB_SubParameterRow row, System.Guid relatedGroupGuid)
        {
            // A sub-parameter is related exactly when its parent parameter is.
            return IsRelated(row.TB_ParameterRow, relatedGroupGuid);
        }
 
        /// <summary>
        /// Checks a view for different faults. If a fault is found an exception is thrown up.
        /// </summary>
        /// <param name="view">Corresponding view</param>
        /// <returns>True if no errors were occured.</returns>
        public static bool CheckView(TB_ParameterView view, bool throwIfError)
        {
            // The four-argument overload logs no summary, so this wrapper adds it; callers using
            // that overload directly must report the counts themselves.
            int Errors;
            int Warnings;

            bool retValue = CheckView(view, throwIfError, out Errors, out Warnings);

            BService.Instance.MessageCollection.AddInformation(string.Format(Resource1.Text_ViewCheckResult, Errors, Warnings), view.TB_Header[0].ViewName, view.TB_Header[0].Comment);
            return retValue;
        }

        /// <summary>
        /// Checks a view for different faults. If a fault is found an exception is thrown up.
        /// </summary>
        /// <param name="view">Corresponding view</param>
        /// <param name="throwIfError">Flag to switch on throwing of an exception</param>
        /// <param name="Errors">out value containing the number of found faults</param>
        /// <param name="Warnings">out value containing the number of found warnings</param>
        /// <returns>True if no errors were occured.</returns>
        public static bool CheckView(TB_ParameterView view, bool throwIfError, out int Errors, out int Warnings)
        {
            // Checks run in a fixed order: sub-parameter text list references, tool button groups,
            // substitution text group links, unused and duplicate texts in substitution and bit
            // text lists, group Guids and names, and finally gaps in substitution values.
            Errors = 0;
            Warnings = 0;

            BService.Instance.MessageCollection.AddLog(Resource1.Text_CheckingViewContent, view.TB_Header[0].ViewName, view.TB_Header[0].Comment);

            // A sub-parameter whose parent parameter is null or cannot be read is skipped without
            // being counted.
            foreach (TB_ParameterView.TB_SubParameterRow r in view.TB_SubParameter)
            {
                try
                {
                    if (r.TB_ParameterRow == null)
                        continue;
                }
                catch
                {
                    continue;
                }

                try
                {
                    // Enum.Parse throws for a ShowType that names no ShowTypes member, which the
                    // catch counts as an error; only TextList sub-parameters must have a
                    // ValueSubstitutionKey matching a substitution list key of the device.
                    if (((ShowTypes)System.Enum.Parse(typeof(ShowTypes), r.ShowType)) == ShowTypes.TextList)
                    {
                        bool found = false;
                        foreach (TB_ParameterView.TB_ValueSubstitutionTextEntryRow er in view.TB_Device[0].GetTB_ValueSubstitutionTextEntryRows())
                        {
                            if (r.ValueSubstitutionKey == er.Key)
                            {
                                found = true;
                                break;
                            }
                        }

                        if (!found)
                        {
                            String error = Resource1.Error_SubstListOfParaDoesnotExist;
                            // The error context is the sub-parameter path, built from its
                            // parameter, group and ancestor groups.
                            String info = AParaDevice.GetAbsolutePath(r);

                            if (throwIfError)
                                throw (new Exception(string.Format("{0}{1}{2}", error, System.Environment.NewLine, info)));
                            else
                                BService.Instance.MessageCollection.AddError(error, info, Resource1.Location_ViewContentChecker);
                            Errors++;
                        }
                    }
                }
                catch (Exception e)
                {
                    if (throwIfError)
                        throw;

                    BService.Instance.MessageCollection.AddError(e);
                    Errors++;
                    continue;
                }
            }

            // Same group check for tool buttons as in CheckViewPartial, except that buttons
            // without a device row are skipped and Hide values are left alone.
            foreach (TB_ParameterView.TB_ToolButtonRow tbr in view.TB_Device[0].GetTB_ToolButtonRows())
            {
                try
                {
                    // The row relation getter can throw as well as return null; both cases skip
                    // the button.
                    if (tbr.TB_DeviceRow == null)
                        continue;
                }
                catch
                {
                    continue;
                }

                try
                {
                    Guid groupGuid = Guid.Empty;

                    try
                    {
                        groupGuid = new Guid(tbr.GroupGuid);
                    }
                    catch
                    {
                        String error = Resource1.Error_ToolButtonWithoutGroup;
                        String info = tbr.Text;

                        if (throwIfError)
                            throw (new Exception(string.Format("{0}{1}{2}", error, System.Environment.NewLine, info)));
                        else
                            BService.Instance.MessageCollection.AddError(error, info, Resource1.Location_ViewContentChecker);
                        Errors++;
                        continue;
                    }

                    bool found = false;
                    foreach (TB_ParameterView.TB_GroupRow gr in view.TB_Device[0].GetTB_GroupRows())
                    {
                        if (groupGuid == new Guid(gr.Guid))
                        {
                            found = true;
                            break;
                        }
                    }

                    if (!found && groupGuid != new Guid(view.TB_Header[0].Guid))
                    {
                        string error = Resource1.Error_ToolButtonGroupInvalid;
                        string info = tbr.Text;
                        if (throwIfError)
                            throw (new Exception(string.Format("{0}{1}{2}", error, System.Environment.NewLine, info)));
                        else
                            BService.Instance.MessageCollection.AddError(error, info, Resource1.Location_ViewContentChecker);
                        Errors++;
                    }
                }
                catch (Exception e)
                {
                    if (throwIfError)
                        throw;

                    BService.Instance.MessageCollection.AddError(e);
                    Errors++;
                    continue;
                }
            }

            // Walks every substitution text row of the table; rows not attached to a substitution
            // list are skipped.
            foreach (TB_ParameterView.TB_ValueSubstitutionTextRow vr in view.TB_ValueSubstitutionText)
            {
                try
                {
                    if (vr.TB_ValueSubstitutionTextEntryRow == null)
                        continue;
                }
                catch
                {
                    continue;
                }

                try
                {
                    Guid groupGuid = Guid.Empty;

                    try
                    {
                        // An empty GroupGuid means the text is bound to no group and needs no
                        // check.
                        if (vr.GroupGuid.Length == 0)
                            continue;

                        groupGuid = new Guid(vr.GroupGuid);
                        // A Guid equal to Guid.Empty is rewritten to an empty string in the row
                        // and skipped, so this check also changes the view.
                        if (groupGuid == Guid.Empty)
                        {
                            vr.GroupGuid = "";
                            continue;
                        }
                    }
                    catch
                    {
                        // An unparseable GroupGuid is skipped silently and is neither reported nor
                        // counted.
                        continue;
                    }

                    bool found = false;
                    foreach (TB_ParameterView.TB_GroupRow gr in view.TB_Device[0].GetTB_GroupRows())
                    {
                        if (groupGuid == new Guid(gr.Guid))
                        {
                            found = true;
                            break;
                        }
                    }

                    // As for tool buttons, the view header's Guid counts as a valid target even
                    // though no group row carries it.
                    if (!found && groupGuid != new Guid(view.TB_Header[0].Guid))
                    {
                        string error = Resource1.Error_SubstWithoutCorrespondingGroup;
                        // The context shows the list key, the value in brackets and the short
                        // text, to locate the entry.
                        string info = string.Format("{0} - [{1}] - {2}", vr.TB_ValueSubstitutionTextEntryRow.Key, vr.Value, vr.ShortText);
                        if (throwIfError)
                            throw (new Exception(string.Format("{0}{1}{2}", error, System.Environment.NewLine, info)));
                        else
                            BService.Instance.MessageCollection.AddError(error, info, Resource1.Location_ViewContentChecker);
                        Errors++;
                    }
                }
                catch (Exception e)
                {
                    if (throwIfError)
                        throw;

                    BService.Instance.MessageCollection.AddError(e);
                    Errors++;
                    continue;
                }
            }

            foreach (TB_ParameterView.TB_ValueSubstitutionTextEntryRow er in view.TB_Device[0].GetTB_ValueSubstitutionTextEntryRows())
            {
                try
                {
                    if (er.TB_DeviceRow == null)
                        continue;
                }
                catch
                {
                    continue;
                }

                // Short texts only need to be unique within one list; the dictionary is rebuilt
                // per list, so the same text in two lists is allowed.
                Dictionary<string, TB_ParameterView.TB_ValueSubstitutionTextRow> vts = new Dictionary<string, TB_ParameterView.TB_ValueSubstitutionTextRow>();

                try
                {
                    // A list for which SearchSubParameterLinks finds no links raises only a
                    // warning, which does not change the return value.
                    if (SearchSubParameterLinks(er.Key, view).Length == 0)
                    {
                        BService.Instance.MessageCollection.AddWarning(Resource1.Warning_SubstNoUsed, er.Key, Resource1.Location_ViewContentChecker);
                        Warnings++;
                    }

                    foreach (TB_ParameterView.TB_ValueSubstitutionTextRow ver in er.GetTB_ValueSubstitutionTextRows())
                    {
                        try
                        {
                            // A repeated ShortText makes Add throw; the error names the list and
                            // puts the offending text in the location field.
                            vts.Add(ver.ShortText, ver);
                        }
                        catch
                        {
                            string error = "Value substitution text used twice in one list";
                            string info = string.Format("Text list = \"{0}\"", er.Key);
                            if (throwIfError)
                                throw (new Exception(string.Format("{0}{1}{2}", error, System.Environment.NewLine, info)));
                            else
                                BService.Instance.MessageCollection.AddError(error, info, string.Format("text = \"{0}\"", ver.ShortText));
                            Errors++;
                        }
                    }
                }
                catch (Exception e)
                {
                    if (throwIfError)
                        throw;

                    BService.Instance.MessageCollection.AddError(e);
                    Errors++;
                    continue;
                }
            }

            foreach (TB_ParameterView.TB_BitTextEntryRow er in view.TB_Device[0].GetTB_BitTextEntryRows())
            {
                try
                {
                    if (er.TB_DeviceRow == null)
                        continue;
                }
                catch
                {
                    continue;
                }

                Dictionary<string, TB_ParameterView.TB_BitTextRow> vts = new Dictionary<string, TB_ParameterView.TB_BitTextRow>();

                try
                {
                    // Bit text lists get the same unused-list warning, based on
                    // SearchSubParameterBitTextLinks.
                    if (SearchSubParameterBitTextLinks(er.Key, view).Length == 0)
                    {
                        BService.Instance.MessageCollection.AddWarning(Resource1.Warning_SubstNoUsed, er.Key, Resource1.Location_ViewContentChecker);
                        Warnings++;
                    }

                    foreach (TB_ParameterView.TB_BitTextRow ver in er.GetTB_BitTextRows())
                    {
                        try
                        {
                            // Duplicate short texts within one bit text list are detected the same
                            // way as for substitution lists.
                            vts.Add(ver.ShortText, ver);
                        }
                        catch
                        {
                            string error = "Bit text used twice in one list";
                            string info = string.Format("Text list = \"{0}\"", er.Key);
                            if (throwIfError)
                                throw (new Exception(string.Format("{0}{1}{2}", error, System.Environment.NewLine, info)));
                            else
                                BService.Instance.MessageCollection.AddError(error, info, string.Format("text = \"{0}\"", ver.ShortText));
                            Errors++;
                        }
                    }
                }
                catch (Exception e)
                {
                    if (throwIfError)
                        throw;

                    BService.Instance.MessageCollection.AddError(e);
                    Errors++;
                    continue;
                }
            }

            // Group Guid validation as in CheckViewPartial, except that a repeated Guid is
            // described by the group's name rather than its path.
            Dictionary<Guid, TB_ParameterView.TB_GroupRow> groups = new Dictionary<Guid, TB_ParameterView.TB_GroupRow>();
            foreach (TB_ParameterView.TB_GroupRow r in view.TB_Device[0].GetTB_GroupRows())
            {
                Guid guid = Guid.Empty;

                try
                {
                    guid = new Guid(r.Guid);
                }
                catch
                {
                    String error = Resource1.Error_GroupGuidInvalid;
                    String info = AParaDevice.GetAbsolutePath(r);

                    if (throwIfError)
                        throw (new Exception(string.Format("{0}{1}{2}", error, System.Environment.NewLine, info)));
                    else
                        BService.Instance.MessageCollection.AddError(error, info, Resource1.Location_ViewContentChecker);
                    Errors++;
                    continue;
                }

                try
                {
                    groups.Add(guid, r);
                }
                catch
                {
                    String error = Resource1.Error_GroupGuidMultipleUsed;
                    String info = r.Name;

                    if (throwIfError)
                        throw (new Exception(string.Format("{0}{1}{2}", error, System.Environment.NewLine, info)));
                    else
                        BService.Instance.MessageCollection.AddError(error, info, AParaDevice.GetAbsolutePath(groups[guid]));
                    Errors++;
                }
            }

            foreach (TB_ParameterView.TB_GroupRow tr in groups.Values)
            {
                bool fault = false;
                foreach (TB_ParameterView.TB_GroupRow trNew in groups.Values)
                {
                    // Beyond matching Name and ParentGroup, two groups must also yield the same
                    // absolute path before they count as a duplicate.
                    if (trNew.Guid != tr.Guid && tr.Name == trNew.Name && tr.ParentGroup == trNew.ParentGroup &&
                        GetAbsolutePath(tr) == GetAbsolutePath(trNew))
                    {
                        // Here the error is raised on the first match and fault is then set, so
                        // each group is reported once, as in CheckViewPartial.
                        if (fault == false)
                        {
                            String error = Resource1.Error_GroupExistingTwice;
                            String info = AParaDevice.GetAbsolutePath(tr);
                            if (throwIfError)
                                throw (new Exception(string.Format("{0}{1}{2}", error, System.Environment.NewLine, info)));
                            else
                                BService.Instance.MessageCollection.AddError(error, info, Resource1.Location_ViewContentChecker);
                            Errors++;
                            fault = true;
                        }
                        else
                            fault = true;
                    }
                }
            }

            // One sorted list is reused for all substitution lists and cleared per list; sorting
            // by Value lets the gap check below walk the values in ascending order.
            SortedList<int, TB_ParameterView.TB_ValueSubstitutionTextRow> insertValueSubstituion = new SortedList<int, TB_ParameterView.TB_ValueSubstitutionTextRow>();
            foreach (TB_ParameterView.TB_ValueSubstitutionTextEntryRow tver in view.TB_Device[0].GetTB_ValueSubstitutionTextEntryRows())
            {
                bool gab = false;
                bool empty = true;
                insertValueSubstituion.Clear();

                try
                {
                    TB_ParameterView.TB_ValueSubstitutionTextRow vstr = null;
                    try
                    {
                        foreach (TB_ParameterView.TB_ValueSubstitutionTextRow vsteR in tver.GetTB_ValueSubstitutionTextRows())
                        {
                            vstr = vsteR;
                            // SortedList.Add throws on a repeated Value; the catch logs a warning
                            // naming that value but counts an error, and the rest of the list is
                            // not added, so the gap check sees only the values read before the
                            // repeat.
                            insertValueSubstituion.Add(vsteR.Value, vsteR);
                            empty = false;
                        }
                    }
                    catch (Exception ex)
                    {
                        BService.Instance.MessageCollection.AddWarning(ex.Message, String.Format(Resource1.Text_Value, vstr.Value), tver.Key);
                        Errors++;
                    }

                    // A list that added no values, because it has no rows or its first value could
                    // not be read, is reported through AddError and counted as an error.
                    if (insertValueSubstituion.Count == 0)
                    {
                        if (empty)
                        {
                            BService.Instance.MessageCollection.AddError(Resource1.Warning_ValueSubstListIsEmpty, tver.Key, Resource1.Location_ViewContentChecker);
                            Errors++;
                        }
                    }
                    else
                    {
                        // Values must be consecutive from the smallest one: for 0, 1, 2, 4 the
                        // expected value climbs 0, 1, 2, 3, key 4 differs from 3, and 3 is the
                        // first missing value; 5, 6, 7 passes because the start need not be 0.
                        int last = insertValueSubstituion.Keys[0];
                        foreach (int vstekR in insertValueSubstituion.Keys)
                        {
                            if (vstekR != last)
                            {
                                gab = true;
                                break;
                            }
                            else
                                last++;
                        }

                        if (gab)
                        {
                            // A gap is only a warning, and its message names the first missing
                            // value found above.
                            BService.Instance.MessageCollection.AddWarning(Resource1.Warning_SubstListHasGabs, String.Format(Resource1.Text_GabValue, last), tver.Key);
                            Warnings++;
                        }
                    }
                }
                catch (Exception e)
                {
                    if (throwIfError)
                        throw;

                    BService.Instance.MessageCollection.AddError(e);
                    Errors++;
                    continue;
                }
            }

            // Warnings never affect the result; only a zero error count returns true.
            return (Errors == 0);
        }
    }
}
