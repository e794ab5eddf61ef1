/*
 * Builds a list of WPF inlines for a text block, alongside the string result kept by the base
 * class. Plain text becomes a Run, and text with a reference becomes a Hyperlink bound to
 * NavigateToItemInFunctionalCommand. Initialize must run before any Add because it creates the
 * list. JoinCompilerResult appends another result's inlines only when that result is also
 * inline-based.
 */
using System.Collections.Generic;
using System.Windows.Documents;
using System.Windows.Input;
using SafePLC.Core.Commands;
using SafePLC.MVVM.ViewModel.Document;
using SafePLCBase.PluginController.Interface.Model;

namespace SafePLC.Core.Compiler
{
    /// <summary>
    /// Compiles the force list into inlines to be displayed in a textblock
    /// </summary>
    internal class InlineCompilerResult : StringCompilerResult
    {
        public List<Inline> Inlines
        {
            get { return _inlines; }
        }

        public override void Initialize(DocumentVM docVM)
        {
            base.Initialize(docVM);
            _docVM = docVM;
            // Calling Initialize again discards the inlines collected so far.
            _inlines = new List<Inline>();
        }
        public override void Add(string text)
        {
            base.Add(text);
            _inlines.Add(new Run(text));
        }
        public override void Add(string text, object hyperlinkReference)
        {
            base.Add(text, hyperlinkReference);
            // A null reference makes GetHyperLinkFor return null, and the text is then added as a
            // plain run.
            Hyperlink hyperlink = GetHyperLinkFor(hyperlinkReference, text);
            _inlines.Add(hyperlink != null ? (Inline)hyperlink : new Run(text));
        }
        public override void JoinCompilerResult(ICompilerResult result)
        {
            base.JoinCompilerResult(result);
            // A result of any other kind contributes only through the base join and adds no
            // inlines.
            if (result is InlineCompilerResult)
            {
                var inlineResult = (InlineCompilerResult)result;
                foreach (var inline in inlineResult.Inlines)
                {
                    // The other result's Inline objects themselves are added here, not copies of
                    // them.
                    _inlines.Add(inline);
                }
            }
        }

        private static Hyperlink GetHyperLinkFor(object hyperlinkReference, string textInHyperlink)
        {
            if (hyperlinkReference == null)
            {
                return null;
            }
            var myRet = new Hyperlink
            {
                Command = NavigateToItemInFunctionalCommand.Current,
                CommandParameter = hyperlinkReference
            };
            // The preview handler performs the click itself and marks the event handled, so the
            // hyperlink's default mouse handling does not run.
            myRet.PreviewMouseLeftButtonDown += HOnPreviewMouseLeftButtonDown;
            myRet.Inlines.Add(textInHyperlink);
            return myRet;
        }
        private static void HOnPreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs mouseButtonEventArgs)
        {
            // Navigate by simulating a click on the hyperlink
            var myhyperlink = sender as Hyperlink;
            if (myhyperlink != null)
            {
                myhyperlink.DoClick();
            }
            mouseButtonEventArgs.Handled = true;  // Do not navigate
        }

        private DocumentVM _docVM;
        private List<Inline> _inlines;
    }
}
