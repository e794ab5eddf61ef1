/*
 * A negation node in the XML-defined code tree. Parse builds it from an XML element whose first
 * child node must be an element; that child is parsed through BaseCode.Parse as the operand.
 * Evaluate runs that operand on the input dictionary and inverts a bool result. Errors are
 * appended to the error string passed by reference, and both methods return null on failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Xml;

using SafePLC.Core.Xml;

namespace SafePLC.MVVM.Model
{
    class Not : BaseCode
    {
        /// <summary>
        /// The operand is parsed from the first child element and is set only by Parse.
        /// </summary>
        private BaseCode _testCode;

        #region Public functions

        public override object Evaluate(Dictionary<string, Object> inputs, ref string error)
        {
            Object testValue = _testCode.Evaluate(inputs, ref error);

            // Only a boxed bool is inverted; for example, an operand result of true yields false.
            if(testValue is bool)
            {
                return !(bool)testValue;
            }
            else
            {
                // A null or non-bool operand result is not inverted. An error line is added and
                // null is returned so callers can tell that evaluation failed.
                if (testValue == null)
                {
                    AddErrorLine(ref error, "Test code of Not return null result.");
                }
                else
                {
                    AddErrorLine(ref error, "Test part of Not return not bool result. Returned type: " + testValue.GetType().ToString() + ".");
                }

                return null;
            }
        }

        public static BaseCode Parse(XElement parentNode, Dictionary<string, Object> inputs, ref string error)
        {
            Not newCode = new Not();
            newCode.NodeLocationInfo = parentNode.GetLocationInfo();

            // An element with no child elements, such as one holding only text, is rejected before
            // its first node is inspected.
            if (parentNode.HasElements == false)
            {
                newCode.AddErrorLine(ref error, "Not node has to have at least 1 child nodes. This node doesn't have child node.");
                return null;
            }

            // Get code node
            if (parentNode.FirstNode != null && parentNode.FirstNode.NodeType == XmlNodeType.Element)
            {
                // Code
                newCode._testCode = BaseCode.Parse((XElement)parentNode.FirstNode, inputs, ref error, newCode);

                // A null result from BaseCode.Parse means the child could not be parsed. The whole
                // Not node is then discarded.
                if (newCode._testCode == null)
                {
                    newCode.AddErrorLine(ref error, "Missing code node for Not node.");
                    return null;
                }
            }
            else
            {
                
                // This branch is reached when the first child node is not an element, for example
                // a comment or text node placed before the operand.
                if (parentNode.HasElements)
                {
                    newCode.AddErrorLine(ref error, "Not node has to have one code xml node.");
                }
                else
                {
                    newCode.AddErrorLine(ref error, "Not node has to have at only one child node. This has " + parentNode.Elements().Count() +" nodes.");
                }
                
                return null;
            }

            return newCode;
        }

        #endregion
    }
}
