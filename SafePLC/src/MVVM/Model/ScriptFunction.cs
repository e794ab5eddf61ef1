/*
 * Compiles a C# script file from the library system at parse time and keeps one public method of a
 * named class; Evaluate calls that method with the inputs as arguments. Parse validates the File
 * and Function attributes, compiles the file and looks up the method. Every failure appends a line
 * to error and returns null. The method is invoked with a null target, so it must be static.
 */
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using SafePLC.Core.Interfaces;
using SafePLC.Core.Utilities.ScriptCompiler;
using SafePLC.Core.Xml;

namespace SafePLC.MVVM.Model
{
    class ScriptFunction : BaseCode
    {
        #region Construction and destruction

        public ScriptFunction()
        {
        }

        /// <summary>
        /// The copy shares the same MethodInfo as the source.
        /// </summary>
        protected ScriptFunction(ScriptFunction src)
        {
            _dllFunction = src._dllFunction;
        }

        #endregion

        #region Parsing

        public static BaseCode Parse(XElement parentNode, Dictionary<string, object> inputs, ref string error)
        {
            // create instruction
            ScriptFunction myCode = new ScriptFunction();
            myCode.NodeLocationInfo = parentNode.GetLocationInfo();

            // get file
            if (parentNode.Attribute("File") == null || String.IsNullOrEmpty(parentNode.Attribute("File").Value))
            {
                error += "Missing File attribute.\r\n";
                return null;
            }
            string filePath = parentNode.Attribute("File").Value;

            // get function
            if (parentNode.Attribute("Function") == null || String.IsNullOrEmpty(parentNode.Attribute("Function").Value))
            {
                error += "Missing Function attribute.\r\n";
                return null;
            }

            var functionName = parentNode.Attribute("Function").Value;
            // The name splits at its last dot. For example,
            // "DiagnosisScripts.BlinkDeviceVisibilityFunction.GetVisibility" yields that class
            // name and the method GetVisibility.
            int indexOfClassName = functionName.LastIndexOf('.');
            // A name without a dot makes LastIndexOf return -1 and is reported as a parse error.
            if (indexOfClassName < 0)
            {
                error += "Function attribute must include the class name.\r\n";
                return null;
            }
            var className = functionName.Substring(0, indexOfClassName);
            string method = functionName.Substring(indexOfClassName + 1);
            
            // Load file
            ILibrarySystem filesystem = SafePlcApi.Current.LibraryProvider.LibrarySystem;
            // The extension test is case-sensitive, so a file ending in ".CS" is reported as not
            // found.
            if (filesystem == null || !filesystem.FileExists(filePath) || Path.GetExtension(filePath) != ".cs")
            {
                error += "Script file was not found.\r\n";
                return null;
            }

            // compile file
            Type type; 
            var errors = ScriptCompiler.CompileFileAndGetTypeFromCompiledAssembly(filePath, className, out type);
            if (errors != null)
            {
                // Each compiler error becomes its own line, prefixed with the file path and
                // appended after any earlier error text.
                error = errors.Cast<object>().Aggregate(error, (current, err) => current + string.Format("Error in {0}: {1}\r\n", filePath, err));
                return null;
            }

            // Find function to use
            var dllFunction = type.GetMethod(method);
            if (dllFunction == null)
            {
                error += "Specified function name was not found.\r\n";
                return null;
            }
            myCode._dllFunction = dllFunction;

            return myCode;
        }

        #endregion

        #region Evaluation

        /// <summary>
        /// Evalute the instruction using the given inputs. Caution error may throw exception!
        /// </summary>
        /// <returns>The result of the evaluation, scalar types are boxed</returns>
        public override object Evaluate(Dictionary<string, object> inputs, ref string error)
        {
            // The arguments are the dictionary values in enumeration order, so the count and order
            // of entries must match the method's parameters.
            var ins = inputs.Select(t => t.Value).ToArray();
            return _dllFunction.Invoke(null, ins);
        }
        public object Evaluate(params object[] inputs)
        {
            return _dllFunction.Invoke(null, inputs);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Method to use
        /// </summary>
        private MethodInfo _dllFunction;

        #endregion
    }
}
