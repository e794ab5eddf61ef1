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
    /// <summary>The kinds of document files, named as their file extensions; the capitalised names are the same kinds seen from saving.</summary>
    public enum DocumentFileExtension
    {
        Unknown = 0,
        zip = 1,
        zip_with_lib = 2,
        xml = 3,
        xml_internal = 4,
        gz = 5,
        pdf = 6,
        EXPORT = 7,
        Zip = zip,
        OptimizedZip = zip_with_lib,
        XmlFormatted = xml,
        XmlRaw = xml_internal,
        CompressedXmlRaw = gz,
        Pdf = pdf,
    }
}
