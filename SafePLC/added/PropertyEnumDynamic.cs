// Types the editor's files use and no first-commit file declares, written from their callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace SafePLC.MVVM.Model
{
    /// <summary>
    /// A choice-list property whose entries are made at run time (free resource slots, signals),
    /// not read from the library; the entries are stored with the property.
    /// </summary>
    [System.Runtime.Serialization.DataContract(IsReference = false)]
    internal class PropertyEnumDynamic : PropertyEnum
    {
        [System.Runtime.Serialization.DataMember]
        private Dictionary<string, string> _valueToDisplayValue = new Dictionary<string, string>();

        public PropertyEnumDynamic() : base() { }

        public PropertyEnumDynamic(object value, IDictionary<string, string> valueToDisplayValue) : base(value)
        {
            if (valueToDisplayValue != null)
                _valueToDisplayValue = new Dictionary<string, string>(valueToDisplayValue);
        }

        public override IDictionary<string, string> ValueToDisplayValue
        {
            get { return _valueToDisplayValue; }
        }

        /// <summary>Removes every entry; with makeDocumentDirty the removal is recorded for undo.</summary>
        public void Clear(bool makeDocumentDirty)
        {
            var newEntries = new Dictionary<string, string>();
            if (makeDocumentDirty)
                SafePLC.Core.UndoFw.Undo.OnChangingField(this, nameof(_valueToDisplayValue), _valueToDisplayValue, newEntries, true, true);
            _valueToDisplayValue = newEntries;
        }

        /// <summary>Adds an entry: the stored value and the text id shown for it.</summary>
        public void AddEnum(string value, string displayValue)
        {
            _valueToDisplayValue[value] = displayValue;
        }

        public override SafePLC.Core.ICloneableObj Clone(SafePLC.Core.CloneMgr mgr)
        {
            var cloned = (PropertyEnumDynamic)base.Clone(mgr);
            cloned._valueToDisplayValue = new Dictionary<string, string>(_valueToDisplayValue);
            return cloned;
        }
    }
}
