/*
 * Instruction that reads one value out of a configuration byte array. Parse builds it from an XML
 * element whose required Path attribute may hold {name} placeholders and whose optional To and
 * ToConfigurationCache attributes say where the value goes. Evaluate fills the placeholders from
 * the inputs dictionary and looks up the ConfigurationMapping and the byte[] data under their
 * fixed keys in that same dictionary. It then stores the result in the target variable, in the
 * current export element's configuration cache, or in both. Most failures append a line to error
 * and end evaluation early.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using SafePLC.Core;
using SafePLC.Core.Configuration;
using SafePLC.Core.Xml;
using SafePLC.MVVM.ViewModel.Document.Export;

namespace SafePLC.MVVM.Model
{
    class ReadDataInstruction : BaseInstruction
    {
        string _path;
        string _targetVariable;
        string _targetConfigurationCache;

        public override object Evaluate(Dictionary<string, object> inputs, ref string error)
        {
            // Clear Target/Acc variable.
            if (!string.IsNullOrEmpty(_targetVariable))
            {
                // Cleared first, so an evaluation that stops early leaves the target null instead
                // of a value from an earlier run.
                inputs[_targetVariable] = null;
            }

            string path = _path;

            // Parse path format and resolve variables.
            foreach (KeyValuePair<string, object> entry in inputs)
            {
                // Example: Path "Axis{i}.Speed" with input i = 2 becomes "Axis2.Speed", and a null
                // input is written as the text "null". Every input, the configuration objects
                // included, is tried as a placeholder.
                path = path.Replace("{" + entry.Key + "}", entry.Value == null ? "null" : entry.Value.ToString());
            }
            // _path is never empty after Parse, but substitution can empty it: Path "{x}" with x =
            // "" resolves to "".
            if (string.IsNullOrEmpty(path))
            {
                AddErrorLine(ref error, "Resolving configuration path failed");
                return null;
            }

            // Read the data value.
            object configurationMappingObject;
            if (!inputs.TryGetValue(Constants.ConfigurationParameter_ConfigurationMapping, out configurationMappingObject) || !(configurationMappingObject is ConfigurationMapping))
            {
                AddErrorLine(ref error, "No Configuration mapping object for reading from configuration.");
                return null;
            }
            object configurationDataObject;
            if (!inputs.TryGetValue(Constants.ConfigurationParameter_ConfigurationData, out configurationDataObject) || !(configurationDataObject is byte[]))
            {
                error += "No data object for writing configuration to.\r\n";
                return false;
            }

            byte[] dataArray = (byte[])configurationDataObject;
            object resultValue = ((ConfigurationMapping)configurationMappingObject).GetValue(dataArray, path, ref error);

            // Store the value in Target variable.
            if (!string.IsNullOrEmpty(_targetVariable))
            {
                // Stored even when the mapping returns null.
                inputs[_targetVariable] = resultValue;
            }

            // Cache the read value if specified.
            if (!string.IsNullOrEmpty(_targetConfigurationCache))
            {
                object currentObject;

                inputs.TryGetValue(Constants.PropCurrentObject, out currentObject);

                // Writing the cache needs the element being exported, which must be passed in
                // inputs under the CurrentObject key.
                if (currentObject == null || !(currentObject is ExportElementVM))
                {
                    AddErrorLine(ref error, "Missing CurrentObject in inputs, or current object is not ExportElementVM.");
                    return null;
                }

                ExportElementVM element = (ExportElementVM)currentObject;

                element.SetConfigurationCache(_targetConfigurationCache, resultValue);
            }

            return null;
        }

        public static BaseCode Parse(XElement parentNode, Dictionary<string, object> inputs, ref string error)
        {
            ReadDataInstruction instruction = new ReadDataInstruction();
            instruction.NodeLocationInfo = parentNode.GetLocationInfo();

            if (parentNode.Attribute("Path") != null && !string.IsNullOrEmpty(parentNode.Attribute("Path").Value))
            {
                instruction._path = parentNode.Attribute("Path").Value;
            }
            else
            {
                instruction.AddErrorLine(ref error, "Path attribute in ReadData instruction missing or empty.");
                return null;
            }

            if (parentNode.Attribute("To") != null)
            {
                instruction._targetVariable = parentNode.Attribute("To").Value;
            }

            // Without ToConfigurationCache, a missing or empty To falls back to the variable
            // "Acc". With ToConfigurationCache and no To, the value goes only to the cache.
            if (parentNode.Attribute("ToConfigurationCache") != null)
            {
                instruction._targetConfigurationCache = parentNode.Attribute("ToConfigurationCache").Value;
            }
            else if (string.IsNullOrEmpty(instruction._targetVariable))
            {
                instruction._targetVariable = "Acc";
            }

            FillInputs(instruction._path, inputs, ref error, instruction);

            return instruction;
        }
    }
}
