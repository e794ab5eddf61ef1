/*
 * Abstract base for code nodes read from XML, which evaluate "{key}" placeholders against a shared
 * inputs dictionary. The static Parse picks a child parser by element name, and parsers call
 * FillInputs to register each placeholder key with a null value. At evaluation, children call the
 * EvaluateInput* helpers, which read those same keys from the dictionary and convert the values.
 * Errors are appended to a caller-owned ref string through AddErrorLine, which reads
 * NodeLocationInfo, so each child must set it before reporting anything.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using SafePLC.Core;
using SafePLC.Core.Utilities;
using System.Xml.Linq;
using System.Xml;
using Parser;
using SafePLC.Core.Xml;
using SafePLC.MVVM.Model.Library.LibraryObjects.LibraryProperties.PropertyContent;

namespace SafePLC.MVVM.Model
{
	/// <summary>
	/// Base class for code. It's a <see cref="PropertyContent"/> extension.
	/// </summary>
	internal abstract class BaseCode : ICanHaveError
	{
		/// <summary>
		/// Location info of the node. Set by each child in <see cref="BaseCode.Parse"/>.
		/// </summary>
		protected XElementLocationInfo NodeLocationInfo {  get; set; }

		/// <summary>
		/// Evaluates the output of the code line. Should be implemented by each child.
		/// </summary>
		/// <param name="inputs">inputs</param>
		/// <param name="error"></param>
		/// <returns>returns multiple object types</returns>
		public abstract Object Evaluate(Dictionary<string, object> inputs, ref string error);

		/// <summary>
		/// <see cref="ICanHaveError.AddErrorLine"/>
		/// </summary>
		public void AddErrorLine(ref string error, string add)
		{
			// Tags the message with the node's file name and line number, so NodeLocationInfo must
			// be non-null by this point or the call throws.
			XmlExtension.AddError(ref error, add, this.NodeLocationInfo.FileName, true, fileLineNumber: this.NodeLocationInfo.LineNumber);
		}

		/// <summary>
		/// Evaluates the input string as a string. Used by child class.
		/// </summary>
		protected String EvaluateInputAsString(String input, Dictionary<String, Object> inputs, ref String error)
		{
			// Replacements are made in ret while the scan indexes walk the unchanged input, so
			// positions always refer to the original text; for example "A{x}B" with x = 5 becomes
			// "A5B".
			String ret = input;

			// Scan position in input; it advances past each closing brace, so placeholders are
			// handled left to right.
			int i = 0;

			while (i < input.Length)
			{
				int startIndex = input.IndexOf('{', i);

				if (startIndex != -1)
				{
					// The closing brace is searched only after the opening one, so "{a{b}" yields
					// the key "a{b" rather than "b".
					int endIndex = input.IndexOf('}', startIndex + 1);

					if (endIndex != -1)
					{
						// An empty pair "{}" gives a zero-length key; it is reported and skipped,
						// and scanning resumes after it.
						if (endIndex - startIndex - 1 <= 0)
						{
							AddErrorLine(ref error, "Found {} which is not allowed. Skipping.");
						}
						else
						{
							// The dictionary indexer throws KeyNotFoundException for an unknown
							// key, so every placeholder must already be registered, as FillInputs
							// does during parsing.
							String key = input.Substring(startIndex + 1, endIndex - startIndex - 1);

							if (inputs[key] == null)
							{
								// Only when the whole string is a single placeholder does a null
								// value give a null result; inside longer text it becomes the
								// literal text "null".
								if (startIndex == 0 && endIndex == input.Length - 1) // there is no other character than '{key}' in the string. We should not use ToString on null value.
								{
									return null;
								}

								AddErrorLine(ref error, "Using of null property: " + key + ".");

								// Replace swaps every occurrence of the placeholder at once, so a
								// repeated key is already gone from ret by the time the scan
								// reaches it again; a null key is still reported once per
								// occurrence.
								ret = ret.Replace("{" + key + "}", "null");
							}
							else
							{
								ret = ret.Replace("{" + key + "}", inputs[key].ToString());
							}
						}

						// Resume after the closing brace so text between placeholders is skipped
						// and not searched twice.
						i = endIndex + 1;
					}
					else
					{
						// An unmatched '{' stops the scan; replacements made before it are kept in
						// the returned string.
						AddErrorLine(ref error, "Parsing error. Found { but not found } in: " + input + ".");
						return ret;
					}
				}
				else
				{
					// No more '{' after position i, so the string built so far is final.
					return ret;
				}
			}

			return ret;
		}

		/// <summary>
		/// Evaluates the input string as a bool. Used by child class.
		/// </summary>
		protected bool? EvaluateInputAsBool(String input, Dictionary<String, Object> inputs, ref String error)
		{
			// The input must be non-empty because its first character is read. The "{key}" form
			// looks up the stored value and accepts a bool or the exact strings "True"/"False".
			if (input[0] == '{' && input[input.Length - 1] == '}')
			{
				// Strips the outer braces to form the key; the key must exist or the indexer
				// throws.
				var temp = inputs[input.Substring(1, input.Length - 2)];

				if (temp == null)
				{
					return null;
				}
				else if (temp is bool)
				{
					return (bool)temp;
				}
				else if (temp is string)
				{
					// String comparison is case-sensitive, so "true" or "TRUE" is not accepted.
					if ((string)temp == "True")
					{
						return true;
					}
					if ((string)temp == "False")
					{
						return false;
					}

					// After this error control falls through to the literal checks below, which
					// cannot match "{...}", so a second error is added and null is returned; for
					// example "{flag}" holding "yes" yields two error lines.
					AddErrorLine(ref error, "Return value of evaluating input is True or False string. Input: " + input + " Returned string: " + (string)temp + ".");
				}
				else
				{
					AddErrorLine(ref error, "Return value of evaluating input is not bool or string. Input: " + input + " Type: " + temp.GetType().ToString() + ".");
				}
			}
			else if (input[0] == '!' && input[1] == '{' && input[input.Length - 1] == '}')
			{
				// The "!{key}" form drops the leading "!{" and the trailing "}" to get the key,
				// then returns the logical inverse of the stored value.
				var temp = inputs[input.Substring(2, input.Length - 3)];

				if (temp == null)
				{
					return null;
				}
				else if (temp is bool)
				{
					return !((bool)temp);
				}
				else if (temp is string)
				{
					if ((string)temp == "True")
					{
						return false;
					}
					if ((string)temp == "False")
					{
						return true;
					}

					AddErrorLine(ref error, "Return value of evaluating input is True or False string. Input: " + input + " Returned string: " + (string)temp + ".");
				}
				else
				{
					AddErrorLine(ref error, "Return value of evaluating input is not bool or string. Input: " + input + " Type: " + temp.GetType().ToString() + ".");
				}
			}

			// Plain literals are matched exactly; the placeholder branches also end here when
			// their value could not be used.
			if (input == "True")
			{
				return true;
			}

			if (input == "False")
			{
				return false;
			}

			// Any other text, including numbers, is rejected as a bool.
			AddErrorLine(ref error, "Cannot evaluate input string as bool. Input: " + input + ".");
			return null;
		}

		/// <summary>
		/// Evaluates the input string as a double. Used by child class.
		/// </summary>
		protected Double? EvaluateInputAsDouble(String input, Dictionary<String, Object> inputs, ref String error)
		{
			// Comparing the first '}' with the last index means only a single whole placeholder
			// takes this branch; "{a}+{b}" has its first '}' at index 2, so it goes to the
			// expression path below.
			if (input[0] == '{' && input.IndexOf('}') == input.Length - 1)
			{
				String inputName = input.Substring(1, input.Length - 2);

				// Unlike the other helpers, a missing key is reported here instead of letting the
				// indexer throw.
				if (!inputs.ContainsKey(inputName))
				{
					AddErrorLine(ref error, "Missing input variable: {" + inputName + "}");
					return null;
				}

				var temp = inputs[inputName];

				// A registered but unset key gives null without an error.
				if (temp == null)
				{
					return null;
				}
				else if (temp is double)
				{
					return (double)temp;
				}
				else if (temp is short)
				{
					return (double)(short)temp;
				}
				else if (temp is ushort)
				{
					return (double)(ushort)temp;
				}
				else if (temp is int)
				{
					return (double)(int)temp;
				}
				else if (temp is uint)
				{
					return (double)(uint)temp;
				}
				else if (temp is long)
				{
					// Integer values are widened to double; long and ulong values above 2^53 can
					// lose precision in this conversion.
					return (double)(long)temp;
				}
				else if (temp is ulong)
				{
					return (double)(ulong)temp;
				}
				else if (temp is string)
				{
					/// https://stackoverflow.com/questions/12191810/difference-between-double-tryparse-and-convert-todouble-in-c-sharp-code

					double val;

					// Invariant culture with NumberStyles.Float means "1.5" parses whatever the
					// machine's locale, while "1,5" fails because thousands separators are not
					// allowed.
					if (Double.TryParse(temp.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out val))
					{
						return val;
					}

					AddErrorLine(ref error, "Cannot parse input variable: {" + inputName + "} = " + (string)temp + " as double");
				}
				else
				{
					AddErrorLine(ref error, "Cannot parse input variable: {" + inputName + "}. Type: " + temp.GetType().ToString() + " as double");
				}

				// Every failed conversion in the placeholder branch ends with null.
				return null;
			}
			else
			{
				double val;

				/// https://stackoverflow.com/questions/12191810/difference-between-double-tryparse-and-convert-todouble-in-c-sharp-code

				if (Double.TryParse(input, NumberStyles.Float, CultureInfo.InvariantCulture, out val)) // Not too fancy, but we need to do this first because the parser is slow when parsing simple numbers.
				{
					return val; // Not too fancy, but we need to do this first because the parser is slow when parsing simple numbers.
				}
				else
				{
					try
					{
						// Text that is not a plain number is handed to the expression parser. It
						// treats "{name}" as a variable and resolves it through UserVariableHolder
						// from the same inputs dictionary, so "{a}*2" with a = 3 gives 6.
						ExprParser exprParser = new ExprParser();
						exprParser.AddVariableMarks("{", "}");

						UserVariableHolder uvh = new UserVariableHolder();

						uvh.inputs = inputs;
						exprParser.UserVariableEvent += uvh.UserVariableHandler;

						double returnValue = exprParser.Parse(input);

						// Problems with variable lookup are reported, but the parsed value is
						// still returned.
						if (!String.IsNullOrEmpty(uvh.Error))
						{
							AddErrorLine(ref error, uvh.Error);
						}
					
						return returnValue;
					}
					catch (ArithmeticException ex)
					{
						AddErrorLine(ref error, "Expression parser failed: " + ex.Message);
						return null;
					}
				}
			}
		}

		/// <summary>
		/// Evaluates the input string as for type. Used by child class in case of variable lists (<see cref="IEnumerable"/> property) - <see cref="BaseInstruction.WriteToVariableListProperty"/>.
		/// </summary>
		protected Object EvaluateInputAsType(String input, Dictionary<String, Object> inputs, Type targetType, ref String error)
		{
			// The value is chosen by the CLR target type; the result is boxed, so callers receive
			// a string, a bool or null, or a double or null.
			if (targetType == typeof(String))
			{
				return EvaluateInputAsString(input, inputs, ref error);
			}
			if (targetType == typeof(Boolean))
			{
				return EvaluateInputAsBool(input, inputs, ref error);
			}
			// All listed integer types are evaluated as double and returned as a boxed double, so
			// the caller has to convert to the target type. UInt64 is not in this list and falls
			// to the error branch.
			if (targetType == typeof(Int16) || targetType == typeof(UInt16) || targetType == typeof(UInt32) || targetType == typeof(Int32) /* Int64 has longer range than Int32 */ || targetType == typeof(Int64) || targetType == typeof(Double))
			{
				return EvaluateInputAsDouble(input, inputs, ref error);
			}
			else
			{
				// Unsupported or null target types are reported, and null is returned.
				AddErrorLine(ref error, "Target type is not string, bool, Int16, UInt16, Int32, Int64 and double. Target type is: " + (targetType == null ? "null" : targetType.ToString()));
			}

			return null;
		}

		/// <summary>
		/// Evaluates the input string as object. Used by child class.
		/// <summary>
		protected Object EvaluateInput(String input, Dictionary<String, Object> inputs, ref String error)
		{
			// The "{key}" form returns the stored object as it is, with no conversion; an
			// unregistered key throws.
			if (input[0] == '{' && input[input.Length - 1] == '}')
			{
				return inputs[input.Substring(1, input.Length - 2)];
			}
			else if (input[0] == '!' && input[1] == '{')
			{
				// The "!" and the braces are stripped, so the lookup key here is the bare key.
				Object val = inputs[input.Substring(2, input.Length - 3)];

				// A null value stays null, because there is nothing to negate.
				if (val == null)
				{
					return null;
				}

				if (val is bool)
				{
					return !((bool)val);
				}
				else
				{
					// For a non-bool value the "!" is ignored: the value is returned unchanged and
					// an error is recorded.
					AddErrorLine(ref error, "Using negative operator (!) for not bool property. Property type is: " + val.GetType().ToString() + ".");
					return val;
				}
			}
			else if (input == "True")
			{
				return true;
			}
			else if (input == "False")
			{
				return false;
			}
			else
			{
				int i;

				// Literals are tried as integer (or hex) through MathUtils before double, so "10"
				// yields the int 10, "10.5" yields a double, and any other text is returned as the
				// original string.
				if (MathUtils.TryParseIntegerOrHexNumber(input, out i))
				{
					return i;
				}

				double d;

				/// https://stackoverflow.com/questions/12191810/difference-between-double-tryparse-and-convert-todouble-in-c-sharp-code

				if (Double.TryParse(input, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
				{
					return d;
				}

				return input;
			}
		}

		/// <summary>
		/// Evaluates the input string as an object. Used by child class - e.g. <see cref="SafePLC.MVVM.ViewModel.VMDataModelInterface.GetSymbolLibraryElement"/>.
		/// </summary>
		protected Object EvaluateInputAsObject(String input, Dictionary<String, Object> inputs, ref String error)
		{
			// Only the whole-placeholder form is resolved; any other input yields null without an
			// error.
			if (input[0] == '{' && input[input.Length - 1] == '}')
			{
				String inputName = input.Substring(1, input.Length - 2);

				return inputs[inputName];
			}

			return null;
		}

		/// <summary>
		/// Fills the inputs dictionary for using by <see cref="BaseCode.Evaluate"/>.
		/// </summary>
		public static void FillInputs(String input, Dictionary<String, Object> inputs, ref String error, ICanHaveError objForError)
		{
			// Uses the same brace scan as EvaluateInputAsString but only registers keys, so the
			// evaluation helpers later find them. Because the dictionary is shared between nodes,
			// keys from every parsed node build up in it.
			int i = 0;

			while (i < input.Length)
			{
				int startIndex = input.IndexOf('{', i);

				if (startIndex != -1)
				{
					int endIndex = input.IndexOf('}', startIndex + 1);

					if (endIndex != -1)
					{
						if (endIndex - startIndex - 1 <= 0)
						{
							// This case is appended to error directly rather than through
							// objForError, so the message has no file or line information.
							error += "Found {} which is not allowed. Skipping.\r\n";
						}
						else
						{
							String key = input.Substring(startIndex + 1, endIndex - startIndex - 1);

							// Registering sets the value to null, which overwrites any value
							// already stored under the same key.
							inputs[key] = null;
						}

						i = endIndex + 1;
					}
					else
					{
						// An unmatched '{' stops registration; keys found before it stay in the
						// dictionary.
						objForError.AddErrorLine(ref error, "Cannot fill inputs dictionary. Found { but not found } in: " + input + ".");
						return;
					}
				}
				else
				{
					return;
				}
			}
		}

		/// <summary>
		/// Parses the code from <see cref="XElement"/>. Called by <see cref="Library.Parse"/>  static method.
		/// <summary>
		/// <param name="objForError">It's PropertyContent object to store errors.</param>
		public static BaseCode Parse(XElement node, Dictionary<String, Object> inputs, ref String error, ICanHaveError objForError)
		{
			// Dispatches on the element's local name. Several names share one parser: Code,
			// ElseCode, Case and Default use Code.Parse; Return and ElseReturn use
			// ReturnInstruction.Parse; and each comparison name maps to IfCondition with its own
			// Operators value.
			if (node.Name.LocalName == "And")
			{
				return AndCode.Parse(node, inputs, ref error);
			}
			else if (node.Name.LocalName == "Or")
			{
				return OrCode.Parse(node, inputs, ref error);
			}
			else if (node.Name.LocalName == "Code")
			{
				return Code.Parse(node, inputs, ref error);
			}
			else if (node.Name.LocalName == "ElseCode")
			{
				return Code.Parse(node, inputs, ref error);
			}
			else if (node.Name.LocalName == "Case" || node.Name.LocalName == "Default")
			{
				return Code.Parse(node, inputs, ref error);
			}
			else if (node.Name.LocalName == "Switch")
			{
				return Switch.Parse(node, inputs, ref error);
			}
			else if (node.Name.LocalName == "If")
			{
				return SafePLC.MVVM.Model.If.Parse(node, inputs, ref error);
			}
			else if (node.Name.LocalName == "Cond")
			{
				return IfCondition.Parse(node, inputs, Operators.None, ref error);
			}
			else if (node.Name.LocalName == "Equal")
			{
				return IfCondition.Parse(node, inputs, Operators.Equal, ref error);
			}
			else if (node.Name.LocalName == "NotEqual")
			{
				return IfCondition.Parse(node, inputs, Operators.NotEqual, ref error);
			}
			else if (node.Name.LocalName == "Less")
			{
				return IfCondition.Parse(node, inputs, Operators.Less, ref error);
			}
			else if (node.Name.LocalName == "LessEqual")
			{
				return IfCondition.Parse(node, inputs, Operators.LessEqual, ref error);
			}
			else if (node.Name.LocalName == "More")
			{
				return IfCondition.Parse(node, inputs, Operators.More, ref error);
			}
			else if (node.Name.LocalName == "MoreEqual")
			{
				return IfCondition.Parse(node, inputs, Operators.MoreEqual, ref error);
			}
			else if (node.Name.LocalName == "Contains")
			{
				return IfCondition.Parse(node, inputs, Operators.Contains, ref error);
			}
			else if (node.Name.LocalName == "PropertyValue")
			{
				return ReturnInstruction.ParseAsPropertyValueInstruction(node, inputs, ref error);
			}
			else if (node.Name.LocalName == "IsNull")
			{
				return IsNullProperty.Parse(node, inputs, actAsIsNotNull: false, error: ref error);
			}
			else if (node.Name.LocalName == "IsNotNull")
			{
				return IsNullProperty.Parse(node, inputs, actAsIsNotNull: true, error: ref error);
			}
			else if (node.Name.LocalName == "IsNullOrEmpty")
			{
				return IsNullOrEmptyProperty.Parse(node, inputs, isNotNullAndNotEmpty: false, error: ref error);
			}
			else if (node.Name.LocalName == "IsNotNullAndNotEmpty")
			{
				return IsNullOrEmptyProperty.Parse(node, inputs, isNotNullAndNotEmpty: true, error: ref error);
			}
			else if (node.Name.LocalName == "Not")
			{
				return Not.Parse(node, inputs, ref error);
			}
			else if (node.Name.LocalName == "Set")
			{
				return SetInstruction.Parse(node, inputs, ref error);
			}
			else if (node.Name.LocalName == "Add")
			{
				return AddInstruction.Parse(node, inputs, ref error);
			}
			else if (node.Name.LocalName == "Subtract")
			{
				return SubtractInstruction.Parse(node, inputs, ref error);
			}
			else if (node.Name.LocalName == "Translate")
			{
				return TranslateInstruction.Parse(node, inputs, ref error);
			}
			else if (node.Name.LocalName == "StringFormat")
			{
				return StringFormatInstruction.Parse(node, inputs, ref error);
			}
			else if (node.Name.LocalName == "Return")
			{
				return ReturnInstruction.Parse(node, inputs, ref error);
			}
			else if (node.Name.LocalName == "ElseReturn")
			{
				return ReturnInstruction.Parse(node, inputs, ref error);
			}
			else if (node.Name.LocalName == "ReplaceString")
			{
				return ReplaceStringInstruction.Parse(node, inputs, ref error);
			}
			else if (node.Name.LocalName == "WriteInt")
			{
				return WriteIntInstruction.Parse(node, inputs, ref error);
			}
			else if (node.Name.LocalName == "WriteString")
			{
				return WriteStringInstruction.Parse(node, inputs, ref error);
			}
			else if (node.Name.LocalName == "WriteBit")
			{
				return WriteBitInstruction.Parse(node, inputs, ref error);
			}
			else if (node.Name.LocalName == "WriteHeader")
			{
				return WriteHeaderInstruction.Parse(node, inputs, ref error);
			}
			else if (node.Name.LocalName == "WriteItem")
			{
				return WriteItemInstruction.Parse(node, inputs, ref error);
			}
			else if (node.Name.LocalName == "WritePositionTable")
			{
				return WritePositionTableInstruction.Parse(node, inputs, ref error);
			}
			else if (node.Name.LocalName == "LoadItem")
			{
				return LoadItemInstruction.Parse(node, inputs, ref error);
			}
			else if (node.Name.LocalName == "GetItem")
			{
				return GetItemInstruction.Parse(node, inputs, ref error);
			}
			else if (node.Name.LocalName == "DllFunction")
			{
				return DllFunction.Parse(node, inputs, ref error);
			}
			else if (node.Name.LocalName == "ScriptFunction")
			{
				return ScriptFunction.Parse(node, inputs, ref error);
			}
			else if (node.Name.LocalName == "CRCFunction")
			{
				return CRCFunction.Parse(node, inputs, ref error);
			}
			else if (node.Name.LocalName == "For")
			{
				return For.Parse(node, inputs, ref error);
			}
			else if (node.Name.LocalName == "Break")
			{
				return Break.Parse(node, inputs, ref error);
			}
			else if (node.Name.LocalName == "Continue")
			{
				return Continue.Parse(node, inputs, ref error);
			}
			else if (node.Name.LocalName == "GetByteFromMACAddress")
			{
				return GetByteFromMACAddressInstruction.Parse(node, inputs, ref error);
			}
			else if (node.Name.LocalName == "GetByteFromIPAddress")
			{
				return GetByteFromIPAddressInstruction.Parse(node, inputs, ref error);
			}
			else if (node.Name.LocalName == "DynamicEvaluateAndSet")
			{
				return DynamicEvaluateAndSetInstruction.Parse(node, inputs, ref error);
			}
			else if (node.Name.LocalName == "GetByteAndBitIndexForSymbolAddress")
			{
				return GetByteAndBitIndexForSymbolAddressInstruction.Parse(node, inputs, ref error);
			}
			else if (node.Name.LocalName == "ReadData")
			{
				return ReadDataInstruction.Parse(node, inputs, ref error);
			}
			else if (node.Name.LocalName == "AddTocElement")
			{
				return AddTocElementInstruction.Parse(node, inputs, ref error);
			}
			else if (node.Name.LocalName == "AddEnter")
			{
				return AddEnterInstruction.Parse(node, inputs, ref error);
			}
			else if (node.Name.LocalName == "CreateExportElement")
			{
				return CreateExportElementInstruction.Parse(node, inputs, ref error);
			}
			else if (node.Name.LocalName == "Log")
			{
				return LogInstruction.Parse(node, inputs, ref error);
			}
			else if (node.Name.LocalName == "WritePropertyToPeXml")
			{
				return WritePropertyToPeXmlInstruction.Parse(node, inputs, ref error);
			}
			else if (node.Name.LocalName == "WriteDescriptionToPeXml")
			{
				return WriteDescriptionToPeXmlInstruction.Parse(node, inputs, ref error);
			}
			else if (node.Name.LocalName == "Include")
			{
				// Include loads the referenced XML; if loading fails, null is returned and nothing
				// is parsed.
				XElement xeInclude = node.TryParseIncludeNode("", "", ref error);

				if (xeInclude != null)
				{
					// Only the first child node is used. If it is an element, it is dispatched by
					// name through this method with the same inputs; otherwise the include element
					// itself is parsed as Code.
					if (xeInclude.FirstNode != null && xeInclude.FirstNode.NodeType == XmlNodeType.Element)
					{
						return Parse((XElement)xeInclude.FirstNode, inputs, ref error, objForError);
					}
					else
					{
						return Code.Parse(xeInclude, inputs, ref error); // We give xeInclude for retreiving the location info of this element.
					}
				}

				return null;
			}
			else 
			{
				if (node.NodeType == XmlNodeType.Comment)
                {
					return null;
				}

				// Unknown elements are reported with the parent's name, or "Parent" when there is
				// none, and produce null, so callers must handle a null result.
				String parentName = node.Parent != null ? node.Parent.Name.LocalName : "Parent";

				objForError.AddErrorLine(ref error, LocalizationMgr.GetStringFormat("IDS_Error_Xml_Cannot_Have_Child_Type", parentName, node.Name.LocalName));
				return null;
			}
		}
	}
}
