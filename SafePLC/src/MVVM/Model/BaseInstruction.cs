using System;
using System.Collections.Generic;
using SafePLC.Core.Xml;
using System.Xml.Linq;
using SafePLC.MVVM.Model.Library.LibraryObjects.LibraryProperties.PropertyContent;

namespace SafePLC.MVVM.Model
{
	/// <summary>
	/// Base class for instructions.
	/// </summary>
	internal class BaseInstruction : BaseCode
	{
		/// <summary>
		/// Right side of the instruction.
		/// <summary>
		public String Right { get; set; }

		/// <summary>
		/// <see cref="BaseCode.Evaluate"/>
		/// </summary>
		public override object Evaluate(Dictionary<string, object> inputs, ref string error)
		{
			return null;
		}

		/// <summary>
		/// Returns a default value for variable according to the target type. Used by <see cref="Library.Parse"/> and <see cref="Library.Execute"/>.
		/// </summary>
		protected Object GetDefaultVariableValue(String targetType)
		{
			// Maps a library type name to a zero value of the matching CLR type. "Float" maps to
			// Double. An unknown name, including null, gives null.
			switch (targetType)
			{
				case "Bool":
					return false;
				case "Short":
				case "Int16":
					return (Int16)0;
				case "UShort":
				case "UInt16":
					return (UInt16)0;
				case "Int":
				case "Int32":
					return 0;
				case "UInt":
				case "UInt32":
					return (UInt32)0;
				case "UInt64":
					return (UInt64)0;
				case "Int64":
					return (Int64)0;
				case "Float":
					return (Double)0;
				case "String":
					return "";
			}

			return null;
		}
	}

	/// <summary>
	/// Class for Replace string instruction.
	/// </summary>
	internal class ReplaceStringInstruction : BaseInstruction
	{
		String _oldString;
		String _newString;

		/// <summary>
		/// <see cref="BaseCode.Evaluate"/>
		/// </summary>
		public override object Evaluate(Dictionary<string, object> inputs, ref string error)
		{
			String strAcc = null;

			// The text content of the node, when present, supplies the string to work on. If it is
			// absent or resolves to null, the current "Acc" value is used.
			if (this.Right != null && this.Right.Length > 0)
			{
				strAcc = EvaluateInputAsString(this.Right, inputs, ref error);
			}

			if (strAcc == null)
			{
				if (inputs["Acc"] is String)
				{
					inputs["Acc"] = (inputs["Acc"] as String).Replace(_oldString, _newString);
				}
				else
				{
					// If "Acc" is null, the error message reports "null" as the found type.
					AddErrorLine(ref error, "Using ReplaceString instruction is allowed only for string. Found: " + (inputs["Acc"] == null ? "null" : inputs["Acc"].GetType().ToString()) + ".");
				}
			}
			else
			{
				inputs["Acc"] = strAcc.Replace(_oldString, _newString);
			}

			return null;
		}

		/// <summary>
		/// Parses the node and returns a <see cref="ReplaceStringInstruction"/> object.
		/// <summary>
		public static BaseCode Parse(XElement parentNode, Dictionary<String, Object> inputs, ref String error)
		{
			ReplaceStringInstruction my = new ReplaceStringInstruction();
			my.NodeLocationInfo = parentNode.GetLocationInfo();

			if (parentNode.Attribute("Old") != null)
			{
				my._oldString = parentNode.Attribute("Old").Value;
			}

			// Old must be non-empty because string.Replace throws on an empty old value. New may
			// be empty, which deletes the matched text.
			if (String.IsNullOrEmpty(my._oldString))
			{
				my.AddErrorLine(ref error, "Old attribute of ReplaceString is missing or empty.");
				return null;
			}

			if (parentNode.Attribute("New") != null)
			{
				my._newString = parentNode.Attribute("New").Value;
			}

			if (my._newString == null)
			{
				my.AddErrorLine(ref error, "New attribute of ReplaceString is missing.");
				return null;
			}
			
			my.Right = parentNode.Value;

			if (my.Right != null && my.Right.Length > 0)
			{
				// Registers the placeholders in Right so they exist as keys when Evaluate runs.
				FillInputs(my.Right, inputs, ref error, my);
			}

			return my;
		}
	}
}
