/*
 * Builds a DeviceSetting data set from CSV lines of parameter values, either for the device as is
 * or relocated onto a given axis. Each file-name overload reads all lines and passes them to the
 * matching string-array overload. That overload first adds the fixed header rows: setting
 * description, device description, the "All" save group, set 0 and the password parameters. It
 * then parses each line with CsvMacroToDevice, looks the parameter up in the device's parameter
 * sets, checks index and value, and adds parameter, save group state and subparameter rows. Lines
 * with an unknown parameter, bad index or rejected value become warnings and are skipped, while
 * any exception inside the line loop aborts the whole import with a message from SyntaxError. The
 * first decimal separator found in a signed numerical value is used for later values and stored in
 * the setting description at the end.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.DataSet;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.ImportFilter
{
    public class CsvToDeviceSetting
    {
        /// <summary>
        /// the csv file is expected to contain following comments
        /// </summary>
        public static string[] Comments = { @"\\", @"//", "#" };

        /// <summary>
        /// this char marks the id of a parameter
        /// </summary>
        public static char[] ParaIdMarker = { 'P' };

        /// <summary>
        /// can read a device template
        /// </summary>
        public static DeviceSetting ConvertCsv(string CsvFileName, IParaDevice device, TextWriter warning)
        {
            // File.ReadAllLines runs outside the per-line try block, so I/O errors reach the
            // caller unwrapped rather than as a syntax error.
            return ConvertCsv(File.ReadAllLines(CsvFileName), device, warning);
        }

        /// <summary>
        /// can read a device template
        /// </summary>
        public static DeviceSetting ConvertCsv(string[] CsvLines, IParaDevice device, TextWriter warning)
        {
            DeviceSetting setting = new DeviceSetting();
            // The separator stored here is the invariant one; it is overwritten after the loop
            // only if a CSV value established a different separator.
            setting.TB_SettingDescription.AddTB_SettingDescriptionRow(
                Environment.UserName,
                Resource1.ImportFileNote,
                CultureInfo.InvariantCulture.NumberFormat.NumberDecimalSeparator,
                "V2.0");
            // The device description row is added first because the save group and password rows
            // below refer to it.
            DeviceSetting.TB_DeviceDescriptionRow deviceRow = setting.TB_DeviceDescription.AddTB_DeviceDescriptionRow(
                device.TextId,
                device.AliasName, //string ProductName, 
                device.ID_FamilyName, //name of device family
                device.SwVersionString, //string SwVersion, 
                device.Introduction, //string Introduction
                Convert.ToInt32(device.DeviceType));

            // All imported parameters share this one save group; the state rows added per line are
            // switched on for it.
            setting.TB_SaveGroups.AddTB_SaveGroupsRow(deviceRow, "All");

            // Every parameter row created later hangs off this single set with id 0, reached again
            // as TB_Set[0].
            setting.TB_Set.AddTB_SetRow(0u, device.SearchFirst(typeof(IParaSet)).TextId);

            #region readout number format
            //if the number format is given at any kind of numerical value,
            //it is stored and used for the rest of the parameters
            #endregion readout number format
            string numberFormat = null;
            // Collects each distinct decimal separator used by any neutral culture, so a value is
            // checked against every separator a CSV author might have typed, for example "." and
            // ",".
            List<string> numberFormats = new List<string>();
            foreach (CultureInfo info in CultureInfo.GetCultures(CultureTypes.NeutralCultures))
            {
                if (!numberFormats.Contains(info.NumberFormat.NumberDecimalSeparator))
                {
                    numberFormats.Add(info.NumberFormat.NumberDecimalSeparator);
                }
            }

            #region register all lockable parameters
            // TB_DeviceDescription[0] is the device row added above, the only row in that table at
            // this point.
            foreach (DeviceAdjustment.SubParaId subId in DeviceAdjustment.DeterminePasswordParameter(device))
            {
                setting.TB_Passwords.AddTB_PasswordsRow(
                    setting.TB_DeviceDescription[0],
                    subId.ParaID,
                    subId.ParaIndex);
            }
            #endregion

            // Maps a parameter id to its row, so several CSV lines that set different sub indexes
            // of the same parameter share one parameter row instead of creating duplicates.
            Dictionary<uint, DeviceSetting.TB_ParameterRow> SettingParameterList = new Dictionary<uint, DeviceSetting.TB_ParameterRow>();
            #region read content

            // Counted before parsing and for every line, including skipped ones, so reported line
            // numbers are 1-based positions in the input.
            int iline = 0;
            foreach (string line in CsvLines)
            {
                iline++;
                try
                {
                    uint parameterId, parameterIndex;
                    string reqValueS;
                    Exception parseError;
                    string[] textParts;
                    string parameterTextId;
                    Dictionary<string, uint> macros = null;
                    // No macro table is passed. When the parser declines a line, a reported parse
                    // error is rethrown and wrapped by the catch below; otherwise the line is
                    // skipped silently.
                    if (!CsvMacroToDevice.TryParseOfCsvLine(macros, line, out parameterId, out parameterTextId,
                        out parameterIndex, out reqValueS, out parseError, out textParts, iline))
                    {
                        if (parseError != null)
                            throw parseError;
                        continue;
                    }

                    #region find parameter and subparameters and collect more infos if possible
                    IPara para = null;
                    ISubPara sub = null;
                    // Parameter sets are searched from last to first, and the first set that
                    // yields the parameter wins. A non-zero id is looked up numerically, while id
                    // 0 means the line named the parameter by its text id.
                    for (int j = device.ParaSets.Length - 1; j >= 0 && para == null; j--)
                    {
                        try
                        {
                            if (parameterId != 0u)
                                para = device.ParaSets[j].Parameter(parameterId);
                            else
                                para = device.ParaSets[j].Parameter(parameterTextId);

                            if (para != null)
                                break;
                        }
                        catch
                        {
                            //ignore, id doesn't exist in this paraset, look in next paraset
                        }
                    }

                    #region some checks
                    // A parameter not found in any set is only a warning: it goes to the shared
                    // message collection and, if given, the warning writer, and the line is
                    // skipped.
                    if (para == null)
                    {
                        string message = string.Format(Resource1.Warning_NoPara, device, line);
                        BService.Instance.MessageCollection.AddWarning(message, device);
                        if (warning != null)
                            warning.WriteLine(message);
                        continue;
                    }
                    // Valid indexes run from 0 to ChildCount - 1. With 4 children, index 4 is
                    // rejected and the warning names 3 as the highest allowed.
                    if (parameterIndex >= para.ChildCount)
                    {
                        string message = string.Format(Resource1.Warning_NoParaIndex, para, parameterIndex, para.ChildCount - 1);
                        BService.Instance.MessageCollection.AddWarning(message, device);
                        if (warning != null)
                            warning.WriteLine(message);
                        continue;
                    }
                    sub = para[parameterIndex];
                    #endregion

                    bool cleared = false;
                    #region set number format
                    // Only signed numerical subparameters take part in separator handling; other
                    // values are used exactly as read.
                    if (sub.IsSignedNumerical)
                    {
                        foreach (String nf in numberFormats)
                        {
                            if (reqValueS.Contains(nf))
                            {
                                // The first separator found in any such value becomes the
                                // import-wide separator. That value is kept unchanged and not
                                // reformatted.
                                if (numberFormat == null)
                                {
                                    numberFormat = nf;
                                    cleared = true;
                                }
                                else
                                {
                                    // Later values with a different separator have it replaced and
                                    // are then reformatted. For example, with "." established,
                                    // "2,5" becomes "2.5" before AsFormattedString.
                                    reqValueS = reqValueS.Replace(nf, numberFormat);
                                    reqValueS = sub.AsFormattedString(reqValueS);
                                }
                            }
                        }
                    }

                    // The chosen separator is removed only after the foreach has finished, since
                    // changing the list while enumerating it would throw. Once removed, values
                    // containing it are no longer touched.
                    if (cleared)
                        numberFormats.Remove(numberFormat);
                    #endregion

                    DeviceSetting.TB_ParameterRow paraRow = null;
                    if (SettingParameterList.ContainsKey(para.Id))
                    {
                        paraRow = SettingParameterList[para.Id];
                    }
                    else
                    {
                        paraRow = setting.TB_Parameter.AddTB_ParameterRow(setting.TB_Set[0], para.Id, para.TextId);
                        SettingParameterList.Add(para.Id, paraRow);
                    }
                    #endregion

                    // Range checking uses the possibly rewritten value string. A rejected value is
                    // warned about and skipped, and nothing is added for that subparameter.
                    if (!sub.CheckValue(reqValueS))
                    {
                        string message = String.Format(Resource1.Warning_ParaValueOutOfRange,
                            new object[] { reqValueS, sub.ParaId, sub.Id, sub.TextId });
                        BService.Instance.MessageCollection.AddWarning(message, device);
                        if (warning != null)
                            warning.WriteLine(message);
                        continue;
                    }

                    #region add to data stream
                    // A state row is added for each accepted line, so a parameter with several
                    // accepted sub values gets one row per value.
                    setting.TB_SaveGroupState.AddTB_SaveGroupStateRow(paraRow, true);

                    // add the sub parameter
                    setting.TB_Subparameter.AddTB_SubparameterRow(
                        paraRow,
                        sub.Id,
                        sub.TextId,
                        reqValueS);

                    #endregion
                }
                catch (Exception E)
                {
                    // Any failure in the line, including a rethrown parse error, ends the whole
                    // conversion. Only the inner message is kept, after the text from SyntaxError.
                    throw new Exception(
                        SyntaxError(line, iline) + "--> " + E.Message);
                }
            }
            #endregion
            // The setting records the separator actually found in the data, so the stored values
            // and their declared separator match.
            if (numberFormat != null)
                setting.TB_SettingDescription[0].NumberDecimalSeparator = numberFormat;

            return setting;
        }

        /// <summary>
        /// can read a device template and relocates its parameters to the given axis
        /// </summary>
        public static DeviceSetting ConvertCsv(string CsvFileName, IParaDevice device, IParaAxis axis, TextWriter warning)
        {
            // As in the other file-name overload, read errors are not wrapped into a syntax error.
            return ConvertCsv(File.ReadAllLines(CsvFileName), device, axis, warning);
        }

        /// <summary>
        /// can read a device template and relocates its parameters to the given axis
        /// </summary>
        public static DeviceSetting ConvertCsv(string[] CsvLines, IParaDevice device, IParaAxis axis, TextWriter warning)
        {
            // Header rows, lookup, index check and separator handling match the device-only
            // overload. After that, each parameter is mapped onto the destination axis, and the
            // destination parameter's id, subparameter and range check are used.
            DeviceSetting setting = new DeviceSetting();
            setting.TB_SettingDescription.AddTB_SettingDescriptionRow(
                Environment.UserName,
                Resource1.ImportFileNote,
                CultureInfo.InvariantCulture.NumberFormat.NumberDecimalSeparator,
                "V2.0");
            DeviceSetting.TB_DeviceDescriptionRow deviceRow = setting.TB_DeviceDescription.AddTB_DeviceDescriptionRow(
                device.TextId,
                device.AliasName, //string ProductName, 
                device.ID_FamilyName, //name of device family
                device.SwVersionString, //string SwVersion, 
                device.Introduction, //string Introduction
                Convert.ToInt32(device.DeviceType));

            setting.TB_SaveGroups.AddTB_SaveGroupsRow(deviceRow, "All");

            setting.TB_Set.AddTB_SetRow(0u, device.SearchFirst(typeof(IParaSet)).TextId);

            #region readout number format
            //if the number format is given at any kind of numerical value,
            //it is stored and used for the rest of the parameters
            #endregion readout number format
            string numberFormat = null;
            List<string> numberFormats = new List<string>();
            foreach (CultureInfo info in CultureInfo.GetCultures(CultureTypes.NeutralCultures))
            {
                if (!numberFormats.Contains(info.NumberFormat.NumberDecimalSeparator))
                {
                    numberFormats.Add(info.NumberFormat.NumberDecimalSeparator);
                }
            }

            #region register all lockable parameters
            foreach (DeviceAdjustment.SubParaId subId in DeviceAdjustment.DeterminePasswordParameter(device))
            {
                setting.TB_Passwords.AddTB_PasswordsRow(
                    setting.TB_DeviceDescription[0],
                    subId.ParaID,
                    subId.ParaIndex);
            }
            #endregion

            Dictionary<uint, DeviceSetting.TB_ParameterRow> SettingParameterList = new Dictionary<uint, DeviceSetting.TB_ParameterRow>();
            #region read content

            int iline = 0;
            foreach (string line in CsvLines)
            {
                iline++;
                try
                {
                    uint parameterId, parameterIndex;
                    string reqValueS;
                    Exception parseError;
                    string[] textParts;
                    string parameterTextId;
                    Dictionary<string, uint> macros = null;
                    if (!CsvMacroToDevice.TryParseOfCsvLine(macros, line, out parameterId, out parameterTextId,
                        out parameterIndex, out reqValueS, out parseError, out textParts, iline))
                    {
                        if (parseError != null)
                            throw parseError;
                        continue;
                    }

                    #region find parameter and subparameters and collect more infos if possible
                    IPara para = null;
                    ISubPara sub = null;
                    // The source parameter is searched in the device's own sets from last to
                    // first; relocation happens only after it has been found.
                    for (int j = device.ParaSets.Length - 1; j >= 0 && para == null; j--)
                    {
                        try
                        {
                            if (parameterId != 0u)
                                para = device.ParaSets[j].Parameter(parameterId);
                            else
                                para = device.ParaSets[j].Parameter(parameterTextId);

                            if (para != null)
                                break;
                        }
                        catch
                        {
                            //ignore, id doesn't exist in this paraset, look in next paraset
                        }
                    }

                    #region some checks
                    if (para == null)
                    {
                        string message = string.Format(Resource1.Warning_NoPara, device, line);
                        BService.Instance.MessageCollection.AddWarning(message, device);
                        if (warning != null)
                            warning.WriteLine(message);
                        continue;
                    }
                    if (parameterIndex >= para.ChildCount)
                    {
                        string message = string.Format(Resource1.Warning_NoParaIndex, para, parameterIndex, para.ChildCount - 1);
                        BService.Instance.MessageCollection.AddWarning(message, device);
                        if (warning != null)
                            warning.WriteLine(message);
                        continue;
                    }
                    sub = para[parameterIndex];
                    #endregion

                    bool cleared = false;
                    #region set number format
                    if (sub.IsSignedNumerical)
                    {
                        foreach (String nf in numberFormats)
                        {
                            if (reqValueS.Contains(nf))
                            {
                                if (numberFormat == null)
                                {
                                    numberFormat = nf;
                                    cleared = true;
                                }
                                else
                                {
                                    reqValueS = reqValueS.Replace(nf, numberFormat);
                                    reqValueS = sub.AsFormattedString(reqValueS);
                                }
                            }
                        }
                    }

                    if (cleared)
                        numberFormats.Remove(numberFormat);
                    #endregion

                    #region relocate to destination axis
                    IPara destPara = null;
                    ISubPara destSub = null;
                    // Relocation needs the axis that SearchBackward returns for the found
                    // parameter. Without one, destPara stays null and the line is warned about and
                    // skipped.
                    IParaAxis sourceAxis = para.SearchBackward<IParaAxis>();
                    if (sourceAxis != null)
                    {
                        // The source axis turns its own parameter id into a basic id. The
                        // destination axis then maps that basic id to its own parameter, reusing
                        // the same sub index.
                        uint basicParaId = sourceAxis.GetBasicParaID(para.Id);
                        destPara = axis.RelocatedParameter(basicParaId);
                        if (destPara != null)
                            destSub = destPara[parameterIndex];
                    }

                    if (destPara == null)
                    {
                        string message = string.Format("Can't create parameter '{0}' ({1}) from axis '{2}' for destination axis '{3}",
                            new object[] { para.Id, para.TextId, sourceAxis != null ? sourceAxis.ToString() : null, axis.ToString() });
                        BService.Instance.MessageCollection.AddWarning(message, device);
                        if (warning != null)
                            warning.WriteLine(message);
                        continue;
                    }
                    // sourceAxis cannot be null here, because destPara is only assigned when a
                    // source axis was found.
                    if (destSub == null)
                    {
                        string message = string.Format("Can't create sub parameter '{0}[{1}]' ({2}) from axis '{3}' for destination axis '{4}",
                            new object[] { para.Id, sub.Id, sub.TextId, sourceAxis.ToString(), axis.ToString() });
                        BService.Instance.MessageCollection.AddWarning(message, device);
                        if (warning != null)
                            warning.WriteLine(message);
                        continue;
                    }
                    #endregion

                    DeviceSetting.TB_ParameterRow paraRow = null;
                    // Rows are keyed by the destination parameter id, so lines from different
                    // source parameters that relocate to the same destination share one row.
                    if (SettingParameterList.ContainsKey(destPara.Id))
                    {
                        paraRow = SettingParameterList[destPara.Id];
                    }
                    else
                    {
                        paraRow = setting.TB_Parameter.AddTB_ParameterRow(setting.TB_Set[0], destPara.Id, destPara.TextId);
                        SettingParameterList.Add(destPara.Id, paraRow);
                    }
                    #endregion

                    // The value is checked against the destination subparameter's range, which is
                    // the one that will receive it.
                    if (!destSub.CheckValue(reqValueS))
                    {
                        string message = String.Format(Resource1.Warning_ParaValueOutOfRange,
                            new object[] { reqValueS, destSub.ParaId, destSub.Id, destSub.TextId });
                        BService.Instance.MessageCollection.AddWarning(message, device);
                        if (warning != null)
                            warning.WriteLine(message);
                        continue;
                    }

                    #region add to data stream
                    setting.TB_SaveGroupState.AddTB_SaveGroupStateRow(paraRow, true);

                    // add the sub parameter
                    setting.TB_Subparameter.AddTB_SubparameterRow(
                        paraRow,
                        destSub.Id,
                        destSub.TextId,
                        reqValueS);

                    #endregion
                }
                catch (Exception E)
                {
                    throw new Exception(
                        SyntaxError(line, iline) + "--> " + E.Message);
                }
            }
            #endregion
            if (numberFormat != null)
                setting.TB_SettingDescription[0].NumberDecimalSeparator = numberFormat;
            return setting;
        }

        /// <summary>
        /// Builds the prefix of the exception that aborts an import, from the 1-based line number,
        /// the raw line text and a line break.
        /// </summary>
        private static string SyntaxError(string line, int iline)
        {
            return string.Format(Resource1.Error_GeneralSyntaxError,
               iline, line, Environment.NewLine);
        }
    }
}
