// Adds a new sheet of a device to a scheme (the device's "Add new sheet" browser menu item);
// Commands.cs creates it and no first-commit file declares it. The parameter names the scheme and
// the device that owns the new sheet.
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Document.Base;

namespace SafePLC.Core.Commands
{
    internal class AddNewSheetCommand : UndoBaseCommand
    {
        public class NewSheetCommandParams
        {
            public NewSheetCommandParams(SchemeVM scheme, ISheetOwnerVM owner)
            {
                Scheme = scheme;
                Owner = owner;
            }

            public SchemeVM Scheme { get; private set; }
            public ISheetOwnerVM Owner { get; private set; }
        }

        public AddNewSheetCommand() : base("IDS_Undo_Add_New_Sheet")
        {
        }

        public override bool CanExecute(object parameter)
        {
            var args = parameter as NewSheetCommandParams;
            return args != null && args.Scheme != null && ActiveDocument != null && ActiveDocument.CanWrite && base.CanExecute(parameter);
        }

        protected override bool OnExecute(object parameter)
        {
            var args = (NewSheetCommandParams)parameter;
            SheetVM sheet = args.Scheme.AddSheet(args.Owner);
            if (sheet == null)
                return false;
            sheet.BringToView();
            return true;
        }
    }
}
