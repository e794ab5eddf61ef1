/*
 * Three small wrapper classes whose ToString supplies display text. Entry shows the connection
 * name of an ICom, while ProjectEntry and FileEntry wrap a file path and show its name without
 * extension. The two file wrappers hash by that display name and report equality with a plain
 * string when it matches the stored path, with FileEntry ignoring case.
 */
using System;


using System.Windows.Forms;


using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.xloaderApplication
{
    public class Entry
    {
        #region Data
        public ICom Com { get; set; }
        #endregion

        #region Ctor
        public Entry(ICom com)
        {
            this.Com = com;
        }
        #endregion

        #region Interface

        public override string ToString()
        {
            if (this.Com != null)
            {
                return this.Com.ConnectionName;
            }
            // With no connection set, the literal text "null" is shown instead of throwing.
            return "null";
        }
        #endregion
    }

    public class ProjectEntry
    {
        #region Data

        public string file;
        #endregion

        #region Ctor
        public ProjectEntry(string file)
        {
            this.file = file;
        }
        #endregion

        #region Interface
        public override string ToString()
        {
            if (this.file != null)
            {
                return System.IO.Path.GetFileNameWithoutExtension(this.file);
            }
            return base.ToString();
        }
        public override int GetHashCode()
        {
            // Hashing uses the name without extension, so "C:\a\b.xml" hashes as "b". With a null
            // path it falls back to the type name.
            return this.ToString().GetHashCode();
        }
        public override bool Equals(object obj)
        {
            // Only string arguments compare by path, exactly and case-sensitively. Any other
            // object, even another ProjectEntry, falls back to reference equality.
            if (this.file != null && obj is string)
            {
                return this.file.Equals(obj as string);
            }
            return base.Equals(obj);
        }
        #endregion
    }

    public class FileEntry
    {
        #region Data
        public string file;
        #endregion

        #region Ctor
        public FileEntry(string file)
        {
            this.file = file;
        }
        #endregion

        #region Interface
        public override string ToString()
        {
            if (this.file != null)
            {
                return System.IO.Path.GetFileNameWithoutExtension(this.file);
            }
            return base.ToString();
        }
        public override int GetHashCode()
        {
            return this.ToString().GetHashCode();
        }
        public override bool Equals(object obj)
        {
            if (this.file != null && obj is string)
            {
                // Both sides are lowered first, so "A.TXT" equals "a.txt". The comparison uses the
                // current culture's casing rules.
                return this.file.ToLower().Equals((obj as string).ToLower());
            }
            return base.Equals(obj);
        }
        #endregion
    }
}
