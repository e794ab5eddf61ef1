/*
 * Builds string and int values from XML function definitions and evaluates them, adds an Or node
 * to the code tree, and defines two item move handlers that pick a connector move helper for each
 * connector. Parse reads a node into one of four sources: a literal, a {name} reference looked up
 * in Inputs, a parsed Code tree, or a DllFunction. GetStringValue and GetIntValue check these
 * sources in that order. Code and DLL evaluation share the function's Inputs dictionary, which is
 * seeded with Acc, AccDefault or Error before each run. Most evaluation problems are appended to
 * the ref error string, and an empty string or 0 is returned.
 */
using SafePLC.MVVM.ViewModel.Document.SchematicDocument;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

using SafePLC.Core.Utilities;
using SafePLC.Core.Xml;
using SafePLC.MVVM.ViewModel.Document.Base;

namespace SafePLC.MVVM.Model
{
	//---------------------------------------------------------------------------
	internal class StringFunction : BaseFunction
  {
    #region Members

		/// <summary>
		/// Literal text returned as is. It is set when the node's text is anything other than a
		/// single {name} reference, or by GetSimpleStringFunction.
		/// </summary>
		private string _defaultValue;

		/// <summary>
		/// The name between the braces of a {name} text, looked up in Inputs at evaluation.
		/// </summary>
		private string _propertyReference;

    #endregion Members

    #region Methods


    //---------------------------------------------------------------------------
    public string GetStringValue(ref string error)
		{
			if (_defaultValue != null)
				return _defaultValue;

			if (_propertyReference != null)
			{
				// Strings pass through, ints are formatted with the invariant culture, and Guids
				// use ToString. Any other type, a null value or a missing key adds an error and
				// yields an empty string.
				if (Inputs.ContainsKey(_propertyReference))
				{
					object value = Inputs[_propertyReference];
					if (value is string)
						return (string)value;
					if (value is int)
						return ((int)value).ToStringInvariant();
					if (value is Guid)
						return value.ToString();
					if (value != null)
						AddErrorLine(ref error, "Input property is " + value.GetType() + " which is not supported as string input.");
					else
						AddErrorLine(ref error, "Input property is null which is not supported as string input.");
					return "";
				}
				else
					AddErrorLine(ref error, "Input property " + _propertyReference + " is not in Inputs dictionary");
				return "";
			}

			if (Code != null)
			{
				// Acc and AccDefault are reset to empty strings before each run. When the code
				// returns null, the result is Acc if it still holds a string, and otherwise
				// AccDefault. A non-null result that is not a string is turned into text with
				// ToString.
				Inputs["Acc"] = "";
				Inputs["AccDefault"] = "";
				object result = Code.Evaluate(Inputs, ref error);
				if (result == null)
				{
					if (Inputs["Acc"] is string)
						return (string)Inputs["Acc"];
					else
						return (string)Inputs["AccDefault"];
				}
				else
					if (result.GetType() == typeof(string))
						return (string)result;
				return result.ToString();
			}

			//DllFunction
			else if (DllFunction != null)
			{
				// Error is cleared so that only text the DLL method writes during this call is
				// reported. The method is invoked as a static method, with Inputs as its only
				// argument.
				Inputs["Error"] = "";

				object result = DllFunction.Invoke(null, new object[] { Inputs });
				if (!String.IsNullOrEmpty(Inputs["Error"] as string))
					AddErrorLine(ref error, (string)Inputs["Error"]);

				if (result == null)
					return "";
				if (result.GetType() == typeof(string))
					return (string)result;
				// Unlike the Code path, a non-string DLL result is not converted; it is rejected
				// with an error.
				AddErrorLine(ref error, "DllFunction " + DllFunction.Name + " returned other then string type. Returned type is: " + result.GetType());
				return "";
			}

			return "";
		}


    //-----------------------------------------------------------------------
    public override object GetValue(ref string error)
    {
      return GetStringValue(ref error);
    }


    //---------------------------------------------------------------------------
    public static StringFunction Parse(XElement parentNode, ref string error)
		{
			StringFunction function = new StringFunction();
			function.NodeLocationInfo = parentNode.GetLocationInfo();

			// A node with neither child elements nor text is an error and leaves all four sources
			// unset, so evaluation returns an empty string.
			if (!parentNode.HasElements && String.IsNullOrEmpty(parentNode.Value))
				function.AddErrorLine(ref error, "Empty function definition.");
			else
				if (parentNode.Elements().Any(node => node.NodeType == System.Xml.XmlNodeType.Element))
				{
					// Only the first child element is read. A DllFunction element loads a method,
					// and an element with any other name is parsed as code.
					XElement codeNode = parentNode.Elements().First(t => t.NodeType == System.Xml.XmlNodeType.Element);
					if (codeNode.Name.LocalName == "DllFunction")
						function.DllFunction = LoadDllFunction(codeNode, function.Inputs, ref error, function);
					else
						function.Code = BaseCode.Parse(codeNode, function.Inputs, ref error, function);

					if (function.DllFunction == null && function.Code == null)
						function.AddErrorLine(ref error, "Other nodes than Code nodes and DllFunction not yet supported.");
				}
				else
				{
					string theValue = parentNode.Value.Trim();
					if (theValue.Length == 0)
					{
						function.AddErrorLine(ref error, "Empty function definition.");
					}
					else
					{
						// IntFunction.TestForIntExpression is false only for a single {name}.
						// Example: "{Label}" sets _propertyReference to Label, while "abc" or
						// "{A}-{B}" becomes literal text.
						if (IntFunction.TestForIntExpression(theValue))
							function._defaultValue = theValue;
						else
						{
							//expression = "{parameter}"
							function._propertyReference = theValue.Substring(1, theValue.Length - 2);

							BaseCode.FillInputs(theValue, function.Inputs, ref error, function);
						}
					}
				}

			return function;
		}



    //-------------------------------------------------------------------------
    public static StringFunction GetSimpleStringFunction(string input)
    {
      StringFunction ret = new StringFunction();
      ret._defaultValue = input;
      return ret;
    }

    #endregion Methods
  }


	//===========================================================================
	internal class IntFunction : BaseFunction
	{
		#region Members

		/// <summary>
		/// Nullable so that a literal 0 is still recognised as set.
		/// </summary>
		private int? _defaultValue = null;

		private string _propertyReference;

		#endregion Members

		#region Methods

		//----------------------------------------------------------------------
		public int GetIntValue(ref string error)
		{
			if (_defaultValue != null)
			{
				return _defaultValue.Value;
			}
			else
				if (_propertyReference != null)
				{
					// String inputs are parsed with MathUtils.TryParseIntegerOrHexNumber. An
					// unparsable string, another type, a null value or a missing key adds an error
					// and returns 0.
					if (Inputs.ContainsKey(_propertyReference))
					{
						object value = Inputs[_propertyReference];
						if (value is int)
						{
							return (int)value;
						}
						else
							if (value is string)
							{
								int i;
								if (MathUtils.TryParseIntegerOrHexNumber(value as string, out i))
								{
									return i;
								}
								AddErrorLine(ref error, "Input property " + _propertyReference + " is string, but value is not int. Value is " + value);
							}
							else
								if (value != null)
									AddErrorLine(ref error, "Input property " + _propertyReference + " is " + value.GetType() + " which is not supported as Int input.");
								else
									AddErrorLine(ref error, "Input property " + _propertyReference + " is null which is not supported as Int input.");
					}
					else
						AddErrorLine(ref error, "Input property " + _propertyReference + " is not in Inputs dictionary");
					return 0;
				}
				else
					if (Code != null)
					{
						// Acc and AccDefault start at 0, and a null code result returns Acc if it
						// is an int, otherwise AccDefault. A non-int result adds an error, and
						// control falls through to the DllFunction check below and then to 0.
						Inputs["Acc"] = 0;
						Inputs["AccDefault"] = 0;
						object result = Code.Evaluate(Inputs, ref error);
						if (result == null)
						{
							if (Inputs["Acc"] is int)
								return (int)Inputs["Acc"];
							else
								return (int)Inputs["AccDefault"];
						}
						else
							if (result.GetType() == typeof(int))
								return (int)result;
							else
								AddErrorLine(ref error, "Code return not int type. Returned type is: " + result.GetType() + ".");
					}

			//DllFunction
			if (DllFunction != null)
			{
				Inputs["Error"] = "";

				object result = DllFunction.Invoke(null, new object[] { Inputs });
				if (!String.IsNullOrEmpty(Inputs["Error"] as string))
					error += (string)Inputs["Error"];

				if (result == null)
					return 0;
				if (result.GetType() == typeof(int))
					return (int)result;
				AddErrorLine(ref error, "DllFunction " + DllFunction.Name + " returned other then int type. Returned type is: " + result.GetType());
				return 0;
			}

			return 0;
		}

    //-----------------------------------------------------------------------
    public override object GetValue(ref string error)
    {
      return GetIntValue(ref error);
    }

    //---------------------------------------------------------------------------
    public static IntFunction Parse(XElement parentNode, ref string error)
		{
			IntFunction function = new IntFunction();
			function.NodeLocationInfo = parentNode.GetLocationInfo();

			if (!parentNode.HasElements && String.IsNullOrEmpty(parentNode.Value))
				function.AddErrorLine(ref error, "Empty function definition.");
			else
				if (parentNode.Elements().Any(node => node.NodeType == System.Xml.XmlNodeType.Element))
				{
					XElement codeNode = parentNode.Elements().First(t => t.NodeType == System.Xml.XmlNodeType.Element);
					if (codeNode.Name.LocalName == "DllFunction")
						function.DllFunction = LoadDllFunction(codeNode, function.Inputs, ref error, function);
					else
						function.Code = BaseCode.Parse(codeNode, function.Inputs, ref error, function);

					if (function.DllFunction == null && function.Code == null)
						function.AddErrorLine(ref error, "Other nodes than Code nodes and DllFunction not yet supported.");
				}
				else
				{
					string theValue = parentNode.Value.Trim();
					if (theValue.Length == 0)
					{
						function.AddErrorLine(ref error, "Empty function definition.");
					}
					else
					{
						// Text that is not a lone {name} is tried first as a number; if that
						// fails, the whole node becomes a set instruction. Example: "12" gives
						// _defaultValue 12, while "{A}+1" is not a lone reference and is not a
						// number, so it becomes Code.
						if (TestForIntExpression(theValue))
						{
							int value;
							if (MathUtils.TryParseIntegerOrHexNumber(theValue, out value))
								function._defaultValue = value;
							else
								//expression
								function.Code = SetInstruction.CreateSetInstructionFromString(parentNode, function.Inputs, ref error, null, null, null);
						}
						else
						{
							//expression = "{parameter}"
							function._propertyReference = theValue.Substring(1, theValue.Length - 2);

							BaseCode.FillInputs(theValue, function.Inputs, ref error, function);
						}
					}
				}

			return function;
		}


		//--------------------------------------------------
		public static bool TestForIntExpression(string input)
		{
			// Returns false only when the text has exactly one '{', at its start, and exactly one
			// '}', at its end. Example: "{X}" gives false, while "{X}+1", "{A}{B}" and "7" give
			// true.
			if (input.Count(c => c == '{') == 1)
				if (input.Count(c => c == '}') == 1
					//so after removing braces, the string is free of any brace!
					&& input.IndexOf('{') == 0
					&& input.IndexOf('}') == input.Length - 1
					)
					return false;
			return true;
		}

		#endregion Methods
	}


	#region OrCode


	//---------------------------------------------------------------------------
	internal class OrCode : Code
	{
		#region Methods



		//-----------------------------------------------------------------------
		public override object Evaluate(Dictionary<string, object> inputs, ref string error)
		{
			// An empty Or is false. Children are evaluated in order, and the first true result
			// stops evaluation. A null or non-bool child adds an error and returns null without
			// evaluating the remaining children.
			if (Codes.Count == 0)
				return false;

			foreach (BaseCode code in Codes)
			{
				object result = code.Evaluate(inputs, ref error);
				if (result is bool)
				{
					if ((bool)result == true)
						return true;
				}
				else
				{
					if (result == null)
						AddErrorLine(ref error, "Part of Or code return null result.");
					else
						AddErrorLine(ref error, "Part of Or code return not bool result. Returned type: " + result.GetType() + ".");

					return null;
				}
			}
			return false;
		}
		//---------------------------------------------------------------------------
		public new static BaseCode Parse(XElement parentNode, Dictionary<string, object> inputs, ref string error)
		{
			OrCode ret = new OrCode();
			ret.NodeLocationInfo = parentNode.GetLocationInfo();

			foreach (XElement node in parentNode.Elements())
			{
				// Each child is parsed with this node as its parent, and children that parse to
				// null are dropped.
				BaseCode code = BaseCode.Parse(node, inputs, ref error, ret);
				if (code != null)
					ret.Codes.Add(code);
			}

			return ret;
		}
		#endregion Methods
	}
	#endregion OrCode


	//===========================================================================
	internal class HVItemMoveHandler : BaseItemMoveHandler
	{
		/// <summary>
		/// Every connector gets an HVConnectorMoveHelper, and null is returned when Initialize
		/// rejects the connector.
		/// </summary>
		protected override BaseConnectorMoveHelper OnBuildHelper(VisualConnectorM connector)
		{
			var retHelper = new HVConnectorMoveHelper();
			if (!retHelper.Initialize(connector))
				return null; //item is not offsetable
			return retHelper;
		}
	}

	//===========================================================================
	internal class ScaleItemMoveHandler : BaseItemMoveHandler
	{
		/// <summary>
		/// Connectors to be moved with HV helpers. The list is filled by Start and emptied by
		/// Finish, and it may hold the same connector more than once.
		/// </summary>
		protected List<VisualConnectorM> _hvConnectors = new List<VisualConnectorM>();

		public override void Start(object item)
		{
			// The argument must be a List<VisualElementM>; any other type throws
			// InvalidCastException.
			List<VisualElementM> selection = (List<VisualElementM>)item;

			foreach (VisualElementM elem in selection)
			{
				List<ObjectM> allDescendants = new List<ObjectM>();
				elem.GetAllDescendants(allDescendants, obj => obj is VisualConnectorM);
				// If any connector below an element has a junction offset point, all connectors
				// below that element are taken. A null offset point counts as no junction.
				if (allDescendants.OfType<VisualConnectorM>().Any(obj => obj.GetOffsetPointM(null)?.IsJunction == true))
				{
					_hvConnectors.AddRange(allDescendants.OfType<VisualConnectorM>());
				}
			}

			base.Start(item);
		}

		protected override BaseConnectorMoveHelper OnBuildHelper(VisualConnectorM connector)
		{
			BaseConnectorMoveHelper retHelper = null;
			// Connectors not collected in Start get a ScaleConnectorMoveHelper.
			if (_hvConnectors.Contains(connector))
				retHelper = new HVConnectorMoveHelper();
			else
				//small connectors
				retHelper = new ScaleConnectorMoveHelper();

			if (!retHelper.Initialize(connector))
				return null; //item is not offsetable
			return retHelper;
		}

		public override void Finish(object item, bool abort, System.Collections.ObjectModel.ReadOnlyCollection<ISelectionObj> highlightSet)
		{
			// Clearing the list before base.Finish keeps the next Start from seeing this move's
			// connectors.
			_hvConnectors.Clear();
			base.Finish(item, abort, highlightSet);
		}
	}
}
