/*
 * Wraps an observable dictionary so that each collection change made outside undo or redo is
 * recorded with the undo root, together with dirty flags chosen at construction. While undo or
 * redo runs, the override raises nothing, and listeners are refreshed afterwards through a single
 * reset notification.
 */
using GalaSoft.MvvmLight;
using SafePLC.MVVM.Model;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace SafePLC.Core.UndoFw
{
    class UndoObservableDictionary<TKey, TValue> : ObservableDictionary<TKey, TValue>
    {
        private readonly bool _makeDocumentDirty;

        private readonly bool _makeCompilationDirty;

        public UndoObservableDictionary()
            : this(true, true)
        {
        }

        public UndoObservableDictionary(bool makeDocumentDirty = true, bool makeCompilationDirty = true)
        {
            _makeDocumentDirty = makeDocumentDirty;
            _makeCompilationDirty = makeCompilationDirty;
        }

        public UndoObservableDictionary(IDictionary<TKey, TValue> dictionary, bool makeDocumentDirty = true, bool makeCompilationDirty = true)
            : base(dictionary)
        {
            _makeDocumentDirty = makeDocumentDirty;
            _makeCompilationDirty = makeCompilationDirty;
        }

        public UndoObservableDictionary(IEqualityComparer<TKey> comparer, bool makeDocumentDirty = true, bool makeCompilationDirty = true)
            : base(comparer)
        {
            _makeDocumentDirty = makeDocumentDirty;
            _makeCompilationDirty = makeCompilationDirty;
        }

        public UndoObservableDictionary(IDictionary<TKey, TValue> dictionary, IEqualityComparer<TKey> comparer, bool makeDocumentDirty = true, bool makeCompilationDirty = true)
            : base(dictionary, comparer)
        {
            _makeDocumentDirty = makeDocumentDirty;
            _makeCompilationDirty = makeCompilationDirty;
        }

        public bool MakeCompilationDirty
        {
            get { return _makeCompilationDirty; }
        }

        public void RaiseObservableCollectionChanged()
        {
            // Calls the base directly so this reset is not itself recorded; a change set finds
            // this method by name via reflection after undo or redo, so renaming it breaks that
            // refresh.
            base.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        public new void Clear()
        {
            // Removes entries one at a time through Remove rather than a bulk clear; being
            // declared new, it is bypassed when called through a base-class reference.
            while (Count > 0)
            {
                Remove(this.Last().Key);
            }
        }

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            if (!UndoRoot.Current.IsUndoingOrRedoing)
            {
                // The fixed property name makes all changes to this dictionary within one change
                // set share a single entry and merge into it.
                UndoRoot.Current.AddChange(this, "UndoObservableDictionary", new UndoObservableDictionaryChange<TKey, TValue>(this, e), _makeDocumentDirty, _makeCompilationDirty);
                UndoRoot.Current.AddRaiseObservableCollectionChanged(this);
                base.OnCollectionChanged(e);
            }
        }
    }
}
