// Model types the editor's files use and no first-commit file declares; written from their callers
// and from their declared siblings (VisualTerminalOutM, LogicalTerminalInM, VisualTreeM, VisualTextItemM).
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows;
using System.Windows.Media;
using SafePLC.Core;
using SafePLC.Core.UndoFw;
using SafePLC.MVVM.Model.ResourceChecker;

namespace SafePLC.MVVM.Model
{
    /// <summary>Terminal output item bound to the scheme type fixed at construction; the counterpart of LogicalTerminalInM.</summary>
    [DataContract(IsReference = false)]
    internal class LogicalTerminalOutM : LogicalItemM
    {
        [DataMember]
        private readonly SchemeTypeM _type;
        [DataMember]
        private Color _textColor;

        public LogicalTerminalOutM(int version, ElementData elementData, string instanceLogicalType, SchemeTypeM type) : base(version, elementData, instanceLogicalType)
        {
            _type = type;
            _textColor = Constants.TextItemDefaultFontColor;
        }
        public SchemeTypeM Type => _type;

        public Color TextColor
        {
            get { return _textColor; }
            set
            {
                Undo.OnChangingField(this, "_textColor", _textColor, value, true, true);
                _textColor = value;
            }
        }
    }
}
