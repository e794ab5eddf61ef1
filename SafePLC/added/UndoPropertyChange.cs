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
    /// <summary>A change of a property, restored through its setter (public or not).</summary>
    internal class UndoPropertyChange : UndoBaseChange
    {
        /// <summary>
        /// Fixed at construction: however many later changes are merged in, undoing restores the
        /// value the property had before the first of them.
        /// </summary>
        private readonly object _oldValue;
        /// <summary>
        /// Not readonly because Merge moves it forward to the newest value, so a run of changes to
        /// one property collapses into a single step.
        /// </summary>
        private object _newValue;

        public UndoPropertyChange(object oldValue, object newValue)
        {
            _oldValue = oldValue;
            _newValue = newValue;
        }

        /// <summary>
        /// Walks from the runtime type up through each base type, checking one level at a time; a
        /// read-only match does not stop the search, and null makes Undo and Redo do nothing.
        /// </summary>
        static PropertyInfo FindProperty(object instance, string propertyName)
        {
            for (Type type = instance.GetType(); type != null; type = type.BaseType)
            {
                var info = type.GetProperty(propertyName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (info != null && info.CanWrite)
                    return info;
            }
            return null;
        }

        public override void Undo(object instance, string propertyName)
        {
            var info = FindProperty(instance, propertyName);
            if (info != null) info.SetValue(instance, _oldValue, null);
        }

        public override void Redo(object instance, string propertyName)
        {
            var info = FindProperty(instance, propertyName);
            if (info != null) info.SetValue(instance, _newValue, null);
        }

        public override bool Merge(UndoBaseChange newUndoChange)
        {
            var newChange = newUndoChange as UndoPropertyChange;
            if (newChange == null)
                throw new InvalidOperationException("Cannot merge because not equal types!");
            // Returning false means the two changes cancel out: for A→B then B→A, the stored old
            // value A equals the new change's value A. For A→B then B→C, the stored new value
            // becomes C.
            if (object.Equals(_oldValue, newChange._newValue))
                return false;
            _newValue = newChange._newValue;
            return true;
        }

        public override int GetChangeCount()
        {
            return 1;
        }
    }
}
