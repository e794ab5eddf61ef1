/*
 * An instruction, built from an XML element, that adds one table-of-contents element to a
 * ConfigurationMappingToc passed in through the inputs. Parse stores the Path, Type, ClassId and
 * Count attributes as raw expression text and hands each one to FillInputs. Evaluate later
 * resolves them against the inputs, checks them and calls AddTocElement. Problems are appended to
 * the shared error string. Evaluate returns null on success as well as on failure, so only the
 * error text shows what happened.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using SafePLC.Core;
using SafePLC.Core.Configuration;
using SafePLC.Core.Exceptions;
using SafePLC.Core.UndoFw;
using SafePLC.Core.Xml;
using SafePLC.MVVM.Model.Library;
using SafePLC.MVVM.ViewModel.Document;

namespace SafePLC.MVVM.Model
{
    /// <summary>
    /// This class represents add TOC element instruction.
    /// </summary>
    class AddTocElementInstruction : BaseInstruction
	{

        #region Attributes

        /// <summary>
        /// These hold unevaluated attribute text, not final values; they are turned into values
        /// only when Evaluate runs.
        /// </summary>
        string _path;
        string _type;
        string _classId;
        string _count;
        #endregion


        #region Methods
        // Evaluate form contains all possible arguments
        public override object Evaluate(Dictionary<string, object> inputs, ref string error)
        {
            object configurationMapping;
            // The mapping must be stored under the key "ConfigurationMapping" and be a
            // ConfigurationMappingToc; a missing entry or another type stops evaluation before any
            // expression is resolved.
            if (!inputs.TryGetValue("ConfigurationMapping", out configurationMapping) || (!(configurationMapping is ConfigurationMappingToc)))
            {                
                AddErrorLine(ref error, "No ConfigurationMappingToc object for evaluating AddTocElement instruction.");
                return null;
            }
            ConfigurationMappingToc configMapping = (ConfigurationMappingToc)configurationMapping;
            // The path is not checked, so the empty default that Parse sets for a missing Path
            // attribute reaches AddTocElement unchanged.
            string path = EvaluateInputAsString(_path, inputs, ref error);
            string structName = EvaluateInputAsString(_type, inputs, ref error);

            if (string.IsNullOrEmpty(structName))
            {
                AddErrorLine(ref error, "Cannot evaluate AddTocElement instruction because struct name is empty. Source struct name: " + _type + ".");
                return null;
            }                       
            double? dClassId = EvaluateInputAsDouble(_classId, inputs, ref error);
            ushort classId = 0;
            // The class id has to fit a ushort. For example, 70000 or -1 is rejected, and so is an
            // expression that gives no number.
            if((!dClassId.HasValue) || dClassId < 0 || dClassId > 65535)
            {
                AddErrorLine(ref error, "Cannot evaluate AddTocElement instruction because class id is incorrect. Source ClassId: " + _classId + ".");
                return null;
            }
            // The cast drops any fraction, so 12.7 becomes class id 12.
            classId = (ushort)dClassId.Value;            

            double? dCount = EvaluateInputAsDouble(_count, inputs, ref error);
            ushort count = 0;
            // Count follows the same 0..65535 rule as the class id, so a count of 0 is accepted.
            if ((!dCount.HasValue) || dCount < 0 || dCount > 65535)
            {
                AddErrorLine(ref error, "Cannot evaluate AddTocElement instruction because count is incorrect. Source Count: " + _count + ".");
                return null;
            }
            count = (ushort)dCount.Value;            

            configMapping.AddTocElement(path, structName, classId, count);                      

            return null;
        }

		// Parse form containing maximum of arguments
		public static BaseCode Parse(XElement parentNode,   //  local element to execute
                                    Dictionary<string, Object> inputs,  // expression list
                                    ref string error)       //  error 
        {
            AddTocElementInstruction instruction = new AddTocElementInstruction();

            instruction.NodeLocationInfo = parentNode.GetLocationInfo();

            // Path is optional and becomes an empty string when it is absent.
            if (parentNode.Attribute("Path") != null)            
                instruction._path = parentNode.Attribute("Path").Value;            
            else            
                instruction._path = "";
            
            // Type is mandatory. An empty Type value passes here and is rejected later, when
            // Evaluate finds an empty struct name.
            if (parentNode.Attribute("Type") != null)            
                instruction._type = parentNode.Attribute("Type").Value;
            else
            {
                instruction.AddErrorLine(ref error, "Missing Type attribute in AddTocElement instruction.");
                return null;
            }
            // ClassId must be present and non-empty. The numeric range is checked only at
            // evaluation.
            if (parentNode.Attribute("ClassId") != null && !string.IsNullOrEmpty(parentNode.Attribute("ClassId").Value))            
                instruction._classId = parentNode.Attribute("ClassId").Value;
            else
            {
                instruction.AddErrorLine(ref error, "Missing ClassId attribute in AddTocElement instruction.");
                return null;
            }
            // A missing or empty Count defaults to the expression "1".
            if (parentNode.Attribute("Count") != null && !string.IsNullOrEmpty(parentNode.Attribute("Count").Value))            
                instruction._count = parentNode.Attribute("Count").Value;
            else            
                instruction._count = "1";                    

            // The instruction is returned even if FillInputs appended errors; only the missing
            // Type and ClassId checks above return null.
            FillInputs(instruction._path, inputs, ref error, instruction);
            FillInputs(instruction._type, inputs, ref error, instruction);
            FillInputs(instruction._classId, inputs, ref error, instruction);
            FillInputs(instruction._count, inputs, ref error, instruction);                      

            return instruction;
        }
	
		#endregion
    }
}
