/*
 * Copies a table input into a configuration data byte array through a ConfigurationMapping. Parse
 * reads the element text as the table reference, requires Path and RowCount, and takes
 * ColumnCount, TableColumnCount and Mode as optional. It passes the table reference and Path to
 * FillInputs, then sets PRESET in inputs to null. Evaluate resolves the counts from inputs,
 * substitutes {name} placeholders in the path, and writes either one value per row or, in SMF
 * mode, a row-by-column grid of nonzero cells. Both success and most failures return null, and
 * some return false, so callers must check error.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using SafePLC.Core;
using SafePLC.Core.Configuration;
using SafePLC.Core.Utilities;
using SafePLC.Core.Xml;

namespace SafePLC.MVVM.Model
{
	#region WritePositionTableInstruction

	/// <summary>
	/// Class for writing position table into configuration check data.
	/// </summary>
	internal class WritePositionTableInstruction : BaseInstruction
	{
		#region WritePositionTableInstruction fields

		/// <summary>
		/// These hold the raw attribute strings; the counts are evaluated later through
		/// EvaluateInput rather than parsed as numbers here.
		/// </summary>
		private string _path;
		private string _rowCount;
		private string _columnCount;

		/// <summary>
		/// Mode with value SMF use SMF function for writing position table ( row, column, angle, distance).
		/// </summary>
		private string _mode;
		private string _tableColumnCount;

		#endregion

		#region WritePositionTableInstruction methods

		/// <summary>
		/// Evaluate of value input.
		/// </summary>
		/// <param name="inputs">List of inputs.</param>
		/// <param name="error">Error message.</param>
		/// <returns>Evaluated input value.</returns>
		public override object Evaluate(Dictionary<string, object> inputs, ref string error)
		{
			int rowCount = 0;
			object rc = EvaluateInput(_rowCount, inputs, ref error);
			if (rc is int)
				rowCount = (int)rc;
			else
			{
				AddErrorLine(ref error, "RowCount is not integer number. Property path: " + _rowCount);
				return null;
			}

			// RowCount must evaluate to an int of at least 1, otherwise nothing is written.
			if (rowCount <= 0)
			{
				AddErrorLine(ref error, "RowCount is zero or negative. RowCount: " + rowCount);
				return null;
			}

			int columnCount = 0;

			// ColumnCount is optional, and a non-int result leaves it at 0. With 0, the SMF loop
			// writes no cells.
			if (!String.IsNullOrEmpty(_columnCount))
			{
				object cc = EvaluateInput(_columnCount, inputs, ref error);
				if (cc is int)
					columnCount = (int)cc;
			}

			int tableColumnCount = 0;
			if (!String.IsNullOrEmpty(_tableColumnCount))
			{
				object tableColCount = EvaluateInput(_tableColumnCount, inputs, ref error);
				if (tableColCount is int)
				{
					tableColumnCount = (int)tableColCount;
				}
			}

			Table table = null;
			// Right must have the form "{name}". For example, "{Positions}" uses
			// inputs["Positions"], which must be present because the indexer is used.
			if ((Right[0] == '{') && (Right[Right.Length - 1] == '}'))
			{
				table = inputs[Right.Substring(1, Right.Length - 2)] as Table;
			}

			if (table == null)
			{
				AddErrorLine(ref error, "Input property is not PropertyTable. Property path: " + Right);
				return null;
			}

			string path = _path;
			// Example: path "Axis{Index}.Table" with Index = 2 becomes "Axis2.Table". A null input
			// value is substituted as the text "null".
			foreach (var pair in inputs)
				path = path.Replace("{" + pair.Key + "}", pair.Value == null ? "null" : pair.Value.ToString());

			if (string.IsNullOrEmpty(path))
			{
				AddErrorLine(ref error, "Resolving configuration path failed");
				return null;
			}

			object cm;
			if (!inputs.TryGetValue("ConfigurationMapping", out cm) || !(cm is ConfigurationMapping))
			{
				AddErrorLine(ref error, "No Configuration mapping object for writing configuration to");
				return null;
			}
			object confDataObj;
			if (!inputs.TryGetValue("ConfigurationData", out confDataObj) || !(confDataObj is byte[]))
			{
				// These two checks append to error and return false rather than null.
				error += "No data object for writing configuration to.\r\n";
				return false;
			}

			object confDataAreReadOnly;
			if (inputs.TryGetValue("ConfigurationDataAreReadOnly", out confDataAreReadOnly) && confDataAreReadOnly is bool && (bool)confDataAreReadOnly)
			{
				AddErrorLine(ref error, "Cannot write to configuration data because they are read only. Probably caused by writing to configuration in export element.");
				return false;
			}

			byte[] confData = (byte[])confDataObj;

			if (!String.IsNullOrEmpty(_mode) && _mode == "SMF")
			{
				for(int r = 0; r < rowCount; r++ )
				{
					for(int c = 0; c < columnCount; c++)
					{
						// Only byte cell values are used. Zero cells are skipped, so the data for
						// them is left unchanged. Row 1, column 2 of path "Pos" is written to
						// "Pos[1][2]".
						object cellData = table.GetSMFCellData(r, c, tableColumnCount);
						int val = 0;
						if (cellData is byte)
							val = (byte)cellData;
						if (val != 0)
							((ConfigurationMapping)cm).SetPropertyValue(confData, path + "[" + r + "][" + c + "]", val, ref error);
					}
				}
			}
			else
			{
				for (int r = 0; r < rowCount; r++)
				{
					// Every row up to rowCount is written. Rows past the table's end, empty rows
					// and rows whose first cell is not an int receive int.MaxValue - 1. For
					// example, with rowCount 4 and a table of 2 rows, rows 2 and 3 get that value.
					int val = int.MaxValue - 1;
					if (r < table.Count && (table[r].Count >= 1) && (table[r][0] is int))
						val = (int) table[r][0];

					((ConfigurationMapping) cm).SetPropertyValue(confData, path + "[" + r + "]", val, ref error);
				}
			}
			return null;
		}

		/// <summary>
		/// Parse method.
		/// </summary>
		/// <param name="parentNode">XML element.</param>
		/// <param name="inputs">List of inputs.</param>
		/// <param name="error">Error message.</param>
		/// <returns></returns>
		public static new BaseCode Parse(XElement parentNode, Dictionary<string, object> inputs, ref string error)
		{
			WritePositionTableInstruction instruct = new WritePositionTableInstruction();

            instruct.NodeLocationInfo = parentNode.GetLocationInfo();

			instruct.Right = parentNode.Value;
			// Element text that is empty or only whitespace is rejected, which also keeps
			// Evaluate's Right[0] access from hitting an empty string.
			if (instruct.Right.Trim().Length == 0)
			{
				instruct.AddErrorLine(ref error, "Empty WritePositionTableInstruction instruction.");
				return null;
			}

			XAttribute att = parentNode.Attribute("Path");
			if(att != null && !String.IsNullOrEmpty(att.Value))
			{
				instruct._path = att.Value;
			}
			else
			{
				instruct.AddErrorLine(ref error, "Path attribute in WritePositionTableInstruction instruction missing or empty.");
				return null;
			}

			att = parentNode.Attribute("RowCount");
			if (att != null && !String.IsNullOrEmpty(att.Value))
			{
				instruct._rowCount = att.Value;
			}
			else
			{
				instruct.AddErrorLine(ref error, "RowCount attribute in WritePositionTableInstruction instruction missing or empty.");
				return null;
			}

			att = parentNode.Attribute("ColumnCount");
			if (att != null && !String.IsNullOrEmpty(att.Value))
			{
				instruct._columnCount = att.Value;
			}

			att = parentNode.Attribute("TableColumnCount");
			if (att != null && !String.IsNullOrEmpty(att.Value))
			{
				instruct._tableColumnCount = att.Value;
			}

			att = parentNode.Attribute("Mode");
			if (att != null && !String.IsNullOrEmpty(att.Value))
			{
				instruct._mode = att.Value;
			}

			// Both the table reference and the path template are handed to FillInputs, and the
			// PRESET key is then added or overwritten with null.
			FillInputs(instruct.Right, inputs, ref error, instruct);
			FillInputs(instruct._path, inputs, ref error, instruct);
			inputs["PRESET"] = null;

			return instruct;
		}

		#endregion
	}

	#endregion WritePositionTableInstruction
}
