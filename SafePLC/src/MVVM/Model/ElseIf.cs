/*
 * Models one else-if branch read from XML: a test expression, and a code block that runs when the
 * test yields true. Two shapes are parsed. In one, Left/Oper/Right attributes hold the condition
 * and every child element forms the body; in the other, the first child is the test and the second
 * is the true block. Callers evaluate through EvaluateElseIf, which reports through
 * conditionReturn whether the branch was taken, while plain Evaluate only records an error.
 * Problems are appended to the shared error string and mostly yield null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Ionic.Zip;
using SafePLC.Core;
using SafePLC.Core.Xml;
using SafePLC.MVVM.Model.BaseCodes;
using SafePLC.MVVM.Model.ExpressionParts;

namespace SafePLC.MVVM.Model
{
	class ElseIf : BaseCode
	{
		BaseCode _testCode;
		BaseCode _ifCode;

		public object EvaluateElseIf(Dictionary<String, object> inputs, ref String error, out bool conditionReturn)
		{
			conditionReturn = false;

			// evaluate condition
			object testReturnObj = _testCode.Evaluate(inputs, ref error);
			// Only a real bool counts. A null or non-bool result returns null with conditionReturn
			// false, and the error line names the returned type.
			if (testReturnObj is bool)
			{
				if ((bool)testReturnObj)
				{
					// evaluate code only if condition is true
					conditionReturn = true;
					return _ifCode.Evaluate(inputs, ref error);
				}

				// Do nothing
				return null;
			}

			// Error handling
			if (testReturnObj == null)
				AddErrorLine(ref error, "Test part of ElseIf code return null result.");
			else
				AddErrorLine(ref error, "Test part of ElseIf code return not bool result. Returned type: " + testReturnObj.GetType().ToString() + ".");
			return null;
		}

		public override object Evaluate(Dictionary<String, object> inputs, ref String error)
		{
			AddErrorLine(ref error, "ElseIf should be evaluated using EvaluateElseIf.");
			return null;
		}

		public static new BaseCode Parse(XElement parentNode, Dictionary<String, object> inputs, ref String error)
		{
			return ParseElseIf(parentNode, inputs, ref error);
		}

		public static ElseIf ParseElseIf(XElement parentNode, Dictionary<String, object> inputs, ref String error)
		{
			ElseIf op = new ElseIf();

			// Save node in xml for error handling
			op.NodeLocationInfo = parentNode.GetLocationInfo();

			// Test condition
			if (parentNode.Attribute("Left") != null && parentNode.Attribute("Oper") != null && parentNode.Attribute("Right") != null)
			{
				// Condition is attributes form
				op._testCode = IfCondition.Parse(parentNode, inputs, Operators.None, ref error);
				if (op._testCode == null)
				{
					op.AddErrorLine(ref error, "Missing test code for ElseIf node.");
					return null;
				}
			}

			// Test child nodes
			var childs = parentNode.Elements().ToArray();
			if (!childs.Any())
			{
				op.AddErrorLine(ref error, "ElseIf node has to have at least one child node. This node doesn't have child node.");
				return null;
			}

			// Only one child node and no condition in attributes.
			if (childs.Count() == 1 && op._testCode == null)
			{
				// Without an attribute condition, one child cannot supply both the test and the
				// body.
				op.AddErrorLine(ref error, "ElseIf node has to have at least 2 child nodes. This has only one: " + childs.ElementAt(0).Name.LocalName + ".");
				return null;
			}

			int counter = 0;
			// Get test node
			if (op._testCode == null)
			{
				op._testCode = BaseCode.Parse(childs.ElementAt(0), inputs, ref error, op);
				if (op._testCode == null)
				{
					op.AddErrorLine(ref error, "Missing test code for ElseIf node.");
					return null;
				}
				counter++;
			}
			// Get true block node
			else
			{
				// In the attribute form, the whole node is parsed as a Code block, so every child
				// element belongs to the body; an empty body is rejected.
				op._ifCode = Code.Parse(parentNode, inputs, ref error);
				if (op._ifCode == null || ((Code)op._ifCode).Codes.Count == 0)
				{
					op.AddErrorLine(ref error, "Missing code for ElseIf.");
					return null;
				}
				return op;
			}

			// Get true block node
			XElement ifChildNode = childs.ElementAt(counter);
			op._ifCode = BaseCode.Parse(ifChildNode, inputs, ref error, op);
			if (op._ifCode == null)
			{
				op.AddErrorLine(ref error, "Missing if code node (true block) for ElseIf node.");
				return null;
			}
			counter++;

			// Check for undefined nodes
			if (counter == 1 && childs.Count() >= 2)
			{
				op.AddErrorLine(ref error, "ElseIf node with condition in attributes doesn't support more then one child. Found: " + childs.Count() + " nodes.");
			}
			else if (childs.Count() >= 3)
			{
				// Extra children add an error line, but the parsed node is still returned.
				op.AddErrorLine(ref error, "ElseIf node doesn't support more then 2 children. Found: " + childs.Count() + " nodes.");
			}

			return op;
		}
	}
}
