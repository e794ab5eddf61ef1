/*
 * Produces a nullable bool from exactly one source chosen when parsing XML: a literal True/False,
 * a reference to a single input such as "{Enabled}" or "!{Enabled}", a parsed code tree, or a
 * method loaded from a DLL. Parse reads the element and sets one of these, collecting problems in
 * the ref error string while always returning the function object. GetBoolValue then checks the
 * sources in a fixed order, reads referenced values from the inherited Inputs dictionary, and
 * returns null with an error line when a value is missing or not boolean.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using SafePLC.Core;
using SafePLC.Core.Xml;
using SafePLC.MVVM.Model.Library.LibraryObjects.LibraryProperties.PropertyContent;

namespace SafePLC.MVVM.Model
{
    internal class BoolFunction : BaseFunction
    {
        /// <summary>
        /// The reference text as written in XML, braces and optional leading '!' included; set only
        /// when the text is neither a literal nor rejected by TestForExpression.
        /// </summary>
        private string _propertyReference;
        /// <summary>
        /// When set, it wins over every other source.
        /// </summary>
        private bool? _defaultValue = null;

        public BoolFunction()
        {
        }

        /// <summary>
        /// Sources are tried as literal, property reference, Code, then DllFunction. A null return
        /// means no value, and error then holds the reason.
        /// </summary>
        public bool? GetBoolValue(ref string error)
        {
                if (_defaultValue != null)
                {
                    return _defaultValue.Value;
                }
                if (_propertyReference != null)
                {
                    string property = null;
                    if (_propertyReference[0] == '!')
                    {
                        property = _propertyReference.Substring(1);    
                    }
                    else
                    {
                        property = _propertyReference;
                    }
                    // Strips the braces after any '!' is dropped: "!{Enabled}" becomes "{Enabled}"
                    // and then "Enabled".
                    property = property.Substring(1, property.Length - 2);

                    if (Inputs.ContainsKey(property))
                    {
                        object val = Inputs[property];
                        if (val is bool)
                        {
                            if (_propertyReference[0] == '!')
                            {
                                return !(bool) val;
                            }
                            return (bool) val;
                        }
                        // Only the exact strings "True" and "False" are accepted, so "true" or "1"
                        // is reported as an error.
                        if (val is string)
                        {
                            if (val as String == "True")
                            {
                                if (_propertyReference[0] == '!')
                                {
                                    return false;
                                }
                                return true;
                            }
                            if (val as String == "False")
                            {
                                if (_propertyReference[0] == '!')
                                {
                                    return true;
                                }
                                return false;
                            }
                            AddErrorLine(ref error,
                                         "Input property " + property + " is string, but value is not bool. Value is " +
                                         val);
                            return null;
                        }
                        if(val != null)
                        {
                            AddErrorLine(ref error,
                             "Input property is " + val.GetType() + " which is not supported as Bool input.");
                            return null;
                        }
                        AddErrorLine(ref error,
                                         "Input property is null which is not supported as Bool input.");
                        return null;
                    }
                    AddErrorLine(ref error, "Input property " + property + " is not in Inputs dictionary");
                    return null;
                }
                if (Code != null)
                {
                    // Default it must be false to ignore conditions where one condition must be true 
                    // ReSharper disable once RedundantAssignment
                    Inputs["Acc"] = false;
                    // ReSharper disable once RedundantAssignment
                    Inputs["AccDefault"] = false;
                    // A code tree can leave its result in Inputs["Acc"] and return null, which is
                    // why both keys are seeded before evaluation.
                    var res = Code.Evaluate(Inputs, ref error);
                    if (res == null)
                    {
                        // If the code replaced Acc with a value that is not a bool, AccDefault is
                        // used instead.
                        if (Inputs["Acc"] is bool)
                        {
                            return (bool) Inputs["Acc"];
                        }
                        return (bool) Inputs["AccDefault"];
                    }
                    if (res.GetType() == typeof (bool))
                    {
                        return (bool) res;
                    }
                    AddErrorLine(ref error, "Code return not bool type. Returned type is: " + res.GetType() + ".");
                }
                if (DllFunction != null)
                {
                    // The method is called as a static with the Inputs dictionary as its only
                    // argument and reports problems by writing Inputs["Error"]. Resetting it first
                    // keeps an earlier call's message from being reported again, and that text is
                    // appended to error as is.
                    Inputs["Error"] = "";
                    var res = DllFunction.Invoke(null, new object[] {Inputs});
                    if (!String.IsNullOrEmpty(Inputs["Error"] as String))
                    {
                        error += (String) Inputs["Error"];
                    }
                    if (res == null)
                    {
                        return null;
                    }
                    if (res.GetType() == typeof (bool))
                    {
                        return (bool) res;
                    }
                    AddErrorLine(ref error, "DllFunction " + DllFunction.Name + " returned other then bool type. Returned type is: " + res.GetType());
                    return null;
                }
            return null;
        }

        /// <summary>
        /// The nullable result is boxed, so a failed evaluation reaches callers as null.
        /// </summary>
        public override object GetValue(ref string error)
        {
            return this.GetBoolValue(ref error);
        }

        /// <summary>
        /// An element with no children and no text is an error. With child elements only the first
        /// is used, as a DllFunction or a code node. Otherwise the trimmed text is read as True,
        /// False or a single property reference, and anything else is reported as an unparseable
        /// expression.
        /// </summary>
        public static BoolFunction Parse(XElement parentNode, ref string error)
        {
            BoolFunction function = new BoolFunction {NodeLocationInfo = parentNode.GetLocationInfo()};
            if (!parentNode.HasElements && String.IsNullOrEmpty(parentNode.Value))
            {
                function.AddErrorLine(ref error, LocalizationMgr.GetStringFormat("IDS_Error_Xml_Element_No_Children", parentNode.Name.LocalName));
            }
            else if (parentNode.Elements().Any(t => t.NodeType == XmlNodeType.Element))
            {
                // Any further child elements are ignored.
                XElement child = parentNode.Elements().First(t => t.NodeType == XmlNodeType.Element);
                if (child.Name.LocalName == "DllFunction")
                {
                    function.DllFunction = LoadDllFunction(child, function.Inputs, ref error, function);
                }
                else
                {
                    function.Code = BaseCode.Parse(child, function.Inputs, ref error, function);
                }
                // Reached when the code parser returned nothing for the child, for example an
                // element name it does not know.
                if (function.DllFunction == null && function.Code == null)
                {
                    function.AddErrorLine(ref error, "Other nodes than Code nodes and DllFunction not yet supported.");
                }
            }
            else
            {
                // Only text is present here, so whitespace-only text trims to empty and gets the
                // missing-value error.
                String value = parentNode.Value.Trim();
                if (value.Length == 0)
                {
                    function.AddErrorLine(ref error, LocalizationMgr.GetStringFormat("IDS_Error_Xml_Missing_Value", parentNode.Name.LocalName));
                }
                else if (value == "True")
                {
                    function._defaultValue = true;
                }
                else if (value == "False")
                {
                    function._defaultValue = false;
                }
                else if (TestForExpression(value))
                {
                    function.AddErrorLine(ref error, LocalizationMgr.GetStringFormat("IDS_Error_Xml_Cannot_Parse_Value", value, "Expression"));
                }
                else
                {
                    function._propertyReference = value;
                    // Registers the referenced input name in Inputs so callers know which value to
                    // supply before evaluation.
                    BaseCode.FillInputs(value, function.Inputs, ref error, function);
                }
            }
            return function;
        }

        /// <summary>
        /// False only for one '{' and one '}', starting with "{" or "!{" and ending with "}". For
        /// example, "{A}" and "!{A}" give false, while "{A}&amp;{B}", "x{A}" and a bare "A" give
        /// true and are rejected by Parse.
        /// </summary>
        public static Boolean TestForExpression(String input)
        {
            if (input.Count(c => c == '{') == 1)
            {
                if (input.Count(c => c == '}') == 1)
                {
                    if (input.IndexOf('{') == 0 || input.IndexOf("!{") == 0)
                    {
                        if (input.IndexOf('}') == input.Length - 1)
                        {
                            //This is bool property which is ok
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Builds an inclusive range check, Value &gt;= Minimum and Value &lt;= Maximum, as an AND
        /// of two conditions over the inputs {Value}, {Minimum} and {Maximum}.
        /// </summary>
        public static BoolFunction GetInputValidationCloseRange()
        {
            BoolFunction func = new BoolFunction();
            AndCode a = new AndCode();
            func.Code = a;
            IfCondition c1 = new IfCondition { Left = "{Value}", Operator = Operators.MoreEqual, Right = "{Minimum}" };
            a.Codes.Add(c1);
            IfCondition c2 = new IfCondition { Left = "{Value}", Operator = Operators.LessEqual, Right = "{Maximum}" };
            a.Codes.Add(c2);
            return func;
        }

        /// <summary>
        /// A literal false, which GetBoolValue returns before looking at any other source.
        /// </summary>
        public static BoolFunction GetFalseFunction()
        {
            return new BoolFunction { _defaultValue = false };
        }
    }
}
