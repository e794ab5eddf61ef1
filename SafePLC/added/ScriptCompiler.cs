// The compiler of the library's C# scripts (ScriptFunction) that no first-commit file declares;
// written from its callers (ScriptFunction, MainVM): a script file of the loaded library is
// compiled in memory with the CodeDom C# compiler, once per file.
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Microsoft.CSharp;
using SafePLC.Core.Interfaces;

namespace SafePLC.Core.Utilities.ScriptCompiler
{
    internal static class ScriptCompiler
    {
        private static readonly object _lock = new object();
        private static readonly Dictionary<string, Assembly> _compiled = new Dictionary<string, Assembly>(StringComparer.OrdinalIgnoreCase);
        private static CodeDomProvider _provider;

        private static CodeDomProvider Provider
        {
            get
            {
                lock (_lock)
                    return _provider ?? (_provider = new CSharpCodeProvider());
            }
        }

        /// <summary>Creates the compiler in the background, so the first script compiles sooner.</summary>
        public static Task InitializeAsync()
        {
            return Task.Run(() => { var p = Provider; });
        }

        /// <summary>
        /// Compiles the library file relPath (once) and finds className in it. Returns the
        /// compiler errors, or null when type was found.
        /// </summary>
        public static CompilerErrorCollection CompileFileAndGetTypeFromCompiledAssembly(string relPath, string className, out Type type)
        {
            type = null;
            Assembly assembly;
            lock (_lock)
                _compiled.TryGetValue(relPath, out assembly);

            if (assembly == null)
            {
                ILibrarySystem library = SafePlcApi.Current.LibraryProvider.LibrarySystem;
                string source = library == null ? null : library.GetText(relPath);
                if (source == null)
                    return new CompilerErrorCollection { new CompilerError(relPath, 0, 0, "", "Script file cannot be read.") };

                var parameters = new CompilerParameters { GenerateInMemory = true, GenerateExecutable = false };
                // The script sees the framework assemblies and the editor's own ones.
                foreach (var loaded in AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic && !string.IsNullOrEmpty(a.Location)))
                    parameters.ReferencedAssemblies.Add(loaded.Location);

                CompilerResults results = Provider.CompileAssemblyFromSource(parameters, source);
                if (results.Errors.HasErrors)
                    return results.Errors;

                assembly = results.CompiledAssembly;
                lock (_lock)
                    _compiled[relPath] = assembly;
            }

            type = assembly.GetTypes().FirstOrDefault(t => t.Name == className || t.FullName == className);
            if (type == null)
                return new CompilerErrorCollection { new CompilerError(relPath, 0, 0, "", "Class " + className + " was not found.") };
            return null;
        }
    }
}
