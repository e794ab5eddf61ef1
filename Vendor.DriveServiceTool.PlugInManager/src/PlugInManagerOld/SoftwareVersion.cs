using System;
using System.Globalization;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.PlugInManagerOld
{
    #region SoftwareVersion
    /// <summary>
    /// Class that represents a version/release code of a software and offers some usefull operations.
    /// </summary>
    ///   <since>2008-06-20</since>
    public class SoftwareVersion : ISoftwareVersion, IComparable
    {
        /// <summary>
        /// Private field for property Major.
        /// </summary>
        private int major = 0;
        /// <summary>
        /// Private field for property Minor.
        /// </summary>
        private uint minor = 0;
        /// <summary>
        /// Private field for property Release.
        /// </summary>
        private uint release = 0;
        /// <summary>
        /// Private field for property Correction.
        /// </summary>
        private uint correction = 0;

        /// <summary>
        /// Returns whether this is a valid version or the initialization version.
        /// </summary>
        public bool IsValid
        {
            get { return (!Equals(InvalidVersion)); }
        }

        /// <summary>
        /// Gets the major number of version.
        /// </summary>
        public int Major
        {
            get { return this.major; }
            set { this.major = value; }
        }

        /// <summary>
        /// Gets the minor number of version.
        /// </summary>
        public uint Minor
        {
            get { return this.minor; }
            set { this.minor = value; }
        }

        /// <summary>
        /// Gets the release number of version.
        /// </summary>
        public uint Release
        {
            get { return this.release; }
            set { this.release = value; }
        }

        /// <summary>
        /// Gets the correction number of version.
        /// </summary>
        public uint Correction
        {
            get { return this.correction; }
            set { this.correction = value; }
        }

        /// <summary>
        /// Returns a version-instance which represents and invalid version. E.g. usefull for search operations
        /// </summary>
        public static ISoftwareVersion InvalidVersion
        {
            get
            {
                // A fresh instance on every call, because the setters are public and a shared
                // instance could be changed by a caller.
                return new SoftwareVersion();
            }
        }

        /// <summary>
        /// Parses a version string in form of: #.#.#.#
        /// </summary>
        /// <param name="versionString">version-string to parse</param>
        /// <returns>parsed version instance</returns>
        public static ISoftwareVersion Parse(string versionString)
        {
            // Empty or whitespace-only text gives the invalid version instead of an error; a null
            // string throws at Trim.
            if (versionString.Trim().Equals("")) return InvalidVersion;

            // Empty entries are dropped, so "1..2.3.4" and "1.2.3.4." still yield four parts and
            // are accepted.
            string[] parts = versionString.Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length != 4)
                throw new Exception(string.Format("Invalid number of parts ({0}) in plug in version string \"{1}\". Something like 0.0.0.0 awaited!", parts.Length, versionString));

            SoftwareVersion code = new SoftwareVersion();
            code.Major = int.Parse(parts[0], CultureInfo.InvariantCulture);
            code.Minor = uint.Parse(parts[1], CultureInfo.InvariantCulture);
            code.Release = uint.Parse(parts[2], CultureInfo.InvariantCulture);
            code.Correction = uint.Parse(parts[3], CultureInfo.InvariantCulture);

            return code;
        }

        /// <summary>
        /// Checks, whether this instance is lower than the given one
        /// </summary>
        /// <param name="other">version to check comparison with</param>
        /// <returns>true if this is lower, false if not</returns>
        public bool IsLowerThan(ISoftwareVersion other)
        {
            if (other.Major > this.Major) return true;
            if (other.Major < this.Major) return false;
            if (other.Minor > this.Minor) return true;
            if (other.Minor < this.Minor) return false;
            if (other.Release > this.Release) return true;
            if (other.Release < this.Release) return false;
            if (other.Correction > this.Correction) return true;
            if (other.Correction < this.Correction) return false;

            // Equal versions are not lower.
            return false;
        }

        /// <summary>
        /// Checks, whether this instance is greater than the given one
        /// </summary>
        /// <param name="other">version to check comparison with</param>
        /// <returns>true if this is greater, false if not</returns>
        public bool IsGreaterThan(ISoftwareVersion other)
        {
            // Equality is checked separately because IsLowerThan also returns false for equal
            // versions.
            return !IsLowerThan(other) && !Equals(other);
        }

        /// <summary>
        /// Returns an int hash code for this instance
        /// </summary>
        /// <returns>int hash code</returns>
        public override int GetHashCode()
        {
            // Equal versions print the same text, so this hash agrees with Equals. Every invalid
            // version prints as "", so they all share one hash.
            return this.ToString().GetHashCode();
        }

        /// <summary>
        /// Checks, whether given object is equal to this one
        /// </summary>
        /// <param name="obj">object to compare with</param>
        /// <returns>true on equality, otherwise false</returns>
        public override bool Equals(object obj)
        {
            // Any ISoftwareVersion implementation with the same four numbers is equal, not only
            // SoftwareVersion instances.
            if (!(obj is ISoftwareVersion)) return false;
            ISoftwareVersion other = obj as ISoftwareVersion;

            if (other.Major == Major &&
                other.Minor == Minor &&
                other.Release == Release &&
                other.Correction == Correction) return true;
            else return false;
        }

        /// <summary>
        /// CompareTo functionality
        /// </summary>
        /// <param name="obj">to compares with</param>
        /// <returns>see CompareTo in other classes</returns>
        public int CompareTo(object obj)
        {
            if (IsLowerThan(obj as ISoftwareVersion)) return -1;
            if (Equals(obj)) return 0;
            return 1;
        }

        /// <summary>
        /// string representation of the version
        /// </summary>
        /// <returns>version as string</returns>
        public override string ToString()
        {
            try
            {
                // An invalid version prints as "", which Parse maps back to InvalidVersion.
                if (!IsValid) return "";
                else return string.Format("{0}.{1}.{2}.{3}", Major, Minor, Release, Correction);
            }
            catch
            {
                return base.ToString();
            }
        }

        /// <summary>
        /// Initializer; Calls version string parse functionality
        /// </summary>
        /// <param name="ver">version to copy</param>
        public SoftwareVersion(System.Version ver) : this(string.Format(CultureInfo.InvariantCulture, "{0}.{1}.{2}.{3}", ver.Major, ver.Minor, Math.Max(ver.Build, 0), Math.Max(ver.Revision, 0))) { }

        /// <summary>
        /// Initializer; Calls version string parse functionality
        /// </summary>
        public SoftwareVersion() { }
        /// <summary>
        /// Initializer; Calls version string parse functionality
        /// </summary>
        /// <param name="verString">version as string</param>
        public SoftwareVersion(string verString) : this (Parse(verString)) { }

        /// <summary>
        /// Initializer; Calls version string parse functionality
        /// </summary>
        /// <param name="other">version to copy</param>
        public SoftwareVersion(ISoftwareVersion other)
        {
            this.Major = other.Major;
            this.Minor = other.Minor;
            this.Release = other.Release;
            this.Correction = other.Correction;
        }
    }
    #endregion
}
