/*
 * XML script instruction that takes a dotted IPv4 address string and stores one of its four
 * numbers in a target variable. Parse reads the element text as the address expression, To as the
 * target (default Acc), IgnoreErrors, and a 1-based Offset. Evaluate resolves the expression
 * against the inputs and validates each step in turn. It always returns null; the number reaches
 * the caller only through inputs[target].
 */
using System;
using System.Collections.Generic;
using System.Globalization;

using System.Xml.Linq;

using SafePLC.Core.Xml;

namespace SafePLC.MVVM.Model
{
    internal class GetByteFromIPAddressInstruction : BaseInstruction
    {
        private string _targetVariable;
        private int _offset;
        private bool _ignoreErrors;

        public override object Evaluate(Dictionary<string, object> inputs, ref string error)
        {
            string macAddress = null;

            // clearing outputs. without it unused outputs can crash. Objects get outputs that has not been calc because of some if in code.
            inputs[_targetVariable] = null;

            if (this.Right != null && this.Right.Length > 0)
                macAddress = EvaluateInputAsString(this.Right, inputs, ref error);
            if (macAddress == null)
            {
                if (!_ignoreErrors)
                    AddErrorLine(ref error, "Missing MAC address for GetByteFromMACAddress instruction.");
                return null;
            }

            // Offset is 1-based; -1 is the value Parse stores for a missing or unparsable Offset,
            // which gets its own message. With IgnoreErrors set, each failure returns silently and
            // leaves the target null.
            if (_offset < 1 || _offset > 4)
            {
                if (!_ignoreErrors)
                {
                    if (_offset == -1)
                        AddErrorLine(ref error, "Missing Offset attribute in GetByteFromIPAddress instruction.");
                    else
                        AddErrorLine(ref error, $"Offset for GetByteFromIPAddress instruction has to be in range <1, 4>. Found Offset = {_offset}");
                }
                return null;
            }

            string[] ipBytes = macAddress.Split('.');

            if (ipBytes.Length != 4)
            {
                if(!_ignoreErrors)
                    AddErrorLine(ref error, $"IP parsing failed in GetByteFromIPAddress instruction. IP address = {macAddress}. Found {ipBytes.Length} bytes, requested 4.");
                return null;
            }

            int ipPart;
            // A part such as "abc", or an empty part between two dots, fails here;
            // NumberStyles.Integer allows a sign, so "-1" parses and is then caught by the range
            // check.
            if (!int.TryParse(ipBytes[_offset - 1], NumberStyles.Integer, CultureInfo.InvariantCulture, out ipPart))
            {
                if (!_ignoreErrors)
                    AddErrorLine(ref error, $"Cannot parse number in GetByteFromIPAddress instruction. Number is: {ipBytes[_offset - 1]}");
                return null;
            }

            if (ipPart < 0 || ipPart > 255)
            {
                if (!_ignoreErrors)
                    AddErrorLine(ref error, $"Number in GetByteFromIPAddress is out of range <0, 255>. Number is: {ipPart}");
                return null;
            }

            inputs[_targetVariable] = ipPart;
            return null;
        }

        public static new BaseCode Parse(XElement parentNode, Dictionary<string, object> inputs, ref string error)
        {
            GetByteFromIPAddressInstruction instruction = new GetByteFromIPAddressInstruction();
            instruction.NodeLocationInfo = parentNode.GetLocationInfo(); // XmlLocationInfo for visualizing errors with line of definition in xml

            instruction.Right = parentNode.Value;

            if (parentNode.Attribute("To") != null)
                instruction._targetVariable = parentNode.Attribute("To").Value;
            // IgnoreErrors is switched on only by the exact text "True"; "true" leaves errors
            // reported.
            if (parentNode.Attribute("IgnoreErrors") != null && parentNode.Attribute("IgnoreErrors").Value == "True")
                instruction._ignoreErrors = true;

            if (string.IsNullOrEmpty(instruction._targetVariable))
                instruction._targetVariable = "Acc";

            if (instruction.Right != null && instruction.Right.Length > 0)
                FillInputs(instruction.Right, inputs, ref error, instruction);

            // A missing, empty or non-numeric Offset all become -1, which Evaluate reports as a
            // missing attribute.
            if (parentNode.Attribute("Offset") != null && !string.IsNullOrEmpty(parentNode.Attribute("Offset").Value))
            {
                if (!Int32.TryParse(parentNode.Attribute("Offset").Value, out instruction._offset))
                    instruction._offset = -1;
            }
            else
                instruction._offset = -1;

            return instruction;
        }
    }
}
