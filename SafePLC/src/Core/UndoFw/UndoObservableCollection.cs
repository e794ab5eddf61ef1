using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace SafePLC.Core.UndoFw
{
   
    /// <summary>
    /// The System.Collections.ObjectModel.ObservableCollection is collection which gets changes notifactions (so it is
    /// useful for WPF databinding as in MVVM) but the genral .NET collections
    /// dont provide this functionality. With this collection the changes are also recorded for UNDO/REDO,
    /// while the collection change events are still raised.
    /// </summary>
    /// <typeparam name="T">a collection of type T</typeparam>
    class UndoObservableCollection<T> : ObservableCollection<T>
    {
        private readonly bool _makeDocumentDirty;
        private readonly bool _makeCompilationDirty;

        /// <summary>
        /// Both dirty flags default to true.
        /// </summary>
        public UndoObservableCollection()
            : this(true, true)
        {
        }

        public UndoObservableCollection(bool makeDocumentDirty = true, bool makeCompilationDirty = true)
        {
            _makeDocumentDirty = makeDocumentDirty;
            _makeCompilationDirty = makeCompilationDirty;
        }

        public UndoObservableCollection(List<T> list, bool makeDocumentDirty = true, bool makeCompilationDirty = true)
            : base(list)
        {
            _makeDocumentDirty = makeDocumentDirty;
            _makeCompilationDirty = makeCompilationDirty;
        }

        public UndoObservableCollection(IEnumerable<T> collection, bool makeDocumentDirty = true, bool makeCompilationDirty = true)
            : base(collection)
        {
            _makeDocumentDirty = makeDocumentDirty;
            _makeCompilationDirty = makeCompilationDirty;
        }

        /// <summary>
        /// This is used for non-undoable changes and undo/redo - tell UI to update itself...used in contexts like bus cleaup that have many changes mixed with undoable changes and non-undoable
        /// </summary>
        public void RaiseObservableCollectionChanged()
        {
            // We have to call it explicitly, because AddingChange gets called before the event is actually triggered.
            base.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        /// <summary>
        /// Redefine this member remove the clear of an item - we do not support the undoing that
        /// clear function gracefully! So instead we call RemoveAt in a while loop.
        /// </summary>
        public new void Clear()
        {
            // Removes from the end one item at a time, so each removal becomes its own undoable
            // change and no Reset event is raised. Calls made through a base-class reference still
            // reach ObservableCollection.Clear.
            while (Count > 0)
            {
                RemoveAt(Count - 1);
            }
        }

        /// <summary>
        /// During undo or redo no event is raised here at all; the UI is refreshed through
        /// RaiseObservableCollectionChanged instead.
        /// </summary>
        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            // During Undo or Redo we dont want to have eny add or remove or everything get changed 
            //notifications falling back on the document
            if (!UndoRoot.Current.IsUndoingOrRedoing)
            {
                if (e.Action == NotifyCollectionChangedAction.Reset)
                {
                    // Reset is rejected outside undo and redo because the undo change cannot
                    // restore it.
                    throw new System.Exception("Don't use Clear() for collection because undo doesn't support reset of collection!");
                }

                // Op was performed, and now wrap up the action in an event and push it to the undo stack
                UndoRoot.Current.AddChange(this, "UndoObservableCollection", new UndoObservableCollectionChange<T>(this, e), _makeDocumentDirty, _makeCompilationDirty);
                UndoRoot.Current.AddRaiseObservableCollectionChanged(this);
                base.OnCollectionChanged(e);
            }
        }
    }
}
