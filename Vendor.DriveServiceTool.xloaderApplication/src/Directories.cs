/*
 * Works out every working directory of the loader application from the user settings held on the
 * main form. It creates missing folders when they are asked for, and falls back to folders under
 * Personal when creation fails. Most public Dir properties choose between a configured folder and
 * a Default counterpart, and many defaults sit beneath DirDocuments. In project-structure mode
 * DirDocuments is the current project's folder under DirProjects. That folder is kept in
 * newProjectPath, which SetProjectPath, SetProjectDirPath, SetProject, CopyProject and
 * RenameProject replace. Most getters may touch the file system and show an exception dialog.
 */
namespace Vendor.DriveServiceTool.xloaderApplication
{
    using System;
    using System.IO;
    using Vendor.DriveServiceTool.Interfaces;
    using Vendor.DriveServiceTool.xloaderApplication.Properties;

    public class Directories : Vendor.DriveServiceTool.Abstracts.BDirectories
    {
        /// <summary>
        /// Each access reads the settings again from the main form. If the main form is not a
        /// BaseForm, the cast yields null and the access throws, which the constructor relies on
        /// catching.
        /// </summary>
        private Vendor.DriveServiceTool.xloaderApplication.Properties.Settings settings
        {
            get
            {
                return (Vendor.DriveServiceTool.Abstracts.BService.Instance.MainForm as BaseForm).settings;
            }
        }

        /// <summary>
        /// While this is empty, ProjectDir builds the project folder from DirProjects and the
        /// project's TextId instead.
        /// </summary>
        private String newProjectPath = "";

        public Directories()
        {
            try
            {
                // IsProjectStruct is captured once here, while the other members read
                // Dir_ProjectWorkSpace_Use live. A later change of the setting therefore affects
                // them but not IsProjectStruct.
                IsProjectStruct = settings.Dir_ProjectWorkSpace_Use;
            }
            catch
            {
                // When the settings cannot be reached yet, project-structure mode is assumed.
                IsProjectStruct = true;
            }
        }


        /// <summary>
        /// In workspace mode a missing directory is created and returned. Otherwise the plain
        /// ForceExistingDir rules apply. A creation failure is shown to the user and fallbackDir,
        /// else DefaultDirDocuments, is returned instead, so callers get a usable path rather than an
        /// exception.
        /// </summary>
        String ForceExistingDirIfIsProject(String dir, String fallbackDir = null)
        {
            if (settings.Dir_ProjectWorkSpace_Use == false)
            {
                return ForceExistingDir(dir, fallbackDir);
            }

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
                        ((IBaseService)Vendor.DriveServiceTool.Abstracts.BService.Instance).ShowException(e, this);
                        return fallbackDir ?? DefaultDirDocuments;
                    }

                    break;
                }

                dir = stripLast(dir);
                if (dir.Length == 0)
                {
                    return dir;
                }
            }
            return dir;
        }

        /// <summary>
        /// With a null fallbackDir a failure returns DefaultDirDocuments. Outside project mode that
        /// property calls this method with Personal as its fallback, so the chain ends at Personal
        /// instead of recursing.
        /// </summary>
        String ForceExistingDir(String dir, String fallbackDir = null)
        {
            if (!Directory.Exists(dir))
            {
                try
                {
                    Directory.CreateDirectory(dir);
                }
                catch (Exception e)
                {
                    ((IBaseService)Vendor.DriveServiceTool.Abstracts.BService.Instance).ShowException(e, this);
                    return fallbackDir ?? DefaultDirDocuments;
                }
            }
            return dir;
        }
        public override String DirProjects
        {
            get
            {
                String str = "";
                // Selects the default projects folder or the user's configured folder; both are
                // then forced to exist in workspace mode.
                if (settings.Dir_ProjectWorkSpace_UsedDefaultDirectory)
                {
                    str = DefaultDirProject;
                }
                else
                {
                    str = settings.Dir_ProjectWorkSpace_Directory;
                }
                // In the project structure the documents default rests on this folder, so one that cannot be created falls back to Personal.
                return ForceExistingDirIfIsProject(str, Environment.GetFolderPath(Environment.SpecialFolder.Personal));
            }
        }

        public String DefaultDirProject
        {
            get
            {
                // For example, Personal\ProgramName\NameOfProjectDocumentsFolder; if it cannot be
                // created, Personal itself is returned.
                return ForceExistingDirIfIsProject(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + Path.DirectorySeparatorChar
                                                    + OEM_Resources.OEM.ProgramName + Path.DirectorySeparatorChar
                                                    + Resources.NameOfProjectDocumentsFolder, Environment.GetFolderPath(Environment.SpecialFolder.Personal));
            }
        }

        String ProjectDir
        {
            get
            {
                // For example, DirProjects "C:\P" and TextId "Pump1" give "C:\P\Pump1", which is
                // created in workspace mode.
                if (newProjectPath.Length == 0)
                {
                    return ForceExistingDirIfIsProject(DirProjects + Path.DirectorySeparatorChar + ((IDmObject)((IBaseService)Vendor.DriveServiceTool.Abstracts.BService.Instance).Project).TextId);
                }

                // A path set explicitly is returned as it is, without checking or creating it.
                return newProjectPath;
            }
        }
        public override String DirDocuments
        {
            get
            {
                // Uses the snapshot taken in the constructor, so project mode here follows the
                // setting as it was at construction.
                if (IsProjectStruct)
                {
                    return ProjectDir;
                }
                else if (settings.Dir_Documents_UseDefault)
                {
                    return DefaultDirDocuments;
                }
                else
                {
                    return ForceExistingDirIfIsProject(settings.Dir_Documents_Directory);
                }
            }
        }

        public String DefaultDirDocuments
        {
            get
            {

                // In project structure the project folder path is built but not created here. Only
                // callers that pass it through ForceExistingDirIfIsProject get it created.
                if (IsProjectStruct)
                {
                    return DirProjects + Path.DirectorySeparatorChar + ((IDmObject)((IBaseService)Vendor.DriveServiceTool.Abstracts.BService.Instance).Project).TextId;
                }

                // Outside project structure the folder is Personal\VendorKeyName\LoaderName.
                String dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), OEM_Resources.OEM.VendorKeyName);
                dir = Path.Combine(dir, LoaderOEM.LoaderName);
                // The documents folder is the fallback of the others; one that cannot be created falls back to Personal.
                return ForceExistingDir(dir, Environment.GetFolderPath(Environment.SpecialFolder.Personal));
            }
        }

        public override String DirDocuments_Scope
        {
            get
            {
                if (settings.Dir_DocumentsScope_UseDefault)
                {
                    return DefaultDirDocuments_Scope;
                }
                else
                {
                    return ForceExistingDirIfIsProject(settings.Dir_DocumentsScope_Directory);
                }
            }
        }

        public String DefaultDirDocuments_Scope
        {
            get
            {
                // The scope folder sits inside the current documents folder, so it moves with the
                // project in project mode.
                return ForceExistingDirIfIsProject(DirDocuments + Path.DirectorySeparatorChar + Resources.NameOfDigitalScopeDocumentsFolder);
            }
        }

        public override String DirDocuments_Project
        {
            get
            {
                String dir;
                // Either way the base folder is made to exist before the documents subfolder is
                // considered.
                if (settings.Dir_DocumentsProject_UseDefault)
                {
                    dir = DefaultDirDocuments_Project;
                }
                else
                {
                    dir = ForceExistingDirIfIsProject(settings.Dir_DocumentsProject_Directory);
                }


                // Outside workspace mode the project documents get their own subfolder. The
                // assignment inside the argument extends dir, and the call makes sure the extended
                // folder exists.
                if (settings.Dir_ProjectWorkSpace_Use == false)
                {
                    ForceExistingDirIfIsProject(dir = dir + Path.DirectorySeparatorChar + Resources.NameOfProjectDocumentsFolder);
                }

                return dir;
            }
        }

        public String DefaultDirDocuments_Project
        {
            get
            {
                // Uses DirDocuments directly, so in project mode this is the project folder
                // itself.
                return ForceExistingDirIfIsProject(DirDocuments);
            }
        }

        public override String DirDocuments_Logs
        {
            get
            {
                if (settings.Dir_DocumentsLog_UseDefault)
                {
                    return DefaultDirDocuments_Logs;
                }
                else
                {
                    // Configured folders are created only in workspace mode; otherwise
                    // ForceExistingDir still creates them.
                    return ForceExistingDirIfIsProject(settings.Dir_DocumentsLog_Directory);
                }
            }
        }

        public String DefaultDirDocuments_Logs
        {
            get
            {
                // The same Personal\VendorKeyName\LoaderName folder as the non-project documents
                // default, but chosen regardless of project mode. A failure falls back through
                // DefaultDirDocuments.
                String dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), OEM_Resources.OEM.VendorKeyName);
                dir = Path.Combine(dir, LoaderOEM.LoaderName);
                return ForceExistingDir(dir);
            }
        }

        public override String DirDocuments_DeviceSettings
        {
            get
            {
                if (settings.Dir_DocumentsDeviceSettings_UseDefault)
                {
                    return DefaultDirDocuments_DeviceSettings;
                }
                else
                {
                    return ForceExistingDirIfIsProject(settings.Dir_DocumentsDeviceSettings_Directory);
                }
            }
        }

        public String DefaultDirDocuments_DeviceSettings
        {
            get
            {
                // Device settings live in a fixed subfolder of the current documents folder.
                return ForceExistingDirIfIsProject(DirDocuments + Path.DirectorySeparatorChar + Resources.NameOfDeviceSettingsFolder);
            }
        }

        public override String DirDocuments_General
        {
            get
            {
                if (settings.Dir_DocumentsGeneral_UseDefault)
                {
                    return DefaultDirDocuments_General;
                }
                else
                {
                    return ForceExistingDirIfIsProject(settings.Dir_DocumentsGeneral_Directory);
                }
            }
        }

        public String DefaultDirDocuments_General
        {
            get
            {
                // General documents live in a fixed subfolder of the current documents folder.
                return ForceExistingDirIfIsProject(DirDocuments + Path.DirectorySeparatorChar + Resources.NameOfGeneralFolder);
            }
        }

        public override string DirLocalParameterViews
        {
            get
            {
                if (settings.Dir_LocalViews_UseDefault)
                {
                    return DefaultDirLocalParameterViews;
                }
                else
                {
                    // A configured views folder replaces the project-relative default entirely.
                    return ForceExistingDirIfIsProject(settings.Dir_LocalViews_Directory);
                }
            }
        }

        public String DefaultDirLocalParameterViews
        {
            get
            {
                // Local parameter views live in a fixed subfolder of the current documents folder.
                return ForceExistingDirIfIsProject(DirDocuments + Path.DirectorySeparatorChar + Resources.NameOfLocalParameterViewsFolder);
            }
        }

        public override String DirTmp
        {
            get
            {
                if (settings.Dir_Tmp_UseDefault)
                {
                    return DefaultDirTmp;
                }
                else
                {
                    // A configured temporary folder goes through the same existence rules as the
                    // other configured folders.
                    return ForceExistingDirIfIsProject(settings.Dir_Tmp_Directory);
                }
            }
        }

        public String DefaultDirTmp
        {
            get
            {
                // The WinForms application data path already creates its folder, so it is not
                // passed through ForceExistingDir.
                return System.Windows.Forms.Application.LocalUserAppDataPath;
            }
        }


        /// <summary>
        /// Removes the last segment: "C:\a\b" gives "C:\a", "C:\a\" gives "C:\a", and a path
        /// without a separator gives "".
        /// </summary>
        String stripLast(String path)
        {
            if (path.Contains(Path.DirectorySeparatorChar.ToString()))
            {
                return path.Substring(0, path.LastIndexOf(Path.DirectorySeparatorChar));
            }

            return "";
        }


        /// <summary>
        /// Returns the last segment: "C:\a\b" gives "b". A path without a separator is returned
        /// whole, and one ending in a separator gives "".
        /// </summary>
        String getLast(String path)
        {
            if (path.Contains(Path.DirectorySeparatorChar.ToString()))
            {
                return path.Substring(path.LastIndexOf(Path.DirectorySeparatorChar) + 1);
            }

            return path;
        }


        /// <summary>
        /// Does nothing outside workspace mode. Any failure is only logged as a warning and may
        /// leave a partial copy, with the current project path unchanged.
        /// </summary>
        public void CopyProject(String newProjectName, String newProjectsFolder, String newProjectFileName, String oldProjectName, String oldProjectsFolder, String oldProjectFileName)
        {
            if (settings.Dir_ProjectWorkSpace_Use)
            {
                String oldProject = Path.Combine(oldProjectsFolder, oldProjectName);
                String newProject = Path.Combine(newProjectsFolder, newProjectName);
                try
                {
                    // The whole old project tree is copied first, so the project file is renamed
                    // only in the copy and the source stays untouched.
                    CopyDirectory(oldProject, newProject);
                    String NPN = Path.Combine(newProject, newProjectFileName);
                    FileInfo fi = new FileInfo(Path.Combine(newProject, oldProjectFileName));
                    if (fi.Exists)
                    {
                        // MoveTo throws if a file named newProjectFileName already exists in the
                        // copy; the catch then skips SetProject.
                        fi.MoveTo(NPN);
                    }
                    // Path.Combine returns its second argument when that argument is rooted. With
                    // an absolute newProjectsFolder, the stored path is therefore the new project
                    // folder.
                    SetProject(newProjectName, newProject);
                    ((IBaseService)Vendor.DriveServiceTool.Abstracts.BService.Instance).MessageCollection.AddLog("Project copied, new directory established", newProjectName, newProject);
                }
                catch (Exception e)
                {
                    ((IMessageCollectionBase)((IBaseService)Vendor.DriveServiceTool.Abstracts.BService.Instance).MessageCollection).AddWarning(e);
                }
            }
        }

        /// <summary>
        /// Passes newName inside the parent folder of the current project path as the new directory.
        /// </summary>
        public void RenameProject(String newName)
        {
            String temp = newProjectPath;
            // For example, "C:\P\Old" becomes "C:\P" combined with ConvertToFileName(newName). If
            // no path was set, stripLast yields "" and the result is the converted name alone, a
            // relative path.
            temp = Path.Combine(stripLast(temp), ConvertToFileName(newName));
            RenameProject(newName, temp);
        }


        public void RenameProject(String newName, String newDir)
        {
            if (settings.Dir_ProjectWorkSpace_Use)
            {
                // The stored path is switched only after the move succeeds or when the old folder
                // is missing; the log entry is written either way.
                String oldPath = newProjectPath;
                try
                {
                    if (Directory.Exists(oldPath))
                    {
                        // Directory.Move throws when newDir already exists, which keeps the old
                        // path and only records a warning.
                        Directory.Move(oldPath, newDir);
                    }
                    newProjectPath = newDir;
                }
                catch (Exception e)
                {
                    ((IMessageCollectionBase)((IBaseService)Vendor.DriveServiceTool.Abstracts.BService.Instance).MessageCollection).AddWarning(e);
                }

                ((IBaseService)Vendor.DriveServiceTool.Abstracts.BService.Instance).MessageCollection.AddLog("Project renamend, new directory established", newName, newProjectPath);
            }
        }

        /// <summary>
        /// Recursively copies files and subfolders, overwriting files that already exist in the
        /// target. Invalid path characters in Target become '_' at every level, while Source is
        /// used as given.
        /// </summary>
        public static void CopyDirectory(string Source, string Target)
        {
            foreach (char c in System.IO.Path.GetInvalidPathChars())
            {
                Target = Target.Replace(c, '_');
            }
            DirectoryInfo diTarget = new DirectoryInfo(Target);

            if (!(diTarget.Exists))
            {
                diTarget = System.IO.Directory.CreateDirectory(diTarget.FullName);
            }

            foreach (string file in Directory.GetFiles(Source, "*.*", SearchOption.TopDirectoryOnly))
            {
                FileInfo fi = new FileInfo(file);
                File.Copy(file, diTarget.FullName + Path.DirectorySeparatorChar + fi.Name, true);
            }

            // copy sub dirs
            string[] dirs = Directory.GetDirectories(Source, "*.*", SearchOption.TopDirectoryOnly);
            for (int i = 0; i < dirs.Length; i++)
            {
                DirectoryInfo diSourceSubDir = new DirectoryInfo(dirs[i]);
                // Built from the already cleaned Target, so each subfolder name is cleaned again
                // in the recursive call.
                String nextTargetSubDir = Target + Path.DirectorySeparatorChar + diSourceSubDir.Name;
                CopyDirectory(dirs[i], nextTargetSubDir);
            }
        }

        public void SetProjectWorkSpace(String dir)
        {
            DirectoryInfo diNew = new DirectoryInfo(dir);
            DirectoryInfo diOld = new DirectoryInfo(settings.Dir_ProjectWorkSpace_Directory);
            // Comparing full paths treats relative and absolute spellings of the same folder as
            // equal. A folder that does not exist is ignored.
            if (Directory.Exists(dir) && (diNew.FullName != diOld.FullName))
            {
                settings.Dir_ProjectWorkSpace_Directory = dir;
                settings.Dir_ProjectWorkSpace_UsedDefaultDirectory = false;
                // Turning off the documents default keeps documents from resolving to the old
                // default location after the workspace moves.
                settings.Dir_Documents_UseDefault = false;
            }
        }

        public void SetProjectDirPath(String path)
        {
            // Outside workspace mode the call is ignored and the derived project folder stays in
            // use.
            if (settings.Dir_ProjectWorkSpace_Use)
            {
                newProjectPath = path;
            }
        }

        public void SetProject(String project, String folder)
        {
            newProjectPath = System.IO.Path.Combine(project, folder);
        }


        public void SetProjectPath(String Path)
        {
            // The argument is a file path; its folder is taken. For example,
            // "C:\P\Pump1\Docs\x.prj" gives "C:\P\Pump1\Docs".
            Path = stripLast(Path);
            if (!Directory.Exists(Path))
            {
                return;
            }

            if (getLast(Path) == Resources.NameOfProjectDocumentsFolder)
            {
                // If that folder is the project documents subfolder, its parent is the project
                // folder. In the example, with NameOfProjectDocumentsFolder equal to Docs,
                // "C:\P\Pump1" is stored.
                Path = stripLast(Path);
            }

            if (Directory.Exists(Path))
            {
                newProjectPath = Path;
            }
        }
    }

}
