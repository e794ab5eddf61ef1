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
    /// <summary>Appends lines to a text file.</summary>
    internal static class SimpleLog
    {
        public static void Log(string fileName, string text)
        {
            File.AppendAllText(fileName, text + Environment.NewLine);
        }
    }
}
