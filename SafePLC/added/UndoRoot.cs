// Undo framework types the editor's files use and no first-commit file declares; written from
// their callers (Undo, ChangeSet, LimitedStack, UndoFieldChange, the undo/redo commands, MufViewModel).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace SafePLC.Core.UndoFw
{
    /// <summary>
    /// The undo and redo stacks of the editor. Changes are recorded into the open change set:
    /// a command (NewUndoCommand) or a batch (BeginCommandBatch..EndCommandBatch, which may nest).
    /// </summary>
    internal class UndoRoot
    {
        /// <summary>
        /// Created on the first read of Current and shared by every caller after that.
        /// </summary>
        private static UndoRoot _current;
        private readonly LimitedStack _undoStack = new LimitedStack();
        private readonly LimitedStack _redoStack = new LimitedStack();
        /// <summary>
        /// The set that receives recorded changes; while it is null, the next recorded change opens
        /// an unnamed, non-batch set.
        /// </summary>
        private ChangeSet _openChangeSet;
        /// <summary>
        /// Nesting count of open batches: only the outermost Begin opens a set and only the
        /// matching outermost End closes it.
        /// </summary>
        private int _batchDepth;

        public static UndoRoot Current
        {
            get { return _current ?? (_current = new UndoRoot()); }
        }

        public event EventHandler TopOfUndoStackChanged;
        public event EventHandler TopOfRedoStackChanged;

        public bool IsUndoingOrRedoing { get; private set; }

        private bool _isUndoEnabled = true;
        public bool IsUndoEnabled
        {
            get { return _isUndoEnabled; }
            set { _isUndoEnabled = value; }
        }

        public IEnumerable<ChangeSet> UndoStack { get { return _undoStack.Content; } }
        public IEnumerable<ChangeSet> RedoStack { get { return _redoStack.Content; } }
        public ChangeSet UndoStackTop { get { return _undoStack.Top; } }
        public bool CanUndo { get { return _undoStack.Top != null; } }
        public bool CanRedo { get { return _redoStack.Top != null; } }

        /// <summary>Starts a new command: changes after it are undone together.</summary>
        public void NewUndoCommand(string idsCommandName)
        {
            // Inside a batch a command opens no set of its own, so its changes join the batch and
            // are undone with it.
            if (_batchDepth > 0)
                return;
            _openChangeSet = new ChangeSet(idsCommandName, false);
        }

        public void BeginCommandBatch(string idsCommandBatchName)
        {
            // Postfix test on the old value: Begin, Begin leaves depth 2 with one set, opened by
            // the first call only.
            if (_batchDepth++ == 0)
                _openChangeSet = new ChangeSet(idsCommandBatchName, true);
        }

        /// <summary>Closes a batch; true when the outermost batch closed with changes recorded.</summary>
        public bool EndCommandBatch(string idsCommandBatchName = null)
        {
            // An End with no open batch changes nothing and reports false.
            if (_batchDepth == 0)
                return false;
            if (--_batchDepth > 0)
                return false;
            // True only when the set still open is a batch set that holds changes.
            bool hadChanges = _openChangeSet != null && _openChangeSet.IsCommandBatch && !_openChangeSet.Empty;
            _openChangeSet = null;
            return hadChanges;
        }

        /// <summary>Records a change into the open change set; it starts one if none is open.</summary>
        public void AddChange(object instance, string propertyName, UndoBaseChange undoChange, bool makeDocumentDirty, bool makeCompilationDirty)
        {
            if (!IsUndoEnabled)
                return;
            var changeSet = GetOpenChangeSet();
            changeSet.AddChange(instance, propertyName, undoChange, makeDocumentDirty, makeCompilationDirty);
            // Any newly recorded change discards the redo history; the event is raised only if
            // there was something to discard.
            if (_redoStack.Top != null)
            {
                _redoStack.Clear();
                OnTopOfRedoStackChanged();
            }
        }

        public void AddRaisePropertyChange(object instance, string propertyName)
        {
            // Replay sets IsUndoingOrRedoing, so the setters it calls add no notes to any set.
            if (IsUndoingOrRedoing || !IsUndoEnabled)
                return;
            GetOpenChangeSet().RaisePropertyChangedEventNotes.Add(new RaisePropertyChangedEventNote(instance, propertyName));
        }

        public void AddRaiseObservableCollectionChanged(object collection)
        {
            if (IsUndoingOrRedoing || !IsUndoEnabled)
                return;
            GetOpenChangeSet().RaiseObservableCollectionChanged.Add(collection);
        }

        private ChangeSet GetOpenChangeSet()
        {
            if (_openChangeSet == null)
                _openChangeSet = new ChangeSet(null, false);
            // The set is pushed on its first recorded change and only if it is not already on top,
            // so a command that records nothing leaves no stack entry and repeated changes share
            // one entry.
            if (_undoStack.Top != _openChangeSet)
            {
                _undoStack.Push(_openChangeSet);
                OnTopOfUndoStackChanged();
            }
            return _openChangeSet;
        }

        public void Undo()
        {
            var changeSet = PopNonEmpty(_undoStack);
            if (changeSet == null)
                return;
            // While the flag is set, Undo.OnChangingField and the AddRaise methods record nothing,
            // so replayed setters do not push new changes.
            Replay(changeSet.Undo);
            // The undone set becomes the top of the redo stack; both tops changed, so both events
            // fire.
            _redoStack.Push(changeSet);
            OnTopOfUndoStackChanged();
            OnTopOfRedoStackChanged();
        }

        public void Redo()
        {
            var changeSet = PopNonEmpty(_redoStack);
            if (changeSet == null)
                return;
            Replay(changeSet.Redo);
            _undoStack.Push(changeSet);
            OnTopOfUndoStackChanged();
            OnTopOfRedoStackChanged();
        }

        /// <summary>Undoes the last change set and forgets it: nothing can redo it.</summary>
        public void UndoAndClearRedo()
        {
            var changeSet = PopNonEmpty(_undoStack);
            // When the undo stack holds only empty sets, nothing is replayed, but the redo stack
            // is still cleared; the undone set is pushed nowhere.
            if (changeSet != null)
                Replay(changeSet.Undo);
            _redoStack.Clear();
            OnTopOfUndoStackChanged();
            OnTopOfRedoStackChanged();
        }

        public void Clear()
        {
            _undoStack.Clear();
            _redoStack.Clear();
            _openChangeSet = null;
            // Resetting the depth stops a batch that was never ended from absorbing every later
            // command.
            _batchDepth = 0;
            OnTopOfUndoStackChanged();
            OnTopOfRedoStackChanged();
        }

        private ChangeSet PopNonEmpty(LimitedStack stack)
        {
            // The open change set is closed by undo or redo: later changes start a new one.
            _openChangeSet = null;
            ChangeSet changeSet;
            do
            {
                // With two empty sets on top of a set X, both empty ones are popped and discarded
                // and X is returned; null when the stack runs out.
                changeSet = stack.Pop();
            } while (changeSet != null && changeSet.Empty);
            return changeSet;
        }

        private void Replay(Action action)
        {
            // The finally block clears the flag even when a setter throws, so recording resumes
            // afterwards.
            IsUndoingOrRedoing = true;
            try
            {
                action();
            }
            finally
            {
                IsUndoingOrRedoing = false;
            }
        }

        private void OnTopOfUndoStackChanged()
        {
            TopOfUndoStackChanged?.Invoke(this, EventArgs.Empty);
        }

        private void OnTopOfRedoStackChanged()
        {
            TopOfRedoStackChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
