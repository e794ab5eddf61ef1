/*
 * Serves a library kept as a plain directory tree: the instance methods resolve relative paths
 * against RootPath with Path.Combine and read, test or list them through System.IO. Failures
 * surface differently per method. GetText returns null, ParseXaml appends to a caller-supplied
 * error string, and both GetStream overloads append to that string when it is non-null or show an
 * error dialog when it is null. Directory listings throw DirectoryNotFoundException for a missing
 * directory. The static members work on absolute or caller-supplied roots, and
 * GetLibraryDescriptionXamlText selects a culture-specific description file with fallback.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Markup;
using System.Xml;




namespace SafePLC.Core
{
    /// <summary>
    /// Opens ahierarchical library from a directory on file system
    /// </summary>
    class LibraryFileSystem : LibraryBaseSystem
    {
        /// <summary>
        /// Creates a new LibraryFileSystem
        /// </summary>
        /// <param name="path">directory path on file system</param>
        public LibraryFileSystem(string path)
            : base(path)
        { }

        /// <summary>
        /// Reads the text
        /// </summary>
        /// <param name="relPath"></param>
        /// <returns></returns>
        public override string GetText(string relPath)
        {
            // Any exception, including a missing file, yields null, so callers cannot tell absent
            // text from unreadable text.
            try
            {
                return File.ReadAllText(Path.Combine(RootPath, relPath));
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Parse Xaml
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="relPath"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public override T ParseXaml<T>(string relPath, ref string error)
        {
            string filepath = Path.Combine(RootPath, relPath);

            // A missing file is reported through XmlExtension.AddError into error and returns
            // default(T), which is null because the as cast below requires T to be a reference
            // type.
            if (!File.Exists(filepath))
            {
                Utilities.XmlExtension.AddError(ref error, LocalizationMgr.GetString("IDS_Error_File_Not_Found") + " " + filepath);
                return default(T);
            }

            try
            {
                using (var reader = XmlReader.Create(filepath))
                {
                    // The as cast returns null without any error message when the parsed root is
                    // not a T; only XamlParseException is caught, so other exceptions from opening
                    // or reading the file reach the caller.
                    return XamlReader.Load(reader) as T;
                }
            }
            catch (XamlParseException exception)
            {
                Utilities.XmlExtension.AddError(ref error, LocalizationMgr.GetStringFormat("IDS_Error_Parsing_XML_File_Failed", filepath) + exception.Message);
                return default(T);
            }
        }

        /// <summary>
        /// Gets Stream
        /// </summary>
        /// <param name="relPath"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public override Stream GetStream(string relPath, ref string error)
        {
            string filepath = Path.Combine(RootPath, relPath);    

            if (!File.Exists(filepath))
            {
                // error doubles as a mode switch: a non-null string collects messages, each ending
                // in a newline, so a second failure adds a second line, while null shows a dialog
                // instead.
                if (error != null)
                {
                    error += LocalizationMgr.GetString("IDS_Error_File_Not_Found") + " " + filepath + "\n";
                }
                else
                {
                    SafePlcApi.Current.SimpleDialogProvider.ShowError(LocalizationMgr.GetString("IDS_Error_File_Not_Found") + " " + filepath);
                }

                return null;
            }
            
            // The existence check and the open are separate steps, so a file removed or locked in
            // between is caught here and reported the same way.
            try
            {
                FileInfo fi = new FileInfo(filepath);
                // The caller owns the returned FileStream and must dispose it.
                return fi.OpenRead();
            }
            catch (Exception exception)
            {
                if (error != null)
                {
                    error += LocalizationMgr.GetString("IDS_Error_Could_Not_Read_File") + " " + filepath + "\n";
                }
                else
                {
                    SafePlcApi.Current.SimpleDialogProvider.ShowError(LocalizationMgr.GetString("IDS_Error_Could_Not_Read_File") + " " + filepath + ", " + exception.Message);
                }

                return null;
            }
        }
        
        /// <summary>
        /// Checks whether the file exists
        /// </summary>
        /// <param name="relPath"></param>
        /// <returns></returns>
        public override bool FileExists(string relPath)
        {
            return File.Exists(Path.Combine(RootPath, relPath));
        }

        /// <summary>
        /// Checks whether the directory exists
        /// </summary>
        /// <param name="relPath"></param>
        /// <returns></returns>
        public override bool DirectoryExists(string relPath)
        {
            return Directory.Exists(Path.Combine(RootPath, relPath));
        }

        /// <summary>
        /// Enumerates all files of the given directory in the specified zip file
        /// </summary>
        /// <param name="directoryRelPath">Relative Path to the directory beginning with the rootPath</param>
        /// <param name="fileNamePrefix"></param>
        /// <param name="extension"></param>
        /// <returns>a list of file names</returns>
        public override List<string> EnumerateFiles(string directoryRelPath, string fileNamePrefix, string extension)
        {
            string path = Path.Combine(RootPath, directoryRelPath);

            // DirectoryExists combines the same relative path with RootPath again, so it tests the
            // same directory that is listed below.
            if (!DirectoryExists(directoryRelPath))
            {
                throw new DirectoryNotFoundException();
            }

            var di = new DirectoryInfo(path);
            // The pattern prefix*.extension yields bare file names, not paths. Example: prefix
            // desc and extension xaml give desc*.xaml, matching desc.xaml and desc.en.xaml in this
            // directory only. A null prefix formats as empty, giving *.xaml.
            return di.EnumerateFiles(string.Format("{0}*.{1}", fileNamePrefix, extension)).Select(fi => fi.Name).ToList();
        }

        public override List<string> EnumerateFilesRecursive(string directoryRelPath, string fileNamePrefix, string extension)
        {
            string path = Path.Combine(RootPath, directoryRelPath);

            if (!DirectoryExists(directoryRelPath))
            {
                throw new DirectoryNotFoundException();
            }

            string searchPattern = string.Format("{0}*.{1}", fileNamePrefix, extension);
            // Unlike EnumerateFiles, this searches all subdirectories and returns full paths, each
            // starting with RootPath joined to directoryRelPath.
            return Directory.EnumerateFiles(path, searchPattern, SearchOption.AllDirectories).ToList();
        }
        /// <summary>
        /// Enumerates all directories in the specified path
        /// </summary>
        /// <param name="directoryRelPath">Relative Path to the directory beginning with the rootPath</param>
        /// <returns></returns>
        public override List<string> EnumerateDirectories(string directoryRelPath)
        {
            string path = Path.Combine(RootPath, directoryRelPath);
            if (!DirectoryExists(directoryRelPath))
            {
                throw new DirectoryNotFoundException();
            }

            var di = new DirectoryInfo(path);
            // Returns only the names of immediate subdirectories.
            return di.EnumerateDirectories().Select(di2 => di2.Name).ToList();
        }

        /// <summary>
        /// Gets the Modified DateTime for given file or DateTime.MinValue if file doesnt exist
        /// </summary>
        /// <param name="relPath"></param>
        /// <returns></returns>
        public override DateTime GetFileLastModifiedTime(string relPath)
        {
            if (FileExists(relPath))
            {
                // File.GetLastWriteTime returns local time.
                return File.GetLastWriteTime(Path.Combine(RootPath, relPath));
            }

            return DateTime.MinValue;
        }

        /// <summary>
        /// Exports library
        /// </summary>
        /// <param name="outputPath"></param>
        /// <returns></returns>
        public override bool ExportLibrary(string outputPath)
        {
            string error;
            // Passes RootPath and outputPath to ZipLib.ZipMgr.LibraryToZip and returns only its
            // success flag.
            return ZipLib.ZipMgr.LibraryToZip(RootPath, outputPath, out error);
        }


        /// <summary>
        /// Enumerates all files of the given path in the specified zip file
        /// </summary>
        /// <param name="absPath">Absolute Path to the directory</param>
        /// <param name="fileNamePrefix"></param>
        /// <param name="extension"></param>
        /// <returns>a list of file names</returns>
        public static List<string> EnumerateFilesAbs(string absPath, string fileNamePrefix, string extension)
        {
            // Uses the same pattern and name-only result as EnumerateFiles, but on an absolute
            // directory without RootPath.
            if (!Directory.Exists(absPath))
            {
                 throw new DirectoryNotFoundException();
            }
            var di = new DirectoryInfo(absPath);
            return di.EnumerateFiles(string.Format("{0}*.{1}", fileNamePrefix, extension)).Select(fi => fi.Name).ToList();
        }

        /// <summary>
        /// Enumerates all directories of the path's parent
        /// </summary>
        /// <param name="absPath">Absolute path whose parent directory is enumerated</param>
        /// <returns></returns>
        public static List<string> EnumerateDirectoriesAbs(string absPath)
        {
            // Lists the siblings of absPath, not its children. Example: D:\Libs\Std enumerates the
            // directory names under D:\Libs, including Std if it exists.
            string dirPath = Path.GetDirectoryName(absPath);
            // GetDirectoryName returns null for a root such as C:\ and an empty string for a bare
            // name with no directory part; both cases give an empty list instead of an exception.
            if (string.IsNullOrEmpty(dirPath))
            {
                return new List<string>();
            }

            if (!Directory.Exists(dirPath))
            {
                throw new DirectoryNotFoundException();
            }

            var di = new DirectoryInfo(dirPath);
            return di.EnumerateDirectories().Select(di2 => di2.Name).ToList();
        }

        /// <summary>
        /// Gets Stream for rootPath/relPath
        /// </summary>
        /// <param name="rootPath"></param>
        /// <param name="relPath"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public static Stream GetStream(string rootPath, string relPath, ref string error)
        {
            string path = null;
            // If both parts are empty, the method returns null without touching error or showing a
            // dialog. If only one part is given, it is used alone; otherwise the two are combined.
            // Example: an empty rootPath and relPath lib.xml open lib.xml relative to the process
            // working directory.
            if (string.IsNullOrEmpty(rootPath))
            {
                if (string.IsNullOrEmpty(relPath))
                {
                    return null;
                }

                path = relPath;
            }
            else if (string.IsNullOrEmpty(relPath))
            {
                path = rootPath;
            }
            else
            {
                path = Path.Combine(rootPath, relPath);
            }

            if (!File.Exists(path))
            {
                // Uses the same error-or-dialog switch as the instance GetStream.
                if (error != null)
                {
                    error += LocalizationMgr.GetString("IDS_Error_File_Not_Found") + " " + path + "\n";
                }
                else
                {
                    SafePlcApi.Current.SimpleDialogProvider.ShowError(LocalizationMgr.GetString("IDS_Error_File_Not_Found") + " " + path);
                }

                return null;
            }

            try
            {
                FileInfo fi = new FileInfo(path);
                return fi.OpenRead();
            }
            catch (Exception exception)
            {
                if (error != null)
                {
                    error += LocalizationMgr.GetString("IDS_Error_Could_Not_Read_File") + " " + path + "\n";
                }
                else
                {
                    SafePlcApi.Current.SimpleDialogProvider.ShowError(LocalizationMgr.GetString("IDS_Error_Could_Not_Read_File") + " " + path + ", " + exception.StackTrace);
                }

                return null;
            }
        }

        /// <summary>
        /// Reads the library description XAML as text straight from a directory, choosing the file
        /// by culture. Every failure appends to error with +=, which also works when error starts
        /// as null.
        /// </summary>
        public static string GetLibraryDescriptionXamlText(string rootPath, string currentCulture, string defaultCulture, ref string error)
        {
            try
            {
                if (!Directory.Exists(rootPath))
                {
                    error += "Given directory not found or file is not a zip file: " + rootPath;
                    return null;
                }

                
                // Receives the combined path of the first existing candidate. Example:
                // currentCulture de-DE and defaultCulture en try Desc\desc.de-DE.xaml, then
                // Desc\desc.en.xaml, then Desc\desc.xaml.
                string relPath = null;
                const string descFileName = "desc.";
                if (File.Exists(Path.Combine(rootPath,"Desc\\" + descFileName + currentCulture + ".xaml")))
                {
                    relPath = Path.Combine(rootPath, "Desc\\" + descFileName + currentCulture + ".xaml");
                }
                else if (File.Exists(Path.Combine(rootPath,"Desc\\" + descFileName + defaultCulture + ".xaml")))
                {
                    relPath = Path.Combine(rootPath,  "Desc\\" + descFileName + defaultCulture + ".xaml");
                }
                else if (File.Exists(Path.Combine(rootPath,"Desc\\" + descFileName + "xaml")))
                {
                    relPath = Path.Combine(rootPath, "Desc\\" + descFileName + "xaml");
                }

                // If no candidate exists, the method returns null without adding anything to
                // error.
                if (relPath != null)
                {
                    var fi = new FileInfo(relPath);
                    using (var file = fi.OpenRead())
                    {
                        // Decodes as UTF-8 unless the file begins with a byte order mark for
                        // another encoding, which this StreamReader constructor detects by
                        // default.
                        using (var reader = new StreamReader(file, System.Text.Encoding.UTF8))
                        {
                            return reader.ReadToEnd();
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // Any exception, including access errors, becomes appended text and a null return.
                error += "Could not read Library description: " + exception.StackTrace; //not very user friendly
            }

            return null;
        }

    }
}
