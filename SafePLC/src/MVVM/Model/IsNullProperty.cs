/*
 * Implements a null test on one named input: Parse turns an element whose trimmed text is a single
 * braced property reference into a node holding that property's name, and Evaluate looks that name
 * up in the inputs dictionary. The flag passed to Parse selects whether a null value or a non-null
 * value yields true.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;

using SafePLC.Core.Configuration;
using SafePLC.Core.Xml;

namespace SafePLC.MVVM.Model
{
  class IsNullProperty : BaseCode
  {
    private string _left;
    private bool _actAsIsNotNull;

    public string Left
    {
      get { return _left; }
      set { _left = value; }
    }

    public bool ActAsIsNotNull
    {
      get { return _actAsIsNotNull; }
      set { _actAsIsNotNull = value; }
    }
    public override Object Evaluate(Dictionary<string, Object> inputs, ref string error)
    {
      // A name absent from the dictionary makes the indexer throw KeyNotFoundException rather than
      // count as null.
      Object o = inputs[_left];
      if (_actAsIsNotNull)
        return o != null;
      else
        return o == null;
    }

    public static BaseCode Parse(XElement parentNode, Dictionary<string, Object> inputs, bool actAsIsNotNull, ref string error)
    {
      IsNullProperty ret = new IsNullProperty();
      ret.NodeLocationInfo = parentNode.GetLocationInfo();
      ret._actAsIsNotNull = actAsIsNotNull;
      string str = parentNode.Value.Trim();
      if (str.Length == 0)
      {
        ret.AddErrorLine(ref error, "Empty IsNullProperty condition.");
        return null;
      }
      // Only a bare property is accepted; anything that tests as an expression is reported with
      // the element kind in the message.
      if (BoolFunction.TestForExpression(str))
      {
        string s = "Expression found in ";
        if(ret._actAsIsNotNull)
          s+="IsNotNull";
        else
          s += "IsNull";
        s += " instead simple property.\r\nParsing text: " + str;
        ret.AddErrorLine(ref error, s);
        return null;
      }

      FillInputs(str, inputs, ref error, ret);

      // Strips the surrounding braces, plus a leading "!" when present: "{Foo}" and "!{Foo}" both
      // give "Foo".
      if (str.IndexOf("!{") == 0)
        ret._left = str.Substring(2, str.Length - 3);
      else
        ret._left = str.Substring(1, str.Length - 2);

      return ret;
    }
  }
}
