/*
 * A view model for one context menu entry: a separator, a submenu, a command item, or a checkable
 * item driven by a WPF Binding. The other constructors chain into the command constructor, which
 * sets the shared fields and builds an Image from the icon source. For checkable items, IsChecked
 * is read by reflection from the binding's source and path, passed through its converter if one is
 * set. It is written back only for two-way bindings. A weak PropertyChanged subscription on the
 * source keeps IsChecked in step and raises change notification.
 */
using GalaSoft.MvvmLight;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using SafePLC.Core.Commands;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using SafePLC.MVVM.ViewModel.Document;

namespace SafePLC.MVVM.ViewModel.ContextMenu
{
    class ContextMenuItemVM : ObservableObject, IContextMenuItemVM
    {
        #region Construction

        // Separator
        public ContextMenuItemVM()
        {
            IsSeparator = true;
        }

        // SubMenu
        public ContextMenuItemVM(string text, IEnumerable<IContextMenuItemVM> children, ImageSource iconSource = null)
            : this(text, (ICommand)null, iconSource, null, children)
        {
        }

        // Command with icon
        public ContextMenuItemVM(string text, ICommand command, ImageSource iconSource = null, 
            string keyGestureText = null, IEnumerable<IContextMenuItemVM> children = null)
        {
            IsSeparator = false;
            Text = text;
            Command = command;
            KeyGestureText = keyGestureText;
            Children = children;

            // Without an icon source, both Icon and IconSource stay null.
            if (iconSource != null)
            {
                IconSource = iconSource;
                Icon = new Image { Source = iconSource };
            }
        }

        // BaseCommand 
        public ContextMenuItemVM(string text, SafePLC.Core.Commands.IBaseCommand command, ImageSource iconSource = null, IEnumerable<IContextMenuItemVM> children = null)
            : this(text, (ICommand)command, iconSource, null, children)
        {
            // The command's gesture text replaces the null passed to the chained constructor.
            // command is dereferenced here, so it must not be null.
            if (command.Gesture != null)
            {
                KeyGestureText = command.Gesture.DisplayString;
            }
        }

        // Command with icon with binding for a checkable item
        public ContextMenuItemVM(string text, Binding isCheckedBinding, ImageSource iconSource = null, string keyGestureText = null)
            : this(text, (ICommand)null, iconSource, keyGestureText)
        {
            IsCheckable = true;
            IsCheckedBinding = isCheckedBinding;
            // PropertyChangedEventManager registers a weak handler, so the item does not keep the
            // source alive. The empty property name subscribes to every property, and
            // OnCheckedBindingSourcePropertyChanged filters by the binding path.
            if (IsCheckedBinding.Source is INotifyPropertyChanged)
                PropertyChangedEventManager.AddHandler((INotifyPropertyChanged)IsCheckedBinding.Source, OnCheckedBindingSourcePropertyChanged, string.Empty);
        }

        #endregion

        #region Properties
        
        public bool IsSeparator
        {
            get;
            private set;
        }
        public string Text
        {
            get;
            private set;
        }
        public ICommand Command
        {
            get;
            set;
        }
        public Image Icon
        {
            get;
            private set;
        }
        public ImageSource IconSource
        {
            get;
            private set;
        }
        public string KeyGestureText
        {
            get;
            private set;
        }

        // Subsequent Entries
        public IEnumerable<IContextMenuItemVM> Children
        {
            get;
            private set;
        }

        // For CheckBox only
        public bool IsCheckable
        {
            get;
            private set;
        }
        public Binding IsCheckedBinding
        {
            get;
            set;
        }

        public object CommandParameter
        {
            get { return _commandParameter; }
            set
            {
                // Reference equality means an equal but distinct object, such as a separately
                // boxed number, still raises a change.
                if (object.ReferenceEquals(_commandParameter, value))
                    return;

                _commandParameter = value;
                RaisePropertyChanged(nameof(CommandParameter));
            }
        }

        public bool IsChecked
        {
            // The getter reads the source on every access and stores the result, so _isChecked
            // mirrors the last value read. Without a binding it reads false.
            get { return _isChecked = GetSourcePropertyValue(); }
            set
            {
                if (_isChecked == value)
                {
                    return;
                }
                _isChecked = value;
                // With any mode other than TwoWay, including Default, only the local field changes
                // and the source is never written.
                if (IsCheckedBinding.Mode == BindingMode.TwoWay)
                {
                    SetSourcePropertyValue(value);
                }
                RaisePropertyChanged(nameof(IsChecked));    //update according the underlying property change
            }
        }
        #endregion

        #region Help


        private bool _isChecked;
        private object _commandParameter;

        #endregion

        /// <summary>
        /// Event handler for INotifyPropertyChanged.PropertyChanged from the underlying CheckBox property of the ViewModel.
        /// </summary>
        private void OnCheckedBindingSourcePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (IsCheckedBinding == null)
                return;

            // Reacts only to a change of the single property named by the binding path, or to a
            // notification that all properties changed.
            var path = IsCheckedBinding.Path.Path;

            // For example, a path of IsVisible reacts to "IsVisible" and to a null or empty name,
            // but ignores "Visibility".
            if (string.IsNullOrEmpty(e.PropertyName) || e.PropertyName.Equals(path))
            {
                var sourceValue = GetSourcePropertyValue();
                // Assigning through IsChecked raises the notification. For a two-way binding the
                // write-back is skipped, because the value already equals the source.
                if (!_isChecked.Equals(sourceValue))
                {
                    IsChecked = sourceValue;
                }
            }
        }

        /// <summary>
        /// Helper method for getting the underlying CheckBox property value of the ViewModel through reflection or converter.
        /// </summary>
        private bool GetSourcePropertyValue()
        {
            if (IsCheckedBinding == null)
                return false;

            // Path must be a single property name on the source type, since GetProperty does not
            // follow dotted paths. The converter receives null for the target type, parameter and
            // culture.
            var type = IsCheckedBinding.Source.GetType();
            var prop = type.GetProperty(IsCheckedBinding.Path.Path);
            var value = prop.GetValue(IsCheckedBinding.Source, null);
            if (IsCheckedBinding.Converter == null)
            {
                // Without a converter, the source property must hold a bool for this cast to
                // succeed.
                return (bool)value;
            }
            else
            {
                return (bool)IsCheckedBinding.Converter.Convert(value, null, null, null);
            }
        }

        /// <summary>
        /// Helper method for setting the underlying CheckBox property value of the ViewModel through reflection or converter.
        /// </summary>
        private void SetSourcePropertyValue(bool value)
        {
            if (IsCheckedBinding == null)
                return;

            var type = IsCheckedBinding.Source.GetType();
            var prop = type.GetProperty(IsCheckedBinding.Path.Path);
            if (IsCheckedBinding.Converter == null)
            {
                // The source is written only when its value differs, which avoids redundant sets
                // and any notifications a set would raise.
                if ((bool)prop.GetValue(IsCheckedBinding.Source, null)!=value)
                {
                    prop.SetValue(IsCheckedBinding.Source, value, null);
                }
            }
            else
            {
                // ConvertBack also receives null for the target type, parameter and culture. Its
                // result is compared with the current value using Equals.
                var valueToSet = IsCheckedBinding.Converter.ConvertBack(value, null, null, null);
                if (!prop.GetValue(IsCheckedBinding.Source, null).Equals(valueToSet))
                {
                    prop.SetValue(IsCheckedBinding.Source, valueToSet, null);
                }
            }
        }
    }
}
