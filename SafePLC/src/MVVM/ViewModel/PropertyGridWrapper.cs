/*
 * Wraps the object shown in the property grid so that dynamic member reads and writes on the
 * wrapper are forwarded to that wrapped object. Writes become commands from PropertyCommandManager
 * rather than direct assignments. Member names that begin with "Children_" resolve to a nested
 * wrapper around a logical child. Changes of the wrapped object are recorded for undo unless the
 * wrapper was built with undo turned off, and the grid can be told to refresh a single property by
 * name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Dynamic;
using System.Windows.Input;
using SafePLC.Core.Commands;
using SafePLC.Core.UndoFw;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.ViewModel.Document.Base;
using Xceed.Wpf.Toolkit.PropertyGrid;
using Xceed.Wpf.Toolkit.PropertyGrid.Attributes;

namespace SafePLC.MVVM.ViewModel
{
    /// <summary>
    /// Class specifies how is representation of the whole Document shown in its' PropertyGrid.
    /// </summary>
    class PropertyGridWrapper : DynamicObject, INotifyPropertyChanged, IPropertyGridItem
    {
        private DynamicObject _instance;
        public DynamicObject Instance
        {
            get { return _instance; }
            set
            {
                if (ReferenceEquals(_instance, value))
                    return;
                // Only the field change is recorded; no PropertyChanged is raised here, so the
                // owning view-model must raise it itself after retargeting.
                if (_isUnderUndo)
                    Undo.OnChangingField(this, "_instance", _instance, value, false, false);
                _instance = value;
            }
        }

        private bool _isUnderUndo;
        /// <summary>
        /// Wrappers built with the parameterless constructor record retargeting in undo history.
        /// </summary>
        public PropertyGridWrapper()
        {
            _isUnderUndo = true;
        }
        public PropertyGridWrapper(bool isUnderUndo)
        {
            _isUnderUndo = isUnderUndo;
        }

        [System.Runtime.CompilerServices.IndexerName("DynamicInstanceProperty")]
        public object this[string key]
        {
            get
            {
                return (Instance as ElementObjectVM)[key];
            }
            set
            {
                (Instance as ElementObjectVM)[key] = value;
            }
        }

        public override bool TryGetMember(GetMemberBinder binder, out object result)
        {
            if (Instance == null)
            {
                result = true;
                return true;
            }

            BaseProperty bp = (Instance as IPropertyGridItemWrapper).GetDynamicProperty(binder.Name) as BaseProperty;
            if(bp == null && binder.Name.IndexOf("Children_") == 0)
            {
                // Child wrappers are created with undo off, so pointing them at a child is not
                // recorded as an undoable change.
                PropertyGridWrapper wrapper = new PropertyGridWrapper(false);
                // For example, "Children_42" gives the child id "42", which is passed by
                // reflection to the wrapped object's GetLogicalChildAccordingInstanceId method.
                string logicalChildId = binder.Name.Substring("Children_".Length);

                wrapper.Instance = (DynamicObject)Instance.GetType().GetMethod("GetLogicalChildAccordingInstanceId").Invoke(Instance, new string[] { logicalChildId });
                result = wrapper;
                return true;
            }

            // Names that are neither a known dynamic property nor a "Children_" entry fall through
            // to the wrapped object's own dynamic lookup.
            return Instance.TryGetMember(binder, out result); 
        }

        public override bool TrySetMember(SetMemberBinder binder, object value)
        {
            if (Instance == null)
                return true;

            string propertyName = binder.Name;
            BaseProperty bp = (Instance as IPropertyGridItemWrapper).GetDynamicProperty(propertyName) as BaseProperty;
            if (bp != null)
                propertyName = bp.Id;
           

            var command = PropertyCommandManager.CommandOf(propertyName);
            // Commands that are not property-change commands are executed without being told the
            // target instance or property.
            if (command is BasePropertyChangeCommand)
            {
                BasePropertyChangeCommand bpcCommand = (BasePropertyChangeCommand)command;
                bpcCommand.Instance = Instance;
                bpcCommand.PropertyName = binder.Name;
            }

            command.Execute(value);
            return true;
        }

        public override string ToString()
        {
            return "";
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void RaisePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// PropertyGridVM.NotifyPropertyGrid sets this to a property name when its wrapped instance
        /// matches, raising PropertyChanged for just that property.
        /// </summary>
        public string RaisePropertyChangedForUndoProperty
        {
            set
            {
                RaisePropertyChanged(value);
            }
        }

        public List<PropertyDescriptor> GetPropertyGridProperties()
        {
            if (Instance is IPropertyGridItemWrapper)
                return (Instance as IPropertyGridItemWrapper).GetPropertyGridProperties();
            // With no wrapped item the dynamic list is empty, whereas the static collection below
            // is null.
            return new List<PropertyDescriptor>();
        }

        public PropertyDescriptorCollection GetStaticPropertyGridProperties()
        {
            if (Instance is IPropertyGridItemWrapper)
                return (Instance as IPropertyGridItemWrapper).GetStaticPropertyGridProperties();
            return null;
        }

        /// <summary>
        /// Both command properties are null unless the wrapped object itself implements
        /// IPropertyGridItem.
        /// </summary>
        public ICommand ExportPropertyCommand
        {
            get
            {
                var item = Instance as IPropertyGridItem;
                if (item != null)
                    return item.ExportPropertyCommand;
                return null;
            }
        }

        public ICommand DeleteExportedProperty
        {
            get
            {
                var item = Instance as IPropertyGridItem;
                if (item != null)
                    return item.DeleteExportedProperty;
                return null;
            }
        }

        /// <summary>
        /// Through the interface, callers get the wrapped object rather than this wrapper.
        /// </summary>
        object IPropertyGridItem.Instance
        {
            get
            {
                return Instance;
            }
        }
    }
}
