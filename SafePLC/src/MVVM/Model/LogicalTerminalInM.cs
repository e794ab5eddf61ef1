/*
 * Logical input terminal item. It keeps the scheme type it was created for, which is fixed at
 * construction, and a text colour that starts at the default font colour and is changed through
 * Undo.
 */
using System.Runtime.Serialization;
using System.Windows.Media;
using SafePLC.Core;
using SafePLC.Core.UndoFw;
using SafePLC.MVVM.Model.Visitor.Base;
using SafePLC.MVVM.ViewModel.Document;

namespace SafePLC.MVVM.Model
{
    [DataContract(IsReference = false)]
    internal class LogicalTerminalInM : LogicalItemM
    {
        [DataMember]
        private readonly SchemeTypeM _type;
        [DataMember]
        private Color _textColor;

        public LogicalTerminalInM(int version, ElementData elementData, string instanceLogicalType, SchemeTypeM type) : base(version, elementData, instanceLogicalType)
        {
            _type = type;
            _textColor = Constants.TextItemDefaultFontColor;
        }
        public SchemeTypeM Type => _type;

        public Color TextColor
        {
            get
            {
                return _textColor;
            }
            set
            {
                // Records an undo change on every assignment, even when the colour is the same.
                Undo.OnChangingField(this, "_textColor", _textColor, value, true, true);
                _textColor = value;
            }
        }
    }
}
