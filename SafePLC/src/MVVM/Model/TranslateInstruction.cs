/*
 * Implements a translate instruction for the script interpreter: Parse builds it from an XML node,
 * and Evaluate writes a localized string into a variable of the shared inputs dictionary. The
 * node's text, when present, is an expression giving the translation ID; when absent, the string
 * already stored in the target variable is translated in place. The target variable comes from the
 * To attribute and defaults to Acc.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using SafePLC.Core;
using SafePLC.Core.Xml;

namespace SafePLC.MVVM.Model
{
    class TranslateInstruction : BaseInstruction
    {
        /// <summary>
        /// Name of the inputs entry that receives the translated string; after Parse it is never
        /// empty.
        /// </summary>
        string _targetVariable;

        // =============================================================   
        // Evaluate.   
        // =============================================================   
        public override object Evaluate(Dictionary<string, object> inputs, ref string error)
        {
            string translationID = null;
            if (Right != null && Right.Length > 0)
            {
                translationID = EvaluateInputAsString(Right, inputs, ref error);
            }

            if (translationID == null)
            {
                // Without an ID only a string already held in the target variable can be
                // translated; a missing entry or another type adds an error naming that type or
                // null, and the variable is left unchanged.
                if (inputs.ContainsKey(_targetVariable) && inputs[_targetVariable] is string)
                {
                    inputs[_targetVariable] = LocalizationMgr.GetString((string)inputs[_targetVariable], false);
                }
                else
                {
                    AddErrorLine(ref error, "Using Translate instruction is allowed only for string. Found: " + (inputs.ContainsKey(_targetVariable) && inputs[_targetVariable] != null ? inputs[_targetVariable].GetType().ToString() : "null") + ".");
                }
            }
            else
            {
                inputs[_targetVariable] = LocalizationMgr.GetString(translationID, false);
            }

            // The result travels through the inputs dictionary, not the return value.
            return null;
        }

        // =============================================================   
        // Parse node from the tree. No specifc cleanup.  
        // =============================================================   
        public static BaseCode Parse(XElement parentNode, Dictionary<string, object> inputs, ref string error)
        {
            TranslateInstruction instruction = new TranslateInstruction();

            instruction.NodeLocationInfo = parentNode.GetLocationInfo(); 
            // The element's text is kept as the expression whose value becomes the translation ID.
            instruction.Right = parentNode.Value;
            
            if (parentNode.Attribute("To") != null)
            {
                instruction._targetVariable = parentNode.Attribute("To").Value;
            }

            if (string.IsNullOrEmpty(instruction._targetVariable))
            {
                instruction._targetVariable = "Acc";
            }

            // Only a non-empty expression is handed to FillInputs; a node without text leaves
            // inputs untouched.
            if (instruction.Right != null && instruction.Right.Length > 0)
            {
                BaseCode.FillInputs(instruction.Right, inputs, ref error, instruction);
            }

            return instruction;
        }

    }
}
