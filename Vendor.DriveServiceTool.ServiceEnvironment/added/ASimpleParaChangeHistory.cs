// Written for a gap of this part: the global parameter change history that ServiceEnv keeps (no file
// held it). It records the parameter changes in the order they come, knows which are done and which
// undone, and raises AfterChangeAdded/AfterChangeRemoved for the main form's change list.
using System;
using System.Collections.Generic;
using System.Linq;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.ServiceEnvironment
{
    /// <summary>
    /// Keeps parameter changes in the order they are added, and that list order is what the newest
    /// and oldest queries use, not each change's Time. Whether a change is done or undone is read
    /// from the change itself, so the history never stores that state.
    /// </summary>
    public class ASimpleParaChangeHistory : ISimpleParaChangeHistory
    {
        /// <summary>
        /// Every access locks on this list, and readers only ever see it through the copy that
        /// Changes returns.
        /// </summary>
        private readonly List<IParaChange> changes = new List<IParaChange>();

        /// <summary>
        /// Add starts out recording; once Enable is false, Add drops changes without raising any
        /// event.
        /// </summary>
        public ASimpleParaChangeHistory() { Enable = true; }

        public event SimpleHistorySubParaChange AfterChangeAdded;
        public event SimpleHistorySubParaChange AfterChangeRemoved;

        public bool Enable { get; set; }

        /// <summary>
        /// The array is copied under the lock, so callers can loop over it while other threads add
        /// or remove entries, but it does not follow later edits.
        /// </summary>
        public IParaChange[] Changes { get { lock (changes) return changes.ToArray(); } }

        public void Add(IParaChange change)
        {
            // No duplicate check is made: adding the same change twice lists it twice.
            if (!Enable || change == null) return;
            lock (changes) changes.Add(change);
            // The back link and the event both run outside the lock, so a handler can call back
            // into the history without blocking.
            change.HistoryStack = this;
            AfterChangeAdded?.Invoke(this, change);
        }

        /// <summary>Drops the undone changes: they can no longer be redone.</summary>
        public void ClearUp() { Remove(GetUndoneChanges()); }

        /// <summary>
        /// Clear goes through Remove one entry at a time, so AfterChangeRemoved fires once for each
        /// entry in the snapshot.
        /// </summary>
        public void Clear() { Remove(Changes); }

        public void Remove(IParaChange[] list)
        {
            // Entries that are no longer in the history are skipped and raise no event.
            foreach (IParaChange change in list) Remove(change);
        }

        public void Remove(IParaChange change)
        {
            bool removed;
            // List.Remove takes out only the first occurrence of a change that was added twice,
            // and the event fires only when something was actually removed.
            lock (changes) removed = changes.Remove(change);
            if (removed) AfterChangeRemoved?.Invoke(this, change);
        }

        /// <summary>
        /// Undo acts only on a done change and Redo only on an undone one, so a second call does
        /// nothing. The index forms index into a fresh snapshot, and an index out of range throws.
        /// </summary>
        public void Undo(IParaChange change) { if (change.Done) change.Undo(); }
        public void Redo(IParaChange change) { if (!change.Done) change.Redo(); }
        public void Undo(int index) { Undo(Changes[index]); }
        public void Redo(int index) { Redo(Changes[index]); }

        public IParaChange[] GetDoneChanges() { return Changes.Where(c => c.Done).ToArray(); }
        public IParaChange[] GetUndoneChanges() { return Changes.Where(c => !c.Done).ToArray(); }

        public IParaChange[] GetChangesOf(ISubPara sub) { return GetChangesOf(sub, Changes.ToList()); }
        public IParaChange[] GetChangesOfByNewValue(ISubPara usb, string newValue) { return GetChangesOf(usb).Where(c => c.NewValue == newValue).ToArray(); }
        public IParaChange[] GetChangesOfByOldValue(ISubPara usb, string oldValue) { return GetChangesOf(usb).Where(c => c.OldValue == oldValue).ToArray(); }
        public IParaChange[] GetDoneChangesOf(ISubPara sub) { return GetDoneChangesOf(sub, Changes.ToList()); }
        public IParaChange[] GetUndoneChangesOf(ISubPara sub) { return GetUndoneChangesOf(sub, Changes.ToList()); }
        /// <summary>
        /// The time comparisons are strict, so a change whose Time equals the argument is left out.
        /// </summary>
        public IParaChange[] GetNewerDoneChangesOf(ISubPara sub, DateTime time) { return GetDoneChangesOf(sub).Where(c => c.Time > time).ToArray(); }
        public IParaChange[] GetOlderUndoneChangesOf(ISubPara sub, DateTime time) { return GetUndoneChangesOf(sub).Where(c => c.Time < time).ToArray(); }
        public IParaChange GetNewestChangeOf(ISubPara sub) { return GetNewestChangeOf(sub, Changes.ToList()); }
        public IParaChange GetNewestDoneChangeOf(ISubPara sub) { return GetNewestDoneChangeOf(sub, Changes.ToList()); }
        public IParaChange GetNewestUndoneChangeOf(ISubPara sub) { return GetNewestUndoneChangeOf(sub, Changes.ToList()); }
        public IParaChange GetOldestChangeOf(ISubPara sub) { return GetOldestChangeOf(sub, Changes.ToList()); }
        public IParaChange GetOldestDoneChangeOf(ISubPara sub) { return GetOldestDoneChangeOf(sub, Changes.ToList()); }
        public IParaChange GetOldestUndoneChangeOf(ISubPara sub) { return GetOldestUndoneChangeOf(sub, Changes.ToList()); }

        /// <summary>
        /// The list overloads filter whatever list they are given; the one-argument forms above
        /// pass a snapshot of the history. For these interface types, == compares references.
        /// </summary>
        public IParaChange[] GetChangesOf(ISubPara sub, List<IParaChange> list) { return list.Where(c => c.SubPara == sub).ToArray(); }
        public IParaChange[] GetDoneChangesOf(ISubPara sub, List<IParaChange> list) { return GetChangesOf(sub, list).Where(c => c.Done).ToArray(); }
        public IParaChange[] GetUndoneChangesOf(ISubPara sub, List<IParaChange> list) { return GetChangesOf(sub, list).Where(c => !c.Done).ToArray(); }
        /// <summary>
        /// Newest means last in the list and oldest means first, and each returns null when nothing
        /// matches. For example, with A (sub1, done), B (sub2), C (sub1, undone) added in that
        /// order, GetNewestChangeOf(sub1) returns C and GetNewestDoneChangeOf(sub1) returns A.
        /// </summary>
        public IParaChange GetNewestChangeOf(ISubPara sub, List<IParaChange> list) { return GetChangesOf(sub, list).LastOrDefault(); }
        public IParaChange GetNewestDoneChangeOf(ISubPara sub, List<IParaChange> list) { return GetDoneChangesOf(sub, list).LastOrDefault(); }
        public IParaChange GetNewestUndoneChangeOf(ISubPara sub, List<IParaChange> list) { return GetUndoneChangesOf(sub, list).LastOrDefault(); }
        public IParaChange GetOldestChangeOf(ISubPara sub, List<IParaChange> list) { return GetChangesOf(sub, list).FirstOrDefault(); }
        public IParaChange GetOldestDoneChangeOf(ISubPara sub, List<IParaChange> list) { return GetDoneChangesOf(sub, list).FirstOrDefault(); }
        public IParaChange GetOldestUndoneChangeOf(ISubPara sub, List<IParaChange> list) { return GetUndoneChangesOf(sub, list).FirstOrDefault(); }
    }
}
