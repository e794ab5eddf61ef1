/*
 * Script instruction that evaluates its single operand as a string and writes it to the
 * application log as a warning.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using SafePLC.Core.Xml;

namespace SafePLC.MVVM.Model
{
    class LogInstruction : BaseInstruction
    {
        public override object Evaluate(Dictionary<string, object> inputs, ref string error)
        {
            string msg = EvaluateInputAsString(Right, inputs, ref error);
            if (msg == null)
            {
                // A null result is logged as the literal text null instead of being skipped.
                SafePlcApi.Current.Log.AddWarning("null", true);
            }
            else
            {
                SafePlcApi.Current.Log.AddWarning(msg.ToString(), true);
            }
            // Always returns null; the instruction runs only for its logging side effect.
            return null;
        }

        public static BaseCode Parse(XElement parentNode, Dictionary<string, object> inputs, ref string error)
        {
            LogInstruction instr = new LogInstruction();

            instr.NodeLocationInfo = parentNode.GetLocationInfo();

            // The node's text content becomes the operand and is passed to FillInputs together
            // with the shared inputs.
            instr.Right = parentNode.Value;
            BaseCode.FillInputs(instr.Right, inputs, ref error, instr);
 
            return instr;
        }
    }
}
