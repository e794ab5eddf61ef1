/*
 * Implements a script instruction that stores a localized, optionally formatted string in a
 * variable. Parse takes the element text as the format key (Right), the To attribute as the target
 * variable, defaulting to "Acc", and numbered ArgN attributes as arguments. Evaluate localizes the
 * key, evaluates each argument against inputs, localizes any string results, and writes
 * string.Format's output to the target. Problems are appended to the ref error text rather than
 * thrown.
 */
using SafePLC.Compiler;
using SafePLC.Core;
using SafePLC.Core.Xml;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;


namespace SafePLC.MVVM.Model
{
    internal class StringFormatInstruction : BaseInstruction
    {
        string _targetVariable;
        string[] _arguments;

        public override object Evaluate(Dictionary<string, object> inputs, ref string error)
        {
            // An empty element text leaves every variable untouched.
            if (String.IsNullOrEmpty(Right))
                return null;

            // A null Acc is first seeded from AccDefault, so the type check below sees that value.
            if (_targetVariable == "Acc" && inputs["Acc"] == null)
                inputs["Acc"] = inputs["AccDefault"];

            // An absent or null target is accepted and overwritten; only an existing non-string
            // value is rejected.
            if (inputs.ContainsKey(_targetVariable) && inputs[_targetVariable] != null && !(inputs[_targetVariable] is String))
            {
                AddErrorLine(ref error, "Using StringFormat instruction is allowed only for string. Found: " + inputs[_targetVariable].GetType().ToString() + ".");
                return null;
            }

            string text = LocalizationMgr.GetString(Right, false);
            // Without arguments the localized text is stored as is, and braces in it are not
            // interpreted.
            if (_arguments == null || !_arguments.Any())
                inputs[_targetVariable] = text;
            else
            {
                List<object> args = new List<object>();
                for (int i = 0; i < _arguments.Length; i++)
                {
                    string argValue = _arguments[i];
                    object arg = EvaluateInput(argValue, inputs, ref error);

                    // String argument values are treated as localization keys too.
                    string strArg = arg as string;
                    if (strArg != null)
                        arg = LocalizationMgr.GetString(strArg, false);
                    
                    args.Add(arg);
                }

                try
                {
                    inputs[_targetVariable] = string.Format(text, args.ToArray());
                }
                catch (System.FormatException ex)
                {
                    AddErrorLine(ref error, ex.Message);
                    inputs[_targetVariable] = text;
                }
            }

            return null;
        }

        public static BaseCode Parse(XElement parentNode, Dictionary<string, object> inputs, ref string error)
        {
            StringFormatInstruction instruction = new StringFormatInstruction();
            instruction.NodeLocationInfo = parentNode.GetLocationInfo();
            instruction.Right = parentNode.Value;

            if (parentNode.Attribute("To") != null)
                instruction._targetVariable = parentNode.Attribute("To").Value;

            if (string.IsNullOrEmpty(instruction._targetVariable))
                instruction._targetVariable = "Acc";

            Dictionary<int, string> args = new Dictionary<int, string>();

            // "Arg2" maps to 2, while "Arg" or "ArgX" fail to parse and are ignored. Two names
            // that parse to the same number, such as "Arg1" and "Arg01", make args.Add throw.
            foreach (var a in parentNode.Attributes())
            {
                if (a.Name.LocalName.StartsWith("Arg"))
                {
                    int number = -1;
                    if (int.TryParse(a.Name.LocalName.Substring("Arg".Length), out number))
                    {
                        args.Add(number, a.Value);
                        // Inputs are registered for every parsed argument, even if the numbering
                        // check below then fails.
                        FillInputs(a.Value, inputs, ref error, instruction);
                    }
                }
            }

            if (args.Any())
            {
                if (!args.ContainsKey(0))
                {
                    instruction.AddErrorLine(ref error, "Not found attribute Arg0.");
                }
                else
                {
                    // Every number from 0 up to the highest must be present. With Arg0 and Arg2
                    // only, Arg1 is reported and _arguments stays null. Evaluate then stores the
                    // text without formatting.
                    int max = args.Keys.Max();
                    bool isArgLost = false;
                    for (int i = 0; i < max; ++i)
                    {
                        if (!args.ContainsKey(i))
                        {
                            instruction.AddErrorLine(ref error, "Not found attribute Arg" + i.ToString() + ".");
                            isArgLost = true;
                        }
                    }

                    if (!isArgLost)
                    {
                        // Sorting by number lines each value up with its {n} placeholder.
                        instruction._arguments = args.OrderBy(pair => pair.Key).Select(pair => pair.Value).ToArray();
                    }
                    
                }

            }

            return instruction;
        }
    }
}
