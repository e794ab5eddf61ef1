/*
 * XML script instruction that writes a string into a configuration byte buffer at a named path.
 * Parse takes the element text as the value expression, a required Path, and an optional Preset
 * expression. Evaluate uses the preset when inputs["PRESET"] is the string "True" and fills {key}
 * placeholders in the path with input values. It then hands buffer, path and value to the
 * ConfigurationMapping found in the inputs.
 */
using SafePLC.Core;
using SafePLC.Core.Communication;
using SafePLC.Core.Configuration;
using SafePLC.Core.Messaging;
using SafePLC.Core.Xml;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace SafePLC.MVVM.Model
{
    /// <summary>
    /// Writing to configuration is crated to be used for customizing of the profile parameters by IP address in config files.
    /// Resulting file can be in zapplication or upload to be then downloaded to the executive device.
    /// 
    /// Usage in xml:
    /// <WriteString Path="Device_Parameters.Other.Application_Name">My Application</WriteString>
    /// or in config refund:
    /// <WriteString Path="Device_Parameters.Other.Application_Name" Preset="{SPEED_REF}" />
    /// where SPEED_REF property has to be before in insertions, otherwise it's value from previous device is used
    /// </summary>
    internal class WriteStringInstruction : BaseInstruction
    {
        private string _path;
        private string _preset;

        public override object Evaluate(Dictionary<string, object> inputs, ref string error)
        {
            // The indexer requires the PRESET key to exist; Parse stores null there, so the
            // element text is used unless something later stores "True".
            bool hasToWritePreset = false;
            if (inputs["PRESET"] != null && inputs["PRESET"] is string && (string)inputs["PRESET"] == "True")
                hasToWritePreset = true;

            string value;

            // If the flag is set but no Preset attribute was given, the element text is used
            // instead.
            if (hasToWritePreset && _preset != null)
            {
                value = EvaluateInputAsString(_preset, inputs, ref error);
                if (value == null)
                {
                    AddErrorLine(ref error, $"Cannot convert configuration parameter: {_preset}");
                    return null;
                }
            }
            else
            {
                value = EvaluateInputAsString(this.Right, inputs, ref error);
                if (value == null)
                {
                    AddErrorLine(ref error, $"Cannot convert configuration parameter: {Right}");
                    return null;
                }
            }

            string path = _path;
            // Every input is substituted, with null values written as the text null; e.g. Path
            // "A.{AXIS}.B" with AXIS = 2 becomes "A.2.B". Placeholders with no matching input stay
            // as written.
            foreach (var input in inputs)
                path = path.Replace("{" + input.Key + "}", input.Value == null ? "null" : input.Value.ToString());

            // Parse guarantees a non-empty Path, so this fails only when substitution empties it,
            // e.g. Path "{X}" with X = "".
            if (string.IsNullOrEmpty(path))
            {
                AddErrorLine(ref error, $"Resolving configuration path failed");
                return null;
            }

            object config;
            // The mapping is looked up under the key "ConfigurationMapping" and the buffer under
            // "ConfigurationData"; they must be a ConfigurationMapping and a byte array.
            if (!inputs.TryGetValue(nameof(ConfigurationMapping), out config) || !(config is ConfigurationMapping))
            {
                AddErrorLine(ref error, $"No Configuration mapping object for writing configuration to");
                return null;
            }
            object data;
            if (!inputs.TryGetValue("ConfigurationData", out data) || !(data is byte[]))
            {
                error += $"No data object for writing configuration to.\r\n";
                return false;
            }
            byte[] buffer = (byte[])data;

            // Only a bool true blocks the write; a missing or non-bool flag allows it. These two
            // buffer checks return false, while every other path returns null.
            if (inputs.TryGetValue("ConfigurationDataAreReadOnly", out var readOnly) && readOnly is bool && (bool)readOnly)
            {
                AddErrorLine(ref error, $"Cannot write to configuration data because they are read only. Probably caused by writing to configuration in export element.");
                return false;
            }

            (config as ConfigurationMapping).SetStringValue(buffer, path, value, ref error);

            return null;
        }

        /// <summary>
        /// The element text must be non-blank and Path non-empty, otherwise Parse returns null with
        /// an error line; Preset is optional.
        /// </summary>
        public static new BaseCode Parse(XElement parentNode, Dictionary<string, object> inputs, ref string error)
        {
            WriteStringInstruction instruction = new WriteStringInstruction();
            instruction.NodeLocationInfo = parentNode.GetLocationInfo(); // XmlLocationInfo for visualizing errors with line of definition in xml

            instruction.Right = parentNode.Value;
            if (instruction.Right.Trim().Length == 0)
            {
                instruction.AddErrorLine(ref error, "Empty WriteInt instruction.");
                return null;
            }

            XAttribute xPath = parentNode.Attribute("Path");
            if (xPath != null && !string.IsNullOrEmpty(xPath.Value))
                instruction._path = xPath.Value;
            else
            {
                instruction.AddErrorLine(ref error, "Path attribute in WriteInt instruction missing or empty.");
                return null;
            }

            xPath = parentNode.Attribute("Preset");
            if (xPath != null && !string.IsNullOrEmpty(xPath.Value))
            {
                instruction._preset = parentNode.Attribute("Preset").Value;
                FillInputs(instruction._preset, inputs, ref error, instruction);
            }

            // The value text and the path go through FillInputs just like the preset, so every
            // expression the instruction uses is passed to it.
            FillInputs(instruction.Right, inputs, ref error, instruction);
            FillInputs(instruction._path, inputs, ref error, instruction);
            // PRESET is reset after parsing, so by default Evaluate writes the element text rather
            // than the preset.
            inputs["PRESET"] = null;

            return instruction;
        }
    }
}
