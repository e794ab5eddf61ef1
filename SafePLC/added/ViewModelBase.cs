// The editor's view-model base class: no first-commit file declares it; written from the view
// models that derive from it (they override TryGetMember/TrySetMember and Cleanup, call Set and
// RaisePropertyChanged, and are passed where a DynamicObject is expected). Public: 104's SettingsVM
// derives from it.
using System.Collections.Generic;
using System.ComponentModel;
using System.Dynamic;

namespace SafePLC.MVVM.ViewModel
{
    /// <summary>
    /// A view model is a DynamicObject, so its dynamic properties can be bound by name, and it
    /// reports its property changes (before and after).
    /// </summary>
    public class ViewModelBase : DynamicObject, INotifyPropertyChanged, INotifyPropertyChanging
    {
        public event PropertyChangedEventHandler PropertyChanged;
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>The handlers of PropertyChanged, for raising it directly.</summary>
        protected PropertyChangedEventHandler PropertyChangedHandler
        {
            get { return PropertyChanged; }
        }

        /// <summary>Raises PropertyChanged; overridden where more follows a change.</summary>
        protected virtual void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        protected void RaisePropertyChanging(string propertyName)
        {
            PropertyChanging?.Invoke(this, new PropertyChangingEventArgs(propertyName));
        }

        /// <summary>Sets the field and raises the change; false when the value is the same.</summary>
        protected bool Set<T>(string propertyName, ref T field, T newValue)
        {
            if (EqualityComparer<T>.Default.Equals(field, newValue))
                return false;
            RaisePropertyChanging(propertyName);
            field = newValue;
            RaisePropertyChanged(propertyName);
            return true;
        }

        /// <summary>Releases what the view model holds (event handlers, registrations); overridden where there is some.</summary>
        public virtual void Cleanup()
        {
        }
    }
}
