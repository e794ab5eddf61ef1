/*
 * Holds the display settings for one description category: a display name, wrappers for the value
 * and its lock, report and XML keys, and the editor's size, wrapping and return-key behaviour. The
 * constructor fixes everything except Width and Height, which can change later through the base
 * Set.
 */
using System;
using System.Windows;
using SafePLC.Core;
using SafePLCBase.Interfaces;

namespace SafePLC.MVVM.ViewModel.DeviceDescription
{
    internal class DescCategoryVM : ViewModelBase
    {
        #region Construction and Destruction

        public DescCategoryVM(string displayName, IPropertyWrapper valueWrapper, IPropertyWrapper lockWrapper,
            string reportKey, string xmlValueKey, string xmlLockKey, double width, double height, bool wrapText,
            bool acceptsReturn)
        {
            // Only the two wrappers and reportKey are checked, and an empty reportKey also throws
            // ArgumentNullException. The displayName and XML keys may be null.
            if (valueWrapper == null) throw new ArgumentNullException("valueWrapper");
            if (lockWrapper == null) throw new ArgumentNullException("lockWrapper");
            if (string.IsNullOrEmpty(reportKey)) throw new ArgumentNullException("reportKey");
            _displayName = displayName;
            _valueWrapper = valueWrapper;
            _lockWrapper = lockWrapper;
            _reportKey = reportKey;
            _xmlValueKey = xmlValueKey;
            _xmlLockKey = xmlLockKey;
            // These assignments always overwrite the 250 and 25 field initializers, so those
            // defaults never show.
            _width = width;
            _height = height;
            _wrapText = wrapText;
            _acceptsReturn = acceptsReturn;
        }

        #endregion

        #region Public interface

        public string DisplayName
        {
            get { return _displayName; }
        }

        public IPropertyWrapper ValueWrapper
        {
            get { return _valueWrapper; }
        }

        public IPropertyWrapper LockWrapper
        {
            get { return _lockWrapper; }
        }

        public string ReportKey
        {
            get { return _reportKey; }
        }

        public string XmlValueKey
        {
            get { return _xmlValueKey; }
        }

        public string XmlLockKey
        {
            get { return _xmlLockKey; }
        }

        public double Width
        {
            get { return _width; }
            // The change goes through the base Set, which receives the property name.
            set { Set("Width", ref _width, value); }
        }

        public double Height
        {
            get { return _height; }
            set { Set("Height", ref _height, value); }
        }

        public TextWrapping TextWrapping
        {
            // The stored bool is mapped for binding: true gives Wrap and false gives NoWrap.
            get { return _wrapText ? TextWrapping.Wrap : TextWrapping.NoWrap; }
        }

        public bool AcceptsReturn
        {
            get { return _acceptsReturn; }
        }

        #endregion

        #region Private data and methods

        private double _width = 250.0;
        private double _height = 25.0;

        private readonly string _displayName;
        private readonly IPropertyWrapper _valueWrapper;
        private readonly IPropertyWrapper _lockWrapper;
        private readonly string _reportKey;
        private readonly string _xmlValueKey;
        private readonly string _xmlLockKey;
        private readonly bool _wrapText;

        private readonly bool _acceptsReturn;

        #endregion
    }
}
