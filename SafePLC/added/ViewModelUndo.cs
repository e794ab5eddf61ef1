// View-model base classes and view models the editor's files use and no first-commit file
// declares; written from their callers and their overrides.
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Windows.Controls;

namespace SafePLC.MVVM.ViewModel
{
    /// <summary>
    /// View-model base whose properties take part in undo: a change is announced before it is made
    /// (RaisePropertyChanging/OnPropertyChanging, which may alter the new value) and after
    /// (RaisePropertyChanged/OnPropertyChanged); undo raises the change again by name through
    /// RaisePropertyChangedForUndoProperty.
    /// </summary>
    internal abstract class ViewModelUndo : ViewModelBase
    {
        /// <summary>Raises PropertyChanged and then OnPropertyChanged.</summary>
        protected override void RaisePropertyChanged(string propertyName)
        {
            base.RaisePropertyChanged(propertyName);
            OnPropertyChanged(propertyName);
        }

        /// <summary>Called after a property changed.</summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
        }

        /// <summary>Announces a change before it is made; the handlers may replace the new value.</summary>
        protected virtual void RaisePropertyChanging(string propertyName, object originalValue, ref object newValue)
        {
            OnPropertyChanging(propertyName, originalValue, ref newValue);
        }

        /// <summary>Called before a property changes.</summary>
        protected virtual void OnPropertyChanging(string propertyName, object originalValue, ref object newValue)
        {
        }

        /// <summary>True when this view model has a property of that name.</summary>
        protected virtual bool IsPropertyExist(string propertyName)
        {
            return GetType().GetProperty(propertyName) != null;
        }

        /// <summary>Raises PropertyChanged for others to call.</summary>
        public void RaisePropertyChangedPublic(string propertyName)
        {
            RaisePropertyChanged(propertyName);
        }

        /// <summary>Raises only the PropertyChanged event: for view-only properties that undo does not follow.</summary>
        public void RaisePropertyChangedNoUndo(string propertyName)
        {
            base.RaisePropertyChanged(propertyName);
        }

        /// <summary>Set by the undo framework to raise PropertyChanged for the undone property.</summary>
        public string RaisePropertyChangedForUndoProperty
        {
            get { return null; }
            set { RaisePropertyChanged(value); }
        }
    }
}
