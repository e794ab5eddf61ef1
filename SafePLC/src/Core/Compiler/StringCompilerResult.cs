/*
 * Collects compiler output as plain text in one StringBuilder, plus an error flag; hyperlink
 * references are accepted but dropped. AddLine routes through the virtual Add, so a derived type
 * that overrides Add also sees whole lines, and JoinCompilerResult appends another result's text
 * and ORs in its flag.
 */
using SafePLC.MVVM.ViewModel.Document;
using System;
using System.Linq;
using System.Text;
using System.Windows;
using Diagnostics = System.Diagnostics;

namespace SafePLC.Core.Compiler
{
    class StringCompilerResult : ICompilerResult
    {
        #region Fields

        private bool _errorOccured;
        private readonly StringBuilder _text = new StringBuilder();
        
        #endregion

        #region Public Methods

        public virtual void Initialize(DocumentVM docVM)
        {
            //do nothing
        }

        public virtual void Add(string text)
        {
            _text.Append(text);
        }
        public virtual void Add(string text, object hyperlinkReference)
        {
            _text.Append(text);
        }

        public void AddLine(string text)
        {
            Add(text + Environment.NewLine);
        }
        public void AddLine(string text, object hyperlinkReference)
        {
            Add(text + Environment.NewLine, hyperlinkReference);
        }

        /// <summary>
        /// Only results that are StringCompilerResult or derive from it are merged; any other
        /// ICompilerResult is ignored without an error.
        /// </summary>
        public virtual void JoinCompilerResult(ICompilerResult result)
        {
            if (result is StringCompilerResult)
            {
                _text.Append(((StringCompilerResult)result).Text);
                _errorOccured = _errorOccured || ((StringCompilerResult)result).ErrorOccured;
            }
        }

        /// <summary>
        /// The flag has no reset, so once set it stays true for the life of the object.
        /// </summary>
        public void SetErrorFlag()
        {
            _errorOccured = true;
        }

        #endregion

        #region Properties

        public string Text
        {
            get { return _text.ToString(); }
        }

        public bool ErrorOccured
        {
            get { return _errorOccured; }
        }

        #endregion
    }
}
