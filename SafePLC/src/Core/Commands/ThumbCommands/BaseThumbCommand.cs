/*
 * Adapts a thumb drag to the undo command lifecycle: Start runs the pre-execute step, each Delta
 * runs OnExecute with the drag parameter, and Completed runs post-execute with the abort flag.
 * DraggedElementVm holds the dragged view model for one drag at a time and is cleared when
 * Completed runs.
 */
using SafePLC.Core.Services;
using SafePLC.MVVM.ViewModel;
using System;
using GalaSoft.MvvmLight;
using SafePLC.MVVM.ViewModel.Document;

namespace SafePLC.Core.Commands.ThumbCommands
{
    class BaseThumbCommand : UndoBaseCommand
    {
        #region Fields
        private object _draggedElementVm;
        #endregion

        #region Constructors

        protected BaseThumbCommand(string undoName)
            : base(undoName)
        {
        }

        #endregion

        #region Public Methods

        public void Start()
        {
            this.OnPreExecute(null);
        }

        public bool Delta(object parameter)
        {
            return this.OnExecute(parameter);
        }

        public void Completed(bool isAborted)
        {
            this.OnPostExecute(null, isAborted);
        }
        #endregion

        #region Properties

        public object DraggedElementVm
        {
            get { return _draggedElementVm; }
            // A second assignment while a value is held throws, even an assignment of null; only
            // OnPostExecute clears the field, so Completed must run before the next drag can set
            // it.
            set
            {
                if (_draggedElementVm == null)
                {
                    _draggedElementVm = value;
                }
                else
                {
                    throw new NotSupportedException("DraggedElementVm is already set to a value --> drag is in progress!");
                }
            }
        }

        #endregion

        #region BaseUndoCommand

        protected override bool OnExecute(object parameter)
        {
            return true;
        }

        protected override void OnPostExecute(object parameter, bool isAborted)
        {
            _draggedElementVm = null;
            base.OnPostExecute(parameter, isAborted);
        }

        #endregion
    }
}
