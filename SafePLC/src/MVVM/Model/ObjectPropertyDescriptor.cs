/*
 * Presents an arbitrary object as one expandable entry in a property grid, with the object itself
 * as the entry's value. For an ElementObjectVM, the name comes from the element's instance id and
 * the display name from its Name; otherwise both come from ToString. The category is the localized
 * display name of the given category. Writing does nothing, and child properties are always empty.
 * Resetting writes through a DynamicInstanceProperty indexed property on the component.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
using SafePLC.Configuration.Management;
using SafePLC.Core;
using SafePLC.Core.Configuration;
using SafePLC.Core.Utilities;
using SafePLC.Core.Xml;
using SafePLC.MVVM.Model.Undoable;
using SafePLC.MVVM.ViewModel.Document.Base;
using SafePLC.MVVM.ViewModel.Document.Device;

namespace SafePLC.MVVM.Model
{
    internal class ObjectPropertyDescriptor : PropertyDescriptor
    {
        private Object _object;
        private BaseCategory _baseCategory;
        private Attribute[] _attributeArray;
        private bool _readOnly;
        /// <summary>
        /// Collects the handlers passed to AddValueChanged.
        /// </summary>
        private List<EventHandler> _listEventHandlers = new List<EventHandler>();

        #region Constructors
        /// <summary>
        /// The base name is objectReference.ToString(), so a null reference throws here. Only
        /// ExpandableObjectAttribute is attached, which marks the entry as expandable in the Xceed
        /// property grid.
        /// </summary>
        public ObjectPropertyDescriptor(object objectReference, BaseCategory baseCategory, bool readOnly, object defaultValue = null) : base(objectReference.ToString(), new Attribute[0])
        {
            _object = objectReference;
            _baseCategory = baseCategory;
            _readOnly = readOnly;
            List<Attribute> attributes = new List<Attribute>();
            attributes.Add(new Xceed.Wpf.Toolkit.PropertyGrid.Attributes.ExpandableObjectAttribute());
            _attributeArray = attributes.ToArray();
        }
        #endregion

        //General.
        #region General
        protected override Attribute[] AttributeArray
        {
            get { return _attributeArray; }
            set { _attributeArray = value; }
        }

        public override AttributeCollection Attributes
        {
            get { return new AttributeCollection(_attributeArray); }
        }

        public override string Category
        {
            // The category's DisplayName is used as a localization key.
            get { return LocalizationMgr.GetString(_baseCategory.DisplayName); }
        }

        public override string Description
        {
            // The description just names the runtime type, for example "Description:
            // ElementObjectVM".
            get { return "Description: " + _object.GetType().Name; }
        }

        public override bool DesignTimeOnly
        {
            get { return false; }
        }

        public override string DisplayName
        {
            get
            {
                if (_object is ElementObjectVM)
                {
                    return (_object as ElementObjectVM).Name;
                }
                return _object.ToString();
            }
        }

        public override bool IsBrowsable
        {
            get { return true; }
        }

        /// <summary>
        /// Prefixing the instance id gives each element its own name, for example Children_42, even
        /// when display names repeat. NameHashCode and GetHashCode build on this value.
        /// </summary>
        public override string Name
        {
            get
            {
                if(_object is ElementObjectVM)
                {
                    return "Children_" + (_object as ElementObjectVM).ModelAsElementObjectM.InstanceId;
                }
                return _object.ToString();
            }
        }

        protected override int NameHashCode
        {
            get { return Name.GetHashCode(); }
        }
        #endregion

        #region Delegates
        public override Type ComponentType
        {
            get { return _object.GetType(); }
        }

        public override TypeConverter Converter
        {
            get { return null; }
        }

        public override bool IsLocalizable
        {
            get { return true; }
        }

        /// <summary>
        /// Read-only state comes only from the constructor flag.
        /// </summary>
        public override bool IsReadOnly
        {
            get { return _readOnly; }
        }

        public override Type PropertyType
        {
            // ComponentType and PropertyType both report the wrapped object's runtime type.
            get { return _object.GetType(); }
        }
        #endregion

        //DesignerSerializationVisibility
        #region DesignerSerializationVisibility
        public DesignerSerializationVisibility SerializationVisibility
        {
            get
            {
                return DesignerSerializationVisibility.Visible;
            }
        }
        #endregion

        //Overrides.
        #region Overrides
        public override bool SupportsChangeEvents
        {
            get { return true; }
        }

        protected override AttributeCollection CreateAttributeCollection()
        {
            return new AttributeCollection(_attributeArray);
        }

        /// <summary>
        /// Equality is by reference, while GetHashCode uses the name. This stays consistent,
        /// because a descriptor equal to itself always has the same name.
        /// </summary>
        public override bool Equals(object obj)
        {
            return ReferenceEquals(this, obj);
        }

        protected override void FillAttributes(IList attributeList)
        {
            foreach (Attribute attr in _attributeArray)
            {
                attributeList.Add(attr);
            }
        }

        public override int GetHashCode()
        {
            return NameHashCode;
        }

        protected override object GetInvocationTarget(Type type, object instance)
        {
            return instance;
        }

        protected static ISite GetSite(object component)
        {
            return null;
        }
        #endregion

        //Tunnelled Virtual Methods.
        #region Tunnelled Virtual Methods
        public override void AddValueChanged(object component, EventHandler handler)
        {
            _listEventHandlers.Add(handler);
        }

        public override bool CanResetValue(object component)
        {
            return false;
        }

        protected object CreateInstance(Type type)
        {
            return Activator.CreateInstance(type);
        }

        public override object GetEditor(Type editorBaseType)
        {
            return null;
        }

        /// <summary>
        /// Every GetChildProperties overload returns an empty collection. Any nested rows must
        /// therefore come from the expandable value itself, not from this descriptor.
        /// </summary>
        public PropertyDescriptorCollection GetChildProperties()
        {
            return new PropertyDescriptorCollection(new PropertyDescriptor[]{});
        }

        public PropertyDescriptorCollection GetChildProperties(Attribute[] filter)
        {
            return new PropertyDescriptorCollection(new PropertyDescriptor[]{});
        }

        public PropertyDescriptorCollection GetChildProperties(object instance)
        {
            return new PropertyDescriptorCollection(new PropertyDescriptor[]{});
        }

        public override PropertyDescriptorCollection GetChildProperties(object instance, Attribute[] filter)
        {
            return new PropertyDescriptorCollection(new PropertyDescriptor[]{});
        }

        protected Type GetTypeFromName(string typeName)
        {
            return null;
        }

        /// <summary>
        /// The value is the wrapped object itself, whatever component is passed.
        /// </summary>
        public override object GetValue(object component)
        {
            return _object;
        }

        protected internal EventHandler GetValueChangedHandler(object component)
        {
            return null;
        }

        protected override void OnValueChanged(object component, EventArgs e)
        {
        }

        public override void RemoveValueChanged(object component, EventHandler handler)
        {
        }

        /// <summary>
        /// Finds the first DefaultValueAttribute and writes its value through the component's
        /// DynamicInstanceProperty, using Name as the index, for example Children_42. Without that
        /// property, or without such an attribute, nothing changes.
        /// </summary>
        public override void ResetValue(object component)
        {            
            foreach (var attr in _attributeArray)
            {
                if (attr is DefaultValueAttribute)
                {
                    // Insert change property value invoker from baseProperties
                    var properySetter = component.GetType().GetProperty("DynamicInstanceProperty");
                    if (properySetter == null)
                    {
                        break;
                    }


                    // The index array must match the property's index parameters. If
                    // DynamicInstanceProperty takes no index, reflection throws here.
                    properySetter.SetValue(component, ((DefaultValueAttribute)attr).Value, new Object[]{Name});
                    return;
                }
            }
            return;
        }

        /// <summary>
        /// Writes are ignored, so the grid cannot replace the object through this descriptor.
        /// </summary>
        public override void SetValue(object component, object value)
        {
        }

        public override bool ShouldSerializeValue(object component)
        {
            return true;
        }
        #endregion
    }
}
