namespace Vendor.DriveServiceTool.SafetyCom.Service
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    using Vendor.DriveServiceTool.Abstracts;
    using Vendor.DriveServiceTool.IFrame;
    using Vendor.DriveServiceTool.Interfaces;
    using Vendor.DriveServiceTool.OEM_Resources;

    using System.IO;

    /// <summary>
    /// regulate paths for the most commom systems
    /// </summary>
    [ComVisible(false)]
    internal partial class Directories : IDirectories
    {
        /// <summary>
        /// The name of the direct directory definition for the SafetyCom.dll
        /// </summary>
        private const string SafetyProjectName = "SafetyCom";

        /// <summary>
        /// checks if the directory exists and if not creates one
        /// </summary>
        /// <param name="dir"> the directory</param>
        /// <returns> returns the existing directory </returns>
        private string ForceExistingDir(string dir)
        {
            // A failure to create is reported but not rethrown, so callers still get the path back
            // and must not assume the folder exists.
            if (!Directory.Exists(dir))
            {
                try
                {
                    Directory.CreateDirectory(dir);
                }
                catch (Exception e)
                {
                    // ReSharper disable ExceptionNotDocumented
                    // ReSharper disable ExceptionNotDocumentedOptional

                    BService.Instance.ShowException(e, this);

                    // ReSharper restore ExceptionNotDocumentedOptional
                    // ReSharper restore ExceptionNotDocumented
                }
            }

            return dir;
        }

        /// <summary>
        /// Sets a specific directory for each DLL
        /// </summary>
        private string SafetyCom
        {
            get
            {
                // Every directory property below resolves to this one folder, and each read
                // re-checks and may recreate it.
                return this.ForceExistingDir(
                    Environment.GetFolderPath(Environment.SpecialFolder.Personal) + Path.DirectorySeparatorChar
                     + OEM.ProgramName + Path.DirectorySeparatorChar + "Projects" + Path.DirectorySeparatorChar
                     + Directories.SafetyProjectName);
            }
        }

        /// <summary>
        /// contains all files for the directory definition
        /// </summary>
        public string FactoryDirMotorData
        {
            get
            {
                // Motor data shares the single working folder with every other kind of file.
                return SafetyCom;
            }
        }

        /// <summary>
        /// contains all files for the encoder data
        /// </summary>
        public string FactoryDirEncoderData
        {
            get
            {
                return SafetyCom;
            }
        }

        /// <summary>
        /// Sets the directory path for the documents of the specific DLL
        /// </summary>
        public string DirDocuments
        {
            get
            {
                return SafetyCom;
            }
        }

        /// <summary>
        /// Sets the directory path for the device settings of the specific DLL
        /// </summary>
        public string DirDocuments_DeviceSettings
        {
            get
            {
                return SafetyCom;
            }
        }

        /// <summary>
        /// Sets the directory path for the general files of the specific DLL
        /// </summary>
        public string DirDocuments_General
        {
            get
            {
                return SafetyCom;
            }
        }

        /// <summary>
        /// Sets the directory path for the logs of the specific DLL
        /// </summary>
        public string DirDocuments_Logs
        {
            get
            {
                return SafetyCom;
            }
        }

        /// <summary>
        /// Sets the directory path for the projects of the specific DLL
        /// </summary>
        public string DirDocuments_Project
        {
            get
            {
                return SafetyCom;
            }
        }

        /// <summary>
        /// Sets the directory path for the scope files of the specific DLL
        /// </summary>
        public string DirDocuments_Scope
        {
            get
            {
                return SafetyCom;
            }
        }

        /// <summary>
        /// Sets the directory path for the firm tree of the specific DLL
        /// </summary>
        public string DirFirm
        {
            get
            {
                return SafetyCom;
            }
        }

        /// <summary>
        /// Sets the directory path for the global parameter views of the specific DLL
        /// </summary>
        public string DirGlobalParameterViews
        {
            get
            {
                return SafetyCom;
            }
        }

        /// <summary>
        /// Sets the directory path for the lang files of the specific DLL
        /// </summary>
        public string DirLang
        {
            get
            {
                return SafetyCom;
            }
        }

        /// <summary>
        /// Sets the directory path for the local parameter views of the specific DLL
        /// </summary>
        public string DirLocalParameterViews
        {
            get
            {
                return SafetyCom;
            }
        }

        /// <summary>
        /// Sets the directory path for the projects (/master .hwf structure) of the specific DLL
        /// </summary>
        public string DirProjects
        {
            get
            {
                return SafetyCom;
            }
        }

        /// <summary>
        /// Sets the directory path for the temporary file directory (system) of the specific DLL
        /// </summary>
        public string DirTmp
        {
            get
            {
                return SafetyCom;
            }
        }

        /// <summary>
        /// Sets the directory path for the motor data settings files of the specific DLL
        /// </summary>
        public string DirMotorData
        {
            get
            {
                return SafetyCom;
            }
        }

        /// <summary>
        /// Sets the directory path for the incremental encoder data settings files of the specific DLL
        /// </summary>
        public string DirEncoderData
        {
            get
            {
                return SafetyCom;
            }
        }

        /// <summary>
        /// Sets the directory path for the general files of the specific DLL
        /// </summary>
        public string DirGeneral
        {
            get
            {
                return SafetyCom;
            }
        }

        /// <summary>
        /// Sets the directory path for the help files of the specific DLL
        /// </summary>
        public string DirHelp
        {
            get
            {
                return SafetyCom;
            }
        }

        /// <summary>
        /// Sets the directory path for the device help files of the specific DLL
        /// </summary>
        public string DirDeviceHelp
        {
            get
            {
                return SafetyCom;
            }
        }

        /// <summary>
        /// Sets the directory path for the project templates of the specific DLL
        /// </summary>
        public string DirProjectTemplates
        {
            get
            {
                return SafetyCom;
            }
        }

        /// <summary>
        /// Sets the directory path for the frozen projects of the specific DLL
        /// </summary>
        public string DirFrozenProjects
        {
            get
            {
                return SafetyCom;
            }
        }   

        /// <summary>
        /// Gets the directory of a possible already set scope settings for this service 
        /// </summary>
        public string DirScopePresettings
        {
            get
            {
                return SafetyCom;
            }
        }

        /// <summary>
        /// Convert an input string to an acceptable file name
        /// </summary>
        /// <param name="name">String to convert</param>
        /// <returns>Accorded file name</returns>
        public virtual string ConvertToFileName(string name)
        {
            // Only these six characters are replaced, and each one becomes an underscore, so
            // "a.b:c" becomes "a_b_c"; other characters that Windows rejects pass through
            // unchanged.
            name = name.Replace('*', '_');
            name = name.Replace('?', '_');
            // The dot is replaced as well, so any extension is lost and has to be added back with
            // AddExtensionToFileName.
            name = name.Replace('.', '_');
            name = name.Replace(':', '_');
            name = name.Replace('\\', '_');
            name = name.Replace('/', '_');

            return name;
        }

        /// <summary>
        /// Gets a semicolon terminated string that defines where the program should preferably look for plug ins
        /// </summary>
        /// <value>semicolon terminated directory paths for plug ins</value>
        public virtual string DirPlugDictionaries
        {
            get
            {
                // A single relative entry means plug-ins are looked up relative to the process
                // working directory.
                return ".\\";
            }
        }

        /// <summary>
        /// Gets a semicolon terminated string that defines where the program should preferably look for plug in dialogs
        /// </summary>
        /// <value>semicolon terminated directory paths for plug in dialogs</value>
        public virtual string DirPlugDialogDictionaries
        {
            get
            {
                return ".\\";
            }
        }

        /// <summary>
        /// Gets a semicolon terminated string that defines where the program should preferably look for device dictionaries
        /// </summary>
        /// <value>semicolon terminated directory paths for device dictionaries</value>
        public virtual string DirPlugDeviceDicionaries
        {
            get
            {
                return ".\\";
            }
        }

        /// <summary>
        /// Add a given extension to a file name
        /// </summary>
        /// <param name="file">file name to append extension</param>
        /// <param name="ext">the extension</param>
        /// <returns>completed file name</returns>
        public virtual string AddExtensionToFileName(string file, string ext)
        {
            // An empty ext throws IndexOutOfRangeException here, and a null ext throws
            // NullReferenceException.
            if (ext[0] != '.')
            {
                // Both "xml" and ".xml" produce "file.xml"; a file name that already ends in a dot
                // gets a second dot.
                ext = '.' + ext;
            }

            return file + ext;
        }

        /// <summary>
        /// Determines whether a directory and all of its subdirectories contain no files
        /// </summary>
        /// <param name="dir">check if directory is empty</param>
        /// <returns>bool value that represents if directory is empty or not</returns>
        public virtual bool IsDirEmpty(DirectoryInfo dir)
        {
            // Refresh drops cached state, so a folder deleted since the DirectoryInfo was created
            // counts as empty and does not throw.
            dir.Refresh();

            if (!dir.Exists)
            {
                return true;
            }

            if (dir.GetFiles().Length > 0)
            {
                return false;
            }

            // The search descends depth-first and stops at the first file found, so a tree that
            // holds only empty folders counts as empty.
            foreach (DirectoryInfo subDir in dir.GetDirectories())
            {
                if (!this.IsDirEmpty(subDir))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// moves a directory  ("http://msdn.microsoft.com/en-us/library/system.io.directory.move.aspx")
        /// </summary>
        /// <param name="from">source directory</param>
        /// <param name="to">destination directory</param>
        public virtual void MoveDirectory(DirectoryInfo from, DirectoryInfo to)
        {
            // An empty list of exception names means no attributes are cleared before anything is
            // deleted.
            this.MoveDirectory(from, to, true, new string[0]);
        }

        /// <summary>
        /// moves a directory, clearing the protective attributes of the files given as exception names
        /// </summary>
        /// <param name="from">the source directory</param>
        /// <param name="to">the destination directory</param>
        /// <param name="ExceptionFileNames">names whose read-only, hidden and system attributes are cleared before deletion</param>
        public virtual void MoveDirectory(DirectoryInfo from, DirectoryInfo to, string[] ExceptionFileNames)
        {
            this.MoveDirectory(from, to, true, ExceptionFileNames);
        }

        /// <summary>
        /// local move method
        /// </summary>
        /// <param name="from">the source directory</param>
        /// <param name="to">the destination directory</param>
        /// <param name="rootDir">indicates a special case in this method concerning the root directory</param>
        /// <param name="ExceptionFileNames">names whose read-only, hidden and system attributes are cleared before deletion</param>
        private void MoveDirectory(
            DirectoryInfo from, DirectoryInfo to, bool rootDir, string[] ExceptionFileNames)
        {
            // ReSharper disable ExceptionNotDocumentedOptional

            List<string> exceptions = new List<string>(ExceptionFileNames);
            // This stays false until all work has finished, so the finally block deletes the
            // source only after a move has completed without an exception.
            bool succeeded = false;

            try
            {
                // The fast rename is never used for the root call; only subfolders on the same
                // drive are renamed whole, after the empty placeholder target is deleted.
                if (!rootDir && this.HaveSameVolume(to.FullName, from.FullName) && to.Parent != null)
                {
                    DirectoryInfo toParent = to.Parent;

                    // Directory.Delete without recursion fails if the target already has content,
                    // so this path expects an empty or missing target.
                    if (to.Exists)
                    {
                        to.Delete();
                    }

                    // The folder is moved to the path of "to".
                    from.MoveTo(to.FullName);
                    succeeded = true;
                    return;
                }

                if (!to.Exists)
                {
                    to.Create();
                }

                foreach (FileInfo file in from.GetFiles())
                {
                    FileInfo target = new FileInfo(Path.Combine(to.FullName, file.Name));
                    // An existing target file is overwritten; the listed names get their
                    // protective attributes cleared first, because Delete fails on read-only
                    // files.
                    if (target.Exists)
                    {
                        if (exceptions.Contains(target.Name))
                        {
                            target.Attributes &= ~(FileAttributes.ReadOnly | FileAttributes.Hidden | FileAttributes.System);
                        }

                        target.Delete();
                    }

                    // Moving on the same volume is a rename; across volumes the file is copied,
                    // and the source is deleted only once the copy is confirmed to exist.
                    if (this.HaveSameVolume(file.FullName, to.FullName))
                    {
                        file.MoveTo(target.FullName);
                    }
                    else
                    {
                        file.CopyTo(target.FullName);
                        target.Refresh();

                        if (target.Exists)
                        {
                            file.Delete();
                        }
                    }
                }

                foreach (DirectoryInfo dir in from.GetDirectories())
                {
                    DirectoryInfo target = new DirectoryInfo(Path.Combine(to.FullName, dir.Name));
                    // The recursive call passes rootDir false, so nested folders may take the
                    // rename path above.
                    this.MoveDirectory(dir, target, false, ExceptionFileNames);
                    target.Refresh();
                    dir.Refresh();

                    // A source subfolder that is left over after its contents were copied is
                    // removed recursively.
                    if (dir.Exists && target.Exists)
                    {
                        dir.Delete(true);
                    }
                }

                succeeded = true;
            }
            finally
            {
                // After an exception nothing is deleted, so partly moved data stays in the source.
                if (succeeded)
                {
                    if (rootDir)
                    {
                        from.Refresh();
                        if (from.Exists)
                        {
                            // Only the root folder's own name is checked against the exception
                            // list before it is deleted recursively.
                            if (exceptions.Contains(from.Name))
                            {
                                from.Attributes &= ~(FileAttributes.ReadOnly | FileAttributes.Hidden | FileAttributes.System);
                            }

                            from.Delete(true);
                        }
                    }
                }
            }

            // ReSharper restore ExceptionNotDocumentedOptional
        }

        /// <summary>
        /// Determine, whethe two given paths have the same volume part
        /// </summary>
        /// <param name="path1">first path</param>
        /// <param name="path2">second path</param>
        /// <returns>true or false</returns>
        private bool HaveSameVolume(string path1, string path2)
        {
            bool result = false;

            // ReSharper disable ExceptionNotDocumented
            // ReSharper disable ExceptionNotDocumentedOptional

            try
            {
                // Paths are compared by the text before the first ':' and case-sensitively, so
                // "C:\a" and "c:\b" count as different volumes, and UNC paths without ':' never
                // match.
                result = path1.Contains(Path.VolumeSeparatorChar.ToString()) &&
                         path2.Contains(Path.VolumeSeparatorChar.ToString()) &&
                         path1.Split(Path.VolumeSeparatorChar)[0].Equals(path2.Split(Path.VolumeSeparatorChar)[0]);
            }
            catch (Exception e)
            {
                // ReSharper restore ExceptionNotDocumentedOptional
                // ReSharper restore ExceptionNotDocumented

                BService.Instance.MessageCollection.AddWarning(e);
            }

            // On an exception a warning is recorded and false is returned, which makes callers
            // copy instead of rename.
            return result;
        }
    }
}
