using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace SafePLC.Core.UndoFw
{
    /// <summary>
    /// Holds the net changes of one undo step, keyed by instance and then by property name, plus
    /// the notifications to raise after undo or redo.
    /// </summary>
    class ChangeSet
    {
        // When several events occur for the same object and property, we can merge all events into a single one
        // This dictionary is the key to do so.
        // So typing "abc" will result in one event for object/'Text' containing the 3 characters.
        Dictionary<object, Dictionary<string, UndoBaseChange>> _objects = new Dictionary<object, Dictionary<string, UndoBaseChange>>();

        string _description;
        bool _isCommandBatch;
        int _changeCount;

        HashSet<RaisePropertyChangedEventNote> _raisePropertyChangedEventNotes = new HashSet<RaisePropertyChangedEventNote>();
        HashSet<object> _raiseObservableCollectionChanged = new HashSet<object>();

        bool _makeDocumentDirty;
        bool _makeCompilationDirty;

        public ChangeSet(string description, bool isCommandBatch)
        {
            _description = description;
            _isCommandBatch = isCommandBatch;
            _changeCount = 0;
        }

        public string Description { get { return _description; } }

        public bool IsCommandBatch { get { return _isCommandBatch; } set { _isCommandBatch = value; } }

        public HashSet<RaisePropertyChangedEventNote> RaisePropertyChangedEventNotes { get { return _raisePropertyChangedEventNotes; } }

        public HashSet<object> RaiseObservableCollectionChanged { get { return _raiseObservableCollectionChanged; } }

        public int ChangeCount { get { return _changeCount; } }

        public bool Empty { get { return _objects.Count == 0; } }

        // 'false' if this action had an opposite action and removing that opposite action left the instance
        // without any changes; otherwise 'true'.
        internal bool AddChange(object instance, string propertyName, UndoBaseChange undoChange, bool makeDocumentDirty, bool makeCompilationDirty)
        {
            if (_objects.ContainsKey(instance))
            {
                var propDict = _objects[instance];
                if (propDict.ContainsKey(propertyName))
                {
                    // The old count is removed before the merge and the merged count is added
                    // back, so ChangeCount stays the sum of the stored entries. For example, 3 is
                    // removed and 4 is added after the merge.
                    _changeCount -= propDict[propertyName].GetChangeCount();
                    // A false Merge means the changes cancel out, so the entry is dropped and the
                    // dirty flags below are not set. Entries left for other properties still give
                    // true.
                    if (!propDict[propertyName].Merge(undoChange))
                    {
                        propDict.Remove(propertyName);
                        if (propDict.Count == 0)
                        {
                            _objects.Remove(instance);
                            return false;
                        }
                    }
                    else
                    {
                        _changeCount += propDict[propertyName].GetChangeCount();
                    }

                }
                else
                {
                    propDict.Add(propertyName, undoChange);
                    _changeCount += undoChange.GetChangeCount();
                }
            }
            else
            {
                var propDict = new Dictionary<string, UndoBaseChange>();
                propDict.Add(propertyName, undoChange);
                _objects.Add(instance, propDict);
                _changeCount += undoChange.GetChangeCount();
            }

            if (makeDocumentDirty)
            {
                // The flags are only ever set to true here. Undo and Redo use them to mark the
                // document again.
                _makeDocumentDirty = SafePlcApi.Current.Main.Document.IsDocumentDirty = true;
            }

            if (makeCompilationDirty)
            {
                _makeCompilationDirty = SafePlcApi.Current.Main.Document.IsCompilationDirty = true;
            }

            return true;
        }

        internal void Undo()
        {
            foreach (var objKV in _objects)
            {
                foreach (var propKV in objKV.Value)
                {
                    object instance = objKV.Key;
                    string propertyName = propKV.Key;
                    UndoBaseChange undoBaseChange = propKV.Value;
                    undoBaseChange.Undo(instance, propertyName);
                }
            }

            // Raise all necessary 'PropertyChanged' events for the undone actions.
            CallRaisePropertyChanged();
            // Notifications run only after every entry is restored, so handlers see the whole
            // state.
            CallRaiseObservableCollectionChanged();

            // Undoing also changes the saved state, so the document is marked dirty, not clean.
            if (_makeDocumentDirty)
            {
                SafePlcApi.Current.Main.Document.IsDocumentDirty = true;
            }

            if (_makeCompilationDirty)
            {
                SafePlcApi.Current.Main.Document.IsCompilationDirty = true;
            }

        }

        internal void Redo()
        {
            foreach (var objKV in _objects)
            {
                foreach (var propKV in objKV.Value)
                {
                    object instance = objKV.Key;
                    string propertyName = propKV.Key;
                    UndoBaseChange undoBaseChange = propKV.Value;
                    undoBaseChange.Redo(instance, propertyName);
                }
            }

            // Raise all necessary 'PropertyChanged' events for the redone actions.
            CallRaisePropertyChanged();
            CallRaiseObservableCollectionChanged();

            if (_makeDocumentDirty)
            {
                SafePlcApi.Current.Main.Document.IsDocumentDirty = true;
            }

            if (_makeCompilationDirty)
            {
                SafePlcApi.Current.Main.Document.IsCompilationDirty = true;
            }

        }

        private void CallRaisePropertyChanged()
        {
            // Important XAML-binding notes:
            //
            // Do not use binding in XAML on "get-only" properties. These type of properties does not raise any
            // 'PropertyChanged' event which breaks the Undo/Redo handling. This is usually not a problem, because a get-only
            // property is normally derived from some other property with setter, that will raise it's 'PropertyChanged' 
            // event that in turn make XAML update the get-only property as well.
            //
            foreach (var note in RaisePropertyChangedEventNotes.Reverse())
            {
                // This is a settable property, not a method. Setting it to the name raises the
                // notification, and instances without it are skipped.
                var methodInfo = note.Instance.GetType().GetProperty("RaisePropertyChangedForUndoProperty");
                if (methodInfo != null)
                {
                    methodInfo.SetValue(note.Instance, note.PropertyName, null);
                }
            }
        }

        private void CallRaiseObservableCollectionChanged()
        {
            foreach (var obj in RaiseObservableCollectionChanged)
            {
                // Every registered object needs a public parameterless
                // RaiseObservableCollectionChanged, or this throws.
                obj.GetType().GetMethod("RaiseObservableCollectionChanged").Invoke(obj, new object[] { });
            }
        }

        internal void MergeChangeSet(ChangeSet changeSet)
        {
            foreach (var objKV in changeSet._objects)
            {
                foreach (var propKV in objKV.Value)
                {
                    // False flags stop a merge from touching the document. The other set's flags
                    // are copied below instead.
                    AddChange(objKV.Key, propKV.Key, propKV.Value, false, false);
                }
            }

            foreach (var note in changeSet.RaisePropertyChangedEventNotes)
            {
                _raisePropertyChangedEventNotes.Add(note);
            }

            foreach (var obj in changeSet.RaiseObservableCollectionChanged)
            {
                _raiseObservableCollectionChanged.Add(obj);
            }

            if (changeSet._makeDocumentDirty)
            {
                _makeDocumentDirty = true;
            }

            if (changeSet._makeCompilationDirty)
            {
                _makeCompilationDirty = true;
            }

        }

    }
}
