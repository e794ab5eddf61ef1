/*
 * Loads every .dll and .exe in the test's base directory and finds each type that declares a
 * static ResourceManager property. Through reflection it checks that the assembly the manager
 * reads from embeds a manifest resource named after the manager's BaseName plus ".resources". All
 * mismatches are collected and reported in one failure message.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using Xunit;

namespace Build.Tests
{
    /// <summary>The resources that the parts' resource classes (Resources, Resource1, ...) read.</summary>
    public class ResourceNameTests
    {
        [Fact]
        public void EachResourceClassFindsItsResourcesInItsAssembly()
        {
            // MainAssembly is read by reflection as a non-public instance field of
            // ResourceManager; it gives the assembly the manager looks in.
            FieldInfo mainAssembly = typeof(ResourceManager).GetField("MainAssembly", BindingFlags.Instance | BindingFlags.NonPublic);
            var missing = new List<string>();
            int classes = 0;
            // Only files directly in the base directory are scanned; subdirectories are not
            // searched.
            foreach (string file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory).Where(f => f.EndsWith(".dll") || f.EndsWith(".exe")))
            {
                Assembly assembly;
                try
                {
                    assembly = Assembly.LoadFrom(file);
                }
                catch (BadImageFormatException)
                {
                    // A file that is not a .NET assembly is skipped.
                    continue;
                }
                Type[] types;
                try
                {
                    types = assembly.GetTypes();
                }
                catch (ReflectionTypeLoadException e)
                {
                    // the WPF parts' window classes need assemblies that Mono lacks; their resource classes load
                    types = e.Types.Where(t => t != null).ToArray();
                }
                foreach (Type type in types)
                {
                    // DeclaredOnly limits the search to properties the type itself declares.
                    PropertyInfo property = type.GetProperty("ResourceManager", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
                    // the libraries' own string tables (System.SR) are not the solution's
                    if (property == null || property.PropertyType != typeof(ResourceManager) || (type.Namespace ?? "").StartsWith("System"))
                        continue;
                    classes++;
                    // The property is static, so it is read with a null target.
                    var manager = (ResourceManager)property.GetValue(null, null);
                    var owner = (Assembly)mainAssembly.GetValue(manager);
                    // For example, a BaseName of N.Properties.Resources needs a resource named
                    // N.Properties.Resources.resources in that assembly.
                    if (!owner.GetManifestResourceNames().Contains(manager.BaseName + ".resources"))
                        missing.Add(type.FullName + ": " + manager.BaseName + ".resources not in " + owner.GetName().Name);
                }
            }
            // Requiring at least one resource class stops the test from passing on an empty scan.
            Assert.NotEqual(0, classes);
            Assert.True(missing.Count == 0, string.Join("\n", missing));
        }
    }
}
