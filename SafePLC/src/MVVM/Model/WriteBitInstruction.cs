/*
 * Evaluates its element text as a number and writes it as one bit into the configuration byte
 * array at a path. Parse stores the text and the Path attribute and passes both to FillInputs.
 * Evaluate replaces {name} placeholders in the path with values from inputs. It then needs a
 * ConfigurationMapping and a byte[] ConfigurationData in inputs, and does not write when
 * ConfigurationDataAreReadOnly is true.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using SafePLC.Core.Configuration;
using SafePLC.Core.Xml;
using SafePLC.MVVM.ViewModel.Document;

namespace SafePLC.MVVM.Model
{
    /// <summary>
    /// Writes bit into configuration according to path.
    /// </summary>
    internal class WriteBitInstruction : BaseInstruction
    {
        #region private variables

        /// <summary>
        /// Path template that may contain {name} placeholders; it is resolved again on each
        /// Evaluate.
        /// </summary>
        private string _path;

        #endregion

        #region public methods

        public override object Evaluate(Dictionary<string, object> inputs, ref string error)
        {
            // Right holds the element text and must evaluate to a number.
            double? evaluatedRight = EvaluateInputAsDouble(Right, inputs, ref error);
            if (evaluatedRight == null)
            {
                AddErrorLine(ref error, "Cannot convert configuration parameter: " + Right);
                return null;
            }

            string path = _path;
            foreach (var pair in inputs)
            {
                // Each inputs entry is tried as a placeholder, and a null value becomes the text
                // "null"; e.g. with Index=2, "Out{Index}.Bit" becomes "Out2.Bit". Placeholders
                // without a matching key stay in the path.
                path = path.Replace("{" + pair.Key + "}", pair.Value == null ? "null" : pair.Value.ToString());
            }

            if (string.IsNullOrEmpty(path))
            {
                AddErrorLine(ref error, "Resolving configuration path failed");
                return null;
            }

            object configMappingObj;
            if (!inputs.TryGetValue("ConfigurationMapping", out configMappingObj) || !(configMappingObj is ConfigurationMapping))
            {
                AddErrorLine(ref error, "No Configuration mapping object for writing configuration to");
                return null;
            }

            object configData;
            if (!inputs.TryGetValue("ConfigurationData", out configData) || !(configData is byte[]))
            {
                error += "No data object for writing configuration to.\r\n";
                // Missing data here and read-only data below return false; the other failures and
                // a completed write return null.
                return false;
            }
            byte[] data = (byte[])configData;

            object configReadOnlyObj;
            // Writing is blocked only when the flag is present, is a bool and is true.
            if (inputs.TryGetValue("ConfigurationDataAreReadOnly", out configReadOnlyObj) && configReadOnlyObj is bool && (bool)configReadOnlyObj)
            {
                AddErrorLine(ref error, "Cannot write to configuration data because they are read only. Probably caused by writing to configuration in export element.");
                return false;
            }

            ((ConfigurationMapping)configMappingObj).SetPropertyBit(data, path, ((int)evaluatedRight) != 0, ref error);

            // The bit written above is set when the value truncated to int is non-zero, e.g. 0.7
            // clears it and 2 sets it; null is returned whatever SetPropertyBit adds to error.
            return null;
        }

        public static BaseCode Parse(XElement parentNode, Dictionary<string, object> inputs, ref string error)
        {
            WriteBitInstruction retVal = new WriteBitInstruction();

            retVal.NodeLocationInfo = parentNode.GetLocationInfo();

            retVal.Right = parentNode.Value;

            // Value joins the text of all descendants; text made only of whitespace counts as
            // empty.
            if (retVal.Right.Trim().Length == 0)
            {
                retVal.AddErrorLine(ref error, "Empty WriteBitInstruction instruction.");
                return null;
            }

            XAttribute pathAttr = parentNode.Attribute("Path");
            if (pathAttr == null || string.IsNullOrEmpty(pathAttr.Value))
            {
                retVal.AddErrorLine(ref error, "Path attribute in WriteBitInstruction missing or empty.");
                return null;
            }
            retVal._path = pathAttr.Value;

            // Names used in either the value expression or the path are passed to FillInputs.
            BaseCode.FillInputs(retVal.Right, inputs, ref error, retVal);
            BaseCode.FillInputs(retVal._path, inputs, ref error, retVal);

            return retVal;
        }

        #endregion
    }
}
