/*
 * Applies parameter values from IEC-macro style CSV text to a device or to one of its axes. The
 * ExecuteCSV overloads read files as ASCII, joining several files into one list of lines, or take
 * lines directly, and pass every line, numbered from 1, to ExecuteCSVline. That method parses the
 * line with TryParseOfCsvLine into a parameter ID, a subindex and a value, remaps the ID when an
 * axis is given, looks the parameter up in the device's parameter sets and writes the value.
 * Problems are reported as warnings to a TextWriter or to the BService message collection, and the
 * IDs of written parameters are collected as results. GetValueOfFile and GetValueOfLine use the
 * same parser to read a value back without writing anything.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Linq;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.ImportFilter
{

    /// <summary>
    /// All members are static, and the class keeps no state apart from the two public marker
    /// fields, which every parse reads.
    /// </summary>
    public class CsvMacroToDevice
    {
      
        #region ExecuteCSV

        /// <summary>
        /// Comment markers checked by TryParseOfCsvLine; whichever occurs earliest in a line starts
        /// the comment. The third entry is two backslashes.
        /// </summary>
        public static string[] Comments = { "//", "#", "\\\\" };
        /// <summary>
        /// Characters used to split the ID column. The number is taken from the text after the
        /// first marker, so "P100" gives 100, and a column with no marker is treated as a parameter
        /// name.
        /// </summary>
        public static string ParaIdMarker = "P";


        #region ExecuteCSV


        /// <summary>
        /// The lines of all files are joined in the given order and run as one text, so line
        /// numbers in errors count across files, and only the first line of the first file is
        /// treated as a possible header. A read error names the failing file, and nothing is
        /// executed if any file cannot be read.
        /// </summary>
        public static void ExecuteCSV(string[] CsvFileNames, IParaAxis axis, out uint[] InvolvedParameterIds, TextWriter warning)
        {
            List<string> lines = new List<string>();
            foreach (string file in CsvFileNames)
            {
                try
                {
                    // Encoding.ASCII decodes every non-ASCII byte as '?', so such characters reach
                    // the parser as question marks.
                    lines.AddRange(File.ReadAllLines(file, System.Text.Encoding.ASCII));
                }
                catch (Exception ex)
                {
                    throw new Exception(string.Format("Error in CSV-file \"{0}\"", file), ex);
                }
            }
            InvolvedParameterIds = ExecuteCSV(lines.ToArray(), axis, warning);
        }


        /// <summary>
        /// Joins the files in the same way as the axis overload, but the values go to the device's
        /// own parameter sets.
        /// </summary>
        public static void ExecuteCSV(string[] CsvFileNames, IParaDevice device, out uint[] InvolvedParameterIds, TextWriter warning)
        {
            List<string> lines = new List<string>();
            foreach (string file in CsvFileNames)
            {
                try
                {
                    lines.AddRange(File.ReadAllLines(file, System.Text.Encoding.ASCII));
                }
                catch (Exception ex)
                {
                    throw new Exception(string.Format("Error in CSV-file \"{0}\"", file), ex);
                }
            }
            InvolvedParameterIds = ExecuteCSV(lines.ToArray(), device, warning);
        }

        /// <summary>
        /// Resolves to the single-file overload with an out array and returns that array.
        /// </summary>
        public static uint[]  ExecuteCSV(string CsvFileName, IParaDevice device, TextWriter warning)
        {
            uint[] InvolvedParameterIds;
            ExecuteCSV(CsvFileName, device, out InvolvedParameterIds, warning);
            return InvolvedParameterIds;
        }

        /// <summary>Without a writer for the warnings (the main program's callers pass none).</summary>
        public static uint[] ExecuteCSV(string CsvFileName, IParaDevice device)
        {
            // The cast makes the null match the TextWriter parameter of the three-argument
            // overload. With no writer, comments and warnings go only to the message collection.
            return ExecuteCSV(CsvFileName, device, (TextWriter)null);
        }

        /// <summary>
        /// Read errors and errors thrown while executing, such as a syntax error in a line, are
        /// both wrapped with the file name, since both happen inside the same try.
        /// </summary>
        public static uint[] ExecuteCSV(string CsvFileName, IParaAxis axis, TextWriter warning)
        {
            try
            {
                return ExecuteCSV(File.ReadAllLines(CsvFileName, System.Text.Encoding.ASCII), axis, warning);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Error in CSV-file \"{0}\"", CsvFileName), ex);
            }
        }

      

        /// <summary>
        /// Description
        /// Reads the CSV File and executes each line.
        /// </summary>
        /// <param name="CsvFileName">CSV filename (IEC-Macro)</param>
        /// <returns>Number of lines that transfered a parameter from CSV!</returns>
        public static uint ExecuteCSV(string CsvFileName, IParaDevice device, TextWriter warning,IList<uint> ValidParameterIds)
        {
            // Only lines whose parameter ID is in ValidParameterIds are written, and the result
            // counts the lines that wrote a value.
            try
            {
                return ExecuteCSV(File.ReadAllLines(CsvFileName, System.Text.Encoding.ASCII), device, warning, ValidParameterIds);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Error in CSV-file \"{0}\"", CsvFileName), ex);
            }
        }

        /// <summary>
        /// Description
        /// Reads the CSV File and executes each line.
        /// </summary>
        /// <param name="CsvFileName">CSV filename (IEC-Macro)</param>
        /// <param name="InvolvedParameterIds">Parameters that were transfered from CSV!</param>
        public static void ExecuteCSV(string CsvFileName, IParaDevice device, out uint[] InvolvedParameterIds, TextWriter warning )
        {
            try
            {
                InvolvedParameterIds = ExecuteCSV(File.ReadAllLines(CsvFileName, System.Text.Encoding.ASCII), device, warning);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Error in CSV-file \"{0}\"", CsvFileName), ex);
            }
        }



        

        /// <summary>
        /// Executes a Csv-text.
        /// </summary>
        /// <param name="CsvLines">The text that you find in a Csv-file</param>
        /// <returns>Number of lines that transfered a parameter from CSV!</returns>
        public static uint ExecuteCSV(string[] CsvLines, IParaDevice device, TextWriter warning, IList<uint> ValidParameterIds)
        {
            // Counts the lines for which ExecuteCSVline returned a nonzero parameter ID, that is,
            // the lines whose value was written.
            uint iSubError= 0;
            int iLine = 0;
            bool FirstLine = true;
            foreach (string line in CsvLines)
            {
                // Unlike the other string[] overloads, exceptions here are not wrapped with the
                // line number, though the number still reaches the syntax error text through the
                // last argument.
                if (ExecuteCSVline(line, device, warning, FirstLine, ValidParameterIds, ++iLine) != 0) iSubError++;
                FirstLine = false;
            }
            return iSubError;
        }

        /// <summary>
        /// Executes a Csv-text.
        /// </summary>
        /// <param name="CsvLines">The text that you find in a Csv-file</param>
        /// <returns>Parameters that were transfered from CSV!</returns>
        public static uint[] ExecuteCSV(string[] CsvLines, IParaDevice device, TextWriter warning)
        {
            
            // Only the first line may fail to parse silently, as a header; after it, any syntax
            // error is thrown.
            bool FirstLine = true;
            uint p;
            List<uint> InvolvedParameterIds = new List<uint>();
            uint InvolvedSubIndex;
            int iLine=0;
            foreach (string line in CsvLines)
            {
                try
                {
                    iLine++;
                    p = ExecuteCSVline(line, device, warning, FirstLine, out InvolvedSubIndex, iLine);
                    // A result of 0 means nothing was written (blank or comment line, unknown
                    // parameter, bad index or rejected value), so such lines are left out; a
                    // parameter written on several lines appears once per line.
                    if (p > 0) InvolvedParameterIds.Add(p);
                    FirstLine = false;
                }
                catch (Exception Ex)
                {
                    // Wraps the error with the 1-based line number, while the inner exception
                    // keeps the syntax or lookup details.
                    throw new Exception(string.Format("Error in line {0}", iLine), Ex);
                }
            }
            return InvolvedParameterIds.ToArray();
        }

        /// <summary>
        /// Executes a Csv-text.
        /// </summary>
        /// <param name="CsvLines">The text that you find in a Csv-file</param>
        /// <returns>Parameters that were transfered from CSV!</returns>
        public static uint[] ExecuteCSV(string[] CsvLines, IParaAxis axis, TextWriter warning)
        {

            bool FirstLine = true;
            uint p;
            List<uint> InvolvedParameterIds = new List<uint>();
            uint InvolvedSubIndex;
            int iLine = 0;
            foreach (string line in CsvLines)
            {
                try
                {
                    iLine++;
                    // Goes through the axis overload, which writes to axis.ParentDevice after
                    // remapping the parameter ID to this axis.
                    p = ExecuteCSVline(line, axis, warning, FirstLine, out InvolvedSubIndex, iLine);
                    if (p > 0) InvolvedParameterIds.Add(p);
                    FirstLine = false;
                }
                catch (Exception Ex)
                {
                    throw new Exception(string.Format("Error in line {0}", iLine), Ex);
                }
            }
            return InvolvedParameterIds.ToArray();
        }


        /// <summary>
        /// Convenience form that drops the returned parameter ID and applies no ID filter.
        /// </summary>
        public static void ExecuteCSVline(string line, IParaDevice device, TextWriter warning, bool isFirstLine, int iline = -1)
        {
            ExecuteCSVline(line, device, warning, isFirstLine, null, iline);
        }

        public static uint ExecuteCSVline(string line, IParaDevice device, TextWriter warning, bool isFirstLine, IList<uint> ValidParameterIds, int iline = -1)
        {
            uint Index;
            return ExecuteCSVline(line, device, warning, isFirstLine, ValidParameterIds, out Index, iline);
        }

  
        public static uint   ExecuteCSVline(string line, IParaDevice device, TextWriter warning, bool isFirstLine, out uint Index, int iline = -1)
        {
            return ExecuteCSVline(line, device, warning, isFirstLine, null, out Index, iline);
        }

        public static uint ExecuteCSVline(string line, IParaAxis axis, TextWriter warning, bool isFirstLine, out uint Index, int iline = -1)
        {
            return ExecuteCSVline(line, axis, warning, isFirstLine, null, out Index, iline);
        }



        #endregion ExecuteCSV
        #region GetValueOfFile

        /// <summary>
        /// Reads as UTF-8, unlike the execute paths, which read ASCII. Lines are scanned in order
        /// and the value of the first line matching both ID and subindex is returned; null means no
        /// line matched.
        /// </summary>
        public static string GetValueOfFile(string CsvFile, uint ParaId, uint Index)
        {
            int iline = 0;
            foreach (string line in File.ReadAllLines(CsvFile, Encoding.UTF8))
            {
                string ret = GetValueOfLine(line, ParaId, Index, iline);
                if (ret != null)
                    return ret;
            }

            return null;
        }

        #endregion GetValueOfFile
        #region GetValueOfLine

        /// <summary>
        /// A line that fails to parse, including a named parameter or a syntax error, gives null
        /// instead of throwing; a matching line with an empty value gives an empty string.
        /// </summary>
        public static string GetValueOfLine(string line,uint ParaId,uint Index,int iline=-1)
        {
            uint _ParaId, _Index; string _Value; Exception ex; string[] Comments;
            if (TryParseOfCsvLine(line, out _ParaId, out _Index, out _Value, out ex, out Comments, iline))
            {
                if (_ParaId == ParaId && _Index == Index) return _Value;
            }
            return null;
        }

        /// <summary>
        /// Parses without a name dictionary, so a line that names its parameter instead of using
        /// the marker comes back as a failure with an explanatory exception, even though the full
        /// parser accepted it.
        /// </summary>
        public static bool TryParseOfCsvLine(string line, out uint ParaId, out uint Index, out string value, out Exception exception, out string[] comments, int iline = -1)
        {
            string ParaName;
            bool ret = TryParseOfCsvLine(null, line, out ParaId, out ParaName, out Index, out value, out exception, out comments, iline);
            if (ret && ParaName != null)
            {
                exception = new Exception("Parameter names are not supported here, used parameter ID instead!");
                ret = false;
            }
            return ret;

        }

        /// <summary>
        /// Decodes 
        /// </summary>
        /// <param name="dict">Dictionary for Parameter-Names (VCSs only). Can be null.</param>
        /// <param name="line">Line to Decode</param>
        /// <param name="ParaId">Parameter ID</param>
        /// <param name="Index">Parameter Subindex</param>
        /// <param name="value">Value</param>
        /// <param name="exception">Exception</param>
        /// <param name="comments">Comments</param>
        public static bool TryParseOfCsvLine(Dictionary<string,uint> dict, string line, out uint ParaId, out string ParaName, out uint Index, out string value, out Exception exception, out string[] comments, int iline = -1)
        {
            // All outputs are set first, so every early return leaves defined values: ID and index
            // 0, value null and no comments.
            ParaId = 0;
            Index = 0;
            value = null;
            exception = null;
            comments = new string[0];
            ParaName = null;
            try
            {
                line = line.Trim();
                // An empty line, or one holding just a quote character, is skipped without an
                // exception.
                if (line == "" || line == "\"")
                    return false;

                bool any = false;
                foreach (Char c in line)
                {
                    if (c != ' ' && c != '\t')
                    {
                        any = true; break;
                    }
                }
                if (!any)
                    return false;

                string[] vals = null;
                int comstart = int.MaxValue;
                string commark = null;
                // Finds the earliest comment marker. For "P1;5 # note // x", "#" at index 5 wins,
                // and everything from there on is comment.
                foreach (string com in Comments)
                {
                    if (line.Contains(com))
                    {
                        if (line.IndexOf(com) < comstart)
                        {
                            comstart = line.IndexOf(com);
                            commark = com;
                        }
                    }
                }
                if (comstart != int.MaxValue)
                {
                    if (comstart == 0)
                    {
                        // A line that starts with a marker is only a comment. Every occurrence of
                        // that marker is removed, leading spaces and tabs are trimmed, and false
                        // is returned without an exception so callers skip the line.
                        string m = line.Replace(commark, "");
                        comments = new string[] { m.TrimStart(' ', '\t') };
                        return false;
                    }
                    else
                    {
                        string Cline;
                        Cline = line.Substring(0, comstart);
                        // The marker that began the comment is stripped from the comment text.
                        comments = new string[] { line.Substring(comstart).Replace(commark, "") };
                        // Only the text before the marker is split into columns. Empty entries are
                        // dropped, so "P1;;5" yields two columns and a trailing semicolon adds
                        // none.
                        vals = Cline.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                    }
                }
                else
                {
                    vals = line.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                }


                // More than two columns is a syntax error; it is caught below and returned as the
                // inner exception of a second syntax error. A single column has no value column,
                // so reading it fails and also ends as a syntax error.
                if (vals.Length > 2)
                {
                    throw new Exception(SyntaxError(line, iline) + Resource1.Error_TooMuchColumns);
                }
                else if (vals.Length == 0)
                    return false;

                //Encodings
                value = vals[1].Replace("\"", "");
                // Quotes anywhere in the value were already removed, and surrounding spaces and
                // tabs go here, so a quoted 12 padded with blanks becomes 12.
                value = value.Trim(' ', '\t');


                Index = 0;
                //Shrink down the Parameter-ID
                string ParaIdString = vals[0];
                // Handles an optional subindex in brackets: "P100[3]" splits into "P100" and "3]",
                // giving subindex 3. A second bracket or a missing closing one is a syntax error,
                // and a non-numeric subindex fails in the conversion.
                if (ParaIdString.Contains("["))
                {
                    string[] t = ParaIdString.Split(new char[] { '[' });
                    if ((t.Length != 2) || (!t[1].Contains("]")))
                        throw new Exception(SyntaxError(line, iline) + Resource1.Error_FieldIndex);

                    ParaIdString = t[0];
                    string tInd =  t[1].Replace("]", "");
                    Index = Convert.ToUInt32(tInd);
                }
                try
                {
                    // "P100" splits on the marker into an empty string and "100". With no marker,
                    // or no number after it, the column is taken as a parameter name.
                    ParaId = Convert.ToUInt32(ParaIdString.Split(ParaIdMarker.ToCharArray())[1]);
                }
                catch
                {
                    ParaName = ParaIdString;
                    // With a dictionary, the name is looked up, and an unknown name throws from
                    // inside this catch block, which the outer catch turns into a syntax error.
                    // Without one, ParaId stays 0 and only ParaName is set.
                    if (dict != null)
                        ParaId = dict[ParaIdString];
                }

            }
            catch (Exception e)
            {
                // Every parse failure after the early returns is handed back through this
                // exception instead of being thrown, and comments found before the failure are
                // still returned.
                exception = new Exception(SyntaxError(line, iline), e);
                return false;
            }

            return true;
        }


        #endregion GetValueOfLine

        /// <summary>
        /// Description
        /// This function executes a single CSV line
        /// </summary>
        /// <param name="line">single line</param>
        /// <param name="device">execution device</param>
        /// <param name="warning">warning</param>
        /// <param name="isFirstLine">first line c </param>
        /// <param name="Index">Index is subindex</param>
        /// <param name="iline">Line in CSV-File</param>
        public static uint ExecuteCSVline(string line, IParaDevice device, TextWriter warning, bool isFirstLine, IList<uint> ValidParameterIds, out uint Index, int iline = -1)
        {
            // The device path passes no axis, so the parameter ID is used as parsed.
            return ExecuteCSVline(line, device, null, warning, isFirstLine, ValidParameterIds, out Index, iline);

        }

        public static uint ExecuteCSVline(string line, IParaAxis axis, TextWriter warning, bool isFirstLine, IList<uint> ValidParameterIds, out uint Index, int iline = -1)
        {
            // Values for an axis are written to its parent device; the axis only steers the ID
            // remapping.
            return ExecuteCSVline(line, axis.ParentDevice, axis, warning, isFirstLine, ValidParameterIds, out Index, iline);

        }

        private static uint ExecuteCSVline(string line, IParaDevice device, IParaAxis axis, TextWriter warning, bool isFirstLine, IList<uint> ValidParameterIds, out uint Index, int iline = -1)
        {
            uint ParaId;
            string value;
            Exception exception;
            string[] comments;
            // Parses with the overload that takes no name dictionary, so lines that name a
            // parameter fail here.
            bool ok = TryParseOfCsvLine(line, out ParaId, out Index, out value, out exception, out comments, iline);

            // Comments are logged to the message collection only when no writer is given; with a
            // writer they are not passed on.
            if (warning == null)
                foreach (string comment in comments)
                    ((IBaseService)BService.Instance).MessageCollection.AddLog(comment, device);

            if (!ok)
            {
                // A failed parse that carries an exception is a syntax error and is rethrown, except
                // on the first line, which may be a header. A failure without one is a blank or
                // comment line and returns 0.
                if (exception != null && !isFirstLine)
                    throw exception;
                else
                    return 0;
            }

            //Adapt Parameter for use with relative axes
            if (axis != null)
            { 

                //Get Parameter
                IPara para = device[0].Parameter(ParaId);
                // The parameter is looked up in device[0] to find the axis it belongs to; if it is
                // missing, the line fails with an exception, even on the first line.
                if (para == null)
                    throw new AException(ExceptionClassification.ArgumentOutOfRange, ExceptionClassification.ArgumentOutOfRange, device,
                        string.Format("The device has no parameter {0}", ParaId));

                //Get aixselement
                IParaAxis indexedAxis = para.SearchBackward<IParaAxis>();
                // If the axis found for the parameter has a nonzero Id, the ID is first turned
                // into a basic ID with GetBasicParaID. The result is then mapped to the target
                // axis with AxisParaID unless the target's Id is 0, in which case it stays as it
                // is.
                if (indexedAxis == null)
                    throw new AException(ExceptionClassification.ArgumentOutOfRange, ExceptionClassification.ArgumentOutOfRange, device,
                        string.Format("Parameter {0}-{1} is not an axis parameter", para.Id, para.TextId));

                //If its a varid axis, get the virtual parameter
                if (indexedAxis.Id != 0)
                    ParaId = indexedAxis.GetBasicParaID(ParaId);

                //Now recalculate the parameter id to the specific axis
                if (axis.Id != 0)
                    ParaId = axis.AxisParaID(ParaId);
            }

            IPara mp = null;
            ISubPara sp = null;
            // Parameter sets are searched from last to first, and the first set that has the
            // parameter wins; lookup exceptions are swallowed so the next set is tried. The filter
            // check runs in the first iteration, so an ID outside ValidParameterIds returns 0 with
            // no warning; with no parameter sets, the filter is never checked.
            for (int ipset = device.ParaSets.Length-1; ipset >= 0; ipset--)
            {
                if (mp == null)
                {
                    try
                    {
                        if (ValidParameterIds != null)
                        {
                            if (!ValidParameterIds.Contains(ParaId))
                                return 0;
                        }
                        mp = device.ParaSets[ipset].Parameter(ParaId);
                    }
                    catch { }
                }

            }

            // An unknown parameter is only a warning. The message goes to the message collection
            // once, then either to the writer or, when there is none, to the collection a second
            // time together with the line text. The first line gets no warning, since it may be a
            // header.
            if (mp == null)
            {
                if(!isFirstLine) //Skip ST-Header Line
                {
                    //Parameter does not exist. This is still allowed.
                    string message = string.Format(Resource1.Warning_NoPara, device, line);
                    ((IBaseService)BService.Instance).MessageCollection.AddWarning(message, device);
                    if (warning != null)
                        warning.WriteLine(message);
                    else
                        ((IBaseService)BService.Instance).MessageCollection.AddWarning(message, line, device);
                }
                return 0;
            }
            // Subindexes run from 0 to ChildCount - 1, so with 4 children, "P100[4]" gives a
            // warning naming 3 as the highest valid index.
            if (Index >= mp.ChildCount)
            {
                //No Sie, falscher Index!
                //Parameter does not exist. This is still allowed.
                string message = string.Format(Resource1.Warning_NoParaIndex, mp, Index, mp.ChildCount - 1);
                ((IBaseService)BService.Instance).MessageCollection.AddWarning(message, device);
                if (warning != null)
                    warning.WriteLine(message);
                else
                    ((IBaseService)BService.Instance).MessageCollection.AddWarning(message, line, device);
                return 0;
            }

            // Setting the native string and flushing writes the value. On success, Index is
            // replaced by the sub-parameter's own Id and its ParaId is returned; callers treat any
            // nonzero return as a written parameter.
            sp = mp[Index];
            try
            {
                sp.AsNativeString = value;
                sp.Flush();
                Index = sp.Id;
                return sp.ParaId;
            }
            catch (Exception ex)
            {
                // Any exception from setting or flushing is reported like the other warnings, with
                // the exception text attached, and the line returns 0 instead of failing the whole
                // import.
                string message = string.Format(Resource1.Warning_ParaValueOutOfRange, value, sp.ParaId, sp.Id, sp.TextId);
                ((IBaseService)BService.Instance).MessageCollection.AddWarning(message, ex.Message, device);
                if (warning != null)
                    warning.WriteLine(message);
                else
                    ((IBaseService)BService.Instance).MessageCollection.AddWarning(message, line, device);
            }
            return 0;
        }




        #region Private


   

        

        static string SyntaxError(string line,int iline)
        {
            // Builds the common prefix of syntax errors from the line number (or "?" when none was
            // given as -1), the line text and a newline, so callers can append a specific reason.
            return string.Format(Resource1.Error_GeneralSyntaxError, iline >=0 ? iline.ToString() : "?", line, Environment.NewLine);
        }

    
        #endregion Private
        #endregion ExecuteCSV
    }
}
