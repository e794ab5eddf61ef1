/*
 * Implements a return instruction for the code evaluator. Parse and
 * ParseAsPropertyValueInstruction take the XML element's text as the Right expression and reject
 * blank text. Evaluate computes Right in the type of the current "Acc" input and returns it,
 * adding an error line when that is not possible.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using SafePLC.Core.Xml;

namespace SafePLC.MVVM.Model
{
	class ReturnInstruction : BaseInstruction
	{
		public override object Evaluate(Dictionary<string, object> inputs, ref string error)
		{
			// "Acc" must be present in inputs, since the Dictionary indexer throws when the key is
			// missing. Its runtime type selects the conversion, and a null Acc returns null
			// without evaluating Right.
			object retCasting = inputs["Acc"];
			if (retCasting == null)
			{
				return retCasting;
			}

			if (retCasting.GetType() == typeof(string))
			{
				return EvaluateInputAsString(Right, inputs, ref error);
			}
			else if (retCasting.GetType() == typeof(bool))
			{
				bool? retValue = EvaluateInputAsBool(Right, inputs, ref error);
				if (retValue == null)
				{
					AddErrorLine(ref error, "Cannot evaluate Return as bool. Right side is: " + Right);
				}
				else
				{
					return retValue.Value;
				}
			}
			else if (retCasting.GetType() == typeof(int) || retCasting.GetType() == typeof(long) || retCasting.GetType() == typeof(double))
			{
				// Numeric types are evaluated as double and cast back to Acc's type. For example,
				// an int Acc with Right giving 2.7 returns 2, because the cast truncates toward
				// zero.
				double? retValue = EvaluateInputAsDouble(Right, inputs, ref error);
				if (retValue == null)
				{
					AddErrorLine(ref error, "Cannot evaluate Return as int. Right side is: " + Right);
				}
				else
				{
					if (retCasting.GetType() == typeof(int))
					{
						return (int)retValue.Value;
					}
					else if (retCasting.GetType() == typeof(long))
					{
						return (long)retValue.Value;
					}
					else if (retCasting.GetType() == typeof(double))
					{
						return retValue.Value;
					}
				}
			}
			else
			{
				AddErrorLine(ref error, "Cannot evaluate Return for {Acc}. Type: " + retCasting.GetType().ToString());
			}

			return null;
		}

		public static BaseCode Parse(XElement parentNode, Dictionary<string, object> inputs, ref string error)
        {
            ReturnInstruction retInstruction = new ReturnInstruction();
			// The element's location is recorded for this parse; the PropertyValue variant below
			// does not record it.
			retInstruction.NodeLocationInfo = parentNode.GetLocationInfo();
			retInstruction.Right = parentNode.Value;
            // Whitespace-only text adds an error line and yields null instead of an instruction.
            if (retInstruction.Right.Trim().Length == 0)
            {
                retInstruction.AddErrorLine(ref error, "Empty ReturnInstruction instruction.");
                return null;
            }

			FillInputs(retInstruction.Right, inputs, ref error, retInstruction);

            return retInstruction;
        }

        public static BaseCode ParseAsPropertyValueInstruction(XElement parentNode, Dictionary<string, object> inputs, ref string error)
        {
            ReturnInstruction retInstruction = new ReturnInstruction();
            retInstruction.Right = parentNode.Value;
            if (retInstruction.Right.Trim().Length == 0)
            {
                retInstruction.AddErrorLine(ref error, "Empty PropertyValue instruction.");
                return null;
            }

			FillInputs(retInstruction.Right, inputs, ref error, retInstruction);

            return retInstruction;
        }
    }
}
