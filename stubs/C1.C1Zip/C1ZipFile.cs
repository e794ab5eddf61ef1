// Stand-in for the ComponentOne zip library (assembly C1.C1Zip), used by StartProductSetup, InstallerBase/SecondCopy and 079.
// It reads and writes zip archives with System.IO.Compression: entries, their content, extraction into a
// folder with a progress event per file, and new archives written entry by entry.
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
        private readonly C1ZipFile _owner;

        internal C1ZipEntry(C1ZipFile owner, string fileName) { _owner = owner; FileName = fileName; }

        /// <summary>The entry's name inside the archive, with forward slashes.</summary>
        public string FileName { get; }

        /// <summary>A stream over the entry's content, readable after the archive is closed.</summary>
        public Stream OpenReader()
        {
            MemoryStream content = new MemoryStream();
            using (ZipArchive archive = ZipFile.OpenRead(_owner.FileName))
            using (Stream entry = archive.GetEntry(FileName).Open())
            {
                entry.CopyTo(content);
            }
            content.Position = 0;
            return content;
        }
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
                _entries.Add(new C1ZipEntry(owner, name));
            }
        }

        public int Count { get { return _entries.Count; } }

        public C1ZipEntry this[int index] { get { return _entries[index]; } }

        /// <summary>Extracts the entry at <paramref name="index"/> into the file <paramref name="destination"/>.</summary>
        public void Extract(int index, string destination)
        {
            using (ZipArchive archive = ZipFile.OpenRead(_owner.FileName))
            {
                archive.GetEntry(_entries[index].FileName).ExtractToFile(destination, true);
            }
        }

        /// <summary>Writes the rest of <paramref name="data"/> as a new entry of the archive being created.</summary>
        public void Add(Stream data, string entryName) { Add(data, entryName, DateTime.Now); }

        public void Add(Stream data, string entryName, DateTime dateTime)
        {
            string name = entryName.Replace('\\', '/');
            ZipArchiveEntry entry = _owner.Archive.CreateEntry(name);
            entry.LastWriteTime = dateTime;
            using (Stream target = entry.Open())
            {
                data.CopyTo(target);
            }
            _entries.Add(new C1ZipEntry(_owner, name));
        }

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
        private ZipArchive _archive;

        public C1ZipFile()
        {
            Entries = new C1ZipEntryCollection(this, new string[0]);
        }

        public C1ZipFile(string fileName)
        {
            Open(fileName);
        }

        /// <summary>Opens an existing archive and reads its entry list.</summary>
        public void Open(string fileName)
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

        public string FileName { get; private set; }

        public C1ZipEntryCollection Entries { get; private set; }

        public event ZipProgressEventHandler Progress;

        internal void OnProgress(string fileName)
        {
            Progress?.Invoke(this, new ZipProgressEventArgs(fileName));
        }

        internal ZipArchive Archive { get { return _archive; } }

        /// <summary>Starts a new, empty archive written to <paramref name="stream"/>; Close finishes it.</summary>
        public void Create(Stream stream)
        {
            _archive = new ZipArchive(stream, ZipArchiveMode.Create, false);
        }

        public void Close()
        {
            if (_archive != null)
            {
                _archive.Dispose();
                _archive = null;
            }
        }
    }
}
