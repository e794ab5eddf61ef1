/*
 * Records one or more CollectionChanged events from an UndoObservableCollection<T> and replays
 * them backwards or forwards against that collection. The constructor stores the first event.
 * Merge appends the events of a later change of the same type, but first cancels any Remove/Add
 * pair that exactly reverses itself where the two lists join. Undo walks the stored events from
 * newest to oldest and applies the inverse of each, while Redo walks them from oldest to newest
 * and applies them again. Reset events, and any action not listed, make both directions throw
 * NotSupportedException.
 */
using SafePLC.Core.UndoFw;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Reflection;
using SafePLC.Core.UndoFw;
using SafePLC.Core.Utilities;

namespace SafePLC.Core.UndoFw
{
    /// <summary>
    /// Represents a change to an ObservableCollection that was initiated via the CollectionChanged event.
    /// </summary>
    internal class UndoObservableCollectionChange<T> : UndoBaseChange
    {
        public UndoObservableCollectionChange(UndoObservableCollection<T> collection, NotifyCollectionChangedEventArgs change)
        {
            _collection = collection;
            _changes.Add(change);
        }

        public override void Undo(object instance, string propertyName)
        {
            // Later events are unwound first so that each inverse sees the collection as it was
            // right after that event.
            foreach (NotifyCollectionChangedEventArgs change in _changes.Reverse<NotifyCollectionChangedEventArgs>())
            {
                switch (change.Action)
                {
                    case NotifyCollectionChangedAction.Add:
                        foreach (var item in change.NewItems)
                        {
                            _collection.Remove((T)item);
                        }
                        break;
                    case NotifyCollectionChangedAction.Remove:
                        foreach (var item in change.OldItems)
                        {
                            // Puts each removed item back at the index the event reported.
                            _collection.Insert(change.OldStartingIndex, (T)item);
                        }
                        break;
                    case NotifyCollectionChangedAction.Move:
                        // Move is invoked by reflection on the runtime type with the indices
                        // swapped, so an item moved from 2 to 5 is moved back from 5 to 2.
                        _collection.GetType().GetMethod("Move").Invoke(_collection, new Object[] { change.NewStartingIndex, change.OldStartingIndex });
                        break;
                    case NotifyCollectionChangedAction.Replace:
                        // Replace restores only the first old item, written back at the replaced
                        // index.
                        _collection[change.NewStartingIndex] = (T)change.OldItems[0];
                        break;
                    case NotifyCollectionChangedAction.Reset:
                    default:
                        throw new NotSupportedException("Undoing collection resets is not supported via the CollectionChanged event. "
                            + "The collection is already null, so the Undo system has no way to capture the set of elements "
                            + "that were previously in the collection.");
                }
            }
        }

        public override void Redo(object instance, string propertyName)
        {
            foreach (NotifyCollectionChangedEventArgs change in _changes)
            {
                switch (change.Action)
                {
                    case NotifyCollectionChangedAction.Add:
                        foreach (var item in change.NewItems)
                        {
                            // Add is redone by inserting each new item at the event's
                            // NewStartingIndex.
                            _collection.Insert(change.NewStartingIndex, (T)item);
                        }
                        break;
                    case NotifyCollectionChangedAction.Remove:
                        foreach (var item in change.OldItems)
                        {
                            // Removal is by item rather than by the recorded index.
                            _collection.Remove((T)item);
                        }
                        break;
                    case NotifyCollectionChangedAction.Move:
                        _collection.GetType().GetMethod("Move").Invoke(_collection, new Object[] { change.OldStartingIndex, change.NewStartingIndex });
                        break;
                    case NotifyCollectionChangedAction.Replace:
                        _collection[change.NewStartingIndex] = (T)change.NewItems[0];
                        break;
                    case NotifyCollectionChangedAction.Reset:
                    default:
                        throw new NotSupportedException("Redoing collection resets is not supported via the CollectionChanged event. "
                            + "The collection is already null, so the Undo system has no way to capture the set of elements "
                            + "that were previously in the collection.");
                }
            }
        }

        public override bool Merge(UndoBaseChange newUndoChange)
        {
            // Only another change of the same generic type can be merged; anything else throws.
            UndoObservableCollectionChange<T> newChanges = newUndoChange as UndoObservableCollectionChange<T>;
            if (newChanges == null)
                throw new InvalidOperationException("Cannot merge because not equal types!");

            // Compares the last stored event with the first incoming one and drops both while they
            // undo each other. Example: stored [Add A at 0, Remove B at 3] and incoming [Add B at
            // 3, Add C at 4] leave [Add A at 0, Add C at 4], because the Add of A carries no
            // OldItems.
            while (true)
            {
                var last = _changes.LastOrDefault();
                if (last == null) break;

                var newLast = newChanges._changes.FirstOrDefault();
                if (newLast == null || !CanChangesBeEliminated(last, newLast)) break;

                _changes.Remove(last);
                newChanges._changes.Remove(newLast);
            }

            // Whatever remains of the incoming list is appended; the removals above have already
            // taken events out of the incoming change's own list.
            _changes.AddRange(newChanges._changes);
            // False means every event cancelled out and this change now holds nothing to undo or
            // redo.
            return _changes.Any();
        }

        public override int GetChangeCount()
        {
            return _changes.Count;
        }

        /// <summary>
        /// True only when the older event carries exactly one old item and the newer one exactly
        /// one new item, the actions are Remove then Add or Add then Remove, both items are the
        /// same reference, and the older OldStartingIndex equals the newer NewStartingIndex.
        /// </summary>
        private bool CanChangesBeEliminated(NotifyCollectionChangedEventArgs oldChange, NotifyCollectionChangedEventArgs newChange)
        {
            // Standard change. Do the changes have a match with add and one with delete with equal count and pos?
            if (oldChange.OldItems != null && newChange.NewItems != null && oldChange.OldItems.Count == 1 && newChange.NewItems.Count == 1)
            {
                if (oldChange.Action == NotifyCollectionChangedAction.Remove && newChange.Action == NotifyCollectionChangedAction.Add
                    || oldChange.Action == NotifyCollectionChangedAction.Add && newChange.Action == NotifyCollectionChangedAction.Remove)
                {
                    if (object.ReferenceEquals(oldChange.OldItems[0],newChange.NewItems[0]) 
                        && (oldChange.OldStartingIndex == newChange.NewStartingIndex)) // items are equal and at same position
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        private UndoObservableCollection<T> _collection;
        /// <summary>
        /// Events in the order they happened; Undo reads this list backwards and Redo reads it
        /// forwards.
        /// </summary>
        private List<NotifyCollectionChangedEventArgs> _changes = new List<NotifyCollectionChangedEventArgs>();
    }
}
