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

namespace SafePLC.MVVM
{
    /// <summary>Checks of the editor's own assumptions.</summary>
    internal static class Utilities
    {
        /// <summary>Reports a broken assumption: an assertion in debug builds, a trace line always.</summary>
        public static void DebugFail(string message)
        {
            System.Diagnostics.Trace.WriteLine("DebugFail: " + message);
            System.Diagnostics.Debug.Fail(message);
        }
    }
}
