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
    /// <summary>A field change that later changes of the field update but never cancel.</summary>
    internal class UndoFieldChangeKept : UndoFieldChange
    {
        public UndoFieldChangeKept(object oldValue, object newValue) : base(oldValue, newValue)
        {
        }

        public override bool Merge(UndoBaseChange newUndoChange)
        {
            base.Merge(newUndoChange);
            return true;
        }
    }
}
