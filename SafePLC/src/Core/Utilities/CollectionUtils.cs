using System.Collections.Specialized;
using System.Collections.Generic;

namespace SafePLC.Core.Utilities
{
    /// <summary>
    /// Just a list of smal utilities
    /// </summary>
    internal static class CollectionUtils
    {
        #region Methods (Public)

        /// <summary>
        /// Updates a common list collection from the CollectionChanged event argument
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="output">Output list collections</param>
        /// <param name="action">The action to take</param>
        /// <param name="newItems">New items</param>
        /// <param name="newStartingIndex">New item starting index, for the unspecified on (when is -1) - add item at the end of the collection</param>
        /// <param name="oldItems">Old items</param>
        /// <param name="oldStartingIndex">Old items starting index</param>
        public static void UpdateListCollection<T>(IList<T> output, NotifyCollectionChangedAction action, IList<T> newItems, int newStartingIndex, IList<T> oldItems, 
            int oldStartingIndex)
        {
            // Items already present are skipped; an index outside the list appends, and a valid
            // index inserts the items in order starting at that index.
            if (action == NotifyCollectionChangedAction.Add && newItems != null)
            {
                var insertIndex = newStartingIndex;
                foreach (var item in newItems)
                {
                    if (!output.Contains(item))
                    {
                        if(insertIndex >= 0 && insertIndex <= output.Count)
                            output.Insert(insertIndex++, item);
                        else
                            output.Add(item);
                    }
                }
                return;
            }

            if(action == NotifyCollectionChangedAction.Move)
            {
                // Out-of-range indexes are ignored; when the target slot already holds the moved
                // item the move has been applied before.
                if (oldStartingIndex < 0 || oldStartingIndex >= output.Count)
                    return;
                if (newStartingIndex < 0 || newStartingIndex >= output.Count)
                    return;
                if (ReferenceEquals(output[newStartingIndex], newItems[0]))
                    return;
                var movedItem = output[oldStartingIndex];
                output.RemoveAt(oldStartingIndex);
                output.Insert(newStartingIndex, movedItem);
                return;
            }

            if (action == NotifyCollectionChangedAction.Remove)
            {
                foreach (var item in oldItems)
                {
                    output.Remove(item);
                }
                return;
            }

            // Only the first new item is applied, at the old index.
            if (action == NotifyCollectionChangedAction.Replace)
            {
                if (oldStartingIndex < 0 || oldStartingIndex >= output.Count)
                    return;
                output[oldStartingIndex] = newItems[0];
                return;
            }

            // Reset clears the list; items present afterwards arrive as later Add actions.
            if (action == NotifyCollectionChangedAction.Reset)
            {
                output.Clear();
                return;
            }
        }
        #endregion
    }
}
