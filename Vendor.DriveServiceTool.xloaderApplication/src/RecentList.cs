/*
 * Keeps a most-recent-first list of strings in a caller-supplied StringCollection, which it edits
 * in place; any exception is recorded as a warning in BService's message collection instead of
 * propagating.
 */
using System;
using System.Collections.Generic;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using System.Collections.Specialized;

namespace Vendor.DriveServiceTool.xloaderApplication
{
    public class RecentList
    {
        public RecentList(StringCollection collection, int MaxEntryCount)
        {
            this.collection = collection;
            max = MaxEntryCount;
        }

        /// <summary>
        /// Moves or inserts the entry at the front and returns true only when it was not already
        /// listed; trimming runs before the insert, so with a limit of 3 and three entries a new
        /// one leaves four.
        /// </summary>
        public bool Add(string newEntry)
        {
            try
            {
                bool removed = !Remove(newEntry);

                while (collection.Count > max)
                    collection.RemoveAt(collection.Count - 1);

                collection.Insert(0, newEntry);
                
                return removed;
            }
            catch (Exception ex)
            {

                BService.Instance.MessageCollection.AddWarning(ex);
            }

            return false;
        }

        public bool Remove(string oldEntry)
        {
            try
            {
                if (collection.Contains(oldEntry))
                {
                    collection.Remove(oldEntry);
                    return true;
                }
            }
            catch (Exception ex)
            {

                BService.Instance.MessageCollection.AddWarning(ex);
            }

            return false;
        }

        private StringCollection collection;
        private int max;
    }
}
