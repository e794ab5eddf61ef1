// Helper classes the editor's files call and no first-commit file declares; written from their
// callers. Each does what its callers' names and uses say, in the namespace they import.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Xml.Linq;
using SafePLC.Core.Interfaces;
using SafePLCBase.Core.Utilities;
using SafePLC.Core.Utilities;

namespace SafePLC.Core.Utilities
{
    /// <summary>Error texts and XML files of the library.</summary>
    internal static partial class XmlExtension
    {
        /// <summary>Appends a line to the error text, with the file and line it comes from when known.</summary>
        public static void AddError(ref string error, string add, string fileName = null, bool newLine = true, XObject node = null, int fileLineNumber = -1)
        {
            var line = fileLineNumber;
            var info = node as System.Xml.IXmlLineInfo;
            if (line < 0 && info != null && info.HasLineInfo())
                line = info.LineNumber;
            string where = string.IsNullOrEmpty(fileName) ? "" : (line >= 0 ? string.Format("{0}({1}): ", fileName, line) : fileName + ": ");
            error += where + add + (newLine ? "\r\n" : "");
        }

        /// <summary>
        /// Loads an XML file of the library (or a file path when no library is loaded) and checks
        /// that its root element has the given name; null and an error line when it cannot.
        /// </summary>
        public static XElement LoadXmlWithVersionCheck(ILibrarySystem librarySystem, string relPath, ref string error, string rootElementName = null)
        {
            try
            {
                var system = librarySystem ?? (SafePlcApi.Current != null && SafePlcApi.Current.LibraryProvider != null ? SafePlcApi.Current.LibraryProvider.LibrarySystem : null);
                XElement root;
                if (system != null && system.FileExists(relPath))
                {
                    using (var stream = system.GetStream(relPath, ref error))
                        root = XDocument.Load(stream, LoadOptions.SetLineInfo).Root;
                }
                else if (File.Exists(relPath))
                {
                    root = XDocument.Load(relPath, LoadOptions.SetLineInfo).Root;
                }
                else
                {
                    AddError(ref error, "File not found: " + relPath);
                    return null;
                }
                // the file named in error lines of the functions parsed from it (GetLocationInfo)
                root.SetAttributeValue("FilePathForXmlLine", relPath);
                if (rootElementName != null && root.Name.LocalName != rootElementName)
                {
                    AddError(ref error, string.Format("Root element is {0}, expected {1}.", root.Name.LocalName, rootElementName), relPath);
                    return null;
                }
                return root;
            }
            catch (System.Xml.XmlException ex)
            {
                AddError(ref error, ex.Message, relPath);
                return null;
            }
        }

        public static XElement LoadXmlWithVersionCheck(ILibrarySystem librarySystem, string relPath, out string error)
        {
            error = "";
            return LoadXmlWithVersionCheck(librarySystem, relPath, ref error);
        }
    }
}
