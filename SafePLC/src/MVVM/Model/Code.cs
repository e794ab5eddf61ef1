/*
 * Holds a sequence of parsed code nodes and evaluates them in order, stopping at the first one
 * that returns a non-null value. Parse builds the sequence from the child elements of an XML node.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using SafePLC.Core.Xml;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Document.Base;

namespace SafePLC.MVVM.Model{
  class Code : BaseCode{
    readonly List<BaseCode> _codes= new List<BaseCode>();
    public List<BaseCode> Codes{
      get{ return _codes; }
    }

    /// <summary>
    /// All statements share the same inputs dictionary, so earlier ones can change variables that
    /// later ones read. Returns null when the list is empty or no statement yields a value.
    /// </summary>
    public override object Evaluate(Dictionary<string, object> inputs, ref string error){
      object returnedValue= null;

      foreach (BaseCode code in _codes){
        returnedValue= code.Evaluate(inputs, ref error);
        if (returnedValue != null){
          return returnedValue;
        }
      }
      return returnedValue;
    }

    public static BaseCode Parse(XElement parentNode, Dictionary<string, object> inputs, ref string error){
      Code tmpCode = new Code();

      tmpCode.NodeLocationInfo = parentNode.GetLocationInfo();
      // Children that fail to parse return null and are dropped. Their messages accumulate in
      // error while parsing goes on.
      foreach (XElement node in parentNode.Elements()){
        BaseCode tmpBaseCode= BaseCode.Parse(node, inputs, ref error, tmpCode);

        if (tmpBaseCode != null){
          tmpCode.Codes.Add(tmpBaseCode);
        }
      }
      return tmpCode;
    }
  }
}
