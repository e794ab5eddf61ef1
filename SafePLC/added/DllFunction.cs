// Code and connection-graph types the editor's files use and no first-commit file declares;
// written from their callers and from their siblings (ScriptFunction, BaseFunction, Branch).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using SafePLC.Core.Xml;

namespace SafePLC.MVVM.Model
{
    /// <summary>
    /// A code line that calls a static function of a library DLL ("Dll" and "Function"
    /// attributes) with the inputs dictionary as its one argument.
    /// </summary>
    internal class DllFunction : BaseCode
    {
        private MethodInfo _dllFunction;

        public DllFunction()
        {
        }

        protected DllFunction(DllFunction src)
        {
            _dllFunction = src._dllFunction;
            NodeLocationInfo = src.NodeLocationInfo;
        }

        public string Name
        {
            get { return _dllFunction != null ? _dllFunction.Name : null; }
        }

        public static BaseCode Parse(XElement parentNode, Dictionary<string, object> inputs, ref string error)
        {
            var myCode = new DllFunction();
            myCode.NodeLocationInfo = parentNode.GetLocationInfo();
            myCode._dllFunction = BaseFunction.LoadDllFunction(parentNode, inputs, ref error, myCode);
            return myCode._dllFunction != null ? myCode : null;
        }

        public override object Evaluate(Dictionary<string, object> inputs, ref string error)
        {
            return _dllFunction.Invoke(null, new object[] { inputs });
        }

        public object Invoke(object target, object[] parameters)
        {
            return _dllFunction.Invoke(target, parameters);
        }
    }
}
