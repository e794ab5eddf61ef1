/*
 * Base identity for an installable component: a name plus an AnyVersion. Equality, ordering and
 * hashing are all based on FullId, the name and version text joined by a space. The constructor
 * trims the given name and splits a trailing version number off it through the overridable
 * NameWithoutVersion. That split-off part becomes the version only when the supplied version's
 * text is empty. The remaining fields carry display and classification data (icon file, info text,
 * enterprise level, 64-bit flag, program type) that take no part in comparisons.
 */
using System;
using System.Linq;

namespace InstallerBase
{
    public abstract class ComponentIdentification : IComparable, IComparable<ComponentIdentification>, IEquatable<ComponentIdentification>
    {
        #region ComponentData
        /// <summary>
        /// These defaults stay in place when the constructor gets a blank name; the supplied
        /// version is then ignored as well.
        /// </summary>
        private string _name = "???";
        private AnyVersion _version = new AnyVersion("0");

        protected string _icon = "NoImageDefined.png";

        private string _info = null;
        protected Level_type _enterpriseLevel = null;
        private bool _onWin64System = false;
        private ProgramType_type _programType = ProgramType_type.any;
        /// <summary>
        /// Trimmed name as passed in, before the version is split off.
        /// </summary>
        private string _orgName = null;
        public string IconFileName
        {
            get { return _icon; }
            set { _icon = value; }
        }
        public virtual string Info
        {
            get { return _info; }
            set { _info = value; }            
        }

        public Level_type EnterpriseLevel
        {
            get { return _enterpriseLevel; }
            set { _enterpriseLevel = value; }
        }

        public bool OnWin64System
        {
            get { return _onWin64System; }
            set { _onWin64System = value; }
        }

        public ProgramType_type ProgramType
        {
            get { return _programType; }
            set { _programType = value; }
        }
        #endregion

        #region ctors
        /// <summary>
        /// Example: name " Tool 1.2.3 " with a version whose text is empty gives Name "Tool" and
        /// Version "1.2.3". With a supplied version "2.0", that one is kept and the "1.2.3" from
        /// the name is dropped.
        /// </summary>
        public ComponentIdentification(string name, AnyVersion version)
        {
            _orgName = name = name.TrimStart().TrimEnd();
            if (name.Length > 0)
            {
                string v;
                _name = NameWithoutVersion(name, out v);
                _version = version;
                if (_version.ToString() == "")
                    _version = new AnyVersion(v);
            }
        }

        public ComponentIdentification(string name, AnyVersion version, bool onWin64System, ProgramType_type programType, string iconFile)
            :this(name, version)
        {
            _onWin64System = onWin64System;
            _programType = programType;
            _icon = iconFile;
        }
        #endregion
        

        #region properties

        public virtual string Name
        {
            get { return _name; }
            protected set { _name = value; }
        }

        public virtual AnyVersion Version
        {
            get { return _version; }
            protected set { _version = value; }
        }

        #endregion

        public override string ToString()
        {
            return Name;
        }

        public string FullId
        {
            get { return Name + " " + Version.ToString(); }
        }

        #region IComparable Members

        /// <summary>
        /// Null and other types return -1.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj == null)
                return -1;
            if( obj as ComponentIdentification != null)
                return CompareTo(obj as ComponentIdentification);

            return -1;
        }

        /// <summary>
        /// Text comparison of FullId, so versions sort as characters: "App 10.0" comes before "App
        /// 9.0" because '1' precedes '9'. A null argument sorts before this instance.
        /// </summary>
        public int CompareTo(ComponentIdentification other)
        {
            if (other == null)
                return 1;

            return this.FullId.CompareTo(other.FullId);
        }

        #endregion

        /// <summary>Filtert die Versionsnummer aus dem Bauteilnamen.
        /// 
        /// Bsp:
        ///     "Office 2007 x64" -> "Office 2007" + "64"
        ///     Office 2003 Professional" -> "Office 2003 Professional" + ""
        /// </summary>
        /// <param name="NameVersionMix">Bauteilname mit Versionsnummer</param>
        /// <param name="version">[out] VersionStr</param>
        /// <returns>NameString</returns>
        protected virtual string NameWithoutVersion( string NameVersionMix, out string version )
        {
            version = "";
            string[] startVersion = new string[10]{"0.", "1.", "2.", "3.", "4.", "5.", "6.", "7.", "8.", "9."};
            string numbers = "0123456789";

            // Cuts at the first digit-dot pair: "Tool 1.2.3" leaves "Tool ", while "Office 2007
            // x64" contains no such pair and stays whole.
            string name = NameVersionMix.Split(startVersion, StringSplitOptions.None)[0];
            int i;
            // Strips trailing digits; for "Office 2007 x64" the loop stops at 'x', leaving "Office
            // 2007 x" and version "64".
            for (i = name.Length - 1; i >= 0; i--)
            {
                if (!numbers.Contains(name[i]))
                {
                    name = name.Substring(0, i + 1);
                    break;
                }
            }
            // If only digits remained, i is -1. For "12.5" the split leaves "1", so the name
            // becomes empty and the whole input is the version. For "2007" nothing was split, so
            // it stays the name with an empty version.
            if (i < 0 && name != NameVersionMix) name = "";
            // Taken from the untrimmed input, so for "Tool 1.2.3" it is "1.2.3", all parts after
            // the first digit-dot split included.
            version = NameVersionMix.Substring(name.Length, NameVersionMix.Length - name.Length);
            name = name.TrimEnd(new[] { ' ' });

            // Prüfung auf "x64"/"x86"
            if (name.Length >= 2 && Char.IsLetter(name[name.Length - 1]) && name[name.Length - 2] == ' ')
            {
                // A single trailing letter after a space is dropped, so "Office 2007 x" becomes
                // "Office 2007"; any one-letter last word is removed the same way.
                name = name.Substring(0, name.Length - 2);
            }

            return name;
        }

        #region IEquatable<ComponentIdentification> Members

        public bool Equals(ComponentIdentification other)
        {
            if (other == null)
                return false;
            return FullId.Equals(other.FullId);
        }

        #endregion

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            // Reference equality first, then FullId equality.
            if (base.Equals(obj))
                return true;

            if (obj as ComponentIdentification != null)
                return Equals(obj as ComponentIdentification);

            return false;
        }

        public static bool operator ==(ComponentIdentification v1, ComponentIdentification v2)
        {
            // Casting to object keeps the null checks from recursing into this operator.
            if ((object)v1 == null)
                return (object)v2 == null;
            return v1.Equals(v2);
        }

        public static bool operator !=(ComponentIdentification v1, ComponentIdentification v2)
        {
            if ((object)v1 == null)
                return !((object)v2 == null);
            return !v1.Equals(v2);
        }

        #region Operatators

        /// <summary>
        /// Null counts as smallest: null &lt; x and null &lt;= x are true and null &gt; x is false,
        /// while CompareTo(null) returns 1 for any non-null left side.
        /// </summary>
        public static bool operator >(ComponentIdentification v1, ComponentIdentification v2)
        {
            if ((object)v1 == null)
                return false;
            return v1.CompareTo(v2) > 0;
        }

        public static bool operator >=(ComponentIdentification v1, ComponentIdentification v2)
        {
            if ((object)v1 == null)
                return false;
            return v1.CompareTo(v2) >= 0;
        }

        public static bool operator <(ComponentIdentification v1, ComponentIdentification v2)
        {
            if ((object)v1 == null)
                return true;
            return v1.CompareTo(v2) < 0;
        }

        public static bool operator <=(ComponentIdentification v1, ComponentIdentification v2)
        {
            if ((object)v1 == null)
                return true;
            return v1.CompareTo(v2) <= 0;
        }
        #endregion

        public override int GetHashCode()
        {
            // Hashes FullId, the same key Equals uses.
            return FullId.GetHashCode();
        }

        

    }
}
