/*
 * Writes a numeric value into a configuration byte array: Parse reads the source text and the Path
 * and optional Preset attributes, registering each with FillInputs. Evaluate picks the preset or
 * the source, converts it to a double, substitutes input values into the path, then hands the
 * bytes, path and value to the ConfigurationMapping found in the inputs. Failures append to the
 * error text and stop before any write.
 */
using System;
using System.Collections.Generic;
using System.Windows;

using System.Xml.Linq;

using SafePLC.Core;
using SafePLC.Core.Xml;
using SafePLC.Core.Configuration;

namespace SafePLC.MVVM.Model
{
  class WriteIntInstruction : BaseInstruction
  {
    private string _path;
    private string _preset;

    public override Object Evaluate(Dictionary<string, Object> inputs, ref string error)
    {
      // The preset is used only when the PRESET input is the exact string "True" and a Preset
      // attribute was parsed; otherwise the element text is the source.
      bool useConstant = false;
      if (inputs["PRESET"] != null && inputs["PRESET"] is string && (string)inputs["PRESET"] == "True")
        useConstant = true;

      double? value;
      if (useConstant && _preset != null)
      {
        value = EvaluateInputAsDouble(_preset, inputs, ref error);
        if (value == null)
        {
          AddErrorLine(ref error, "Cannot convert configuration parameter: " + _preset);
          return null;
        }
      }
      else
      {
        value = EvaluateInputAsDouble(Right, inputs, ref error);
        if (value == null)
        {
          AddErrorLine(ref error, "Cannot convert configuration parameter: " + Right);
          return null;
        }
      }

      string path = _path;

      // Each "{key}" in the path becomes that input's string form, or "null" for a null value:
      // with N = 2, "Ch{N}.Val" becomes "Ch2.Val".
      foreach (KeyValuePair<string, Object> kvp in inputs)
      {
        path = path.Replace("{" + kvp.Key + "}", kvp.Value == null ? "null" : kvp.Value.ToString());
      }

      if (string.IsNullOrEmpty(path))
      {
        AddErrorLine(ref error, "Resolving configuration path failed");
        return null;
      }

      Object objMapping;
      // The mapping, the byte array and the optional read-only flag all come from reserved entries
      // in the same inputs dictionary.
      if (!inputs.TryGetValue("ConfigurationMapping", out objMapping) || !(objMapping is ConfigurationMapping))
      {
        AddErrorLine(ref error, "No Configuration mapping object for writing configuration to");
        return null;
      }

      Object objData;
      if (!inputs.TryGetValue("ConfigurationData", out objData) || !(objData is Byte[]))
      {
        error += "No data object for writing configuration to.\r\n";
        return false;
      }
      Byte[] data = (Byte[])objData;

      Object objReadOnly;
      if (inputs.TryGetValue("ConfigurationDataAreReadOnly", out objReadOnly) && objReadOnly is bool && (bool)objReadOnly)
      {
        AddErrorLine(ref error, "Cannot write to configuration data because they are read only. Probably caused by writing to configuration in export element.");
        return false;
      }

      // Values above Int32.MaxValue are written as UInt32, so 3000000000 goes through the UInt32
      // overload; everything else is cast to Int32.
      if (value > 2147483647.0 && value!=null)    // 2^31 - 1
        ((ConfigurationMapping)objMapping).SetPropertyValue(data, path, (UInt32)value.Value, ref error);
      else
        ((ConfigurationMapping)objMapping).SetPropertyValue(data, path, (Int32)value.Value, ref error);
  
      return null;
    }

    public static BaseCode Parse(XElement parentNode, Dictionary<string, Object> inputs, ref string error)
    {
      WriteIntInstruction ret = new WriteIntInstruction();
      ret.NodeLocationInfo = parentNode.GetLocationInfo();

      /// Anything inside as a wource
      ret.Right = parentNode.Value;
      if (ret.Right.Trim().Length == 0)
      {
        ret.AddErrorLine(ref error, "Empty WriteInt instruction.");
        return null;
      }

      // Path
      XAttribute attr = parentNode.Attribute("Path");
      // Path is required; the parse fails without it.
      if (attr != null && !string.IsNullOrEmpty(attr.Value))
      {
        ret._path = attr.Value;
      }
      else
      {
        ret.AddErrorLine(ref error, "Path attribute in WriteInt instruction missing or empty.");
        return null;
      }

      // other products data - preset value
      attr = parentNode.Attribute("Preset");
      // Preset is optional and is registered as an input only when present and non-empty.
      if (attr != null && !string.IsNullOrEmpty(attr.Value))
      {
        ret._preset = parentNode.Attribute("Preset").Value;
        BaseCode.FillInputs(ret._preset, inputs, ref error, ret);
      }

      BaseCode.FillInputs(ret.Right, inputs, ref error, ret);
      BaseCode.FillInputs(ret._path, inputs, ref error, ret);
        
      // Adds the PRESET key with a null value to the inputs dictionary that Parse receives.
      inputs["PRESET"] = null;

      return ret;
    }
  }
}
