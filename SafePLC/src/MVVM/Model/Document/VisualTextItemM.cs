/*
 * Holds a text item's font, color and border settings as serializable model state, and sends each
 * change through the undo framework before storing the new value. Font family and weight are kept
 * twice: as WPF objects for use and as strings, and only the strings are data members. After
 * deserialization the getters rebuild the objects from the strings on first read. The constructor
 * fills every field with defaults, and Clone resets the drop target on each copy.
 */
using System.Runtime.Serialization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using SafePLC.Core;
using SafePLC.Core.UndoFw;

namespace SafePLC.MVVM.Model.Document {
    [DataContract(IsReference = false)]
    class VisualTextItemM : VisualCanvasItemM {
        /// <summary>
        /// Starting value for both _fontSize and _scaledFontSize.
        /// </summary>
        private const double DefaultFontSize = 20.0;

        /// <summary>
        /// Not a data member, so it is null after deserialization until the FontFamily getter
        /// rebuilds it from _fontFamilyAsString.
        /// </summary>
        private FontFamily _fontFamily;
        /// <summary>
        /// Nullable so that a weight not yet rebuilt from _fontWeightAsString can be told apart
        /// from any real weight.
        /// </summary>
        private FontWeight? _fontWeight;

        /// <summary>
        /// The serialized forms of the family and weight; each setter updates them together with
        /// the object.
        /// </summary>
        [DataMember] private string _fontFamilyAsString;
        [DataMember] private string _fontWeightAsString;

        [DataMember] private double _fontSize;
        /// <summary>
        /// Kept apart from _fontSize and set on its own; the two values are never derived from each
        /// other here.
        /// </summary>
        [DataMember] private double _scaledFontSize;
        [DataMember] private Color _textColor;
        [DataMember] private Color _backgroundColor;
        [DataMember] private Color _borderColor;
        [DataMember] private double _borderThickness;


        /// <summary>
        /// Sets both the objects and their string forms, so a new item and a deserialized one read
        /// the same through the getters.
        /// </summary>
        public VisualTextItemM(int version, ElementData elementData, VisualData visualData) : base(version, elementData, visualData) {
            _fontFamily = new FontFamily("Segoe UI");
            _fontFamilyAsString = _fontFamily.ToString();
            _fontWeight = Constants.TextItemDefaultFontWeight;
            _fontWeightAsString = _fontWeight.ToString();


            _fontSize = DefaultFontSize;
            _scaledFontSize = DefaultFontSize;
            _textColor = Constants.TextItemDefaultFontColor;
            _backgroundColor = Constants.TextItemDefaultBackgroundColor;
            _borderColor = Constants.TextItemDefaultBorderColor;
            _borderThickness = 0;
        }

        public override ICloneableObj Clone( CloneMgr mgr ) {
            // The base class does the copying, and the result is cast to this type so the drop
            // target can be set on it.
            var itemM = (VisualTextItemM)base.Clone(mgr);
            // The drop target is reset on the returned clone.
            itemM.DropTarget = SchemeTypeM.NotDefined;
            return itemM;
        }

        public FontFamily FontFamily {
            get {
                // Rebuilds only when the object is missing and a string exists; if both are null
                // the getter returns null.
                if (_fontFamily == null && _fontFamilyAsString != null) {
                    _fontFamily = new FontFamily(_fontFamilyAsString);
                }
                return _fontFamily;
            }
            set {
                // The old value is read through the getter, so it is rebuilt from the string first
                // if needed.
                Undo.OnChangingProperty(this, nameof(FontFamily), FontFamily, value);
                _fontFamily = value;
                // The value must not be null, because ToString is called on it.
                _fontFamilyAsString = value.ToString();
            }
        }

        public FontWeight FontWeight {
            get {
                // Parses only when no weight is cached and a non-empty string is stored; the
                // converter reads invariant names such as "Bold".
                if (!_fontWeight.HasValue && !string.IsNullOrEmpty(_fontWeightAsString)) {
                    var conv = new FontWeightConverter();
                    if (conv.CanConvertFrom(_fontWeightAsString.GetType())) {
                        object obj = conv.ConvertFromInvariantString(_fontWeightAsString);
                        if (obj is FontWeight) {
                            _fontWeight = (FontWeight) obj;
                        }
                    }
                }

                // If parsing failed or no string was stored, the default is returned but not
                // cached, so parsing is tried again on the next read.
                if (!_fontWeight.HasValue) {
                    return Constants.TextItemDefaultFontWeight;
                }
                return _fontWeight.Value;
            }
            set {
                // The old value given to undo is the current weight, rebuilt from the stored
                // string if needed.
                Undo.OnChangingProperty(this, nameof(FontWeight), FontWeight, value);
                _fontWeight = value;
                // Stored as FontWeight.ToString(), the form the getter parses back with
                // FontWeightConverter.
                _fontWeightAsString = value.ToString();
            }
        }

        public double FontSize {
            get { return _fontSize; }
            set {
                // From here on, undo is recorded under the field name, not under the property name
                // as for FontFamily and FontWeight.
                Undo.OnChangingField(this, nameof(_fontSize), _fontSize, value);
                _fontSize = value;
            }
        }

        public double ScaledFontSize {
            get { return _scaledFontSize; }
            set {
                Undo.OnChangingField(this, nameof(_scaledFontSize), _scaledFontSize, value);
                _scaledFontSize = value;
            }
        }

        public Color TextColor {
            get { return _textColor; }
            set {
                Undo.OnChangingField(this, nameof(_textColor), _textColor, value);
                _textColor = value;
            }
        }

        public Color BackgroundColor {
            get { return _backgroundColor; }
            set {
                Undo.OnChangingField(this, nameof(_backgroundColor), _backgroundColor, value);
                _backgroundColor = value;
            }
        }

        public Color BorderColor {
            get { return _borderColor; }
            set {
                Undo.OnChangingField(this, nameof(_borderColor), _borderColor, value);
                _borderColor = value;
            }
        }

        public double BorderThickness {
            get { return _borderThickness; }
            set {
                Undo.OnChangingField(this, nameof(_borderThickness), _borderThickness, value);
                _borderThickness = value;
            }
        }
    }
}
