/*
 * Gathers parameter lines for a CSV file and keeps one line per parameter and sub-index, so a
 * later line for the same pair replaces an earlier one. Lines come from files (Add reads the file,
 * AddRange numbers the lines, AddLine parses each through CsvMacroToDevice.TryParseOfCsvLine) or
 * are built from parameter objects by BuildLine and then parsed back in the same way.
 * CheckAndRepairContent and RelocateToAxis parse every stored line again against a device or
 * target axis, rebuild it and replace the whole collection. ToArray and ToFile give the lines
 * sorted by numeric parameter id and then sub-index.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.ImportFilter
{
    public class CsvBuilder
    {
        /// <summary>
        /// BuildLine puts the first entry in front of the trailing comment of each line it builds.
        /// </summary>
        public static string[] Comments = new string[]
        {
            "#", "//", "\\\\"
        };
        public static string ParaIdMarker = "P";
        /// <summary>
        /// Keys have the form "id_index", for example "12_3"; the comparer at the end of the class
        /// depends on that form.
        /// </summary>
        private Dictionary<string, string> _csvLines = new Dictionary<string, string>();
        /// <summary>
        /// Parses each stored line again, looks its parameter up in the device's first parameter
        /// set, and rebuilds the line from the sub-parameter at the parsed index. The result is
        /// true only when errorCount is 0; warnings do not change it.
        /// </summary>
        public bool CheckAndRepairContent(IParaDevice device, out int errorCount, out int warningCount, TextWriter errorWriter = null, TextWriter warningWriter = null, bool throwException = true)
        {
            errorCount = warningCount = 0;
            // The collection is rebuilt here, so any line that is skipped below is dropped from
            // the builder.
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            try
            {
                foreach (string key in _csvLines.Keys)
                {
                    string text = _csvLines[key];

                    uint pardId;
                    string parName;
                    uint index;
                    string value;
                    Exception ex = null;
                    string[] strArray;

                    if(CsvMacroToDevice.TryParseOfCsvLine(null, text, out pardId, out parName, out index, out value, out ex, out strArray))
                    {
                        // A line that names no parameter or carries no value is dropped without a
                        // warning.
                        if ((pardId == 0 && parName == null) || value == null)
                            continue;

                        string par_key = key;
                        string par_value = _csvLines[key];

                        IPara par;
                        // A nonzero id takes priority, and the name is used only when the id is 0.
                        if (pardId != 0)
                            par = device[0].Parameter(pardId);
                        else
                            par = device[0].Parameter(parName);

                        if (par != null)
                        {
                            // The index must be below ChildCount; for example, a parameter with 2
                            // children accepts indices 0 and 1, and index 2 gives a warning and
                            // drops the line.
                            if (par.ChildCount > index)
                            {
                                par_key = string.Format("{0}_{1}", par.Id, index);
                                // The key and the line are rebuilt from the device's own id and
                                // sub-parameter, so a line that was found by name is stored under
                                // its numeric id.
                                par_value = BuildLine(par[index], value);
                            }
                            else
                            {
                                if (warningWriter != null) warningWriter.WriteLine(string.Format(Resource1.Text_ParaHasNoIndex, par, index));
                                warningCount++;
                                continue;
                            }

                            if (dictionary.ContainsKey(par_key))
                                dictionary[par_key] = par_value;
                            else
                                dictionary.Add(par_key, par_value);
                        }
                        else
                        {
                            // A parameter that cannot be found is dropped after a warning.
                            if(warningWriter != null) warningWriter.WriteLine(string.Format(Resource1.Text_NoPara, device, pardId));
                            warningCount++;
                        }
                    }
                    else if (ex != null)
                    {
                        // With throwException false, a parse error is written and counted, and the
                        // loop moves on to the next line.
                        if (throwException)
                            throw ex;

                        if (errorWriter != null) errorWriter.WriteLine(AException.GetUnderlineExceptionMessages(ex));
                        errorCount += 1;
                    }
                }
            }
            catch (Exception ex2)
            {
                // An exception from the lookups ends the loop early, and only the lines handled
                // before it are kept.
                if (throwException)
                    throw;

                if (errorWriter != null) errorWriter.WriteLine(AException.GetUnderlineExceptionMessages(ex2));
                errorCount += 1;
            }

            // The old lines are replaced even after errors, so lines that were not handled are
            // lost.
            _csvLines = dictionary;
            return errorCount == 0;
        }
        /// <summary>
        /// Moves every stored line to the matching parameter of the given axis and replaces the
        /// collection with the rebuilt lines.
        /// </summary>
        public void RelocateToAxis(IParaAxis axis, out int errorCount, out int warningCount, TextWriter errorWriter = null, TextWriter warningWriter = null, bool throwException = true)
        {
            Dictionary<string, string> tempCsvLines = new Dictionary<string, string>();
            warningCount = errorCount = 0;

            try
            {
                // When the axis belongs to a parameter set whose Id is not 0, the axis with the
                // same Id is taken from the device's first parameter set instead.
                if (axis.SearchBackward<IParaSet>().Id != 0)
                {
                    IParaAxis[] search = axis.ParentDevice[0]
                        .Search<IParaAxis>(2);

                    for (int i = 0; i < search.Length; i++)
                    {
                        var a = search[i];
                        if (a.Id == axis.Id)
                            axis = a;
                    }
                }

                foreach (string key in _csvLines.Keys)
                {
                    string text = _csvLines[key];

                    uint pardId;
                    string parName;
                    uint index;
                    string value;
                    Exception ex = null;
                    string[] strArray;

                    if (CsvMacroToDevice.TryParseOfCsvLine(null, text, out pardId, out parName, out index, out value, out ex, out strArray))
                    {
                        // A line that names no parameter or carries no value is dropped without a
                        // warning.
                        if ((pardId == 0 && parName == null) || value == null)
                            continue;

                        string par_key = key;
                        string par_value = _csvLines[key];

                        IPara par;
                        if (pardId != 0)
                            par = axis.ParentDevice[0].Parameter(pardId);
                        else
                            par = axis.ParentDevice[0].Parameter(parName);

                        if (par != null)
                        {
                            // The parameter's own axis decides the mapping; a parameter with no
                            // axis keeps its original key and line.
                            IParaAxis p_axis = par.SearchBackward<IParaAxis>();
                            pardId = par.Id;
                            if (p_axis != null)
                            {
                                // Ids from an axis whose Id is not 0 are first turned into the
                                // basic id with GetBasicParaID, and RelocatedParameter then maps
                                // that id onto the target axis.
                                if (p_axis.Id != 0)
                                    pardId = p_axis.GetBasicParaID(pardId);

                                var relocated = axis.RelocatedParameter(pardId);
                                if (par.ChildCount > index)
                                {
                                    par_key = string.Format("{0}_{1}", relocated.Id, index);
                                    par_value = BuildLine(relocated[index], value);
                                }
                                else
                                {
                                    if (warningWriter != null) warningWriter.WriteLine(string.Format(Resource1.Text_ParaHasNoIndex, par, index));
                                    warningCount++;
                                    continue;
                                }
                            }

                            // A parameter that cannot be found is dropped without a warning,
                            // unlike in CheckAndRepairContent.
                            if (tempCsvLines.ContainsKey(par_key))
                                tempCsvLines[par_key] = par_value;
                            else
                                tempCsvLines.Add(par_key, par_value);
                        }
                    }
                    else if (ex != null)
                    {
                        if (throwException)
                            throw ex;

                        if (errorWriter != null) errorWriter.WriteLine(AException.GetUnderlineExceptionMessages(ex));
                        errorCount += 1;
                    }
                }
            }
            catch (Exception ex2)
            {
                if (throwException)
                    throw;

                if (errorWriter != null) errorWriter.WriteLine(AException.GetUnderlineExceptionMessages(ex2));
                errorCount += 1;
            }

            // As in CheckAndRepairContent, the old lines are replaced even when the loop stopped
            // early.
            _csvLines = tempCsvLines;
        }
        /// <summary>
        /// Maps each TextId in the device's first parameter set to its Id, so that lines in the
        /// file can name parameters by text.
        /// </summary>
        public void Add(IParaDevice device, string csvFile)
        {
            Dictionary<string, uint> dict = new Dictionary<string, uint>();
            if (device != null)
            {
                foreach (IPara par in device.ParaSets[0].Parameters)
                {
                    try
                    {
                        // A repeated TextId makes Dictionary.Add throw; the exception is only
                        // recorded as a warning, and the first Id is kept.
                        dict.Add(par.TextId, par.Id);
                    }
                    catch (Exception ex)
                    {
                        BService.Instance.MessageCollection.AddWarning(ex);
                    }
                }
            }

            FileInfo abs = new FileInfo(csvFile);
            // The file is read as ASCII.
            AddRange(dict, File.ReadAllLines(csvFile, Encoding.ASCII));
        }
        /// <summary>Adds the lines of a CSV file whose lines name their parameters by number.</summary>
        public void Add(string csvFile) { Add((IParaDevice)null, csvFile); }
        /// <summary>
        /// Stores the line under "ParaId_Index" and replaces any line that is already stored for
        /// that pair.
        /// </summary>
        public void AddLine(Dictionary<string, uint> dict, string line, uint ParaId, uint Index)
        {
            String key = string.Format("{0}_{1}", ParaId, Index);
            if (_csvLines.ContainsKey(key))
                _csvLines[key] = line;
            else
                _csvLines.Add(key, line);
        }

        /// <summary>
        /// Parses one line, using dict to resolve parameter names; iline is passed on to the
        /// parser.
        /// </summary>
        public void AddLine(Dictionary<string, uint> dict, string line, int iline = -1)
        {
            uint parId;
            uint subId;
            string parName;
            string parIndex;

            Exception exception = null;
            string[] macros;

            if (CsvMacroToDevice.TryParseOfCsvLine(dict, line, out parId, out parName, out subId, out parIndex, out exception, out macros, iline))
            {
                // Lines that name no parameter or carry no value are ignored.
                if ((parId == 0 && parName == null) || parIndex == null)
                    return;

                // A name that was parsed but not turned into an id gives a warning, and the line
                // is not stored.
                if (parName != null && parId == 0)
                {
                    BService.Instance.MessageCollection.AddWarning(
                        string.Format("Parameter '{0} - {1}' not found", parId, parName));
                    return;
                }
                // A failed parse with no exception is ignored; one with an exception is thrown to
                // the caller.
                AddLine(dict, line, parId, subId);
            }
            else if (exception != null)
                throw exception;
        }

        public void AddRange(Dictionary<string, uint> dict, IEnumerable<string> lineCollection)
        {
            // The pre-increment numbers the lines from 1.
            int iline = 0;
            foreach (string line in lineCollection)
                AddLine(dict, line, ++iline);
        }

        /// <summary>
        /// The built line is parsed back with no name map, so its key comes from the P-number in
        /// the text.
        /// </summary>
        public void Add(uint PID, string value, uint subID = 0, string comment = null)
        {
            AddLine(null, BuildLine(PID, value, subID, comment));
        }

        /// <summary>
        /// For PID 12, value "5", subID 0 and no comment the line is P12[0];"5"; with comment "x"
        /// it becomes P12[0];"5" followed by two tabs and "# x".
        /// </summary>
        public string BuildLine(uint PID, string value, uint subID = 0, string comment = null)
        {
            if(comment == null)
                return string.Format("P{0}[{1}];\"{2}\"", PID, subID, value);

            return string.Format("P{0}[{1}];\"{2}\"\t\t{3} {4}",PID, subID, value, Comments[0], comment);
        }

        public void Add(ISubPara sub, string value)
        {
            AddLine(null, BuildLine(sub, value));
        }
        /// <summary>
        /// The comment holds the TextId and Introduction, each written as Parent[Child] when the
        /// parent's text differs, for example "Speed[Max]".
        /// </summary>
        public string BuildLine(ISubPara sub, string value)
        {
            string pare_TextId = sub.TextId;
            if (!sub.Parent.TextId.Equals(sub.TextId))
                pare_TextId = sub.Parent.TextId + "[" + sub.TextId + "]";

            string pare_Introduction = sub.Introduction;
            if (!sub.Parent.Introduction.Equals(sub.Introduction))
                pare_Introduction = sub.Parent.Introduction + "[" + sub.Introduction + "]";

            string line;
            // List sub-parameters also get "=" and the formatted value before the comment marker.
            if (sub.IsList)
                line = BuildLine(sub.ParaId, value, sub.Id, string.Format("{0}={1}\t\t{2} {3}", pare_TextId, sub.AsFormattedString(value), CsvBuilder.Comments[0], pare_Introduction));
            else
                line = BuildLine(sub.ParaId, value, sub.Id, string.Format("{0}\t\t{1} {2}", pare_TextId, CsvBuilder.Comments[0], pare_Introduction));

            // Line breaks from the texts are removed so that each entry stays on a single line of
            // the file.
            line = line.Replace("\n", "");
            line = line.Replace("\r", "");

            return line;
        }

        /// <summary>
        /// The sub-parameter's native string is used as the value.
        /// </summary>
        public void Add(IParaDevice device, ISubPara sub)
        {
            Add(sub, sub.AsNativeString);
        }

        /// <summary>
        /// Adds a line for each child sub-parameter of the parameter.
        /// </summary>
        public void Add(IPara par)
        {
            foreach (ISubPara subpar in par.Childs)
            {
                Add(par.SearchBackward<IParaDevice>(), subpar);
            }
        }
        public string[] ToArray()
        {
            // Sorts a copy of the lines, so the stored lines stay as they are.
            var dict = new SortedDictionary<string, string>(_csvLines, new ParaIndex_Comparer());
            return dict.Values.ToArray();
        }

        public void ToFile(string path)
        {
            FileInfo fil = new FileInfo(path);
            // CreateText creates the file or overwrites an existing one.
            StreamWriter sw = fil.CreateText();
            foreach (string sLine in this.ToArray())
            {
                sw.WriteLine(sLine);
            }
            sw.Close();
        }
        /// <summary>
        /// Orders keys by number and not by text: "12_3" comes before "12_10" here, while a plain
        /// string sort would put "12_10" first.
        /// </summary>
        class ParaIndex_Comparer : IComparer<string>
        {
            #region Member Visible
            public int Compare(string x, string y)
            {
                // Both parts of each key are parsed as Int32.
                int x_paraId = Int32.Parse(x.Split('_')[0]);
                int x_subId = Int32.Parse(x.Split('_')[1]);

                int y_paraId = Int32.Parse(y.Split('_')[0]);
                int y_subId = Int32.Parse(y.Split('_')[1]);

                int paraComp = x_paraId - y_paraId;
                int subComp = x_subId - y_subId;

                // The sub-index decides the order only when the parameter ids are equal.
                if (paraComp != 0)
                    return paraComp;

                return subComp;
            }
            #endregion
        }
    }
}
