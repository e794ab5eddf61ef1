/*
 * Wraps a version string so it can be compared with, or tested for equality against, strings,
 * System.Version and other instances. The string constructor trims the input, pads a letter-free
 * string to four dot-separated parts, and tries Version.TryParse on the padded copy. When parsing
 * fails, the instance falls back to its trimmed text. Equality and comparison use the parsed
 * Version when the side or sides involved parsed; otherwise they use the text, with Equals
 * comparing ordinally and CompareTo using string comparison. The ordering operators all go through
 * CompareTo(AnyVersion).
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace StartProductSetup
{
    /// <summary>
    /// Compares as System.Version when both sides parse, otherwise by their trimmed text.
    /// </summary>
    public class AnyVersion : ICloneable, IComparable, IComparable<string>, IComparable<Version>, IComparable<AnyVersion>, IEquatable<Version>, IEquatable<AnyVersion>, IEquatable<string>, IEquatable<object>
    {
        /// <summary>
        /// Version.ToString drops unset parts, so new Version(1,2) becomes "1.2" and is padded to
        /// 1.2.0.0. A null argument throws.
        /// </summary>
        public AnyVersion(Version version) : this(version.ToString()) { }
        /// <summary>
        /// This initial value is always replaced: each constructor assigns _version.
        /// </summary>
        Version _version = new Version();
        bool _isVersion = true;
        string _fullVersionString, _versionString;

        public AnyVersion(string version)
        {
            // The trimmed input stays the display text, and the hash text when it does not parse. Only the copy used for parsing
            // gets padded.
            _versionString = version = version.TrimStart().TrimEnd();
            if (version.Length > 0)
            {
                List<char> letters = new List<char>(version.ToCharArray().Where(x => char.IsLetter(x)));
                if (letters.Count == 0)
                {
                    List<char> Dots = new List<char>(version.ToCharArray().Where(x => x == '.'));
                    int c = (3 - Dots.Count);
                    for (; c > 0; c--)
                    {
                        version += ".0";
                    }
                }
            }
            // On a failed parse Version.TryParse yields null, so ToVersion then returns null.
            _isVersion = TryParse(version, out _version);
            _fullVersionString = version;
        }
        /// <summary>
        /// Copies all four fields, including the same Version reference; Clone uses this
        /// constructor.
        /// </summary>
        public AnyVersion(AnyVersion version)
        {
            _isVersion = version._isVersion;
            _fullVersionString = version._fullVersionString;
            _versionString = version._versionString;
            _version = version._version;
        }
        public virtual bool IsNativeVersion { get => _isVersion; }
        public virtual Version ToVersion()
        {
            return _version;
        }
        public override string ToString()
        {
            return _versionString;
        }
        /// <summary>
        /// Returns the trimmed text whatever the argument is, so every ToString(true) call below
        /// compares the same text as ToString().
        /// </summary>
        public string ToString(bool fullVersion)
        {
            return _versionString;
        }
        public override int GetHashCode()
        {
            return IsNativeVersion ? _version.GetHashCode() : _versionString.GetHashCode();
        }
        public override bool Equals(object obj)
        {
            if (obj is string)
            {
                return Equals((obj as string));
            }

            if (obj is Version)
            {
                return Equals((obj as Version));
            }
            if (obj is AnyVersion)
            {
                return Equals((obj as AnyVersion));
            }
            // Any other type, including null, is unequal.
            return false;
        }
        bool TryParse(string versionString, out Version version)
        {
            version = new Version();
            return Version.TryParse(versionString, out version);
        }
        static Version Padded(Version v)
        {
            return v == null ? null : new Version(v.Major, v.Minor, Math.Max(v.Build, 0), Math.Max(v.Revision, 0));
        }

        public object Clone()
        {
            return new AnyVersion(this);
        }

        /// <summary>
        /// A null other gives false in the parsed branch, but throws in the text branch at
        /// other.ToString().
        /// </summary>
        public bool Equals(Version other)
        {
            if (IsNativeVersion)
            {
                return ToVersion().Equals(Padded(other));
            }
            else
            {
                return ToString().Equals(other.ToString());
            }
        }

        public bool Equals(AnyVersion other)
        {
            if (IsNativeVersion && other.IsNativeVersion)
            {
                return ToVersion().Equals(other.ToVersion());
            }
            return ToString(true).Equals(other.ToString(true));
        }

        /// <summary>
        /// other is parsed without padding, and Version.TryParse rejects a single part. So for "7"
        /// the text branch decides, and "7".Equals("7") is true. A null other does not parse and
        /// gives false.
        /// </summary>
        public bool Equals(string other)
        {
            Version v;
            if (IsNativeVersion && TryParse(other, out v))
            {
                return ToVersion().Equals(Padded(v));
            }
            else
            {
                if (ToString().Equals(other))
                {
                    return true;
                }
                else
                {
                    return ToString(true).Equals(other);
                }
            }
        }

        /// <summary>
        /// Returning -1 means an unknown type or null sorts after this instance.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj is string)
            {
                return CompareTo((obj as string));
            }

            if (obj is Version)
            {
                return CompareTo((obj as Version));
            }
            if (obj is AnyVersion)
            {
                return CompareTo((obj as AnyVersion));
            }
            // Any other type, including null, counts as greater than this instance.
            return -1;
        }

        /// <summary>
        /// Version.CompareTo(null) returns 1 when this instance parsed; when it did not, a null
        /// other throws.
        /// </summary>
        public int CompareTo(Version other)
        {
            if (IsNativeVersion)
            {
                return ToVersion().CompareTo(Padded(other));
            }
            return ToString().CompareTo(other.ToString());

        }

        public int CompareTo(AnyVersion other)
        {
            if (IsNativeVersion && other.IsNativeVersion)
            {
                return ToVersion().CompareTo(other.ToVersion());
            }
            else
            {
                return ToString(true).CompareTo(other.ToString(true));
            }
        }

        /// <summary>
        /// Wrapping other gives it the same trimming and padding as this instance; null throws in
        /// the constructor.
        /// </summary>
        public int CompareTo(string other)
        {
            return CompareTo(new AnyVersion(other));
        }

        /// <summary>
        /// A null v1 throws. No == or != operator is declared, so those remain reference
        /// comparisons.
        /// </summary>
        public static bool operator >(AnyVersion v1, AnyVersion v2)
        {
            return v1.CompareTo(v2) > 0;
        }
        public static bool operator >=(AnyVersion v1, AnyVersion v2)
        {
            return v1.CompareTo(v2) >= 0;
        }
        public static bool operator <(AnyVersion v1, AnyVersion v2)
        {
            return v1.CompareTo(v2) < 0;
        }
        public static bool operator <=(AnyVersion v1, AnyVersion v2)
        {
            return v1.CompareTo(v2) <= 0;
        }
    }

}
