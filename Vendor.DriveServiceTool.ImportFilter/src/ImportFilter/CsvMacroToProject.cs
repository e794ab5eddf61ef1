using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.BaseTools;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.ImportFilter
{
	public class CsvMacroToProject : CsvMacroToDevice
	{
		public static int ExecuteCSV(String CsvFileName, IProject project, StringWriter warning)
		{
			try 
			{
				// The file is read as ASCII, so non-ASCII characters become '?' before parsing.
				string[] txt = System.IO.File.ReadAllLines(CsvFileName, System.Text.Encoding.ASCII);
				return ExecuteCSV(txt, project, warning);
			}
			catch (Exception ex1)
			{
				// Any read or parse failure is rethrown with the file name; the original stays the
				// inner exception.
				throw new Exception(string.Format("Error in CSV-file \"{0}\":\n--> {1}", CsvFileName, ex1.Message), ex1);
			}
		}


		public static int CompareCSV(string CsvFileName, IProject project, System.IO.StringWriter warning)
		{
			try 
			{
				string[] csvLines = System.IO.File.ReadAllLines(CsvFileName, System.Text.Encoding.ASCII);
				return CompareCSV(csvLines, project, warning);
			}
			catch (Exception ex1)
			{
				throw new Exception(string.Format("Error in CSV-file \"{0}\":\n--> {1}", CsvFileName, ex1.Message), ex1);
			}
		}

		/// <returns>number of parameters that differ from parameter import file</returns>
		public static int CompareCSV(string[] CsvLines, IProject project, StringWriter warning)
		{
			bool isFirstLine = true;
			List<uint> paraIdList = new List<uint>();
			uint paraId;
			uint Index;
			int i = 0;
			int cnt=0;
			IParaDevice device;
			foreach (string line in CsvLines)
			{
				i++;
				try 
				{
					device = null;
					// Only lines whose device was found and that did not match are counted;
					// skipped, commented or failed lines return false with a null device.
					if (!CompareCSVline(line, project, warning, isFirstLine, out device, out paraId, out Index, i) && device != null)
						cnt++;
					isFirstLine = false;
				}
				catch (Exception ex1)
				{
					throw new Exception(string.Format("Line {0}:\n--> {1}", i, ex1.Message), ex1);
				}
			}
			return cnt;
		}

		/// <returns>number of parameters written to the devices</returns>
		public static int ExecuteCSV(string[] CsvLines, IProject project, StringWriter warning)
		{
			bool isFirstLine = true;
			List<uint> paraIdList = new List<uint>();
			uint paraId;
			uint Index;
			int i = 0;
			int cnt=0;
			foreach (string line in CsvLines)
			{
				i++;
				try {
					// A non-null device means the value was written and flushed.
					if (ExecuteCSVline(line, project, warning, isFirstLine, out paraId, out Index, i) != null) {
						cnt++;
					}
					isFirstLine = false;
				}
				catch (Exception ex1)
				{
					throw new Exception(string.Format("Line {0}:\n--> {1}", i, ex1.Message), ex1);
				}
			}
			return cnt;
		}

		/// <summary>
		/// parses one line of a parameter import file
		/// the line holds two or three columns separated by ';': an optional device path, the parameter and its value
		/// the parameter is given by the parameter id marker followed by its number, optionally followed by an index in brackets
		/// text following a comment sign is returned in comments, a line starting with a comment sign holds only a comment
		/// the given path follows the ALVERO partial root path convention (ProjectName\DeviceName)
		/// parameter names are not accepted by this overload
		/// </summary>
		/// <param name="line">the read in Line</param>
		/// <param name="devicePath">the device path of the first column, null if the line has only two columns</param>
		/// <param name="ParaId">the wanted parameter number</param>
		/// <param name="Index">the wanted parameter index</param>
		/// <param name="value">the wanted parameter Value</param>
		/// <param name="exception">if something goes wrong this field is set</param>
		/// <param name="comments">the comments found in the line</param>
		/// <param name="iline">the line number used in error messages</param>
		/// <returns>true if the line holds a parameter and its value, otherwise false; have a look at the exception field</returns>
		public static bool TryParseOfCsvLine(string line, out string devicePath, out uint ParaId, out uint Index, out string value, out System.Exception exception, out string[] comments, int iline = -1)
		{
			string ParaName;
			bool res = TryParseOfCsvLine(line, out devicePath, out ParaId, out ParaName, out Index, out value, out exception, out comments, iline);
			// A name that could not be read as a number turns an otherwise valid line into a
			// failure with an exception, so callers report it as a syntax error.
			if (res && ParaName != null)
			{
				exception = new Exception("Parameter names are not supported here, used parameter ID instead!");
				return false;
			}
			return res;
		}


		public static bool TryParseOfCsvLine(string line, out string devicePath, out uint ParaId, out string ParaName, out uint Index, out string value, out System.Exception exception, out string[] comments, int iline = -1)
		{
			devicePath = null;
			ParaId = 0U;
			Index = 0U;
			value = null;
			exception = null;
			comments = new string[0] { };
			ParaName = null;

			const Boolean TRUE = true;
			const Boolean FALSE = false;
			try
			{

				// String.Trim returns a new string, so the trimmed line is assigned back and the
				// comparisons below see the trimmed line.
				line = line.Trim();
				if (line == "" || line == "\"")
					return FALSE;

				{
					bool blank = FALSE;
					// A line holding only spaces and tabs counts as empty and yields false without
					// a comment or an exception.
					foreach (char c in line) if (c != ' ' && c != '\t') { blank = TRUE;  break; }
					if (!blank)
						return FALSE;
				}

				string[] species = null;

				//search comment
				int pos = int.MaxValue;
				string commentSign = null; ;
				// pos ends as the earliest position of any comment sign, and commentSign is the
				// sign found at pos.
				foreach (String c in CsvMacroToDevice.Comments)
				{
					if (line.Contains(c))
					{
						if (line.IndexOf(c) < pos)
						{
							pos = line.IndexOf(c);
							commentSign = c;
						}
					}
				}
				if (pos != int.MaxValue)
				{
					// A line that begins with a comment sign is a pure comment: it returns false
					// with no exception, so callers skip it without counting or reporting an
					// error.
					if (pos == 0) //new ALVERO
					{
						string cstr = line.Replace(commentSign, "");
						comments = new string[] { cstr.TrimStart(' ', '\t') };
						return FALSE;
					}
					else //old SSTest style
					{
						string restOfLine = line.Substring(0, pos);
						comments = new string[] { line.Substring(pos).Replace(commentSign, "") };
						// Empty fields are dropped, so "a;;b" counts as two columns and an empty
						// device path cannot be given.
						species = restOfLine.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
					}
				}
				else
				{
					species = line.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
				}
				if (species.Length == 0)
					return FALSE;

				// Only two or three columns are valid; with two, devicePath stays null and the
				// parameter moves to column 0 and the value to column 1.
				if (species.Length > 3 ||  species.Length < 2 )
					throw new Exception(SyntaxError(line, iline) + Resource1.Error_TooMuchColumns);

				int iValue = 2;
				int IParaId = 1;
				int iPath = 0;
				if (species.Length < 3)
				{
					iValue = 1;
					IParaId = 0;
					iPath = -1;
				}

				if (iPath >= 0)
					devicePath = species[iPath].Trim(' ','\t');
				// All double quotes are removed from the value, not just enclosing ones.
				value = species[iValue].Replace("\"", "").Trim(' ', '\t');
				Index = 0;
				string spstrg = species[IParaId];

				if (spstrg.Contains("["))
				{
					// Exactly one '[' is allowed; for example "X12[3]" gives parameter text "X12"
					// and index 3, while "X12[3][4]" raises the index syntax error.
					string[] index = spstrg.Split('[');
					if (index.Length != 2 || !index[1].Contains("]"))
						throw new Exception(SyntaxError(line, iline) + Resource1.Error_FieldIndex);

					spstrg = index[0];
					string sindex = index[1].Replace("]", "");
					// A non-numeric or negative index throws here and is turned into a syntax
					// error by the outer catch.
					Index = Convert.ToUInt32(sindex);
				}

				try
				{
					// The text after the first ParaIdMarker character is taken as the number; if
					// that fails, or no marker is present, the whole text becomes ParaName and
					// ParaId stays 0.
					ParaId = Convert.ToUInt32(spstrg.Split(ParaIdMarker.ToCharArray())[1]);	
				}
				catch
				{
					ParaName = spstrg;
				}
				
			}
			catch (Exception ex1)
			{
				exception = new Exception(SyntaxError(line, iline), ex1);
				return FALSE;
			}

			return TRUE;
		}
	
		private static IParaDevice ExecuteCSVline(string line, IProject project, StringWriter warning, bool isFirstLine, out uint paraId, out uint Index, int iline = -1)
		{
			string devicePath = null;
			paraId = 0;

			string ParaValue;
			Exception exc;
			string[] comments;
			bool res = TryParseOfCsvLine(line, out devicePath, out paraId, out Index, out ParaValue, out exc, out comments, iline);
			// The device is looked up before the parse result is checked, so a comment or blank
			// line resolves with a null path and reports a missing device unless that lookup finds
			// one.
			IParaDevice device = (IParaDevice)project.ChildAtPartialNamePath(devicePath);
			if (device == null)
			{
				if (warning != null)
					warning.WriteLine(string.Format("Device '{0}' not found in project '{1}'", devicePath, project.TextId));
				return null;
			}

			// Comments go to the log only when no warning writer is given.
			if (warning == null)
				foreach ( String comment in comments)
					BService.Instance.MessageCollection.AddLog( comment , project );
			if (!res)
			{
				if (exc != null) 
					throw exc;

				return null;
			}
		
			IPara para = null;
			ISubPara subpara = null;
			// Parameter sets are searched from the last to the first, so a parameter present in
			// several sets is taken from the highest index; lookup exceptions are treated as "not
			// in this set".
			for (int i = device.ParaSets.Length - 1; i >= 0; i--)
			{
				try
				{
					para = device.ParaSets[i].Parameter(paraId);
				}

                catch
                {
                }
				if (para != null) 
					break;
			}
		

			if (para == null)
			{
				// On the first line a missing parameter is silently skipped, so a header line does
				// not produce a warning.
				if (!isFirstLine)
				{
					string msg = string.Format(Resource1.Warning_NoPara, device, line);
					BService.Instance.MessageCollection.AddWarning(msg, line, device );
					if (warning != null)
						warning.WriteLine(msg);
				}
				return null;
			}

			// Index is zero-based; an index equal to ChildCount is already out of range.
			if (Index >= para.ChildCount)
			{
				string msg = string.Format(Resource1.Warning_NoParaIndex, para, Index, ((IDmObject)para).ChildCount - 1);
				BService.Instance.MessageCollection.AddWarning(msg, line, device);
				if (warning != null)
					warning.WriteLine(msg);
				return null;
			}

			subpara = para[Index];
			try
			{
				subpara.AsNativeString = ParaValue;
				// The value counts as written only after Flush succeeds; a failed assignment or
				// flush is reported as out of range and the line is not counted.
				subpara.Flush();
				Index = subpara.Id;
				paraId = subpara.ParaId;
				return device;
			}
			
			catch ( Exception ex )
			{
				var msgException = ex.Message;
				string msg = string.Format(Resource1.Warning_ParaValueOutOfRange, ParaValue, subpara.ParaId, subpara.Id, subpara.TextId);
				BService.Instance.MessageCollection.AddWarning(msg, line, device);
				if (warning != null)
					warning.WriteLine(msg);
			}
		
			return null;
		}

		private static bool CompareCSVline(string line, IProject project, TextWriter warning, bool isFirstLine, out IParaDevice device, out uint paraId, out uint Index, int iline = -1)
		{
			string devicePath = null;
			device = null;
			paraId = 0;

			string ParaValue;
			Exception exc;
			string[] comments;
			bool res = TryParseOfCsvLine(line, out devicePath, out paraId, out Index, out ParaValue, out exc, out comments, iline);


			if (warning == null)
				foreach (String comment in comments)
					BService.Instance.MessageCollection.AddLog(comment, project);


			if (!res)
			{
				if (exc != null)
					throw exc;
				return false;
			}

			// Unlike the write path, the device is resolved only after a successful parse, so
			// comment and blank lines never report a missing device.
			device = (IParaDevice)project.ChildAtPartialNamePath(devicePath);


			if (device == null)
			{
				if (warning != null)
					warning.WriteLine(string.Format("Device '{0}' not found in project '{1}'", devicePath, project.TextId));
				return false;
			}


			IPara para = null;
			ISubPara subpara = null;
			for (int i = device.ParaSets.Length - 1; i >= 0; i--)
			{
				try
				{
					para = device.ParaSets[i].Parameter(paraId);
				}
				catch
				{
				}
				if (para != null)
					break;
			}


			if (para == null)
			{
				if (!isFirstLine)
				{
					string msg = string.Format(Resource1.Warning_NoPara, device, line);
					BService.Instance.MessageCollection.AddWarning(msg, line, device);
					if (warning != null)
						warning.WriteLine(msg);
				}
				return false;
			}

			if (Index >= para.ChildCount)
			{
				string msg = string.Format(Resource1.Warning_NoParaIndex, para, Index, ((IDmObject)para).ChildCount - 1);
				BService.Instance.MessageCollection.AddWarning(msg, line, device);
				if (warning != null)
					warning.WriteLine(msg);
				return false;
			}

			subpara = para[Index];

			try
			{
				subpara.Update();
				Index = subpara.Id;
				paraId = subpara.ParaId;
				string readString = subpara.AsNativeString;
				// The comparison is exact and case-sensitive against the device's native string,
				// so differently formatted but equal values count as differences.
				bool match = readString.Equals(ParaValue);
				if ( !match && warning != null )
					warning.WriteLine("Difference in parameter {0}-[{1}] ({5}) of device '{2}':  CSV={3}   device={4}", paraId, Index, device.PartialRootPath(typeof(IProject)), ParaValue, readString, subpara.Parent.TextId);
				return match;
			}

			catch (Exception ex)
			{
				var msgException = ex.Message;
				string msg = string.Format(Resource1.Warning_ParaValueOutOfRange, ParaValue, subpara.ParaId, subpara.Id, subpara.TextId);
				BService.Instance.MessageCollection.AddWarning(msg, line, device);
				if (warning != null)
					warning.WriteLine(msg);
			}
			return false;
		}

		protected static string SyntaxError(string line, int iline)
		{
			// A negative line number is shown as "?".
			return string.Format(Resource1.Error_GeneralSyntaxError, (iline >= 0) ? iline.ToString() : "?", line, Environment.NewLine);

		}
	}
}
