/*
 * Resolves the folders the tool reads and writes: the projects workspace, the documents folder and
 * its scope, project, device-settings, general and parameter-view subfolders, plus the log and
 * temporary folders. Missing folders are created on request, and a creation failure falls back to
 * another folder. There are two layouts. In the project structure, documents live in a per-project
 * folder under the projects workspace. Otherwise they live under Personal\VendorKeyName\<main form
 * title>. Each public Dir* getter either uses a folder configured in the settings or its Default*
 * counterpart, which most of the time is built on DirDocuments. The newProjectPath field, set by
 * the SetProject*, CopyProject and RenameProject methods, overrides the computed project folder.
 */
using System;
using System.IO;
using Vendor.DriveServiceTool.Abstracts;
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.IpNetworkSetup
{
    /// <summary>
    /// Settings are read live on each access, so a settings change shows up in the next getter
    /// call. IsProjectStruct is the exception: it is fixed once in the constructor.
    /// </summary>
    public class Directories: BDirectories
    {
        /// <summary>
        /// Reached through the BService singleton on every use. If MainForm is not a Form1, the
        /// `as` yields null and this access throws NullReferenceException.
        /// </summary>
        private Properties.Settings settings { get { return (((IpNetSetupEnvironment)BService.Instance).MainForm as Form1).settings; } }     
        /// <summary>
        /// Empty means "not set", and ProjectDir then computes the folder from DirProjects and the
        /// project's TextId. Once set, it is returned as is and is not created.
        /// </summary>
        private string newProjectPath = "";
        public Directories()
        {
            try
            {
                // Any exception while reading the settings leaves the project structure switched
                // on. This includes the null from the `as` cast above.
                IsProjectStruct = settings.Dir_ProjectWorkSpace_Use;
            }
            catch
            {
                IsProjectStruct = true;
            }
        }
        /// <summary>
        /// With the workspace setting off, this simply defers to ForceExistingDir. With it on, a
        /// missing folder is created and its path returned. If creation fails, the exception is
        /// shown and fallbackDir is returned, or DefaultDirDocuments when fallbackDir is null.
        /// </summary>
        private string ForceExistingDirIfIsProject(string dir, string fallbackDir = null)
        {

            if (!settings.Dir_ProjectWorkSpace_Use) return ForceExistingDir(dir, fallbackDir);
            while (!Directory.Exists(dir))
            {
                if (settings.Dir_ProjectWorkSpace_Use)
                {
                    try
                    {
                        Directory.CreateDirectory(dir);
                    }
                    catch (Exception e)
                    {
                        // A folder that cannot be created is reported, and fallbackDir, else the
                        // documents default, is returned instead, so callers always get a path string back.
                        BService.Instance.ShowException(e, this);
                        return fallbackDir ?? DefaultDirDocuments;
                    }
                    break;
                }
                else
                {
                    dir = stripLast(dir);
                    if (dir.Length == 0) return dir;
                }
            }
            return dir;

        }
        /// <summary>
        /// An existing folder is returned unchanged. A missing one is created, and on failure the
        /// caller gets fallbackDir, or DefaultDirDocuments when none is given.
        /// </summary>
        private string ForceExistingDir(string dir, string fallbackDir = null)
        {
            if (!Directory.Exists(dir))
            {
                try
                {
                    Directory.CreateDirectory(dir);
                }
                catch (Exception e)
                {
                    BService.Instance.ShowException(e, this);
                    return fallbackDir ?? DefaultDirDocuments;
                }
            }
            return dir;
        }

        public override string DirProjects
        {
            get
            {
                string x = "";
                if (settings.Dir_ProjectWorkSpace_UsedDefaultDirectory)
                {
                    x = DefaultDirProject;
                }
                else
                {
                    x = settings.Dir_ProjectWorkSpace_Directory;
                }

                // In the project structure the documents default rests on this folder, so one that cannot be created falls back to Personal.
                return ForceExistingDirIfIsProject(x, Environment.GetFolderPath(Environment.SpecialFolder.Personal));
            }
        }
        public string DefaultDirProject
        {
            get
            {
                return ForceExistingDirIfIsProject(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + Path.DirectorySeparatorChar + OEM_Resources.OEM.ProgramName + Path.DirectorySeparatorChar + Properties.Resources.NameOfProjectDocumentsFolder, Environment.GetFolderPath(Environment.SpecialFolder.Personal));
            }
        }
        private string ProjectDir
        {
            get
            {
                // With DirProjects C:\Work and TextId P1 this gives C:\Work\P1, which is created
                // if missing.
                if (newProjectPath.Length == 0) return ForceExistingDirIfIsProject(DirProjects + Path.DirectorySeparatorChar + BService.Instance.Project.TextId);
                return newProjectPath;
            }
        }
        public override string DirDocuments
        {

            get
            {
                // In the project structure the documents folder is the project folder itself, so
                // the Dir_Documents_* settings are not consulted.
                if (IsProjectStruct) return ProjectDir;
                if (settings.Dir_Documents_UseDefault) return DefaultDirDocuments;
                return ForceExistingDirIfIsProject(settings.Dir_Documents_Directory);
            }

        }
        public string DefaultDirDocuments
        {
            get
            {
                // Unlike ProjectDir, this ignores newProjectPath and does not create the TextId
                // subfolder; only DirProjects is forced to exist.
                if (IsProjectStruct) return DirProjects + Path.DirectorySeparatorChar + BService.Instance.Project.TextId;
                string name = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), OEM_Resources.OEM.VendorKeyName);
                name = Path.Combine(name, (BService.Instance as IpNetSetupEnvironment).MainForm.Text);
                // The documents folder is the fallback of the others; one that cannot be created falls back to Personal.
                return ForceExistingDir(name, Environment.GetFolderPath(Environment.SpecialFolder.Personal));
            }

        }
        public override string DirDocuments_Scope
        {

            get
            {
                if (settings.Dir_DocumentsScope_UseDefault) return DefaultDirDocuments_Scope;
                return ForceExistingDirIfIsProject(settings.Dir_DocumentsScope_Directory);
            }

        }
        public string DefaultDirDocuments_Scope
        {
            get
            {
                // Built on DirDocuments, so in the project structure each project gets its own
                // scope folder.
                return ForceExistingDirIfIsProject(DirDocuments + Path.DirectorySeparatorChar + Properties.Resources.NameOfDigitalScopeDocumentsFolder);
            }
        }
        public override string DirDocuments_Project
        {

            get
            {
                string x;
                if (settings.Dir_DocumentsProject_UseDefault)
                {
                    x = DefaultDirDocuments_Project;
                }
                else
                {
                    x = ForceExistingDirIfIsProject(settings.Dir_DocumentsProject_Directory);
                }
                // Without the workspace, project documents go one level deeper, into a subfolder
                // named NameOfProjectDocumentsFolder.
                if (!settings.Dir_ProjectWorkSpace_Use)
                {
                    string xx = x + Path.DirectorySeparatorChar + Properties.Resources.NameOfProjectDocumentsFolder;
                    // Called here to create the subfolder; x takes the subfolder path whatever
                    // this call returns.
                    ForceExistingDirIfIsProject(xx);
                    x = xx;
                }
                return x;
            }

        }
        public string DefaultDirDocuments_Project
        {
            get
            {
                // In the non-project layout this is the folder the subfolder from
                // DirDocuments_Project is appended to.
                return ForceExistingDirIfIsProject(DirDocuments);
            }
        }
        public override string DirDocuments_Logs
        {

            get
            {
                if (settings.Dir_DocumentsLog_UseDefault) return DefaultDirDocuments_Logs;
                return ForceExistingDirIfIsProject(settings.Dir_DocumentsLog_Directory);

            }

        }
        public string DefaultDirDocuments_Logs
        {
            get
            {
                // Same path as the non-project DefaultDirDocuments, but with no explicit fallback.
                // A creation failure therefore returns DefaultDirDocuments.
                string name = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), OEM_Resources.OEM.VendorKeyName);
                name = Path.Combine(name, (BService.Instance as IpNetSetupEnvironment).MainForm.Text);
                return ForceExistingDir(name);
            }
        }
        public override string DirDocuments_DeviceSettings
        {

            get
            {
                if (settings.Dir_DocumentsDeviceSettings_UseDefault) return DefaultDirDocuments_DeviceSettings;
                return ForceExistingDirIfIsProject(settings.Dir_DocumentsDeviceSettings_Directory);
            }
        }
        public string DefaultDirDocuments_DeviceSettings
        {
            get
            {
                // Like the other Default* subfolders, this follows DirDocuments and thus the
                // project folder when the project structure is on.
                return ForceExistingDirIfIsProject(DirDocuments + Path.DirectorySeparatorChar + Properties.Resources.NameOfDeviceSettingsFolder);
            }
        }
        public override string DirDocuments_General
        {

            get
            {
                if (settings.Dir_DocumentsGeneral_UseDefault) return DefaultDirDocuments_General;
                return ForceExistingDirIfIsProject(settings.Dir_DocumentsGeneral_Directory);
            }
        }
        public string DefaultDirDocuments_General
        {
            get
            {
                return ForceExistingDirIfIsProject(DirDocuments + Path.DirectorySeparatorChar + Properties.Resources.NameOfGeneralFolder);
            }
        }

        public override string DirLocalParameterViews
        {

            get
            {
                if (settings.Dir_LocalViews_UseDefault) return DefaultDirLocalParameterViews;
                return ForceExistingDirIfIsProject(settings.Dir_LocalViews_Directory);
            }
        }
        public string DefaultDirLocalParameterViews
        {
            get
            {
                return ForceExistingDirIfIsProject(DirDocuments + Path.DirectorySeparatorChar + Properties.Resources.NameOfLocalParameterViewsFolder);
            }
        }
        public override string DirTmp
        {

            get
            {
                if (settings.Dir_Tmp_UseDefault) return DefaultDirTmp;
                return ForceExistingDirIfIsProject(settings.Dir_Tmp_Directory);
            }
        }
        public string DefaultDirTmp
        {

            get
            {
                // This WinForms property supplies a per-user local application data folder built
                // from the application's company, product and version.
                return Application.LocalUserAppDataPath;
            }
        }

        /// <summary>
        /// Drops the last path segment: "C:\Work\P1" gives "C:\Work", and "C:\Work\" gives
        /// "C:\Work". A path with no separator gives "".
        /// </summary>
        private string stripLast(string path)
        {
            if (path.Contains(Path.DirectorySeparatorChar.ToString()))
                return path.Substring(0, path.LastIndexOf(Path.DirectorySeparatorChar));
            else return "";
        }
        /// <summary>
        /// Returns the text after the last separator: "C:\Work\P1" gives "P1". A path with no
        /// separator comes back whole.
        /// </summary>
        private string getLast(string path)
        {
            if (path.Contains(Path.DirectorySeparatorChar.ToString()))
                return path.Substring(path.LastIndexOf(Path.DirectorySeparatorChar) + 1);
            else return path;
        }
        /// <summary>
        /// Acts only with the workspace setting on. It copies the whole old project folder to the
        /// new one and then points newProjectPath at the copy.
        /// </summary>
        public void CopyProject(string newProjectName, string newProjectsFolder, string newProjectFileName, string oldProjectName, string oldProjectsFolder, string oldProjectFileName)
        {

            if (settings.Dir_ProjectWorkSpace_Use)
            {

                string oldDir = Path.Combine(oldProjectsFolder, oldProjectName);
                string newDir = Path.Combine(newProjectsFolder, newProjectName);
                try
                {
                    CopyDirectory(oldDir, newDir);
                    string newProjectFilePath = Path.Combine(newDir, newProjectFileName);
                    FileInfo fi = new FileInfo(Path.Combine(newDir, oldProjectFileName));
                    // The copied project file keeps its old name until this move. If the old file
                    // name does not exist in the copy, nothing is renamed.
                    if (fi.Exists) fi.MoveTo(newProjectFilePath);
                    // Skipped when the copy throws, so newProjectPath then keeps its previous
                    // value and only a warning is logged.
                    SetProject(newProjectName, newDir);
                    BService.Instance.MessageCollection.AddLog("Project copied, new directory established", newProjectName, newDir);

                }
                catch (Exception e)
                {
                    BService.Instance.MessageCollection.AddWarning(e);
                }
            }
        }
        public void RenameProject(string newName)
        {
            string x = newProjectPath;
            // With newProjectPath C:\Work\Old, the new folder becomes C:\Work\<converted newName>.
            // With newProjectPath empty, stripLast gives "" and the result is just the converted
            // name.
            x = Path.Combine(stripLast(x), ConvertToFileName(newName));
            RenameProject(newName, x);
        }
        public void RenameProject(string newName, string newDir)
        {
            if (settings.Dir_ProjectWorkSpace_Use)
            {

                string oldPath = newProjectPath;
                // The stored path switches to the new folder only after the move succeeds or when
                // no old folder exists; a failed move is only logged as a warning.
                try
                {
                    if (Directory.Exists(oldPath)) Directory.Move(oldPath, newDir);
                    newProjectPath = newDir;
                }
                catch (Exception e)
                {
                    BService.Instance.MessageCollection.AddWarning(e);
                }
                // Logged even after a failed move, in which case newProjectPath still holds the
                // old folder.
                BService.Instance.MessageCollection.AddLog("Project renamend, new directory established", newName, newProjectPath);
            }
        }

        public static void CopyDirectory(string Source, string Target)
        {
            // Only the target is sanitised; the source path is used as given.
            foreach (char invalid in Path.GetInvalidPathChars())
            {
                Target = Target.Replace(invalid, '_');
            }

            DirectoryInfo diTarget = new DirectoryInfo(Target);

            if (!diTarget.Exists)
            {
                diTarget = Directory.CreateDirectory(diTarget.FullName);
            }

            // Copy each file into it's new directory.
            foreach (string fileName in System.IO.Directory.GetFiles(Source, "*.*", System.IO.SearchOption.TopDirectoryOnly))
            {
                FileInfo fi = new FileInfo(fileName);
                // The last argument lets an existing file in the target be overwritten.
                File.Copy(fileName, diTarget.FullName + Path.DirectorySeparatorChar + fi.Name, true);
            }

            // Copy each subdirectory using recursion.
            string[] dirs = Directory.GetDirectories(Source, "*.*", System.IO.SearchOption.TopDirectoryOnly);
            for (int i = 0; i < dirs.Length; i++)
            {
                DirectoryInfo sDir = new DirectoryInfo(dirs[i]);
                string nTarget = Target + Path.DirectorySeparatorChar + sDir.Name;
                // Each level builds nTarget from the already sanitised Target, so subfolder names
                // are carried over from the source.
                CopyDirectory(dirs[i], nTarget);
            }
        }
        public void SetProjectWorkSpace(string dir)
        {
            DirectoryInfo infoDir = new DirectoryInfo(dir);
            DirectoryInfo infoProjWork = new DirectoryInfo(settings.Dir_ProjectWorkSpace_Directory);
            // A folder that does not exist, or that is the current workspace after normalising
            // both paths to full paths, leaves the settings untouched.
            if (Directory.Exists(dir) && infoDir.FullName != infoProjWork.FullName)
            {
                settings.Dir_ProjectWorkSpace_Directory = dir;
                settings.Dir_ProjectWorkSpace_UsedDefaultDirectory = false;
                // Turning both defaults off makes DirProjects use the new folder directly.
                settings.Dir_Documents_UseDefault = false;
            }
        }
        public void SetProjectDirPath(string path)
        {
            // With the workspace setting off, the call is ignored.
            if (settings.Dir_ProjectWorkSpace_Use) newProjectPath = path;
        }
        public void SetProject(string project, string folder)
        {
            // Path.Combine returns the second argument alone when it is rooted. So
            // SetProject("P2", "C:\Work\P2") stores C:\Work\P2, while a relative folder "sub"
            // gives P2\sub.
            newProjectPath = Path.Combine(project, folder);
        }

        /// <summary>
        /// Path is a project file path. Example: C:\Work\P1\&lt;project documents folder&gt;\p.prj
        /// is stripped to C:\Work\P1\&lt;project documents folder&gt;. Since that folder's last
        /// segment is the documents folder name, it is stripped once more to C:\Work\P1, which is
        /// stored if it exists.
        /// </summary>
        public void SetProjectPath(string Path)
        {
            Path = stripLast(Path);
            if (!Directory.Exists(Path)) return;
            if (getLast(Path) == Properties.Resources.NameOfProjectDocumentsFolder) Path = stripLast(Path);
            if (Directory.Exists(Path))
            {
                newProjectPath = Path;
            }
        }
    }

}
