/*
 * Script instruction that appends a CRLF line break to a string variable in the inputs dictionary,
 * named by the To attribute or Acc by default. Evaluate changes the dictionary in place, always
 * returns null and reports problems through the error string.
 */
namespace SafePLC.MVVM.Model
{
    using System.Collections.Generic;
    using System.Xml.Linq;
    using SafePLC.Core;
    using SafePLC.Core.Xml;

    internal class AddEnterInstruction : BaseInstruction
    {
        private string _targetVariable;

        public override object Evaluate(Dictionary<string, object> inputs, ref string error)
        {
            // A missing key is reported and leaves inputs unchanged.
            if (!inputs.ContainsKey(_targetVariable))
            {
                AddErrorLine(ref error, "Missing input variable: {" + _targetVariable + "}");
                return null;
            }

            object target = inputs[_targetVariable];

            // A null Acc falls back to AccDefault, which must then be a key in inputs or the
            // indexer throws.
            if (target == null && _targetVariable == "Acc")
            {
                target = inputs["AccDefault"];
            }

            if (target == null)
            {
                AddErrorLine(ref error, "{" + _targetVariable + "} is null");
            }
            else if (target.GetType() == typeof(string))
            {
                // Acc = "abc" becomes "abc\r\n"; after the fallback, AccDefault plus CRLF is
                // stored under Acc, and AccDefault stays as it was.
                inputs[_targetVariable] = (string)target + "\r\n"; 
            }
            else
            {
                AddErrorLine(ref error, "Cannot add enter to {" + _targetVariable + "}. Type: " + target.GetType());
            }
            return null;
        }

        public static BaseCode Parse(XElement parentNode, Dictionary<string, object> inputs, ref string error)
        {
            var code = new AddEnterInstruction();
            code.NodeLocationInfo = parentNode.GetLocationInfo();

            // Without a To attribute the target is Acc.
            if (parentNode.Attribute("To") != null)
                code._targetVariable = parentNode.Attribute("To").Value;
            else
                code._targetVariable = "Acc";

            return code;
        }
    }
}
