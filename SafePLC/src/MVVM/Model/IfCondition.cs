/*
 * Compares two operands of a node. Parse reads the operator and the left and right expressions
 * from an XML element and passes each side to FillInputs with the inputs dictionary. Evaluate
 * later resolves both sides against a dictionary of input values, converts them to a common type
 * and calls the EnumsUtils comparison for bool, double, int or string. Errors are collected in the
 * ref error string rather than thrown, and both methods signal failure by returning null. Inside a
 * CaseCondition the caller passes the operator in instead of having it read from the node.
 */
using SafePLC.Core;
using SafePLC.Core.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using SafePLC.Core.UndoFw;
using SafePLC.Core.Xml;

namespace SafePLC.MVVM.Model
{
    /// <summary>
    /// IfCondition node class - to evaluate comparison of input variables or enters (IN, INOUT, POUT, PIN, NET),
    /// programmer can choose into which variable or enter (QOUT, POUT, PIN, NET) to store result of comparison (result of IfCondition).
    /// If result is to be evaluated depends on type of comparison in IfCondition.
    /// </summary>
    internal class IfCondition : BaseCode
    {
        /// <summary>
        /// Raw operand expressions as text; they are trimmed and non-empty once Parse succeeds, and
        /// they are resolved only at evaluation time.
        /// </summary>
        private string _left;
        private Operators _operator;
        private string _right;

        public string Left
        {
            get { return _left; }
            set { _left = value; }
        }

        public Operators Operator
        {
            get { return _operator; }
            set { _operator = value; }
        }

        public string Right
        {
            get { return _right; }
            set { _right = value; }
        }

        /// <summary>
        /// Both sides are evaluated before either is checked, so a failing pair reports which side,
        /// or whether both sides, could not be resolved.
        /// </summary>
        public override object Evaluate(Dictionary<string, object> inputs, ref string error)
        {
            object lItem = EvaluateInput(_left, inputs, ref error);
            object rItem = EvaluateInput(_right, inputs, ref error);
            
            if (lItem == null || rItem == null)
            {
                if (lItem == null && rItem == null)
                    AddErrorLine(ref error, "Cannot compare left and right because both cannot be evaluated. Left: " + _left + " right " + _right + ".");
                else if (lItem == null)
                    AddErrorLine(ref error, "Cannot compare left and right because left cannot be evaluated. Left: " + _left + ".");
                else
                    AddErrorLine(ref error, "Cannot compare left and right because right cannot be evaluated. Right " + _right + ".");
                return null;
            }

            // The first pass handles pairs where one side can take the other's type. An int widens
            // to double, and a numeric string becomes an int when it parses. Enums turn into their
            // names. A string paired with a bool becomes true only when it is exactly "True"; any
            // other text, including "true", becomes false.
            if (lItem.GetType() != rItem.GetType())
            {
                if (lItem.GetType() == typeof(double) && rItem.GetType() == typeof(int))
                    rItem = (double)(int)rItem;
                else if (lItem.GetType() == typeof(int) && rItem.GetType() == typeof(double))
                    lItem = (double)(int)lItem;
                else if (lItem.GetType() == typeof(int) && rItem.GetType() == typeof(string))
                {
                	// If the string does not parse, both sides stay as they are and the second
                	// pass turns the int into text instead; for example, left 7 and right "abc"
                	// end up compared as the strings "7" and "abc".
                	int numRight;
					if (MathUtils.TryParseIntegerOrHexNumber((string)rItem, out numRight))
					{
						rItem = numRight;
					}
                }
                else if (lItem.GetType() == typeof(string) && rItem.GetType() == typeof(int))
                {
	                int numLeft;
					if (MathUtils.TryParseIntegerOrHexNumber((string)lItem, out numLeft))
                	{
                		lItem = numLeft;
                	}
                }
                else if (lItem.GetType().IsEnum || rItem.GetType().IsEnum)
                {
                    // Turning each enum side into its name lets an enum be compared with a string,
                    // and with a number through the second pass; for example, an enum value
                    // against 3 becomes its name against "3".
                    if (lItem.GetType().IsEnum)
                        lItem = lItem.ToString();
                    if (rItem.GetType().IsEnum)
                        rItem = rItem.ToString();
                }
                else if (lItem.GetType() == typeof(bool) && rItem.GetType() == typeof(string))
                {
                    if ((string)rItem == "True")
                        rItem = true;
                    else
                        rItem = false;
                }
                else if (lItem.GetType() == typeof(string) && rItem.GetType() == typeof(bool))
                {
                    if ((string)lItem == "True")
                        lItem = true;
                    else
                        lItem = false;
                }
            }

            // In the second pass, when one side is still a string, an int, double or bool on the
            // other side is written as invariant text or as "True"/"False", so the comparison
            // falls back to strings. Pairs such as bool with int stay mismatched.
            if (lItem.GetType() != rItem.GetType())
            {
                if (lItem.GetType() == typeof(string))
                {
                    if (rItem.GetType() == typeof(int))
                        rItem = ((int)rItem).ToStringInvariant();
                    else if (rItem.GetType() == typeof(double))
                        rItem = ((double)rItem).ToStringInvariant();
                    else if (rItem.GetType() == typeof(bool))
                        rItem = (bool)rItem ? "True" : "False";
                }
                else if (rItem.GetType() == typeof(string))
                {
                    if (lItem.GetType() == typeof(int))
                        lItem = ((int)lItem).ToStringInvariant();
                    else if (lItem.GetType() == typeof(double))
                        lItem = ((double)lItem).ToStringInvariant();
                    else if (lItem.GetType() == typeof(bool))
                        lItem = (bool)lItem ? "True" : "False";
                }
            }

            // Only bool, double, int and string have comparers; for example, left 2.5 and right 3
            // arrive here as 2.5 and 3.0 and go to CompareDoubles with the stored operator.
            if (lItem.GetType() == rItem.GetType())
            {
                if (lItem.GetType() == typeof (bool))
					return EnumsUtils.CompareBools((bool) lItem, _operator, (bool) rItem, ref error);
				if (lItem.GetType() == typeof (double))
					return EnumsUtils.CompareDoubles((double) lItem, _operator, (double) rItem, ref error);
				if (lItem.GetType() == typeof (int))
					return EnumsUtils.CompareInts((int) lItem, _operator, (int) rItem, ref error);
				if (lItem.GetType() == typeof (string))
					return EnumsUtils.CompareStrings((string) lItem, _operator, (string) rItem, ref error);
				
				AddErrorLine(ref error, "Cannot compare left and right because they are of not supported type: " + lItem.GetType() + ".");
			}
		    else
		    {
		        // Reached for pairs that neither pass could align, such as a bool against a
		        // double.
		        AddErrorLine(ref error, "Cannot compare left and right because different types. Left is " + lItem.GetType() + " and right is " + rItem.GetType() + ".");
		    }
		    
			return null;
		}

        /// <summary>
        /// Method parses <c>IfCondition</c> node from source xml
        /// </summary>
        /// <param name="parentNode">Node from which we parse IfCondition node in xml file.</param>
        /// <param name="inputs"><c>Dictionary</c> of all possible inputs that can be used in IfCondition</param>
        /// <param name="operatorInput">Operator only if IfConition is inside CaseCondition. Else it is default and it doesn't have to be used.</param>
        /// <param name="error">If any error ocurrs string error is filled and returned.</param>
        /// <returns>
        /// Returns new <c>IfCondition</c> if parsing succeeded, otherwise error string is filled with error that occurred during parsing of node.
        /// </returns>
        public static BaseCode Parse(XElement parentNode, Dictionary<string, object> inputs, Operators operatorInput, ref string error)
        {
            IfCondition ifCondition = new IfCondition();
            ifCondition.NodeLocationInfo = parentNode.GetLocationInfo();

            // Operators.None from the caller means the node must carry its own Oper attribute; any
            // other value is used as is and the attribute is not read.
            if (operatorInput == Operators.None)
            {
                XAttribute operatorAttribute = parentNode.Attribute("Oper");
                if (operatorAttribute != null)
                {
                    // An unparsable or missing attribute falls back to None, which the check below
                    // rejects, so such a node adds two error lines and yields null.
                    if (!Enum.TryParse(operatorAttribute.Value, out ifCondition._operator))
                    {
                        ifCondition.AddErrorLine(ref error, "Cannot parse Operator from string: " + operatorAttribute.Value + ".");
                        ifCondition._operator = Operators.None;
                    }
                }
                else
                {
                    ifCondition.AddErrorLine(ref error, "Missing Oper attributes for IfCondition node.");
                    ifCondition._operator = Operators.None;
                }
            }
            else
                ifCondition._operator = operatorInput;

            // Only these seven operators are accepted; anything else, None included, stops parsing
            // and returns null.
            if (ifCondition._operator != Operators.Equal && ifCondition._operator != Operators.NotEqual &&
                ifCondition._operator != Operators.Less && ifCondition._operator != Operators.LessEqual &&
                ifCondition._operator != Operators.More && ifCondition._operator != Operators.MoreEqual &&
                ifCondition._operator != Operators.Contains)
            {
                ifCondition.AddErrorLine(ref error, "IfCondition with not supported operator: " + ifCondition._operator + ".");
                return null;
            }

            //If this IfCondition is in If node variables can be defined as attributes.
            if (parentNode.Attribute("Left") != null)
                ifCondition._left = parentNode.Attribute("Left").Value;
            else if (parentNode.Element("Left") != null)
                ifCondition._left = parentNode.Element("Left").Value;

            // Right is looked up in the opposite order to Left: a child element wins over an
            // attribute. As a last resort, once Left is known, the node's whole text becomes
            // Right; for example, a node with attribute Left "A" and text 5 gives Left "A" and
            // Right "5".
            if (parentNode.Element("Right") != null)
                ifCondition._right = parentNode.Element("Right").Value;
            else if (parentNode.Attribute("Right") != null)
                ifCondition._right = parentNode.Attribute("Right").Value;
            else if (ifCondition._left != null && !String.IsNullOrEmpty(parentNode.Value))
                ifCondition._right = parentNode.Value;
            else
            {
                ifCondition.AddErrorLine(ref error, "Missing Right side of IfContition.");
                return null;
            }

            // Only the node's direct text children count here, not text inside its Left or Right
            // elements; for example, a node with text X and a Right child holding 5 yields Left
            // "X" and Right "5".
            string ownText = String.Concat(parentNode.Nodes().OfType<XText>().Select(t => t.Value));
            if (ifCondition._left == null && !String.IsNullOrEmpty(ownText))
                ifCondition._left = ownText;

            if (ifCondition._left == null)
            {
                ifCondition.AddErrorLine(ref error, "Left side of IfContition is null.");
                return null;
            }

            if (ifCondition._right == null)
            {
                ifCondition.AddErrorLine(ref error, "Right side of IfContition is null.");
                return null;
            }
 
            // Trimming happens before the emptiness checks, so sides made only of whitespace are
            // reported as empty.
            ifCondition._left = ifCondition.Left.Trim();
            ifCondition._right = ifCondition.Right.Trim();

            if (String.IsNullOrEmpty(ifCondition._left))
            {
                ifCondition.AddErrorLine(ref error, "Left side of IfContition is empty.");
                return null;
            }

            if (String.IsNullOrEmpty(ifCondition._right))
            {
                ifCondition.AddErrorLine(ref error, "Right side of IfContition is empty.");
                return null;
            }
            
            // The condition is returned whatever FillInputs writes to error.
            FillInputs(ifCondition._left, inputs, ref error, ifCondition);
            FillInputs(ifCondition._right, inputs, ref error, ifCondition);

            return ifCondition;
        }
    }
}
