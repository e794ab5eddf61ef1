// Written for a gap: the print-preview commands that Commands.cs creates and no first-commit file
// declares. The preview is the document that PrintDocumentCommand prints and
// ResizePreviewDocumentCommand resizes: one page a sheet of the visible schemes included in the
// preview (the sheets ShowPrintPreviewCommand zooms), laid out by PrintUtils.
using System.Linq;
using System.Windows;
using System.Windows.Documents;
using SafePLC.Core.Utilities.Printing;
using SafePLC.MVVM.ViewModel.Document;

namespace SafePLC.Core.Commands
{
    internal class CreatePreviewDocumentCommand : BaseCommand
    {
        public override bool CanExecute(object parameter)
        {
            return ActiveDocument != null && base.CanExecute(parameter);
        }

        protected override bool OnExecute(object parameter)
        {
            if (ActiveDocument == null)
                return false;

            var sheets = ActiveDocument.Schemes.Cast<SchemeVM>()
                .Where(scheme => scheme.IsVisible && scheme.IsIncludedInPrintPreview)
                .SelectMany(scheme => scheme.ChildrenVM).ToList();

            FixedDocument document = PrintUtils.CreateDocument(sheets, new Thickness(MainVM.PrintPreviewLeftMargin,
                MainVM.PrintPreviewTopMargin, MainVM.PrintPreviewRightMargin, MainVM.PrintPreviewBottomMargin));
            var reference = new DocumentReference();
            reference.SetDocument(document);
            var sequence = new FixedDocumentSequence();
            sequence.References.Add(reference);
            MainVM.PrintPreviewDocument = sequence;
            return true;
        }
    }

    /// <summary>
    /// Run after a margin of the print preview was changed (the margins are kept in the printing
    /// settings): the shown preview is built again with the new margins.
    /// </summary>
    internal class ChangePreviewDocumentMargin : BaseCommand
    {
        public override bool CanExecute(object parameter)
        {
            return MainVM.PrintPreviewDocument != null && Commands.CreatePreviewDocumentCommand.CanExecute(parameter);
        }

        protected override bool OnExecute(object parameter)
        {
            if (MainVM.PrintPreviewDocument == null)
                return false;
            return Commands.CreatePreviewDocumentCommand.TryExecute(parameter);
        }
    }
}
