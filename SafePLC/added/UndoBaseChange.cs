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
    /// <summary>One recorded change of one member of one instance; undone and redone by name.</summary>
    internal abstract class UndoBaseChange
    {

        public abstract void Undo(object instance, string propertyName);
        public abstract void Redo(object instance, string propertyName);

        /// <summary>Folds a later change of the same member into this one; false when they cancel out.</summary>
        public abstract bool Merge(UndoBaseChange newUndoChange);

        public abstract int GetChangeCount();
    }
}
