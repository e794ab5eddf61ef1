/*
 * Subtracts the value of an XML expression, in place, from a numeric variable held in the shared
 * inputs dictionary. Parse reads the right-hand text and an optional To attribute naming the
 * target, which defaults to Acc. Evaluate checks that the target exists, is non-null and is an
 * int, long or double. It then stores the difference back as the target's original type.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using SafePLC.Core.Xml;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Document.Base;

namespace SafePLC.MVVM.Model {
  class SubtractInstruction : BaseInstruction {
    string _targetVariable;

    public override object Evaluate(Dictionary<string, object> inputs, ref string error){
      // Each failure appends a message and returns null without changing inputs.
      if (inputs.ContainsKey(_targetVariable) == false){
        AddErrorLine(ref error, @"Missing input variable: {" + _targetVariable + @"}");
        return null;
      }

      object objectLeft= inputs[_targetVariable];

      if (objectLeft == null){
        AddErrorLine(ref error, @"{" + _targetVariable + @"} is null");
        return null;
      }

      if (objectLeft.GetType() != typeof (int) && objectLeft.GetType() != typeof (long) &&
          objectLeft.GetType() != typeof (double)){
        AddErrorLine(ref error, @"Cannot Subtract from {" + _targetVariable + @"}. Type: " + objectLeft.GetType().ToString());
        return null;
      }

      double? val1= EvaluateInputAsDouble(Right, inputs, ref error);

      if (val1 == null){
        AddErrorLine(ref error, @"Cannot Subtract null from {" + _targetVariable + @"}. Right side is: " + Right);
        return null;
      }

      // The double result is converted back to the target's type, truncating toward zero: an int
      // Acc of 10 minus 2.5 gives 7.5 and stores 7.
      if (objectLeft.GetType() == typeof (int)){
        inputs[_targetVariable]= (int)((int)objectLeft - val1);
      }
      else if (objectLeft.GetType() == typeof (long)){
        inputs[_targetVariable]= (long)((long)objectLeft - val1);
      }
      else if (objectLeft.GetType() == typeof (double)){
        inputs[_targetVariable]= (double)((double)objectLeft - val1);
      }

      // Returning null lets an enclosing Code sequence go on to its next statement.
      return null;
    }

    public static BaseCode Parse(XElement parentNode, Dictionary<string, object> inputs, ref string error){
      SubtractInstruction tmpCode = new SubtractInstruction();

      tmpCode.NodeLocationInfo = parentNode.GetLocationInfo();
      tmpCode.Right= parentNode.Value;

      // Whitespace-only text is rejected, and no instruction is produced.
      if (tmpCode.Right.Trim().Length == 0){
        tmpCode.AddErrorLine(ref error, @"Empty SubtractInstruction instruction.");
        return null;
      }
      if (parentNode.Attribute("To") != null){
        tmpCode._targetVariable= parentNode.Attribute("To").Value;
      }else{
        tmpCode._targetVariable= "Acc";
      }

      FillInputs(tmpCode.Right, inputs, ref error, tmpCode);

      return tmpCode;
    }
  }
}
