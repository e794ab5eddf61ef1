// Stand-in for the ComponentOne zip library (assembly C1.C1Zip), used by 074_StartProductSetup and 085_InstallerBase.
// It reads zip archives with System.IO.Compression: entries, extraction into a folder, a progress event per file.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace C1.C1Zip
{
    public class ZipProgressEventArgs : EventArgs
    {
        public ZipProgressEventArgs(string fileName) { FileName = fileName; }

        /// <summary>The path of the file just extracted.</summary>
        public string FileName { get; }
    }

    public delegate void ZipProgressEventHandler(object sender, ZipProgressEventArgs e);

    public class C1ZipEntry
    {
        internal C1ZipEntry(string fileName) { FileName = fileName; }

        /// <summary>The entry's name inside the archive, with forward slashes.</summary>
        public string FileName { get; }
    }

    public class C1ZipEntryCollection : IEnumerable<C1ZipEntry>
    {
        private readonly C1ZipFile _owner;
        private readonly List<C1ZipEntry> _entries = new List<C1ZipEntry>();

        internal C1ZipEntryCollection(C1ZipFile owner, IEnumerable<string> names)
        {
            _owner = owner;
            foreach (string name in names)
            {
                _entries.Add(new C1ZipEntry(name));
            }
        }

        public int Count { get { return _entries.Count; } }

        /// <summary>Extracts every file entry below <paramref name="folder"/>, raising the owner's Progress for each.</summary>
        public void ExtractFolder(string folder)
        {
            using (ZipArchive archive = ZipFile.OpenRead(_owner.FileName))
            {
                foreach (ZipArchiveEntry entry in archive.Entries)
                {
                    string target = Path.Combine(folder, entry.FullName.Replace('/', Path.DirectorySeparatorChar));
                    if (entry.FullName.EndsWith("/"))
                    {
                        Directory.CreateDirectory(target);
                        continue;
                    }
                    Directory.CreateDirectory(Path.GetDirectoryName(target));
                    entry.ExtractToFile(target, true);
                    _owner.OnProgress(target);
                }
            }
        }

        public IEnumerator<C1ZipEntry> GetEnumerator() { return _entries.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class C1ZipFile
    {
        public C1ZipFile(string fileName)
        {
            FileName = fileName;
            List<string> names = new List<string>();
            using (ZipArchive archive = ZipFile.OpenRead(fileName))
            {
                foreach (ZipArchiveEntry entry in archive.Entries)
                {
                    names.Add(entry.FullName);
                }
            }
            Entries = new C1ZipEntryCollection(this, names);
        }

        public string FileName { get; }

        public C1ZipEntryCollection Entries { get; }

        public event ZipProgressEventHandler Progress;

        internal void OnProgress(string fileName)
        {
            Progress?.Invoke(this, new ZipProgressEventArgs(fileName));
        }

        public void Close() { }
    }
}
