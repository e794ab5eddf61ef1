/*
 * Adds a right-hand expression to a named variable in the inputs dictionary and writes the sum
 * back under that same key. Parse takes the element's text as the right side and the optional To
 * attribute as the target, which defaults to "Acc". Parse then passes the right side to
 * FillInputs. Evaluate looks up the target and uses "AccDefault" when "Acc" is present but null.
 * It then picks the operation from the target's runtime type: string concatenation, boolean OR, or
 * numeric addition cast back to the target's numeric type. Problems are appended to the error
 * text.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using SafePLC.Core.Xml;

namespace SafePLC.MVVM.Model
{
    class AddInstruction : BaseInstruction
    {
        /// <summary>
        /// Key in the inputs dictionary that is read and overwritten; set only by Parse.
        /// </summary>
        private string _targetVariable;

        public override object Evaluate(Dictionary<string, object> inputs, ref string error)
        {
            if (!inputs.ContainsKey(_targetVariable))
            {
                AddErrorLine(ref error, "Missing input variable: {" + _targetVariable + "}");
                return null;
            }

            object target = inputs[_targetVariable];
            if (target == null)
            {
                // The fallback value is only stored under "Acc" if the addition below succeeds; an
                // AccDefault of an unsupported type falls through to the type error.
                if (_targetVariable == "Acc") target = inputs["AccDefault"];
            }

            if (target == null)
            {
                AddErrorLine(ref error, "{" + _targetVariable + "} is null");
            }
            else
            {
                if (target.GetType() == typeof(string))
                {
                    var strRes = EvaluateInputAsString(this.Right, inputs, ref error);
                    if (strRes == null)
                    {
                        AddErrorLine(ref error, "Cannot Add null to {" + _targetVariable + "}. Right side is: " + Right);
                    }
                    else
                    {
                        inputs[_targetVariable] = (string)target + strRes;
                    }
                }
                else if (target.GetType() == typeof(bool))
                {
                    var boolRes = EvaluateInputAsBool(this.Right, inputs, ref error);
                    if (boolRes == null)
                    {
                        AddErrorLine(ref error, "Cannot Add null to {" + _targetVariable + "}. Right side is: " + Right);
                    }
                    else
                    {
                        // For booleans, adding means logical OR: false plus true gives true, and
                        // true plus anything stays true.
                        inputs[_targetVariable] = (bool)target || (bool)boolRes;
                    }
                }

                else if (target.GetType() == typeof(Int32) || target.GetType() == typeof(Int64) || target.GetType() == typeof(double))
                {
                    var doubleRes = EvaluateInputAsDouble(this.Right, inputs, ref error);
                    if (doubleRes == null)
                    {
                        AddErrorLine(ref error, "Cannot Add null to {" + _targetVariable + "}. Right side is: " + Right);
                    }
                    else
                    {
                        if (target.GetType() == typeof(Int32))
                        {
                            // doubleRes is a double, so the sum is truncated back to Int32: a
                            // target of 5 plus 2.7 gives 7.7, which is stored as 7.
                            inputs[_targetVariable] = (Int32)((int)target + doubleRes);
                        }
                        else if (target.GetType() == typeof(Int64))
                        {
                            inputs[_targetVariable] = (Int64)((Int64)target + doubleRes);
                        }
                        else if (target.GetType() == typeof(double))
                        {
                            inputs[_targetVariable] = (double)target + doubleRes;
                        }
                    }
                }
                else
                {
                    AddErrorLine(ref error, "Cannot Add to {" + _targetVariable + "}. Type: " + target.GetType().ToString());
                }
            }

            // The result lives only in inputs; callers always get null, success or not.
            return null;
        }

        public static BaseCode Parse(XElement parentNode, Dictionary<string, object> inputs, ref string error)
        {
            AddInstruction instruction = new AddInstruction();

            instruction.NodeLocationInfo = parentNode.GetLocationInfo();

            // XElement.Value joins the text of all descendant nodes, so the whole element content
            // becomes the right-hand expression.
            instruction.Right = parentNode.Value;           
            
            if (instruction.Right.Trim().Length == 0)
            {
                instruction.AddErrorLine(ref error, "Empty AddInstruction instruction.");
                return null;
            }

            // Without a To attribute the instruction accumulates into "Acc", the same name
            // Evaluate treats specially.
            if (parentNode.Attribute("To") != null) instruction._targetVariable = parentNode.Attribute("To").Value;
            else instruction._targetVariable = "Acc";

            FillInputs(instruction.Right, inputs, ref error, instruction);
            
            return instruction;
        }
    }
}
