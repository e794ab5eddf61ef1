/*
 * Switch node of XML-defined code. Parse reads a braced Param expression and the child Case and
 * Default elements into a map from case text to code section. Evaluate resolves the expression
 * against inputs, turns it into a string, and runs the matching section or else the Default one.
 * Any parse problem adds an error line and makes the whole Switch null. FillInputs receives the
 * expression only after every child has parsed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

using SafePLC.Core.Xml;
using SafePLC.MVVM.Model;
namespace SafePLC.MVVM.Model
{
    internal class Switch : BaseCode
    {
        /// <summary>
        /// Case text to code section; the Default element is stored under the key "Default", so a
        /// Case with Value="Default" collides with a Default element, whichever comes first.
        /// </summary>
        private Dictionary<string, Code> _mapCases = new Dictionary<string, Code>();
        private string _expression;

        public override object Evaluate(Dictionary<string, object> inputs, ref string error)
        {
            // Any null result of the expression is reported with this same message.
            object val = EvaluateInput(_expression, inputs, ref error);

            if (val == null)
            {
                AddErrorLine(ref error, "No Switch expresion defined.");
                return null;
            }

            Code codeSection = null;
            // Matching compares the exact ToString text with ordinal, case-sensitive keys; e.g. an
            // integer 3 selects the Case with Value="3".
            if (!_mapCases.TryGetValue(val.ToString(), out codeSection))
            {
                if (!_mapCases.TryGetValue("Default", out codeSection))
                {
                    // value not covered by <case> nodes and no <defualt> node defined
                    return null;
                }
            }

            if (codeSection == null)
            {
                AddErrorLine(ref error, "No code section for Switch case: " + val.ToString() + " .");
                return null;
            }

            // The chosen section's result becomes the result of the Switch.
            return codeSection.Evaluate(inputs, ref error);
        }

        public static BaseCode Parse(XElement parentNode, Dictionary<string, object> inputs, ref string error)
        {
            Switch retVal = new Switch();

            retVal.NodeLocationInfo = parentNode.GetLocationInfo();

            // cases
            if (!parentNode.HasElements)
            {
                retVal.AddErrorLine(ref error, "No <Case> nodes in <Switch> element.");
                return null;
            }

            if (parentNode.Attribute("Param") == null)
            {
                retVal.AddErrorLine(ref error, "Missing Param attribute in <Switch> node.");
                return null;
            }

            retVal._expression = parentNode.Attribute("Param").Value;

            if (string.IsNullOrEmpty(retVal._expression))
            {
                retVal.AddErrorLine(ref error, "Empty Switch expression.");
                return null;
            }

            // Only a braced reference such as {Mode} is accepted; any other text counts as a
            // constant.
            if (!retVal._expression.StartsWith("{") || !retVal._expression.EndsWith("}"))
            {
                retVal.AddErrorLine(ref error, "Cannot use constant for Switch expression.");
                return null;
            }

            foreach (XElement x in parentNode.Elements())
            {
                if (x.Name.LocalName == "Case")
                {
                    // Sized by the total attribute count, which bounds the number of Value
                    // attributes; unused slots stay null and are skipped below.
                    string[] caseValues = new string[x.Attributes().Count()];

                    // A plain Value attribute wins; Value1, Value2, and so on are read only when
                    // it is absent.
                    if (x.Attribute("Value") != null)
                    {
                        caseValues[0] = x.Attribute("Value").Value;
                    }
                    else
                    {
                        int ii = 0;
                        string attrName = "Value1";
                        // Numbered values are read up to the first gap; e.g. with Value1, Value2
                        // and Value4 only the first two are used.
                        while (x.Attribute(attrName) != null)
                        {
                            caseValues[ii++] = x.Attribute(attrName).Value;
                            attrName = "Value" + (ii + 1);
                        }
                    }

                    // Length 0 means the Case has no attributes; a null first slot means neither
                    // Value nor Value1 was found.
                    if (caseValues.Length == 0 || caseValues[0] == null)
                    {
                        retVal.AddErrorLine(ref error, "Missing Value attribute in <Case> node of <Switch Param=" + retVal._expression + ">.");
                        return null;
                    }

                    // The Case element itself is parsed as a code block, and one section object is
                    // shared by all of its values.
                    BaseCode caseCode = BaseCode.Parse(x, inputs, ref error, retVal);

                    if (caseCode == null || !(caseCode is Code) || (caseCode as Code).Codes.Count == 0)
                    {
                        retVal.AddErrorLine(ref error, "No code sections in <Case> node of <Switch Param=" + retVal._expression + ">.");
                        return null;
                    }

                    foreach (string caseValueAttr in caseValues)
                    {
                        if (caseValueAttr == null)
                            continue;

                        // A value repeated across Cases, or within one Case's numbered values,
                        // fails the whole Switch.
                        if (retVal._mapCases.ContainsKey(caseValueAttr))
                        {
                            retVal.AddErrorLine(ref error, "Duplicate node: <Case Value=" + caseValueAttr + "> in <Switch Param=" + retVal._expression + ">.");
                            return null;
                        }

                        retVal._mapCases.Add(caseValueAttr, caseCode as Code);
                    }
                }
                else if (x.Name.LocalName == "Default")
                {
                    BaseCode defaultCode = BaseCode.Parse(x, inputs, ref error, retVal);

                    if (defaultCode == null || !(defaultCode is Code) || (defaultCode as Code).Codes.Count == 0)
                    {
                        retVal.AddErrorLine(ref error, "No code sections in <Default> node of <Switch Param=" + retVal._expression + ">.");
                        return null;
                    }

                    // The local name is "Default" here, so this catches a second Default element
                    // or an earlier Case with that value.
                    if (retVal._mapCases.ContainsKey(x.Name.LocalName))
                    {
                        retVal.AddErrorLine(ref error, "Duplicate node: <Default> in <Switch Param=" + retVal._expression + ">.");
                        return null;
                    }

                    retVal._mapCases.Add(x.Name.LocalName, defaultCode as Code);
                }
            }

            // Children with other names are ignored, so a Switch whose children are all unknown
            // ends here.
            if (retVal._mapCases.Count == 0)
            {
                retVal.AddErrorLine(ref error, "No <Case> nodes in <Switch Expr=" + retVal._expression + ">.");
                return null;
            }

            FillInputs(retVal._expression, inputs, ref error, retVal);
            return retVal;
        }
    }
}
