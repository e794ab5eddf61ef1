/*
 * Produces a double from one of four sources, checked in this order: a numeric literal, a single
 * referenced input, a parsed code body, or a static method loaded from a dll. Parse decides which
 * source the XML node describes and fills only that one. GetDoubleValue evaluates it and reports
 * type mismatches through AddErrorLine, returning 0 in those cases.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using SafePLC.Core.Xml;

namespace SafePLC.MVVM.Model
{
    [Serializable]
    internal class FloatFunction : BaseFunction
    {
        #region Methods

        public double GetDoubleValue(ref string error)
        {
            // A literal parsed at load time takes precedence over every other source.
            if (_defaultValue.HasValue)
            {
                return (double)_defaultValue.Value;
            }

            // A referenced input accepts a double, or text in invariant culture: "1.5" gives 1.5,
            // while "1,5" fails and yields 0 with an error. Any other type, or null, also yields 0
            // with an error.
            if (_propertyReference != null)
            {
                if (Inputs.ContainsKey(_propertyReference))
                {
                    object inputValue = Inputs[_propertyReference];
                    if (inputValue is double)
                    {
                        return (double)inputValue;
                    }

                    if (inputValue is string)
                    {
                        double resultValue;
                        if (double.TryParse(inputValue as string, NumberStyles.Float, CultureInfo.InvariantCulture, out resultValue))
                        {
                            return resultValue;
                        }
                        else
                        {
                            AddErrorLine(ref error, "Input property " + _propertyReference + " is string, but value is not Double. Value is " + inputValue);
                            return 0;
                        }
                    }

                    {
                        if (inputValue != null)
                        {
                            AddErrorLine(ref error, "Input property is " + inputValue.GetType().ToString() + " which is not supported as Double input.");
                            return 0;
                        }
                        else
                        {
                            AddErrorLine(ref error, "Input property is null which is not supported as Double input.");
                            return 0;
                        }
                    }
                }
                else
                {
                    AddErrorLine(ref error, "Input property " + _propertyReference + " is not in Inputs dictionary");
                    return 0;
                }

            }
            else if (Code != null)
            {
                // Both accumulators are reset to 0.0 before each evaluation, so a value from an
                // earlier call cannot carry over.
                Inputs["Acc"] = 0.0;
                Inputs["AccDefault"] = 0.0;
                
                object retVal = Code.Evaluate(Inputs, ref error);

                // Code that returns nothing leaves its result in Acc; if Acc no longer holds a
                // double, AccDefault is read instead. An int return is widened, so 3 becomes 3.0.
                if(retVal == null)
                {
                    if(Inputs["Acc"] is double)
                        return (double)Inputs["Acc"];
                    else
                        return (double)Inputs["AccDefault"];
                }
                else if (retVal.GetType() == typeof(double))
                {
                    return (double)retVal;
                }
                else if (retVal.GetType() == typeof(int))
                {
                    return (int)retVal;
                }
                else
                {
                    // After this error, control continues to the DllFunction check and ends at 0
                    // when there is no dll method.
                    AddErrorLine(ref error, "Code return not Double type. Returned type is: " + retVal.GetType().ToString() + ".");
                }
            }

            if (DllFunction != null)
            {
                    // Error is cleared before each call so only a message set during this call is
                    // reported; the dll method can report problems by setting that key.
                    Inputs["Error"] = "";
                    object result = DllFunction.Invoke(null, new object[] { Inputs });
                
                if (!string.IsNullOrEmpty(Inputs["Error"] as string))
                {
                    AddErrorLine(ref error, (string)Inputs["Error"] );
                }
                // A null result gives 0, and any result other than a double is rejected, so an int
                // return also yields 0 with an error.
                if (result == null)
                {
                    return 0;
                }
                else if (result.GetType() == typeof(double))
                {
                    return (double)result;
                }
                else
                {
                    AddErrorLine(ref error, "DllFunction " + DllFunction.Name + " returned other then double type. Returned type is: " + result.GetType().ToString());
                    return 0;
                }
            }
            
            return 0;
        }

        public override object GetValue(ref string error)
        {
            return GetDoubleValue(ref error);
        }

        
        public static FloatFunction Parse(XElement parentNode, ref string error)
        {
            FloatFunction function = new FloatFunction();
            function.NodeLocationInfo = parentNode.GetLocationInfo();
            
            // An empty node is reported, but the function is still returned with no source, so
            // GetDoubleValue gives 0.
            if (!parentNode.HasElements && string.IsNullOrEmpty(parentNode.Value))
            {
                function.AddErrorLine(ref error, "Empty function definition.");
            }
            else if (parentNode.Elements().Any(node => node.NodeType == XmlNodeType.Element))
            {
                // Only the first child element is used: a DllFunction element is loaded as a dll
                // method, and anything else is handed to BaseCode.Parse.
                XElement codeNode = parentNode.Elements().First(t => t.NodeType == XmlNodeType.Element);

                if (codeNode.Name.LocalName == "DllFunction")
                {
                    function.DllFunction = LoadDllFunction(codeNode, function.Inputs, ref error, function);
                }
                else
                {
                    function.Code = BaseCode.Parse(codeNode, function.Inputs, ref error, function);
                }

                if (function.DllFunction == null && function.Code == null)
                {
                    function.AddErrorLine(ref error, "Other nodes than Code nodes and DllFunction not yet supported.");
                }
            }
            else
            {
                string nodeText = parentNode.Value.Trim();

                if (nodeText.Length == 0)
                {
                    function.AddErrorLine(ref error, "Empty function definition.");
                }
                else if (IntFunction.TestForIntExpression(nodeText))
                {
                    double defValue;
                    if (double.TryParse(nodeText, NumberStyles.Float, CultureInfo.InvariantCulture, out defValue))
                    {
                        function._defaultValue = defValue;
                    }
                    else
                    {
                        function.AddErrorLine(ref error, "FloatFunction.Parse doen't support expression yet. Expression is: " + nodeText + ".");
                    }
                }
                else
                {
                    // Any other text is treated as a reference. Its first and last characters are
                    // dropped, so a five-character text keeps its middle three as the input key,
                    // and BaseCode.FillInputs registers the inputs found in the full text.
                    function._propertyReference = nodeText.Substring(1, nodeText.Length - 2);
                    BaseCode.FillInputs(nodeText, function.Inputs, ref error, function);
                }
            }

            return function;
        }

        #endregion

        #region State

        private string _propertyReference;

        private double? _defaultValue = null;

        #endregion
    }
}
