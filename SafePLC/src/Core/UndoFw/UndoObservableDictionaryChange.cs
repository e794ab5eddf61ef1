/*
 * Records CollectionChanged events from an ObservableDictionary so they can be reversed and
 * replayed. Undo walks the recorded events newest first and applies the inverse of each. Redo
 * walks them oldest first and applies each again. Merge appends another record's events to this
 * one. Before it does, it cancels adjacent pairs where the later event exactly reverses the
 * earlier one. Reset events, and any other action, throw in both directions.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;

namespace SafePLC.Core.UndoFw
{
    class UndoObservableDictionaryChange<TKey, TValue> : UndoBaseChange
    {
        private ObservableDictionary<TKey, TValue> _collection;
        /// <summary>
        /// Events are kept in the order they happened. Their NewItems and OldItems must hold boxed
        /// KeyValuePair&lt;TKey, TValue&gt; values, because Undo and Redo cast every item to that
        /// type.
        /// </summary>
        private List<NotifyCollectionChangedEventArgs> _changes = new List<NotifyCollectionChangedEventArgs>();

        public UndoObservableDictionaryChange(ObservableDictionary<TKey, TValue> collection, NotifyCollectionChangedEventArgs change)
        {
            _collection = collection;
            _changes.Add(change);
        }

        public override void Undo(object instance, string propertyName)
        {
            // Reverse order matters. Take adding key K and then replacing its value. Undo must
            // first write back the value from before the replace and only then remove K. Going
            // forward instead, the indexer write that follows the removal would add K back.
            foreach (var change in _changes.Reverse<NotifyCollectionChangedEventArgs>())
            {
                switch (change.Action)
                {
                    case NotifyCollectionChangedAction.Add:
                        foreach (var item in change.NewItems)
                        {
                            var pair = (KeyValuePair<TKey, TValue>)item;
                            // Undoing an add removes by key alone; the recorded value is not
                            // compared with the current one.
                            _collection.Remove(pair.Key);
                        }
                        break;
                    case NotifyCollectionChangedAction.Remove:
                        foreach (var item in change.OldItems)
                        {
                            var pair = (KeyValuePair<TKey, TValue>)item;
                            _collection.Add(pair.Key, pair.Value);
                        }
                        break;
                    case NotifyCollectionChangedAction.Replace:
                        // A replace is undone with the OldItems values and redone with the
                        // NewItems values, both written through the indexer.
                        foreach (var item in change.OldItems)
                        {
                            var pair = (KeyValuePair<TKey, TValue>)item;
                            _collection[pair.Key] = pair.Value;
                        }
                        break;
                    case NotifyCollectionChangedAction.Reset:
                    default:
                        throw new NotSupportedException(
                            "Undoing collection resets is not supported via the CollectionChanged event. The collection is already null, so the Undo system has no way to capture the set of elements that were previously in the collection.");
                }
            }
        }

        public override void Redo(object instance, string propertyName)
        {
            foreach (var change in _changes)
            {
                switch (change.Action)
                {
                    case NotifyCollectionChangedAction.Add:
                        foreach (var item in change.NewItems)
                        {
                            var pair = (KeyValuePair<TKey, TValue>)item;
                            _collection.Add(pair.Key, pair.Value);
                        }
                        break;
                    case NotifyCollectionChangedAction.Remove:
                        foreach (var item in change.OldItems)
                        {
                            var pair = (KeyValuePair<TKey, TValue>)item;
                            _collection.Remove(pair.Key);
                        }
                        break;
                    case NotifyCollectionChangedAction.Replace:
                        foreach (var item in change.NewItems)
                        {
                            var pair = (KeyValuePair<TKey, TValue>)item;
                            _collection[pair.Key] = pair.Value;
                        }
                        break;
                    case NotifyCollectionChangedAction.Reset:
                    default:
                        throw new NotSupportedException(
                            "Redoing collection resets is not supported via the CollectionChanged event. The collection is already null, so the Undo system has no way to capture the set of elements that were previously in the collection.");
                }
            }
        }

        public override bool Merge(UndoBaseChange undoChange)
        {
            // Only another record of the same generic type can be merged; anything else throws.
            var mergeChange = undoChange as UndoObservableDictionaryChange<TKey, TValue>;
            if (mergeChange == null)
                throw new InvalidOperationException("Cannot merge because not equal types!");

            // Compares this record's newest event with the other record's oldest event, and
            // repeats while each such pair cancels. For example, own [Remove(K,V)] and other
            // [Add(K,V), Add(J,W)]: the first pair is dropped, this list becomes empty and the
            // loop stops, leaving only [Add(J,W)] to append. This loop also empties events out of
            // the other record.
            while (true)
            {
                var oldChange = _changes.LastOrDefault();
                if (oldChange == null)
                    break;

                var newChange = mergeChange._changes.FirstOrDefault();
                if (newChange == null)
                    break;

                if (!CanChangesBeEliminated(oldChange, newChange))
                    break;

                _changes.Remove(oldChange);
                mergeChange._changes.Remove(newChange);
            }

            _changes.AddRange(mergeChange._changes);

            // False means every event cancelled out and this record holds nothing.
            return _changes.Any();
        }

        public override int GetChangeCount()
        {
            return _changes.Count;
        }

        /// <summary>
        /// A pair cancels only when the earlier event has exactly one OldItems entry and the later
        /// one has exactly one NewItems entry. The two actions must also be Remove and Add, in
        /// either order, and the two entries must be equal under object.Equals. For boxed
        /// KeyValuePair values that means the same key and the same value.
        /// </summary>
        private bool CanChangesBeEliminated(NotifyCollectionChangedEventArgs oldChange, NotifyCollectionChangedEventArgs newChange)
        {
            if (oldChange.OldItems != null && newChange.NewItems != null &&
                oldChange.OldItems.Count == 1 && newChange.NewItems.Count == 1)
            {
                if (oldChange.Action == NotifyCollectionChangedAction.Remove &&
                    newChange.Action == NotifyCollectionChangedAction.Add ||
                    oldChange.Action == NotifyCollectionChangedAction.Add &&
                    newChange.Action == NotifyCollectionChangedAction.Remove)
                {
                    if (object.Equals(oldChange.OldItems[0], newChange.NewItems[0]))
                        return true;
                }

            }

            return false;
        }
    }

}
