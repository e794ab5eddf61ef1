// The library code's IsNullOrEmpty / IsNotNullAndNotEmpty condition, which BaseCode parses and no
// first-commit file declares; written as IsNullProperty's sibling.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Linq;
using SafePLC.Core.Xml;

namespace SafePLC.MVVM.Model
{
    class IsNullOrEmptyProperty : BaseCode
    {
        private string _left;
        private bool _actAsIsNotNullAndNotEmpty;

        /// <summary>
        /// True when the input is null, an empty string or an empty collection; inverted for
        /// IsNotNullAndNotEmpty.
        /// </summary>
        public override Object Evaluate(Dictionary<string, Object> inputs, ref string error)
        {
            Object o = inputs[_left];
            bool isNullOrEmpty = o == null
                || (o is string && ((string)o).Length == 0)
                || (!(o is string) && o is IEnumerable && !((IEnumerable)o).GetEnumerator().MoveNext());
            return _actAsIsNotNullAndNotEmpty ? !isNullOrEmpty : isNullOrEmpty;
        }

        public static BaseCode Parse(XElement parentNode, Dictionary<string, Object> inputs, bool isNotNullAndNotEmpty, ref string error)
        {
            IsNullOrEmptyProperty ret = new IsNullOrEmptyProperty();
            ret.NodeLocationInfo = parentNode.GetLocationInfo();
            ret._actAsIsNotNullAndNotEmpty = isNotNullAndNotEmpty;
            string str = parentNode.Value.Trim();
            string name = isNotNullAndNotEmpty ? "IsNotNullAndNotEmpty" : "IsNullOrEmpty";
            if (str.Length == 0)
            {
                ret.AddErrorLine(ref error, "Empty " + name + " condition.");
                return null;
            }
            if (BoolFunction.TestForExpression(str))
            {
                ret.AddErrorLine(ref error, "Expression found in " + name + " instead simple property.\r\nParsing text: " + str);
                return null;
            }

            FillInputs(str, inputs, ref error, ret);

            // "{Abc}" (or "!{Abc}") gives the input name Abc.
            if (str.IndexOf("!{") == 0)
                ret._left = str.Substring(2, str.Length - 3);
            else
                ret._left = str.Substring(1, str.Length - 2);

            return ret;
        }
    }
}
