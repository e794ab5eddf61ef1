/*
 * Parses an instruction whose text is a braced property path. When evaluated, it resolves that
 * path against the element in inputs["CurrentObject"] and stores the result, converted to a target
 * type, in a named inputs entry (Acc by default). Parsing fixes the target name and an optional
 * type name; the caller must set CurrentObject and CurrentPropertyName before evaluation.
 * CascadeEvaluation resolves nested braced parts first, substitutes their text, then looks up the
 * path and registers notifications. Evaluate always returns null, so its result lives only in
 * inputs.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using SafePLC.Core.Utilities;
using SafePLC.Core.Xml;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Document.Base;

namespace SafePLC.MVVM.Model
{
    class DynamicEvaluateAndSetInstruction : BaseInstruction
    {
        #region Parsing

        /// <summary>
        /// Parse a instruction and all sub-instruction from an XML file. Detect and report error.
        /// </summary>
        public static BaseCode Parse(XElement parentNode, Dictionary<String, Object> inputs, ref String error)
        {
            string targetVariable = null;
            string targetType = null;

            if (parentNode.Attribute("To") != null)
            {
                // Type is read only when To is present. An element with Type but no To falls
                // through to Acc with no explicit type.
                if (parentNode.Attribute("Type") != null)
                {
                    targetType = parentNode.Attribute("Type").Value;
                }

                return CreateSetInstructionFromString(parentNode, inputs, ref error, parentNode.Attribute("To").Value, targetType);
            }

            return CreateSetInstructionFromString(parentNode, inputs, ref error, targetVariable, targetType);
        }

        public static BaseCode CreateSetInstructionFromString(XElement parentNode, Dictionary<String, Object> inputs, ref String error,
            string targetVariable = null, string targetType = null)
        {
            DynamicEvaluateAndSetInstruction myRet = new DynamicEvaluateAndSetInstruction();

            myRet.NodeLocationInfo = parentNode.GetLocationInfo();

           // set the right property
            myRet.Right = parentNode.Value;
           
            // test if the Right section is empty
            if (myRet.Right.Trim().Length == 0)
            {
                // Right is the element's concatenated text, so whitespace-only content counts as
                // empty and yields null plus an error line.
                myRet.AddErrorLine(ref error, "Empty DynamicEvaluateAndSetInstruction instruction.");
                return null;
            }

            // if target is specified, overwrite target
            if (!String.IsNullOrEmpty(targetVariable))
            {
                myRet._targetVariable = targetVariable;
            }
            else
            {
                myRet._targetVariable = "Acc"; // default is to use the accumulator
            }

            myRet._targetType = targetType;

            // These assignments also add both keys to inputs, so the indexer reads in Evaluate
            // find them when the same dictionary is passed later.
            inputs["CurrentObject"] = null; // reset last fetched object
            inputs["CurrentPropertyName"] = null; // reset last fetched property name
            
            return myRet;
        }
        #endregion

        #region Evaluation
        /// <summary>
        /// Evalute the instruction using the given inputs. Caution error may throw exception!
        /// </summary>
        /// <returns>The result of the evaluation, scalar types are boxed</returns>
        public override Object Evaluate(Dictionary<String, Object> inputs, ref String error)
        {
            Object currentObjectVM = inputs["CurrentObject"];

            // A null CurrentObject also fails the is test, so one message covers both a missing
            // and a wrongly typed object.
            if (currentObjectVM == null || !(currentObjectVM is ElementObjectVM))
            {
                AddErrorLine(ref error, "Missing CurrentObject in inputs");
                return null;
            }

            Object currentPropertyName = inputs["CurrentPropertyName"];
            ElementObjectVM converedCurrentObjectVM = ((ElementObjectVM)currentObjectVM);
            // CurrentPropertyName must be a string or null; it is forwarded to the notification
            // registration in CascadeEvaluation.
            Object rightValue = CascadeEvaluation(inputs, converedCurrentObjectVM, (String)currentPropertyName, Right, ref error);

            // Store result in target
            if (rightValue == null )
            {
                // An unresolved path sets the target to null rather than leaving its old value.
                inputs[_targetVariable] = null;
                return null;
            }

            // determine target type
            Type targetType = null;
            // The target type is chosen in this order: the default value of the named type, then
            // the type of the target's current value, then the type of AccDefault, which must then
            // be present and non-null. For example, with no Type and Acc holding 5, the target
            // becomes Int32.
            if (!String.IsNullOrEmpty(_targetType) && GetDefaultVariableValue(_targetType) != null)
            {
                targetType = GetDefaultVariableValue(_targetType).GetType();
            }
            else if (inputs.ContainsKey(_targetVariable) && inputs[_targetVariable] != null)
            {
                targetType = inputs[_targetVariable].GetType();
            }
            else
            {
                // use common type of acc
                targetType = inputs["AccDefault"].GetType();
            }

            if (targetType == typeof(string))
            {
                var toStore = rightValue.ToStringInvariant();
                if (toStore == null)
                {
                    AddErrorLine(ref error, string.Format("Cannot Set null to {{{0}}}. Right side is: {1}", _targetVariable, Right));
                }
                else
                {
                    inputs[_targetVariable] = toStore;
                }
            }
            else if (targetType == typeof(Boolean))
            {
                Boolean? toStore = null;
                if (rightValue.GetType() == typeof(Boolean))
                {
                    toStore = (Boolean)rightValue;
                }
                // Strings convert only when they are exactly "True" or "False". Values such as
                // "true" or "1" leave toStore null and add an error.
                if (rightValue.GetType() == typeof(String))
                {
                    if ((String)rightValue == "True")
                    {
                        toStore = true;
                    }
                    else if ((String)rightValue == "False")
                    {
                        toStore = false;
                    }
                }
                if (toStore == null)
                {
                    AddErrorLine(ref error, string.Format("Cannot Set null to {{{0}}}. Right side is: {1}", _targetVariable, Right));
                }
                else
                {
                    inputs[_targetVariable] = toStore.Value;
                }
            }
            else if (targetType == typeof(Int16) || targetType == typeof(UInt16) || targetType == typeof(Int32) || targetType == typeof(Int64) || targetType == typeof(Double))
            {
                Double? toStore = null;
                // Only boxed Int32 and Double values are accepted as sources, so an Int64 or Int16
                // right value adds an error even when the target is numeric.
                if (rightValue.GetType() == typeof(Int32))
                {
                    toStore = (Int32)rightValue;
                }
                if (rightValue.GetType() == typeof(Double))
                {
                    toStore = (Double)rightValue;
                }
                if (toStore == null)
                {
                    AddErrorLine(ref error, string.Format("Cannot Set null to {{{0}}}. Right side is: {1}", _targetVariable, Right));
                }
                else if (targetType == typeof(Int16))
                {
                    // Casts from Double truncate toward zero, so 2.9 stored into an Int16 target
                    // becomes 2.
                    inputs[_targetVariable] = (Int16)toStore.Value;
                }
                else if (targetType == typeof(UInt16))
                {
                    inputs[_targetVariable] = (UInt16)toStore.Value;
                }
                else if (targetType == typeof(Int32))
                {
                    inputs[_targetVariable] = (Int32)toStore.Value;
                }
                else if (targetType == typeof(Int64))
                {
                    inputs[_targetVariable] = (Int64)toStore.Value;
                }
                else if (targetType == typeof(Double))
                {
                    inputs[_targetVariable] = toStore.Value;
                }
            }
            else
            {
                AddErrorLine(ref error, String.Format("Target type is not string, bool, int, int64 and double. Target type is: {0}", targetType));
            }
            // Errors are appended rather than thrown, and a failed conversion leaves the target
            // with its earlier value.
            return null;
        }

        /// <summary>
        /// Cascade the evaluation of property paths
        /// </summary>
        private Object CascadeEvaluation(Dictionary<String, Object> inputs, ElementObjectVM currentObjectVM,
            String currentPropertyName, String right, ref String error)
        {
            // Wrong string
            if (right.Length < 3 || right[0] != '{' || right[right.Length - 1] != '}')
            {
                // The text must be at least one character wrapped in braces, such as "{X}"; both
                // "{}" and "Name" are rejected.
                AddErrorLine(ref error, "Right side is not property path, cannot evalute it using DynamicEvaluateAndSetInstruction. Right side is: " + right);
                return null;
            }
            // Strip surounding brackets
            right = right.Substring(1, right.Length - 2);

            // Search first opening bracket
            int indexOfOpeningBracket = right.IndexOf('{');
            // Inner braced parts are resolved first. For example, "{Module.{Index}}" strips to
            // "Module.{Index}"; "{Index}" evaluates to, say, 2, and the path becomes "Module.2",
            // which ends the loop.
            while (indexOfOpeningBracket != -1)
            {
                // The first '}' is paired with the first '{'. A '}' that comes before the '{'
                // makes the difference negative and reports misplaced brackets.
                int indexOfClosingBracket = right.IndexOf('}');
                if (indexOfClosingBracket == -1 || indexOfClosingBracket - indexOfOpeningBracket < 1)
                {
                    AddErrorLine(ref error, "Bracked are wrong placed in property path: " + right);
                    return null;
                }

                // Get the part between the brackects
                string separateRight = right.Substring(indexOfOpeningBracket, indexOfClosingBracket - indexOfOpeningBracket + 1);

                // A null inner value aborts the whole evaluation with null.
                Object value = CascadeEvaluation(inputs, currentObjectVM, currentPropertyName, separateRight, ref error);
                if (value == null)
                {
                    return null;
                }

                // Replace substitutes every occurrence of the inner part, so a repeated "{Index}"
                // is resolved once and replaced everywhere.
                right = right.Replace(separateRight, value.ToStringInvariant());
                indexOfOpeningBracket = right.IndexOf('{');
            }

            ElementObjectVM fetchedSubVM;
            string propertyInSubElement;
            // Besides the value, the lookup reports the element and the property where the path
            // ended.
            Object instance = currentObjectVM.GetValueFromPropertyPath(right, out fetchedSubVM, out propertyInSubElement, false);
            // Notifications are registered only when a value was found and a current property name
            // was given. A non-empty property name selects AddPropertyNotification; otherwise the
            // whole path is registered as a static property.
            if (instance != null && fetchedSubVM != null && !String.IsNullOrEmpty(currentPropertyName))
            {
                if (!String.IsNullOrEmpty(propertyInSubElement))
                {
                    fetchedSubVM.AddPropertyNotification(propertyInSubElement, currentObjectVM, currentPropertyName, false);
                }
                else
                {
                    PropertyEvaluator.AddNotificationForStaticProperty(right, fetchedSubVM, currentObjectVM, currentPropertyName);
                }
            }

            // Text that does not resolve as a path falls back to an inputs key, so "{Acc}" yields
            // inputs["Acc"]; such values get no notification.
            if (instance == null && inputs.ContainsKey(right))
            {
                instance = inputs[right];
            }

            return instance;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Name of the target entry in inputs, fixed at parse time; CreateSetInstructionFromString
        /// never leaves it null or empty.
        /// </summary>
        private string _targetVariable;
        /// <summary>
        /// Optional type name, which may be null; Evaluate uses it first when choosing the
        /// conversion.
        /// </summary>
        private string _targetType;

        #endregion
    }
}
