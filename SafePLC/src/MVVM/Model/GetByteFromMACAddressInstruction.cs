/*
 * Script instruction that extracts one byte from a MAC address text and stores it in a variable.
 * Parse builds it from an XML element: the element text is the address expression, To names the
 * target variable (default Acc), IgnoreErrors suppresses messages, and Offset picks the 1-based
 * byte. Evaluate computes the address, splits it into six hex groups and writes the selected value
 * into the inputs dictionary. It always returns null, so results travel only through that
 * dictionary.
 */
using SafePLC.MVVM.Model;
using SafePLC.Core.Configuration;
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using SafePLC.Core.Xml;
using SafePLC.Core.Parsing;
using SafePLC.MVVM.ViewModel.UserControl;
using SafePLC.MVVM.ViewModel.Document.Base;
using SafePLC.MVVM.ViewModel.Diagnosis;
using SafePLC.MVVM.ViewModel.Parameterization;
using SafePLC.Core;
using SafePLC.Core.Localization;
using System.Linq.Expressions;
using SafePLC.Core.FileIO;
using SafePLC.Core.Computing;
using SafePLC.MVVM.ViewModel.Feature.RightClick;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.Core.Utilities;
using SafePLC.MVVM.ViewModel.Document.Base.Shape;
using SafePLC.Core.Drawing;
using System.Windows;
using SafePLC.MVVM.ViewModel.Document.Base.Shape.Markers;
using System.Windows.Controls;
using SafePLC.Core.Controls;
using System.Globalization;
using SafePLC.Core.Collections;

namespace SafePLC.MVVM.Model
{
    class GetByteFromMACAddressInstruction : BaseInstruction
    {
        /// <summary>
        /// Key in the inputs dictionary that receives the result; after Parse it is never empty.
        /// </summary>
        private string _targetVariable;
        /// <summary>
        /// 1-based byte position; -1 marks a missing, empty or non-numeric Offset attribute.
        /// </summary>
        private int _offset;
        /// <summary>
        /// When true, failures still leave the target null but add no error lines.
        /// </summary>
        private bool _ignoreErrors;

        public override object Evaluate(Dictionary<string, object> inputs, ref string error)
        {
            string macAddress = null;

            // The target is cleared first, so every failure path below leaves it null rather than
            // holding a value from an earlier run.
            inputs[this._targetVariable] = null;

            if (Right != null && Right.Length > 0)
            {
                macAddress = EvaluateInputAsString(Right, inputs, ref error);
            }

            if (macAddress == null)
            {
                if (!_ignoreErrors)
                {
                    AddErrorLine(ref error, "Missing MAC address for GetByteFromMACAddress instruction.");
                }
                return null;
            }

            // Offset is 1 based.
            if (_offset < 1 || _offset > 6)
            {
                // Values above 6, or below 1 other than -1, get the range message; -1 gets the
                // missing-attribute message.
                if (_offset == -1)
                {
                    if (!_ignoreErrors)
                    {
                        AddErrorLine(ref error, "Missing Offset attribute in GetByteFromMACAddress instruction.");
                    }
                }
                else
                {
                    if (!_ignoreErrors)
                    {
                        AddErrorLine(ref error, "Offset for GetByteFromMACAddress instruction has to be in range <1, 6>. Found Offset = " + _offset);
                    }
                }
                return null;
            }

            // Either ':' or '|' separates groups. Adjacent separators produce empty groups, which
            // count toward the six and then fail the hex parse.
            string[] words = macAddress.Split(new char[] { ':', '|' }); 

            if (words.Length != 6)
            {
                if (!_ignoreErrors)
                {
                    AddErrorLine(ref error, "MAC parsing failed in GetByteFromMACAddress instruction. MAC address = " + macAddress + ". Found " + words.Length + " bytes, requested 6.");
                }
                return null;
            }
            int result;
            // Example: "00:1A:2B:3C:4D:5E" with Offset 3 selects words[2] = "2B", which parses as
            // hexadecimal to 43.
            if (!Int32.TryParse(words[_offset-1], NumberStyles.HexNumber, CultureInfo.InvariantCulture, out result))
            {
                if (!_ignoreErrors)
                {
                    AddErrorLine(ref error, "Cannot parse number in GetByteFromMACAddress instruction. Number is: " + words[_offset - 1]);
                }
                return null;
            }

            inputs[this._targetVariable] = result;

            return null;
        }

        public static BaseCode Parse(XElement parentNode, Dictionary<string, object> inputs, ref string error)
        {
            GetByteFromMACAddressInstruction instruction = new GetByteFromMACAddressInstruction();

            instruction.NodeLocationInfo = parentNode.GetLocationInfo();
            // The whole text content of the element is kept as the expression evaluated for the
            // MAC address.
            instruction.Right = parentNode.Value;

            // To and IgnoreErrors are optional.
            if (parentNode.Attribute("To") != null)
            {
                instruction._targetVariable = parentNode.Attribute("To").Value;
            }
            // Only the exact string "True" sets the flag; "true" or "1" leave it off.
            if (parentNode.Attribute("IgnoreErrors") != null && parentNode.Attribute("IgnoreErrors").Value == "True")
            {
                instruction._ignoreErrors = true;
            }

            // If "To" is missing use "Acc" accumulator as default target
            if (String.IsNullOrEmpty(instruction._targetVariable))
            {
                instruction._targetVariable = "Acc";
            }

            if (instruction.Right != null && instruction.Right.Length > 0)
            {
                BaseCode.FillInputs(instruction.Right, inputs, ref error, instruction);
            }

            if (parentNode.Attribute("Offset") != null && !String.IsNullOrEmpty(parentNode.Attribute("Offset").Value))
            {
                // Offset is parsed as a decimal integer with the current culture. A failed parse
                // is set to -1, so Evaluate reports the offset as missing rather than out of
                // range.
                if (!int.TryParse(parentNode.Attribute("Offset").Value, out instruction._offset))
                {
                    instruction._offset = -1;
                }
            }
            else
            {
                instruction._offset = -1;
            }
            return instruction;
        }
    }
}
