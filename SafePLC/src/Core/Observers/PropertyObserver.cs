/*
 * Lets subclasses react to chosen property changes on registered objects that implement
 * INotifyPropertyChanged. A subclass must fill _validTypeList and _allProperties before
 * registering anything: with no valid types, OnCanAddObject rejects every object, and with no
 * property names, every change is dropped. Changes that arrive while a document is opening or an
 * undo/redo runs are ignored. The exception is while any DisablePropertyObserverFilter instance is
 * alive, because its static counter is shared by all observers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using SafePLC.Core;
using SafePLC.Core.UndoFw;
using SafePLC.MVVM.ViewModel.Document;

namespace SafePLC.Core.Observers
{
    /// <summary>
    /// A scope object meant for a using block: constructing it raises a static counter and Dispose
    /// lowers it. Nested scopes stack, so the opening and undo/redo suppression stays off until the
    /// outermost one is disposed.
    /// </summary>
    internal class DisablePropertyObserverFilter:IDisposable
    {
        static DisablePropertyObserverFilter()
        {
        }

        /// <summary>
        /// Static, so one count covers every observer instance at once.
        /// </summary>
        private static int _disableCount = 0;

        public DisablePropertyObserverFilter()
        {
            _disableCount = _disableCount + 1;
        }

        public static bool IsActive { get { return _disableCount != 0; } }

        public void Dispose()
        {
            _disableCount = _disableCount - 1;
        }
    }

    internal class BasePropertyObserverVM
    {
        #region Variables
        protected UndoObservableCollection<string> _allProperties = new UndoObservableCollection<string>();
        protected UndoObservableCollection<Type> _validTypeList = new UndoObservableCollection<Type>();
        protected UndoObservableCollection<INotifyPropertyChanged> _observeds = new UndoObservableCollection<INotifyPropertyChanged>();
        #endregion

        #region Methods
        protected BasePropertyObserverVM()
        {
        }

        /// <summary>
        /// Subscribes only after OnCanAddObject accepts the object, so an unlisted type or a second
        /// registration of the same object is silently ignored.
        /// </summary>
        public void RegisterObject(INotifyPropertyChanged obj)
        {
            if (!OnCanAddObject(obj))
                return;
            _observeds.Add(obj);
            obj.PropertyChanged += OnObjPropertyChanged;

            OnObjectAdded(obj);
        }

        public void UnregisterObject(INotifyPropertyChanged obj)
        {
            // Unregistering an object that was never registered is a no-op, and OnObjectRemoved is
            // not called for it.
            if (!_observeds.Contains(obj))
                return;
            obj.PropertyChanged -= OnObjPropertyChanged;
            _observeds.Remove(obj);

            OnObjectRemoved(obj);
        }

        public void UnregisterAll()
        {
            // Iterates over a copy, because UnregisterObject removes items from _observeds during
            // the loop.
            _observeds.ToList().ForEach(obj => UnregisterObject(obj));
        }

        #endregion

        #region Virtual Methods
        protected virtual bool OnCanAddObject(INotifyPropertyChanged obj)
        {
            // IsAssignableFrom also accepts subclasses and implementers: with a base type listed,
            // any derived instance passes.
            if (!_validTypeList.Any(iter => iter.IsAssignableFrom(obj.GetType())))
                return false;
            if (_observeds.Contains(obj))
                return false;
            return true;
        }

        protected virtual void OnObjectAdded(INotifyPropertyChanged obj)
        {
        }

        protected virtual void OnObjectRemoved(INotifyPropertyChanged obj)
        {
        }

        protected virtual void OnPropertyChanged(object sender, string propertyName)
        {
        }


        /// <summary>
        /// The filter order matters: the opening and undo/redo check comes first and is skipped
        /// entirely while a DisablePropertyObserverFilter is active. The property-name filter then
        /// still applies before the virtual hook runs.
        /// </summary>
        private void OnObjPropertyChanged(object sender, PropertyChangedEventArgs e)
        {

            if (!DisablePropertyObserverFilter.IsActive)
            {
                if (DocumentVM.IsOpening || UndoRoot.Current.IsUndoingOrRedoing)
                return;
            }
            if (!_allProperties.Contains(e.PropertyName))
                return;

            OnPropertyChanged(sender, e.PropertyName);
        }

        #endregion
    }

}
