/*
 * Debug view model over the global undo root. It offers undo and redo commands, copies of both
 * stacks, and localized labels for the entry at the top of each stack. The constructor subscribes
 * to the undo root's top-of-stack events, so both labels refresh when the stacks change. Both
 * commands are disabled while pasting, while drawing a connection, or while the active canvas is
 * dragging.
 */
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Windows.Input;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using SafePLC.Core;
using SafePLC.Core.Interfaces;
using SafePLC.Core.UndoFw;
using SafePLC.MVVM.ViewModel.Document;

namespace SafePLC.MVVM.ViewModel.DebugVM
{
    class MufViewModel : ViewModelBase, IMufVM
    {
        public ICommand Undo
        {
            get
            {
                // Each read creates a new command; the Can*Execute methods below decide whether it
                // is enabled.
                return new RelayCommand(UndoExecute, CanUndoExecute);
            }
        }

        
        public ICommand Redo
        {
            get { return new RelayCommand(RedoExecute, CanRedoExecute); }
        }

        

        public MufViewModel()
        {
            UndoRoot.Current.TopOfUndoStackChanged += OnTopOfUndoStackChanged;
            UndoRoot.Current.TopOfRedoStackChanged += OnTopOfRedoStackChanged;
        }

        public IEnumerable<ChangeSet> UndoStack
        {
            get
            {
                // A new copy on every read, so it does not follow later changes to the stack.
                return new ObservableCollection<ChangeSet>(UndoRoot.Current.UndoStack);
            }
        }

        public IEnumerable<ChangeSet> RedoStack
        {
            get
            {
                return new ObservableCollection<ChangeSet>(UndoRoot.Current.RedoStack);
            }
        }


        public string UndoChangeCount
        {
            get
            {
                return "Need to add MUF to symbols";
            }
        }
        public string RedoChangeCount
        {
            get
            {
                return "Need to add MUF to symbols";
            }
        }

        public string TopOfUndoStack
        {
            get
            {
                // Null when the stack is empty; otherwise the top entry's description is localized
                // and inserted into the undo label.
                if (UndoStack.FirstOrDefault() == null) return null;
                return LocalizationMgr.GetStringFormat("IDS_Control_Undo_Action", LocalizationMgr.GetString(UndoStack.First().Description));
            }
        }
        public string TopOfRedoStack
        {
            get
            {
                if (RedoStack.FirstOrDefault() == null) return null;
                return LocalizationMgr.GetStringFormat("IDS_Control_Redo_Action", LocalizationMgr.GetString(RedoStack.First().Description));
            }
        }

        private void OnTopOfUndoStackChanged(object sender, System.EventArgs e)
        {
            // Only the top-of-stack labels are raised; UndoStack and RedoStack are not.
            RaisePropertyChanged("TopOfUndoStack");
        }
        private void OnTopOfRedoStackChanged(object sender, System.EventArgs e)
        {
            RaisePropertyChanged("TopOfRedoStack");
        }


        #region Undo/Redo commands
        public bool CanUndoExecute()
        {
            // The main view model is fetched through a new locator on each check.
            MainVM mainVM = new ViewModelLocator().MainVM;
            if (mainVM == null) return false;

            if (mainVM.ActionMode == ActionModes.PastingMode) return false;
            if (mainVM.ActionMode == ActionModes.DrawingConnectionMode) return false;

            // Undo is blocked only when the whole document, scheme, sheet and canvas chain exists
            // and the canvas is dragging; a missing link leaves undo allowed.
            bool isLeftButtonDown = mainVM.DocVM != null && mainVM.DocVM.ActiveSchemeVM != null &&
                    mainVM.DocVM.ActiveSchemeVM.ActiveSheetVM != null &&
                    mainVM.DocVM.ActiveSchemeVM.ActiveSheetVM.MyCanvas != null &&
                    mainVM.DocVM.ActiveSchemeVM.ActiveSheetVM.MyCanvas.IsDragging();
            if (isLeftButtonDown) return false;

            return UndoRoot.Current.CanUndo;
        }

        public bool CanRedoExecute()
        {
            MainVM mainVM = new ViewModelLocator().MainVM;
            if (mainVM == null) return false;

            if (mainVM.ActionMode == ActionModes.PastingMode) return false;
            if (mainVM.ActionMode == ActionModes.DrawingConnectionMode) return false;

            // Unlike undo, redo is blocked when any link of the chain is missing, as well as while
            // dragging.
            if (mainVM.DocVM == null || mainVM.DocVM.ActiveSchemeVM == null ||
                        mainVM.DocVM.ActiveSchemeVM.ActiveSheetVM == null ||
                        mainVM.DocVM.ActiveSchemeVM.ActiveSheetVM.MyCanvas == null ||
                        mainVM.DocVM.ActiveSchemeVM.ActiveSheetVM.MyCanvas.IsDragging()) return false;

            return UndoRoot.Current.CanRedo;
        }

        public void UndoExecute()
        {
            UndoRoot.Current.Undo();
        }
        public void RedoExecute()
        {
            UndoRoot.Current.Redo();
        }
        #endregion
    }
}
