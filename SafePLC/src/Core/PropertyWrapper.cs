using System;
using SafePLC.MVVM.ViewModel.Document.Base;
using SafePLCBase.Interfaces;

namespace SafePLC.Core
{
    /// <summary>
    /// Provides an IPropertyWrapper for viewmodel properties.
    /// </summary>
    internal class PropertyWrapper : IPropertyWrapper
    {
        #region Private Data and Methods

        private readonly ElementObjectVM _owner;
        private readonly String _propertyName;

        #endregion

        #region Construction and Destruction

        /// <summary>
        /// Neither argument is checked, so a null owner fails only on the first read of Value or
        /// DynamicProperty.
        /// </summary>
        public PropertyWrapper(ElementObjectVM elementVM, String propertyName)
        {
            _owner = elementVM;
            _propertyName = propertyName;
        }
        #endregion

        #region Public interface

        /// <summary>
        /// Gets or sets the value exposed by this instance.
        /// </summary>
        public object Value
        {
            // Every read and write goes through the owner's indexer by name, so the wrapper holds
            // no copy of the value.
            get { return _owner[_propertyName]; }
            set { _owner[_propertyName] = value; }
        }

        /// <summary>
        /// Get if property is set by property.
        /// </summary>
        public object DynamicProperty
        {
            get { return _owner.GetDynamicProperty(_propertyName); }
        }

        #endregion
    }
}
