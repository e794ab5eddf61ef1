/*
 * Wraps an existing property descriptor so a property grid shows the property under another name
 * and category. It can also flag the property with PropertyAtTheEndAttribute or
 * PropertyIsExportedAttribute and force it read-only. Reads go to the element view model given at
 * construction. Writes, resets and serialization checks are forwarded to the wrapped descriptor
 * with the component the grid passes in.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using Xceed.Wpf.Toolkit.PropertyGrid.Implementation.Attributes;
using System.Windows.Controls;
using System.Windows.Threading;
using CommonServiceLocator;
using SafePLC.Configuration.Management;
using SafePLC.Core;
using static SafePLC.Core.Constants;
using SafePLC.Core.Utilities;
using SafePLC.MVVM.Converters;
using SafePLC.MVVM.View.Document;
using SafePLC.MVVM.View.MainWindow.Toolbox;
using SafePLC.MVVM.ViewModel;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Document.Base;
using SafePLC.MVVM.ViewModel.Layouting;
using SafePLC.MVVM.ViewModel.Libraries;
using SafePLC.MVVM.ViewModel.Library;
using SafePLC.MVVM.ViewModel.Testing;
using SafePLC.MVVM.Model.Undoable;
using SafePLC.MVVM.View.Configuration;
using SafePLC.MVVM.View.Connections.Connectors.ExportConnector;
using SafePLC.Core.Configuration;
using Xceed.Wpf.Toolkit.PropertyGrid.Attributes;
using SafePLC.MVVM.ViewModel.Document.Algorithm;
using SafePLC.Logging;

namespace SafePLC.MVVM.Model
{
    internal class CustomPropertyDescriptor : PropertyDescriptor
    {
        private readonly PropertyDescriptor _propertyDescriptor;
        private Attribute[] _attributeArray;
        private readonly string _category;
        private readonly string _propertyName;
        private readonly ElementObjectVM _propertyOwner;
        private readonly bool _isReadOnly;

        /// <summary>
        /// The wrapped descriptor's attributes are copied once, here. Attributes added to it later
        /// do not appear in this descriptor.
        /// </summary>
        public CustomPropertyDescriptor(PropertyDescriptor propertyDescriptor, ElementObjectVM propOwner, string propertyName, string category, bool showAtTheEnd, bool isExported, bool isReadOnly) : base(propertyDescriptor)
        {
            _propertyOwner = propOwner;
            _propertyDescriptor = propertyDescriptor;
            _category = category;
            _propertyName = propertyName;
            _isReadOnly = isReadOnly;

            var attributes = propertyDescriptor.Attributes.Cast<Attribute>().ToList();

            if (showAtTheEnd)
            {
                attributes.Add(new PropertyAtTheEndAttribute());
            }
            if (isExported)
            {
                attributes.Add(new PropertyIsExportedAttribute());
            }

            _attributeArray = attributes.ToArray();
        }

        #region Custom properties


        // CUSTOM PROPERTIES E UPDATE NAME AND CATEGORY
        public override string Name
        {
            get
            {
                return _propertyName;
            }
        }

        public override string Category
        {
            get
            {
                return _category;
            }
        }
        #endregion

        #region atributes
        /// <summary>
        /// This single array is the attribute store. AttributeArray, Attributes,
        /// CreateAttributeCollection and FillAttributes all read it, so the added marker attributes
        /// reach every consumer.
        /// </summary>
        protected override Attribute[] AttributeArray
        {
            get { return _attributeArray; }
            set { _attributeArray = value; }
        }

        public override AttributeCollection Attributes
        {
            // A new collection is built on every call, so an array replaced through AttributeArray
            // shows up at once.
            get { return new AttributeCollection(_attributeArray); }
        }

        protected override AttributeCollection CreateAttributeCollection()
        {
            return new AttributeCollection(_attributeArray);
        }

        protected override void FillAttributes(IList attributeList)
        {
            foreach (Attribute attr in _attributeArray)
            {
                attributeList.Add(attr);
            }
        }
        #endregion

        #region propertyDescriptor overrides
        public override bool CanResetValue(object component)
        {
            return _propertyDescriptor.CanResetValue(component);
        }

        /// <summary>
        /// The component argument is ignored. The value always comes from _propertyOwner, so the
        /// result is the same whichever object the grid asks about.
        /// </summary>
        public override object GetValue(object component)
        {
            return _propertyDescriptor.GetValue(_propertyOwner);
        }

        public override void ResetValue(object component)
        {
            _propertyDescriptor.ResetValue(component);
        }

        /// <summary>
        /// Unlike GetValue, this writes to the component passed in. The grid must pass the same
        /// object as _propertyOwner for a written value to be read back.
        /// </summary>
        public override void SetValue(object component, object value)
        {
            _propertyDescriptor.SetValue(component, value);
        }

        public override bool ShouldSerializeValue(object component)
        {
            return _propertyDescriptor.ShouldSerializeValue(component);
        }

        public override Type ComponentType
        {
            get { return _propertyDescriptor.ComponentType; }
        }

        public override bool IsReadOnly
        {
            // The property is read-only if the wrapped descriptor is or the constructor flag asks
            // for it. The flag can only make a property read-only, never writable.
            get { return _propertyDescriptor.IsReadOnly || _isReadOnly; }
            
        }

        public override Type PropertyType
        {
            get { return _propertyDescriptor.PropertyType; }
        }
        #endregion
    }
}
