/*
 * Holds what every library function shares: a dictionary of named inputs, an optional parsed code
 * body, an optional static method loaded from an assembly, and the XML location used in error
 * messages. Descendants parse their node, set NodeLocationInfo first, then fill Code or
 * DllFunction, and produce results through GetValue. LoadDllFunction resolves
 * "Namespace.Type.Method" text against an assembly in the executable's folder and checks the
 * method's first parameter. When inputs are given, it also runs a companion "Variables" method to
 * seed them. UpdateNofitications makes a destination property depend on every input key.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using SafePLC.Core.Utilities;
using SafePLC.MVVM.Model.Library.LibraryObjects;
using SafePLC.MVVM.Model.Library.LibraryObjects.LibraryProperties.PropertyContent;
using SafePLC.MVVM.ViewModel.Document.Base;
using SafePLC.Core.Xml;

namespace SafePLC.MVVM.Model
{
    /// <summary>
    /// AddErrorLine fulfils ICanHaveError, so any function can be passed as the objForError target
    /// of LoadDllFunction.
    /// </summary>
    [Serializable]
    internal abstract class BaseFunction : ICanHaveError
    {
        private  BaseCode _code;
        private MethodInfo _dllFunction;
        /// <summary>
        /// Descendants append problems to error instead of throwing; ConfigurationFunction returns
        /// null here and FloatFunction a boxed double.
        /// </summary>
        public abstract object GetValue(ref string error);

        /// <summary>
        /// The same dictionary instance goes to BaseCode.Parse and LoadDllFunction at parse time
        /// and to Evaluate or Invoke at run time, so keys written by one step are seen by the next.
        /// </summary>
        public Dictionary<string, object> Inputs
        {
            get
            {
                return _inputs;
            }
        }

        public BaseCode Code
        {
            get
            {
                return _code;
            }
            set
            {
                _code = value;
            }
        }

        /// <summary>
        /// This parameter is not here for logical function.
        /// It is used in descendants when function is loaded from file.
        /// More important is that value knows the information about source file and line of function definition.
        /// Because function can be called many times and it would be confusing if its name (filename) and line number is any of the places it is used.
        /// It is used for error messages.
        /// </summary>
        protected XElementLocationInfo NodeLocationInfo { get; set; }

        public void AddErrorLine(ref string error, string add)
        {
            // Reads NodeLocationInfo, so it must be set before the first error is reported; the
            // Parse methods assign it right after construction. Every message points at the
            // function's definition, not at the place it is used.
            XmlExtension.AddError(ref error, add, NodeLocationInfo.FileName, true, null, NodeLocationInfo.LineNumber);
        }

        protected MethodInfo DllFunction
        {
            get
            {
                return _dllFunction;
            }
            set
            {
                _dllFunction = value;
            }
        }

        /// <summary>
        /// For each input key, a key naming a property of a known owner is registered directly.
        /// Otherwise the key is resolved as a property path, and the resolved property's Id is
        /// registered on the owner found along that path. Keys that resolve to neither are skipped.
        /// </summary>
        public void UpdateNofitications(ElementObjectVM destinationObjectVM, string destinationProperty)
        {
            foreach (KeyValuePair<string, object> input in Inputs)
            {
                ElementObjectVM owner = destinationObjectVM.GetPropertyOwner(input.Key);
                if (owner != null)
                {
                    owner.AddPropertyNotification(input.Key, destinationObjectVM, destinationProperty);
                }
                else
                {
                    BaseProperty property = destinationObjectVM.GetPropertyFromPropertyPath(input.Key, out owner);
                    if (owner != null && property != null)
                    {
                        owner.AddPropertyNotification(property.Id, destinationObjectVM, destinationProperty);
                    }
                }
            }
        }

        /// <summary>
        /// "Dll" and "Function" attributes of parentNode are taken as Dll path and name of function to be loaded as Method.
        /// </summary>
        public static MethodInfo LoadDllFunction(XElement parentNode, Dictionary<string, object> inputs, ref string error, ICanHaveError objForError)
        {
            // Both names default to empty, so a missing attribute and an empty one produce the
            // same error.
            string dllName = "";
            string functionName = "";
            
            if (parentNode.Attribute("Dll") != null)
            {
                dllName = parentNode.Attribute("Dll").Value;
            }

            if (string.IsNullOrEmpty(dllName))
            {
                objForError.AddErrorLine(ref error, "Dll attribute is missing in DllFunction specification.");
                return null;
            }

            if (parentNode.Attribute("Function") != null)
            {
                functionName = parentNode.Attribute("Function").Value;
            }
            
            if (string.IsNullOrEmpty(functionName))
            {
                objForError.AddErrorLine(ref error, "Function attribute is missing in DllFunction specification.");
                return null;
            }
            
            // Messages from the string overload are collected separately, then added once through
            // objForError so they carry its file and line.
            string tempError = "";
            MethodInfo retMethod = LoadDllFunction(dllName, functionName, inputs, ref tempError);

            if (!string.IsNullOrEmpty(tempError))
            {
                objForError.AddErrorLine(ref error, tempError);
            }

            return retMethod;
        }

        /// <summary>
        /// Note: Function need to have exactly one parameter, which is Dictionary<string, object> (is used for passing named values for calling function from dll). 
        /// 
        /// When inputs is not null, function named function name + "Variables" is called.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2201:DoNotRaiseReservedExceptionTypes", Justification = "Reviewed")]
        public static MethodInfo LoadDllFunction(string dllName, string typeFunctionName, Dictionary<string, object> inputs, ref string error)
        {
            if (string.IsNullOrEmpty(dllName))
            {
                error += "Dll name is empty.\r\n";
                return null;
            }

            if (string.IsNullOrEmpty(typeFunctionName))
            {
                error += "Function name is empty.\r\n";
                return null;
            }
            string typeName = "";
            string functionName = "";
                        
            // Splits on the last dot: "A.B.C.Run" gives type "A.B.C" and method "Run". Text with
            // no dot, or with nothing before or after the last dot, is rejected.
            int lastDotPosition = typeFunctionName.LastIndexOf('.');
            if (lastDotPosition != -1)
            {
                typeName = typeFunctionName.Substring(0, lastDotPosition);
                functionName = typeFunctionName.Substring(lastDotPosition + 1);
            }
            else
            {
                error += "Function attribute of DllFunction doesn't contains \".\"\r\n";
                return null;
            }


            if (string.IsNullOrEmpty(typeName))
            {
                error += "Type part of Function attribute of DllFunction is empty.\r\n";
                return null;
            }
            if (string.IsNullOrEmpty(functionName))
            {
                error += "Function name part of Function attribute of DllFunction is empty.\r\n";
                return null;
            }
            // The dll name is taken relative to AppInfo.Paths.ExecutingDir.
            string completeDllPath = Path.Combine(AppInfo.Paths.ExecutingDir, dllName);
            
            Assembly dll = null;
            try
            {
                // A load exception such as a missing file is reported by its message alone,
                // without the trailing line break the other messages add.
                dll = Assembly.LoadFile(completeDllPath);
            }
            catch (Exception ex)
            {
                error += ex.Message;
                return null;
            }
            if (dll == null)
            {
                error += "Loading of dll failed. Dll path: " + completeDllPath + "\r\n";
                return null;
            }

            Type dllFnType = dll.GetType(typeName);
            if (dllFnType == null)
            {
                error += "Not found requested type in dll. Dll: " + completeDllPath + " Type: " + typeName + "\r\n";
                return null;
            }

            MethodInfo resultMethod = null;
            try
            {
                // GetMethod(string) finds only public methods and throws AmbiguousMatchException
                // when several overloads share the name, so each called name must be unique within
                // the type.
                resultMethod = dllFnType.GetMethod(functionName);
            }
            catch (AmbiguousMatchException ex)
            {
                error += ex.Message + " Dll: " + completeDllPath + " Type: " + typeName + " Function: " + functionName + "\r\n";
                return null;
            }
            if (resultMethod == null)
            {
                error += "Not found requested function in dll. Dll: " + completeDllPath + " Type: " + typeName + " Function: " + functionName + "\r\n";
                return null;
            }

            // At least one parameter is required, and the first must be declared exactly as
            // IDictionary<string, object>. A Dictionary<string, object> parameter fails, because
            // the types are compared for equality.
            if (!resultMethod.GetParameters().Any())
            {
                error += "DllFunction has " + resultMethod.GetParameters().Length + ", but requested is one or more parameters. Function path: " + dllName + ":" + typeName + "." + functionName + "\r\n";
                return null;
            }

            if (resultMethod.GetParameters()[0].ParameterType != typeof(IDictionary<string, object>))
            {
                error += "DllFunction parameter type doesn't match. Function path: " + dllName + ":" + typeName + "." + functionName + "\r\n";
                return null;
            }

            // With inputs present, a companion method named after the function plus "Variables"
            // ("RunVariables" for "Run") must pass the same parameter checks. It is invoked once
            // here with the inputs so it can add its entries before any evaluation.
            if (inputs != null)        
            {
                string variableMethodName = functionName + "Variables";
                MethodInfo variablesMethod = dllFnType.GetMethod(variableMethodName);
                if (variablesMethod == null)
                {
                    error += "Not found requested variable function in dll. Missing function in " + completeDllPath + ", " + typeName + "." + variableMethodName + "\r\n";
                    return null;
                }

                if (!variablesMethod.GetParameters().Any())
                {
                    error += "DllFunction has " + variablesMethod.GetParameters().Length + ", but requested is one or more parameters. Function path: " + dllName + ":" + typeName + "." + variableMethodName + "\r\n";
                    return null;
                }

                if (variablesMethod.GetParameters()[0].ParameterType != typeof(IDictionary<string, object>))
                {
                    error += "DllFunction parameter type doesn't match. Function path: " + dllName + ":" + typeName + "." + variableMethodName + "\r\n";
                    return null;
                }
                try
                {
                    // A null target requires a static method. Reflection wraps exceptions thrown
                    // inside the call, so the inner exception's message is reported when there is
                    // one.
                    variablesMethod.Invoke(null, new object[] { inputs });
                }
                catch (Exception ex)
                {
                    error += (ex.InnerException ?? ex).Message + " Function path: " + dllName + ":" + typeName + "." + variableMethodName + "\r\n";
                    return null;
                }
            }

            return resultMethod;
        }

        //state
        Dictionary<string, object> _inputs = new Dictionary<string, object>();
    }
}
