/*
 * Serializable table cell holding a string value whose changes are recorded for undo.
 */
using System.Runtime.Serialization;
using SafePLC.Core.RulesEngine;
using SafePLC.Core.UndoFw;
using SafePLC.Core.Xml;
using SafePLC.MVVM.Model.Document;

namespace SafePLC.MVVM.Model.Library.Categories
{
    [DataContract(IsReference = false)]
    class TableViewCellCategory : BaseCategory
    {
        [DataMember]
        string _value;
        public string Value
        {
            get { return _value; }
            set
            {
                // Assigning an equal value returns early, so no undo entry is made.
                if (_value == value) return;
                Undo.OnChangingField(this, "_value", _value, value);
                _value = value;
            }
        }
    }
}
