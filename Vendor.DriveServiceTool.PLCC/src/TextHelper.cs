/*
 * Splits source text on '\n' and hands it out one line at a time, tracking the zero-based index of
 * the last line read. Assigning SourceCode restarts reading from the first line.
 */
namespace Vendor.DriveServiceTool.PLCC
{
    using System;
    public class TextHelper
    {
        public const int MaxLine = 2048;

        private string _sourceCode;
        private int _lineCounter;
        private string[] _lines;

        public TextHelper(string sourceCode)
        {
            SourceCode = sourceCode;
        }

        public string SourceCode
        {
            get { return _sourceCode; }
            set
            {
                _sourceCode = value;
                _lineCounter = -1;
                _lines = value.Split('\n');
            }
        }

        public UInt32 LineCounter
        {
            get
            {
                if (_lineCounter < 0)
                {
                    return 0;
                }

                return (UInt32) _lineCounter;
            }
        }

        /// <summary>
        /// Returns null both past the last line and for a line longer than MaxLine. Lines keep any
        /// '\r' left over from CRLF text.
        /// </summary>
        public string GetNextLine()
        {
            _lineCounter++;
            if (_lineCounter >= _lines.Length)
            {
                return null;
            }

            if (_lines[_lineCounter].Length > MaxLine)
            {
                return null;
            }

            return _lines[_lineCounter];
        }

    }
}
