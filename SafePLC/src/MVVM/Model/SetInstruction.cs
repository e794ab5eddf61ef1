/*
 * Implements a set instruction for the code evaluator. Parse reads the To, Property,
 * ToConfigurationCache and Type attributes, and CreateSetInstructionFromString decides the single
 * target: a named variable, a property path on the current object, or "Acc" by default. Evaluate
 * computes Right, converts it to the target's type, and writes it either into the inputs
 * dictionary or into the property of the resolved owner. For variable targets it can also copy the
 * result into an ExportElementVM configuration cache. Problems are reported by appending error
 * lines rather than throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Dynamic;
using System.Xml.Linq;
using SafePLC.Core.Xml;
using SafePLC.MVVM.ViewModel.Document.Base;
using SafePLC.MVVM.ViewModel.Document.Export;

namespace SafePLC.MVVM.Model
{
    class SetInstruction : BaseInstruction
    {
        /// <summary>
        /// CreateSetInstructionFromString sets exactly one of _targetVariable and _targetProperty
        /// on any instance it returns.
        /// </summary>
        private string _targetVariable;
        private string _targetType;
		private string _targetProperty;
        private string _targetConfigurationCache;

		public override object Evaluate(Dictionary<string, object> inputs, ref string error)
        {
            // The "Object" type stores the evaluated object without any type conversion. The
            // variable is written even when the cache write then fails.
            if (_targetType == "Object")
            {
                inputs[_targetVariable] = EvaluateInputAsObject(Right, inputs, ref error);
                if (!string.IsNullOrEmpty(_targetConfigurationCache))
                {
                    // The Dictionary indexer throws if "CurrentObject" is absent; the error line
                    // covers only a null or non-ExportElementVM value.
                    var cacheObj = inputs["CurrentObject"] as ExportElementVM;
                    if (cacheObj == null)
                    {
                        AddErrorLine(ref error, "Missing CurrentObject in inputs, or current object is not ExportElementVM.");
                    }
                    else
                    {
                        cacheObj.SetConfigurationCache(_targetConfigurationCache, inputs[_targetVariable]);
                    }
                }
                return null;
            }

			// For a property target, the path is resolved from the current object to the owning
			// element and the property.
			if (!string.IsNullOrEmpty(_targetProperty))
			{
                object currentObj = inputs["CurrentObject"];

				if (currentObj == null || !(currentObj is ElementObjectVM))
                {
                    AddErrorLine(ref error, "Missing CurrentObject in inputs");
                    return null;
                }

				var currObj = (ElementObjectVM)currentObj;
				ElementObjectVM targetOwner = null;
				var targetProp = currObj.GetPropertyFromPropertyPath(_targetProperty, out targetOwner, false);

                if (targetProp == null || targetOwner == null)
                {
					AddErrorLine(ref error, string.Concat("Cannot obtain property from property path: ", _targetProperty));
					return null;
                }

                object targetValue = targetProp.Value;
				// The target type is taken from the property's current value, so a property whose
				// value is null cannot be set.
				if (targetValue == null)
				{
					AddErrorLine(ref error, string.Concat("Cannot obtain property type for property: ", _targetProperty));
					return null;
				}

                var targetType = targetValue.GetType();
                object retValue = EvaluateInputAsType(Right, inputs, targetType, ref error);
                if (retValue == null)
                {
                    AddErrorLine(ref error, "Cannot Set null to property {" + _targetProperty + "}. Right side is: " + Right);
                }
                else if (retValue is bool?)
                {
                    // A bool result is written as a plain bool.
                    targetOwner[targetProp.Id] = ((bool?)retValue).Value;
                }
                else if (retValue is double?)
                {
                    // Double results are narrowed by a cast to the property value's runtime type;
                    // for example, 3.9 into an int property gives 3. Other types, such as float,
                    // add an error and leave the property unchanged.
                    if (targetType == typeof(short))
                    {
                        targetOwner[targetProp.Id] = (short)((double?)retValue).Value;
                    }
                    else if (targetType == typeof(ushort))
                    {
                        targetOwner[targetProp.Id] = (ushort)((double?)retValue).Value;
                    }
                    else if (targetType == typeof(uint))
                    {
                        targetOwner[targetProp.Id] = (uint)((double?)retValue).Value;
                    }
                    else if (targetType == typeof(int))
                    {
                        targetOwner[targetProp.Id] = (int)((double?)retValue).Value;
                    }
                    else if (targetType == typeof(long))
                    {
                        targetOwner[targetProp.Id] = (long)((double?)retValue).Value;
                    }
                    else if (targetType == typeof(ulong))
                    {
                        targetOwner[targetProp.Id] = (ulong)((double?)retValue).Value;
                    }
                    else if (targetType == typeof(double))
                    {
                        targetOwner[targetProp.Id] = ((double?)retValue).Value;
                    }
                    else
                    {
                        AddErrorLine(ref error, "Unknown target type: " + targetType.ToString());
                    }
                }
                else
                {
                    // Any other result, such as a string, is assigned to the property as it is.
                    targetOwner[targetProp.Id] = retValue;
				}
			}
			else
			{
				Type varType = null;
				// The variable's type comes from the default value for the Type attribute, else
				// from the variable's current value, else from "AccDefault". For example, To="X"
				// with no Type and no X in inputs uses the type of AccDefault.
				if (!string.IsNullOrEmpty(_targetType) && GetDefaultVariableValue(_targetType) != null)
				{
					varType = GetDefaultVariableValue(_targetType).GetType();
				}
				else if (inputs.ContainsKey(_targetVariable) && inputs[_targetVariable] != null)
				{
					varType = inputs[_targetVariable].GetType();
				}
				else
				{
					// "AccDefault" must be present in inputs, since the Dictionary indexer throws
					// when the key is missing.
					varType = inputs["AccDefault"].GetType();
				}

				object retValue = EvaluateInputAsType(Right, inputs, varType, ref error);
				if (retValue == null)
				{
					AddErrorLine(ref error, "Cannot Set null to {" + _targetVariable + "}. Right side is: " + Right);
				}
				else if (retValue is bool?)
				{
					inputs[_targetVariable] = ((bool?)retValue).Value;
				}
				else if (retValue is double?)
				{
					// The numeric casts follow the same rules as in the property branch above.
					if (varType == typeof(short))
					{
						inputs[_targetVariable] = (short)((double?)retValue).Value;
					}
					else if (varType == typeof(ushort))
					{
						inputs[_targetVariable] = (ushort)((double?)retValue).Value;
					}
					else if (varType == typeof(int))
					{
						inputs[_targetVariable] = (int)((double?)retValue).Value;
					}
					else if (varType == typeof(uint))
					{
						inputs[_targetVariable] = (uint)((double?)retValue).Value;
					}
					else if (varType == typeof(long))
					{
						inputs[_targetVariable] = (long)((double?)retValue).Value;
					}
					else if (varType == typeof(ulong))
					{
						inputs[_targetVariable] = (ulong)((double?)retValue).Value;
					}
					else if (varType == typeof(double))
					{
						inputs[_targetVariable] = ((double?)retValue).Value;
					}
					else
					{
						AddErrorLine(ref error, "Unknown target type: " + varType.ToString());
					}
				}
				else
				{
					inputs[_targetVariable] = retValue;
				}

				// The cache is written after the variable has been assigned, so a failed cache
				// write still leaves the variable set.
				if (!string.IsNullOrEmpty(_targetConfigurationCache))
				{
					object currentObj = inputs["CurrentObject"];

					if (currentObj == null || !(currentObj is ExportElementVM))
					{
						AddErrorLine(ref error, "Missing CurrentObject in inputs, or current object is not ExportElementVM.");
						return null;
					}

					var currObj = (ExportElementVM)currentObj;
					currObj.SetConfigurationCache(_targetConfigurationCache, inputs[_targetVariable]);

				}
			}
			return null;
        }

        public static BaseCode Parse(XElement parentNode, Dictionary<string, object> inputs, ref string error)
        {
            string targetProperty = null;
            // Parse only collects the attributes; CreateSetInstructionFromString validates them
            // and builds the instruction.
            if (parentNode.Attribute("Property") != null)
            {
                targetProperty = parentNode.Attribute("Property").Value;
            }

            string targetVariable = null;
            if (parentNode.Attribute("To") != null)
            {
                targetVariable = parentNode.Attribute("To").Value;
            }

            if (parentNode.Attribute("ToConfigurationCache") != null && targetVariable == null)
            {
                // ToConfigurationCache without To creates a variable named "_" plus the cache
                // name; for example, ToConfigurationCache="Speed" gives the variable "_Speed".
                targetVariable = "_" + parentNode.Attribute("ToConfigurationCache").Value;
            }

			string targetType = null;
            if (targetVariable != null)
            {
                // Type is read only when a variable target exists.
                if (parentNode.Attribute("Type") != null)
                {
                    targetType = parentNode.Attribute("Type").Value;
                }
                return CreateSetInstructionFromString(parentNode, inputs, ref error, targetVariable, targetType, targetProperty);
            }
			else
			{
                // Without a variable, the target is the property path if one is given, otherwise
                // "Acc".
                return CreateSetInstructionFromString(parentNode, inputs, ref error, targetProperty: targetProperty);
			}
        }

		public static BaseCode CreateSetInstructionFromString(XElement parentNode, Dictionary<string, object> inputs, ref string error, string targetVariable = null, string targetType = null, string targetProperty = null)
        {
            SetInstruction setInstruction = new SetInstruction();
			setInstruction.NodeLocationInfo = parentNode.GetLocationInfo();
            // To takes precedence over Property. The conflict adds an error line, but the
            // instruction is still built.
            if (!string.IsNullOrEmpty(targetVariable))
            {
				if (!string.IsNullOrEmpty(targetProperty))
				{
                    setInstruction.AddErrorLine(ref error, "Property=\"" + targetProperty + "\" attribute is ignored. If you want to set property value you have not use To attribute.");
				}
                setInstruction._targetVariable = targetVariable;
            }
			else if (!string.IsNullOrEmpty(targetProperty))
			{
				if (!string.IsNullOrEmpty(targetType))
				{
                    // Type is dropped for property targets, because the property's current value
                    // decides the type.
                    setInstruction.AddErrorLine(ref error, "Type=\"" + targetType + "\" is ignored, it has no effect if target is Property.");
					targetType = null;
				}

                // Property targets require the inputs entry "AllowToSetPropertyValuesFromCode" to
                // be a bool true; otherwise null is returned.
                if (!inputs.TryGetValue("AllowToSetPropertyValuesFromCode", out object isAllowed) || !(isAllowed is bool) || !(bool)isAllowed)
                {
					setInstruction.AddErrorLine(ref error, "Cannot change object property: " + targetProperty + " in this scope. Object properties can be changed only in GetDataFromConfiguration functions.");
					return null;
                }
				setInstruction._targetProperty = targetProperty;
			}
			else
            {
                setInstruction._targetVariable = "Acc";
            }
            setInstruction._targetType = targetType;

			// can be in both cases
			if (parentNode.Attribute("ToConfigurationCache") != null)
			{
				// A configuration cache is kept only for variable targets; with a property target
				// it is noted as ignored.
				if (!string.IsNullOrEmpty(setInstruction._targetProperty))
				{
					setInstruction.AddErrorLine(ref error, "Cannot use both Property and ToConfigurationCache. ToConfigurationCache ignored.");
				}
				else
				{
					setInstruction._targetConfigurationCache = parentNode.Attribute("ToConfigurationCache").Value;
				}
			}

			setInstruction.Right = parentNode.Value;

            // Empty text is accepted only when Type is "String", in which case Right becomes four
            // CTXVariableSign characters. Any other type adds an error line and returns null.
            if (setInstruction.Right.Trim().Length == 0)
            {
                if (setInstruction._targetType == "String")
                {
                    setInstruction.Right = CodeHelper.CTXVariableSign.ToString() + CodeHelper.CTXVariableSign + CodeHelper.CTXVariableSign + CodeHelper.CTXVariableSign;
                }
                else
                {
                    setInstruction.AddErrorLine(ref error, "Empty SetInstruction instruction.");
                    return null;
                }
            }
			// Right is passed to FillInputs together with the inputs and this instruction.
			FillInputs(setInstruction.Right, inputs, ref error, setInstruction);

			return setInstruction;
        }
    }
}
