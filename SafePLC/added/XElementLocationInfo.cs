// Types the editor's files use and no first-commit file declares, written from their callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace SafePLC.Core.Xml
{
    /// <summary>The file and line an XML element was read from, for error messages.</summary>
    internal class XElementLocationInfo
    {
        public XElementLocationInfo(string filePath, int lineNumber)
        {
            FileName = filePath;
            LineNumber = lineNumber;
        }

        public string FileName { get; private set; }
        public int LineNumber { get; private set; }

        public override string ToString()
        {
            return string.Format("{0}({1})", FileName, LineNumber);
        }
    }
}
