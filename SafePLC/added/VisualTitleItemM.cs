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
    /// <summary>Title block of a sheet: a visual item with its own text style.</summary>
    [DataContract(IsReference = false)]
    class VisualTitleItemM : VisualItemM
    {
        /// <summary>
        /// Only the string form of the font family is a DataMember; this FontFamily object is not,
        /// and whenever it is null the getter rebuilds it from _fontFamilyAsString on first read.
        /// </summary>
        private FontFamily _fontFamily;
        [DataMember] private string _fontFamilyAsString;
        [DataMember] private string _fontWeightAsString;
        [DataMember] private double _fontSize;
        [DataMember] private Color _textColor;
        [DataMember] private Color _backgroundColor;

        public VisualTitleItemM(int version, ElementData elementData, VisualData visualData)
            : base(version, elementData, visualData)
        {
            // New title blocks start in Segoe UI at size 12. The weight and colours come from the
            // same Constants defaults as text items, and each value is also stored in its
            // persisted string or field form.
            _fontFamily = new FontFamily("Segoe UI");
            _fontFamilyAsString = _fontFamily.ToString();
            _fontWeightAsString = Constants.TextItemDefaultFontWeight.ToString();
            _fontSize = 12.0;
            _textColor = Constants.TextItemDefaultFontColor;
            _backgroundColor = Constants.TextItemDefaultBackgroundColor;
        }

        public FontFamily FontFamily
        {
            get
            {
                // A null string leaves the family null, so the getter returns null rather than
                // throwing.
                if (_fontFamily == null && _fontFamilyAsString != null)
                    _fontFamily = new FontFamily(_fontFamilyAsString);
                return _fontFamily;
            }
            set
            {
                // Undo is recorded by property name, with the old value read through the getter,
                // before either field changes. Both fields are then set together so the persisted
                // string matches the object.
                Undo.OnChangingProperty(this, nameof(FontFamily), FontFamily, value);
                _fontFamily = value;
                _fontFamilyAsString = value.ToString();
            }
        }

        public FontWeight FontWeight
        {
            get
            {
                // The weight is stored as its invariant string (for example "Bold") and parsed on
                // every read. An empty string, or a result that is not a FontWeight, gives the
                // default weight.
                object obj = string.IsNullOrEmpty(_fontWeightAsString) ? null : new FontWeightConverter().ConvertFromInvariantString(_fontWeightAsString);
                return obj is FontWeight ? (FontWeight)obj : Constants.TextItemDefaultFontWeight;
            }
            set
            {
                // Unlike FontFamily, undo is recorded against the backing field name with string
                // old and new values, so undo restores _fontWeightAsString directly.
                Undo.OnChangingField(this, nameof(_fontWeightAsString), _fontWeightAsString, value.ToString());
                _fontWeightAsString = value.ToString();
            }
        }

        public double FontSize
        {
            get { return _fontSize; }
            // The same field-based undo pattern is used for size and both colours; any double is
            // accepted, with no range check.
            set { Undo.OnChangingField(this, nameof(_fontSize), _fontSize, value); _fontSize = value; }
        }

        public Color TextColor
        {
            get { return _textColor; }
            set { Undo.OnChangingField(this, nameof(_textColor), _textColor, value); _textColor = value; }
        }

        public Color BackgroundColor
        {
            get { return _backgroundColor; }
            set { Undo.OnChangingField(this, nameof(_backgroundColor), _backgroundColor, value); _backgroundColor = value; }
        }
    }
}
