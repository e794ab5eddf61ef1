// The editor's zip helper (namespace ZipLib), which no first-commit file declares; written from its
// callers (LibraryZipSystem, LibraryFileSystem, SaveDocument, OpenDocumentCommand) on DotNetZip.
// A document zip holds the gzipped document, its info xml and, when saved with libraries, the
// library files at the archive root (so a LibraryZipSystem opened on the document reads them).
using System;
using System.Collections.Generic;
using System.IO;
using GZipStream = System.IO.Compression.GZipStream;
using CompressionMode = System.IO.Compression.CompressionMode;
using System.Linq;
using System.Text;
using Ionic.Zip;

namespace ZipLib
{
    /// <summary>
    /// Static helpers over DotNetZip that address entries by relative path; lookups go through
    /// Norm, so "\Desc\Desc.XAML" finds the entry "Desc/desc.xaml".
    /// </summary>
    internal static class ZipMgr
    {
        /// <summary>
        /// Used as a prefix: DocumentToZip appends the caller's extension, and GetDocumentFromZip
        /// takes the first entry starting with it.
        /// </summary>
        private const string DocumentEntryName = "document.";
        private const string DocumentInfoEntryName = "documentinfo.xml";
        /// <summary>
        /// ContainsLibrary looks for this file at the archive root, where both packing paths put
        /// library contents.
        /// </summary>
        private const string LibraryMarkerFile = "library_structure.xml";

        /// <summary>
        /// A null path becomes ""; only leading slashes are trimmed, so "\Lib\a.xml" becomes
        /// "Lib/a.xml".
        /// </summary>
        private static string Norm(string relPath)
        {
            return (relPath ?? "").Replace('\\', '/').TrimStart('/');
        }

        /// <summary>
        /// Gives a prefix ending in one slash, such as "Lib/" from "\Lib\", or "" for the root; ""
        /// makes the StartsWith filters below match every entry.
        /// </summary>
        private static string NormDir(string relPath)
        {
            string dir = Norm(relPath).TrimEnd('/');
            return dir.Length == 0 ? "" : dir + "/";
        }

        public static bool IsZipFile(string path)
        {
            return !string.IsNullOrEmpty(path) && File.Exists(path) && ZipFile.IsZipFile(path);
        }

        public static ZipFile GetZipFile(string path)
        {
            // Returns null rather than throwing. The caller disposes the archive, and the helpers
            // here treat a null archive as empty.
            return IsZipFile(path) ? ZipFile.Read(path) : null;
        }

        private static ZipEntry FindEntry(ZipFile zip, string relPath)
        {
            if (zip == null)
                return null;
            string name = Norm(relPath);
            // Folders are skipped; among names differing only in case, the first in archive order
            // wins.
            return zip.Entries.FirstOrDefault(e => !e.IsDirectory && string.Equals(e.FileName, name, StringComparison.OrdinalIgnoreCase));
        }

        public static MemoryStream GetStreamFromZip(ZipFile zip, string relPath, ref string error)
        {
            ZipEntry entry = FindEntry(zip, relPath);
            if (entry == null)
            {
                // Appends, so repeated reads collect one line per miss; on success error is left
                // untouched.
                error += "File not found in zip: " + relPath + "\r\n";
                return null;
            }
            var stream = new MemoryStream();
            entry.Extract(stream);
            stream.Position = 0;
            return stream;
        }

        public static MemoryStream GetStreamFromZip(string zipPath, string relPath, ref string error)
        {
            // The archive can be disposed right away because the returned stream holds a full
            // in-memory copy.
            using (ZipFile zip = GetZipFile(zipPath))
                return GetStreamFromZip(zip, relPath, ref error);
        }

        public static string GetTextFromZip(ZipFile zip, string relPath, ref string error)
        {
            using (MemoryStream stream = GetStreamFromZip(zip, relPath, ref error))
            {
                if (stream == null)
                    return null;
                using (var reader = new StreamReader(stream))
                    return reader.ReadToEnd();
            }
        }

        public static bool ContainsFile(ZipFile zip, string relPath)
        {
            return FindEntry(zip, relPath) != null;
        }

        public static bool ContainsDirectory(ZipFile zip, string relPath)
        {
            string dir = NormDir(relPath);
            // The root always counts for a non-null zip. The trailing slash keeps "Lib" from
            // matching "Library/x".
            return zip != null && (dir.Length == 0 || zip.Entries.Any(e => e.FileName.StartsWith(dir, StringComparison.OrdinalIgnoreCase)));
        }

        /// <summary>Names (without path) of the files directly in the directory, matching prefix*.extension.</summary>
        public static List<string> EnumerateFiles(ZipFile zip, string directoryRelPath, string fileNamePrefix, string extension)
        {
            // Example: "Lib/a.xml" and "Lib/sub/c.xml" with directory "Lib" and extension "xml"
            // give only "a.xml".
            string dir = NormDir(directoryRelPath);
            if (zip == null)
                return new List<string>();
            // An extension of null, "" or "*" accepts every file, and "xml" and ".xml" behave
            // alike.
            return zip.Entries
                .Where(e => !e.IsDirectory && e.FileName.StartsWith(dir, StringComparison.OrdinalIgnoreCase))
                .Select(e => e.FileName.Substring(dir.Length))
                .Where(n => !n.Contains('/'))
                .Where(n => n.StartsWith(fileNamePrefix ?? "", StringComparison.OrdinalIgnoreCase)
                         && (string.IsNullOrEmpty(extension) || extension == "*" || n.EndsWith("." + extension.TrimStart('.'), StringComparison.OrdinalIgnoreCase)))
                .ToList();
        }

        /// <summary>Names of the directories directly under the directory.</summary>
        public static List<string> EnumerateDirectories(ZipFile zip, string directoryRelPath)
        {
            // Directory entries are included here, so "Lib/sub/" and "Lib/sub/x.xml" both yield
            // "sub", merged by Distinct.
            string dir = NormDir(directoryRelPath);
            if (zip == null)
                return new List<string>();
            return zip.Entries
                .Where(e => e.FileName.StartsWith(dir, StringComparison.OrdinalIgnoreCase))
                .Select(e => e.FileName.Substring(dir.Length))
                .Where(n => n.Contains('/'))
                .Select(n => n.Substring(0, n.IndexOf('/')))
                .Distinct(StringComparer.OrdinalIgnoreCase)
                .ToList();
        }

        public static DateTime GetFileLastModifiedTime(ZipFile zip, string relPath)
        {
            ZipEntry entry = FindEntry(zip, relPath);
            return entry == null ? DateTime.MinValue : entry.LastModified;
        }

        /// <summary>Writes a copy of the opened library archive to outputPath.</summary>
        public static bool LibraryToZip(ZipFile zip, string outputPath)
        {
            // Copies the file zip.Name points at on disk, not entries added in memory since it was
            // read.
            if (zip == null || string.IsNullOrEmpty(zip.Name) || !File.Exists(zip.Name))
                return false;
            File.Copy(zip.Name, outputPath, true);
            return true;
        }

        /// <summary>Packs a library folder into a zip at outputPath.</summary>
        public static bool LibraryToZip(string libraryRootPath, string outputPath, out string error)
        {
            error = null;
            try
            {
                using (var zip = new ZipFile(Encoding.UTF8))
                {
                    // The empty archive path puts the folder's contents at the root rather than
                    // under the folder's name.
                    zip.AddDirectory(libraryRootPath, "");
                    zip.Save(outputPath);
                }
                return true;
            }
            catch (Exception ex)
            {
                // This overload replaces error instead of appending, and it is null on success.
                error = ex.Message;
                return false;
            }
        }

        public static string GetLibraryDescriptionXamlText(string zipPath, string currentCulture, string defaultCulture, ref string error)
        {
            if (!IsZipFile(zipPath))
            {
                error += "Given directory not found or file is not a zip file: " + zipPath;
                return null;
            }
            using (ZipFile zip = GetZipFile(zipPath))
            {
                // Same lookup order as the folder library: Desc\desc.<current>.xaml, desc.<default>.xaml, desc.xaml.
                foreach (string name in new[] { "Desc/desc." + currentCulture + ".xaml", "Desc/desc." + defaultCulture + ".xaml", "Desc/desc.xaml" })
                {
                    // Example: cultures "de" and "en" try desc.de.xaml, desc.en.xaml, then
                    // desc.xaml; if none exists the result is null without an error.
                    if (ContainsFile(zip, name))
                        return GetTextFromZip(zip, name, ref error);
                }
            }
            return null;
        }

        /// <summary>
        /// Saves the document bytes as "document.&lt;extension&gt;", the info xml and, when
        /// libraryRootPath is given, the library's files into the zip filename.
        /// </summary>
        public static bool DocumentToZip(byte[] document, string extension, string documentInfo, string libraryRootPath, string filename, ref string error)
        {
            try
            {
                using (var zip = new ZipFile(Encoding.UTF8))
                {
                    if (!string.IsNullOrEmpty(libraryRootPath))
                    {
                        // A path that is neither a folder nor a zip adds no library files and
                        // raises no error.
                        if (Directory.Exists(libraryRootPath))
                            zip.AddDirectory(libraryRootPath, "");
                        else if (IsZipFile(libraryRootPath))
                        {
                            using (ZipFile lib = ZipFile.Read(libraryRootPath))
                                foreach (ZipEntry e in lib.Entries.Where(e => !e.IsDirectory))
                                {
                                    // Each library file is copied through memory and re-added
                                    // under its own name, so internal paths are kept.
                                    var ms = new MemoryStream();
                                    e.Extract(ms);
                                    zip.AddEntry(e.FileName, ms.ToArray());
                                }
                        }
                    }
                    // Example: extension "xml.gz" gives "document.xml.gz", which
                    // GetDocumentFromZip unpacks.
                    zip.AddEntry(DocumentEntryName + extension, document);
                    if (documentInfo != null)
                        zip.AddEntry(DocumentInfoEntryName, documentInfo, Encoding.UTF8);
                    zip.Save(filename);
                }
                return true;
            }
            catch (Exception ex)
            {
                error += "Saving zip failed: " + ex.Message + "\r\n";
                return false;
            }
        }

        /// <summary>Copies the zip into tempDir so the original file is not held open; returns the copy's path.</summary>
        public static string CopyZipToTemp(string filename, string tempDir, ref string error)
        {
            try
            {
                if (!IsZipFile(filename))
                {
                    error += "Not a zip file: " + filename + "\r\n";
                    return null;
                }
                Directory.CreateDirectory(tempDir);
                // A fresh GUID name keeps the extension, so repeated copies never collide.
                string target = Path.Combine(tempDir, Guid.NewGuid().ToString("N") + Path.GetExtension(filename));
                File.Copy(filename, target, true);
                return target;
            }
            catch (Exception ex)
            {
                error += ex.Message + "\r\n";
                return null;
            }
        }

        public static bool ContainsLibrary(string filename, ref string error)
        {
            using (ZipFile zip = GetZipFile(filename))
                return ContainsFile(zip, LibraryMarkerFile);
        }

        /// <summary>The info xml as a stream (null when the zip has none); its text goes to documentInfoXml.</summary>
        public static MemoryStream GetDocumentInfoFromZip(string filename, ref string documentInfoXml)
        {
            using (ZipFile zip = GetZipFile(filename))
            {
                // Messages are dropped; a missing entry yields null and leaves documentInfoXml
                // unchanged.
                string error = null;
                MemoryStream stream = ContainsFile(zip, DocumentInfoEntryName) ? GetStreamFromZip(zip, DocumentInfoEntryName, ref error) : null;
                if (stream != null)
                {
                    documentInfoXml = Encoding.UTF8.GetString(stream.ToArray());
                    stream.Position = 0;
                }
                return stream;
            }
        }

        /// <summary>The document's xml, unpacked from its gzip entry.</summary>
        public static Stream GetDocumentFromZip(string filename, ref string error)
        {
            using (ZipFile zip = GetZipFile(filename))
            {
                ZipEntry entry = zip == null ? null : zip.Entries.FirstOrDefault(e => e.FileName.StartsWith(DocumentEntryName, StringComparison.OrdinalIgnoreCase));
                if (entry == null)
                {
                    error += "No document found in " + filename + "\r\n";
                    return null;
                }
                var packed = new MemoryStream();
                entry.Extract(packed);
                packed.Position = 0;
                // Example: "document.xml.gz" is unpacked, while "document.xml" is returned as
                // stored.
                if (!entry.FileName.EndsWith(".gz", StringComparison.OrdinalIgnoreCase))
                    return packed;
                var xml = new MemoryStream();
                // Disposing the GZipStream also closes packed.
                using (var gz = new GZipStream(packed, CompressionMode.Decompress))
                    gz.CopyTo(xml);
                xml.Position = 0;
                return xml;
            }
        }
    }
}
