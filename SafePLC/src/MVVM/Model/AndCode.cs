/*
 * Evaluates a logical AND over child codes built from the child elements of one XML node. Parse
 * records the node location and collects the children that parse to non-null codes. Evaluate runs
 * the children in order and stops at the first false or at the first result that is not a bool.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using SafePLC.Core.Xml;
using SafePLC.Core;

namespace SafePLC.MVVM.Model
{
    internal class AndCode : Code
    {
        public override object Evaluate(Dictionary<string, object> inputs, ref string error)
        {
            // An AND with no children yields false, not true.
            if (Codes.Count == 0)
            {
                return false;
            }
            foreach (var code in Codes)
            {
                object res = code.Evaluate(inputs, ref error);

                if (res is bool)
                {
                    // Short-circuits: children after the first false are never evaluated.
                    if (!(bool)res)
                    {
                        // logical and
                        return false;
                    }
                }
                else
                {
                    if (res == null)
                    {
                        AddErrorLine(ref error, "Part of And code return null result.");
                    }
                    else
                    {
                        AddErrorLine(ref error, "Part of And code return not bool result. Returned type: " + res.GetType().ToString() + ".");
                    }
                    // A null or non-bool child result makes the whole AND null, with the reason
                    // added to error, even if earlier children were true.
                    return null;
                }
            } // foreach
            return true;
        }

        public static BaseCode Parse(XElement parentNode, Dictionary<string, object> inputs, ref string error)
        {
            AndCode retVal = new AndCode();

            retVal.NodeLocationInfo = parentNode.GetLocationInfo();

            foreach (XElement x in parentNode.Elements())
            {
                // Children whose parse returns null are skipped, so they do not count toward the
                // empty check in Evaluate.
                BaseCode bc = Parse(x, inputs, ref error, retVal);
                if (bc != null)
                    retVal.Codes.Add(bc);
            }

            return retVal;
        }
    }
}
