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
    internal static partial class Undo
    {
        /// <summary>
        /// Records a field change; with allowMerge false a later change of the same field within
        /// the same undo step never cancels it out, so the step stays on the stack.
        /// </summary>
        public static void OnChangingField(object instance, string fieldName, object oldValue, object newValue, bool allowMerge)
        {
            if (UndoRoot.Current.IsUndoingOrRedoing || !UndoRoot.Current.IsUndoEnabled)
                return;

            UndoBaseChange change = allowMerge ? new UndoFieldChange(oldValue, newValue) : new UndoFieldChangeKept(oldValue, newValue);
            UndoRoot.Current.AddChange(instance, fieldName, change, true, true);
        }
    }
}
