using System;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace Vendor.DriveServiceTool.ServiceEnvironment
{
    /// <summary>
    /// Enth लt eine konfigurierbare Menge von eindeutigen Eintr чen einer gegebenen Collection.
    /// Kann verwendet werden um z.B. Liste die zuletzt ge?ffneten Projekte zu implementieren
    /// </summary>
    public class RecentList
    {
        /// <summary>
        /// Referenz auf eine Collection in der Eintr чge dieser Klasse enthalten sind
        /// </summary>
        private StringCollection collection;
        
        /// <summary>
        /// gibt die maximale L д nge der Collection vor
        /// </summary>
        private int max;

        /// <summary>
        /// erzeugt eine neue Instanz der Recent List
        /// </summary>
        /// <param name="collection">Collection in der eintr чge dieser Klasse enthalten sind</param>
        /// <param name="MaxEntryCount">maximale Eintrag der collection</param>
        public RecentList(StringCollection collection, int MaxEntryCount)
        {
            this.collection = collection;
            max = MaxEntryCount;
        }

        /// <summary>
        /// F ग t einen neuen Eintrag in die Collection ein.
        /// </summary>
        /// <param name="newEntry">neuer Wert der Collection</param>
        public void Add(string newEntry) 
        {
          try
          {
            // Dropping every existing copy first keeps entries unique, so re-adding an entry only
            // moves it to the front.
            Remove (newEntry);
            // The trim runs before the insert, so the list can end one entry longer than max. With
            // max 5 and 5 entries, nothing is trimmed and the insert gives 6.
            while (collection.Count > max)
              collection.RemoveAt(collection.Count - 1);
            collection.Insert(0, newEntry);
          }
          catch (Exception ex)
          {
            // Failures are reported as warnings and never reach the caller, so a failed add can
            // leave the list unchanged.
            Abstracts.BService.Instance.MessageCollection.AddWarning(ex);
          }
        }

        /// <summary>
        /// Entfernt einen Eintrag aus der Collection
        /// </summary>
        /// <param name="oldEntry">der zu entfernenden Wert</param>
        public void Remove(string oldEntry) 
        {
          try
          {
            // The loop removes every copy, because StringCollection.Remove deletes only the first
            // match.
            while (collection.Contains(oldEntry))
              collection.Remove(oldEntry);
          }
          catch (Exception ex)
          {
            Abstracts.BService.Instance.MessageCollection.AddWarning(ex);
          }
        }
    }
}
