using System.Windows;
using System.Windows.Controls;
using GalaSoft.MvvmLight;
using SafePLC.Core.Interfaces;
using SafePLC.Core.UndoFw;
using SafePLC.MVVM.Messages;

namespace SafePLC.MVVM.ViewModel
{
    /// <summary>
    /// PropertyGridVM is a class that holds all the settings for displaying information into the PropertyGrid component.
    /// Through PropertyGridVM it is possible to change the content in the PropertyGrid object among other settings.
    /// </summary>
    class PropertyGridVM: System.ComponentModel.INotifyPropertyChanged, IPropertyGridVM
    {
        /// <summary>
        /// One wrapper, recorded under undo, lives for the whole view-model. Only its content is
        /// swapped.
        /// </summary>
        private PropertyGridWrapper _instance = new PropertyGridWrapper();

        public object Instance
        {
            get
            {
                // An empty wrapper reads as null, so the grid shows nothing.
                if (_instance.Instance == null)
                    return null;
                return _instance;
            }
            set
            {
                // Compares against the wrapped object, not the wrapper.
                if (ReferenceEquals(_instance.Instance, value))
                    return;

                if (value != null)
                {
                    // A non-null value must be both an IPropertyGridItemWrapper and a
                    // DynamicObject. Otherwise it is ignored and the current selection stays.
                    if (!(value is IPropertyGridItemWrapper))
                        return;

                    if (!(value is System.Dynamic.DynamicObject))
                        return;
                }


                // Passing through an empty wrapper first makes the grid rebind to the new content.
                if (value != null && _instance.Instance != null)
                {
                    _instance.Instance = null;
                    RaisePropertyChanged("Instance");
                }

                _instance.Instance = value as System.Dynamic.DynamicObject;
                RaisePropertyChanged("Instance");
                // Registers this change notification with the current undo root.
                UndoRoot.Current.AddRaisePropertyChange(this, "Instance");
            }
        }

        /// <summary>
        /// Class initializer.
        /// </summary>
        public PropertyGridVM()
        {
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<ShowInPropertyGridMessage>(this, OnShowInPropertyGrid);
        }

        /// <summary>
        /// Event handler of the message to show object in PropertyGrid.
        /// </summary>
        private void OnShowInPropertyGrid(ShowInPropertyGridMessage msg)
        {
            // Messages with any other identifier are ignored.
            if (msg.Identifier.Equals("showComponentInPropertyGrid"))
            {
                // Identifier in ShowInPropertyGridMessage is "showComponentInPropertyGrid" -> set PropertyGridVM.Instance (it shows content of PropertyGrid)
                Instance = msg.Content ?? (object)null;
            }
        }

        #region INotifyPropertyChanged

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises event (it means that instance of this view-model was changed). 
        /// </summary>
        private void RaisePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Sets the PropertyName of the changed Instance of the view-model
        /// </summary>
        public string RaisePropertyChangedForUndoProperty
        {
            set
            {
                if (value == "Instance")
                {
                    if (Instance == null)
                    {
                        RaisePropertyChanged("Instance");
                        return;
                    }

                    // Setting null and then the same object gets past the same-reference check, so
                    // the grid rebinds. Each of the two assignments also registers with the undo
                    // root.
                    object tmp = _instance.Instance;
                    Instance = null;
                    Instance = tmp;
                }
            }
        }

        public void NotifyPropertyGrid(object instance, string propertyName)
        {
            // Forwarded only when the changed object is the one currently shown.
            if (ReferenceEquals(_instance.Instance, instance))
                _instance.RaisePropertyChangedForUndoProperty = propertyName;
        }

        #endregion
    }
}
