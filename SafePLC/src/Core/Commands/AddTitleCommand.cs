/*
 * Command that forwards to the active document's AddTitleItemCommand and returns false when no
 * document is open.
 */
using SafePLC.MVVM.Model;
using SafePLC.MVVM.ViewModel.Document;

namespace SafePLC.Core.Commands
{
    sealed class AddTitleCommand : BaseCommand
    {
        protected override bool OnExecute(object parameter)
        {
            var doc = ActiveDocument;
            if (doc == null)
                return false;

            doc.AddTitleItemCommand.Execute(null);
            return true;
        }
    }
}
