/*
 * Holds a component's name, version, install directory and product code, and can split a version
 * out of a combined name such as "Tool 2.1". The other constructors pass their arguments on to the
 * main constructor, which parses the name through the virtual NameWithoutVersion so subclasses can
 * change the split. Ordering, equality and hashing all go through the virtual FullId, so
 * overriding FullId, Name or Version changes how instances sort and match. CultureSwitchEventArgs
 * is a read-only event argument that carries a CultureInfo.
 */
using System;
using System.Linq;
using Vendor.DriveServiceTool.BaseTools;

namespace InstallerBase
{
    /// <summary>
    /// Allows lightweight discovery of installed components.
    /// In general, it is not expected that the properties of an instance
    /// of ComponentInfo can be changed, alterations can lead to unpredictable results.
    /// </summary>
    public class ComponentInfo : IComparable, IComparable<ComponentInfo>, IEquatable<ComponentInfo>
    {


        private AnyVersion _version = new AnyVersion("0");

        private string _name = "";
        private string _orgName = "";

        private string _installDir = "";

        private Guid _productCode = Guid.Empty;



        public ComponentInfo() { }

        public ComponentInfo(string name, System.Version version = null)
            : this(name, version == null ? null : version.ToString(), null, null)
        { }

        public ComponentInfo(string name, AnyVersion version = null)
            : this(name, version == null ? null : version.ToString(), null, null)
        { }


        /// <summary>
        /// Name must not be null because it is trimmed at once. A productCode that is not a valid
        /// GUID makes Guid.Parse throw.
        /// </summary>
        public ComponentInfo(string name, string version = null, string installDir = null, string productCode = null)
        {
            _orgName = name;
            _name = name.Trim();

            if (_name.Length > 0)
            {
                string version_by_Name;
                // Passes the untrimmed name. A version found in the name is used only when the
                // version argument is null or empty, and it is set through the virtual Version
                // setter.
                _name = NameWithoutVersion(name, out version_by_Name);
                if (string.IsNullOrEmpty(version))
                    Version = new AnyVersion(version_by_Name);
            }


            // This runs after the name split, so any non-null version argument is what ends up
            // stored.
            if (version != null) _version = new AnyVersion(version);

            if (installDir != null) _installDir = installDir;
            if (productCode != null) _productCode = Guid.Parse(productCode);
        }



        /// <summary>
        /// Cuts at the first digit followed by a dot, then walks back over the digits just before
        /// it so that multi-digit majors stay in the version. For example, "App 12.0" splits to
        /// "App 1", backs up to "App " and returns "App" with version "12.0". A lone letter before
        /// the version is also dropped, so "Tool V 3.0" gives "Tool". A name that is only a
        /// version, such as "12.5", returns an empty name.
        /// </summary>
        protected virtual string NameWithoutVersion(string NameVersionMix, out string version)
        {
            string s;
            version = "";
            string[] numbs = { "0.", "1.", "2.", "3.", "4.", "5.", "6.", "7.", "8.", "9." };
            string digits = "0123456789";

            bool containted = false;
            foreach (string numb in numbs)
                if (NameVersionMix.Contains(numb))
                {
                    containted = true;
                    break;
                }
            if (containted == false)
            {
                version = "";
                return NameVersionMix;
            }


            s = NameVersionMix.Split(numbs, System.StringSplitOptions.None)[0];
            int c;
            for (c = s.Length - 1; c >= 0; c--)
                if (!digits.Contains(s[c]))
                {
                    s = s.Substring(0, c + 1);
                    break;
                }
            // If every character was a digit, the loop ends at -1 and no name part is left.
            if (c < 0) s = "";
            version = NameVersionMix.Substring(s.Length, NameVersionMix.Length - s.Length);

            s = s.TrimEnd(' ');

            if (s.Length >= 2 && char.IsLetter(s[s.Length - 1]) && s[s.Length - 2] == ' ')
                s = s.Substring(0, s.Length - 2);

            return s;
        }


        public virtual AnyVersion Version { get { return _version; } set { _version = value; } }

        public virtual string Name { get { return _name; } set { _name = value; } }
        public virtual string OriginalName { get { return _orgName; } set { _orgName = value; } }

        public virtual string InstallDir { get { return _installDir; } set { _installDir = value; } }

        public virtual Guid ProductCode { get { return _productCode; } set { _productCode = value; } }

        public virtual string FullId
        {
            get { return Name + " " + Version.ToString(); }
        }


        #region "inherited from IComparable IComparable<ComponentInfo> IEquatable<ComponentInfo>"
        /// <summary>
        /// sorts components by FullId
        /// </summary>
        public int CompareTo(object obj)
        {
            // A null argument, or one that is not a ComponentInfo, gives -1.
            if (obj == null) return -1;

            else
            {
                ComponentInfo other = obj as ComponentInfo;
                if (other != null) return CompareTo(other);
                else return -1;
            }
        }

        public int CompareTo(ComponentInfo other)
        {
            if (other == null) return 1;

            // string.CompareTo is culture-sensitive, while Equals below compares ordinally.
            return this.FullId.CompareTo(other.FullId);
        }

        public bool Equals(ComponentInfo other)
        {
            if (other == null) return false;

            return this.FullId.Equals(other.FullId);
        }

        public override int GetHashCode()
        {
            // The hash agrees with Equals(ComponentInfo) because both use FullId.
            return this.FullId.GetHashCode();
        }
        #endregion


    }


    public class CultureSwitchEventArgs : EventArgs
    {
        private System.Globalization.CultureInfo _newCulture;
        public CultureSwitchEventArgs(System.Globalization.CultureInfo newCulture) { _newCulture = newCulture; }
        public System.Globalization.CultureInfo NewCulture { get { return _newCulture; } }
    }

}
