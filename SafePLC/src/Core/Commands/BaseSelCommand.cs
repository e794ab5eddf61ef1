/*
 * Decides whether a selection-based undoable command may run by checking the active document's
 * selection against per-command type lists. Subclasses fill SupportedSelections and
 * IgnorableSelections in their constructors. CanExecute drops ignorable objects, then requires
 * every remaining object to match a supported type and pass OnValidSelection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Document.Base;

namespace SafePLC.Core.Commands
{
    abstract class BaseSelCommand : UndoBaseCommand
    {
        protected BaseSelCommand(string undoName) 
            : base(undoName)
        {
            IsSingleSelect   = false;
            SupportedSelections = new List<Type>();
            IgnorableSelections = new List<Type>();
        }

        public bool IsSingleSelect { get; set; }

        public List<Type> SupportedSelections { get; set; }

        public List<Type> IgnorableSelections { get; set; }

        public List<ISelectionObj> SelSet
        {
            get { return ActiveDocument.SelectionSet; }
        }

        /// <summary>
        /// If SupportedSelections is empty, any non-ignored selection fails the type check, so the
        /// command stays disabled.
        /// </summary>
        public override bool CanExecute(object parameter)
        {
            if (!base.CanExecute(parameter))
                return false;

            var selSet = SelSet;
            List<ISelectionObj> selList = 
                selSet
                .Where(obj => !IgnorableSelections.Any(obj2 => obj2.IsAssignableFrom(obj.GetType())))
                .ToList();

            if (selList.Count == 0)
                return false;
            else if (IsSingleSelect && selList.Count != 1)
                return false;

            // The type test uses IsAssignableFrom, so subclasses of a supported type also count as
            // supported.
            if (selList.Any(obj => SupportedSelections.All(obj2 => !obj2.IsAssignableFrom(obj.GetType()))))
                return false;

            if (selList.Any(obj => !OnValidSelection(obj)))
                return false;

            return true;
        }

        /// <summary>
        /// The default check rejects objects that are not writable or are read-only. Overrides can
        /// call it to keep those rules.
        /// </summary>
        protected virtual bool OnValidSelection(ISelectionObj sel)
        {
            var obj = sel as ObjectVM;
            if (obj != null && !obj.CanWrite)
                return false;

            var conItem = sel as ConItemVM;
            if (conItem != null && conItem.IsReadOnly)
                return false;

            return true;
        }
    }
}
