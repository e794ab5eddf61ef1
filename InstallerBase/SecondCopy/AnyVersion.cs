/*
 * Wraps a version text so it can be compared and tested for equality against strings,
 * System.Version objects and other instances. The constructor trims the text, pads digit-only
 * input to four dot-separated parts, and tries Version.TryParse on the padded form.
 * IsNativeVersion records whether that parse worked. Every Equals and CompareTo overload checks
 * that flag: parsed values compare numerically as Version, and anything else falls back to
 * comparing the trimmed text. The object-typed overloads dispatch on the runtime type to the typed
 * ones, and the operators call CompareTo(AnyVersion).
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace InstallerBase
{
    public class AnyVersion:ICloneable, IComparable, IComparable<string>, IComparable<Version>, IComparable<AnyVersion>, IEquatable<Version>, IEquatable<AnyVersion>, IEquatable<string>, IEquatable<object>
    {
        /// <summary>
        /// Both initializers are overwritten from the parse result in the string constructor, so
        /// they matter only until it runs.
        /// </summary>
        bool _isVersion = true;
        Version _version = new Version();
        /// <summary>
        /// Padded text that was handed to TryParse; Equals(string) builds a temporary instance just
        /// to read this field from it.
        /// </summary>
        string _fullVersionString = null;
        /// <summary>
        /// Trimmed input as given, without padding; ToString returns it and all text comparisons
        /// use it.
        /// </summary>
        string _versionString = null;

        public AnyVersion( Version version ):this(version.ToString())
        {}

        public AnyVersion( string version )
        {
            _versionString = version = version.TrimStart().TrimEnd();
            // Empty input skips padding; TryParse then fails, leaving a non-native instance.
            if (version.Length > 0)
            { 
                // Any letter, such as a "v" prefix, disables padding and makes Version.TryParse
                // fail, so such versions compare as text.
                var letters = new List<char>(version.ToCharArray().Where((x) => { return Char.IsLetter(x); }));
                //// Existieren irgendwelche Zeichen (z.B. "x" oder "v")?
                if (letters.Count == 0)
                {
                    var points = new List<char>(version.ToCharArray().Where((x) => { return x == '.'; }));
                    for (int i = 3 - points.Count; i > 0; i--)
                        version += ".0";
                }
            }
            _isVersion = TryParse(version, out _version);
            _fullVersionString = version;
        }

        /// <summary>
        /// Copy constructor used by Clone; it shares the Version object, which is immutable.
        /// </summary>
        public AnyVersion(AnyVersion version)
        {
            this._isVersion = version._isVersion;
            this._fullVersionString = version._fullVersionString;
            this._versionString = version._versionString;
            this._version = version._version;
        }         


        public virtual bool IsNativeVersion
        {
            get
            {
                return _isVersion;
            }
        }

        public virtual Version ToVersion()
        {
            return _version;
        }

        public override string ToString()
        {
            return _versionString;
        }

        /// <summary>
        /// Returns the same trimmed text as ToString(); the argument does not change the result.
        /// </summary>
        public string ToString(bool fullVersion)
        {
            return _versionString;
        }

        public override int GetHashCode()
        {
            return IsNativeVersion ? _version.GetHashCode() : _versionString.GetHashCode();
        }

        /// <summary>
        /// Dispatches on runtime type; null and unrelated types give false.
        /// </summary>
        public override bool Equals( object obj )
        {
            if (obj as string != null)
                return Equals(obj as string);
            if (obj as Version != null)
                return Equals(obj as Version);
            if (obj as AnyVersion != null)
                return Equals(obj as AnyVersion);
            return false;
        }

        /// <summary>
        /// TryParse overwrites the preassigned out value and leaves null on failure.
        /// </summary>
        private bool TryParse(string versionString, out Version version)
        {
            version = new Version();
            return Version.TryParse(versionString, out version);
        }

        static Version Padded(Version v)
        {
            return v == null ? null : new Version(v.Major, v.Minor, Math.Max(v.Build, 0), Math.Max(v.Revision, 0));
        }

        #region ICloneable Members

        public object Clone()
        {
            return new AnyVersion(this as AnyVersion);
        }

        #endregion

        #region IEquatable<Version> Members

        /// <summary>
        /// Only the argument needs padding, because a native instance already holds four parts.
        /// Non-native instances compare the trimmed text with other.ToString().
        /// </summary>
        public bool Equals( Version other )
        {
            if (IsNativeVersion)
                return ToVersion().Equals(Padded(other));
            return ToString().Equals(other.ToString());
        }

        #endregion

        #region IEquatable<AnyVersion> Members

        /// <summary>
        /// Numeric comparison happens only when both sides parsed; otherwise the texts are
        /// compared, so "v1.2" never equals "1.2".
        /// </summary>
        public bool Equals( AnyVersion other )
        {
            if (IsNativeVersion && other.IsNativeVersion)
                return ToVersion().Equals(other.ToVersion());
            return ToString(true).Equals(other.ToString(true));
        }

        #endregion

        #region IEquatable<string> Members


        public bool Equals( string other )
        {
            Version o;
            if (IsNativeVersion && TryParse(other == null ? null : new AnyVersion(other)._fullVersionString, out o))
                return ToVersion().Equals(o);
            if (ToString().Equals(other))
                return true;
            return ToString(true).Equals(other);
        }

        #endregion

        #region IComparable Members

        /// <summary>
        /// Unrelated types and null return -1, placing this instance first.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj as string != null)
                return CompareTo(obj as string);
            if (obj as Version != null)
                return CompareTo(obj as Version);
            if (obj as AnyVersion != null)
                return CompareTo(obj as AnyVersion);
            return -1;
        }

        #endregion

        #region IComparable<Version> Members

        public int CompareTo(Version other)
        {
            if (IsNativeVersion)
                return ToVersion().CompareTo(Padded(other));
            return ToString().CompareTo(other.ToString());
        }

        #endregion

        #region IComparable<AnyVersion> Members

        /// <summary>
        /// Mixed native and non-native pairs compare their texts with culture-sensitive string
        /// ordering.
        /// </summary>
        public int CompareTo(AnyVersion other)
        {
            if (IsNativeVersion && other.IsNativeVersion)
                return ToVersion().CompareTo(other.ToVersion());
            return ToString(true).CompareTo(other.ToString(true));
        }

        #endregion

        #region IComparable<string> Members

        /// <summary>
        /// The string is wrapped in a new instance so it gets the same trimming and padding.
        /// </summary>
        public int CompareTo(string other)
        {
            return this.CompareTo(new AnyVersion(other));
        }

        #endregion

        #region Operators

        /// <summary>
        /// All four operators delegate to CompareTo(AnyVersion) on the left operand.
        /// </summary>
        public static bool operator >( AnyVersion v1, AnyVersion v2 )
        {
            return v1.CompareTo(v2) > 0;
        }

        public static bool operator >=( AnyVersion v1, AnyVersion v2 )
        {
            return v1.CompareTo(v2) >= 0;
        }

        public static bool operator <( AnyVersion v1, AnyVersion v2 )
        {
            return v1.CompareTo(v2) < 0;
        }

        public static bool operator <=( AnyVersion v1, AnyVersion v2 )
        {
            return v1.CompareTo(v2) <= 0;
        }

        #endregion
    }
}
