/*
 * Builds and restores archives of device settings and whole projects for the main window, and
 * mails project data. Device commissioning archives are written either by a builder dialog or by
 * saving a temporary value file plus an introduction text into a temp folder, zipping that folder
 * and deleting it. A project archive is made by saving the project and zipping the project
 * documents folder. Restoring extracts the archive into a temp folder, finds the project file,
 * moves the folder to a free project directory, renames the file to match, then opens it and
 * optionally goes online. Errors are logged to the shared message collection of the base service
 * or shown with ShowException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

// ############# Windows Part
using System.Windows.Forms;

// ############# Vendor Part
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.ghQuit.SystemVariables;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;                   // Stellt den Data-Browser zur verfügung.
using Vendor.DriveServiceTool.ParaApp.ParaAppControls;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.ServiceEnvironment;
using Vendor.DriveServiceTool.DigitalScope;

namespace Vendor.DriveServiceTool.Version5
{
    using AdminTools;
    using BaseTools;
    using DataSet;
    using Version5.Properties;

    /// <summary>
    /// Hauptfenster mit allen Basisfunktionen tool.
    /// </summary>
    public partial class Form1 : Form,
        IMainForm,
        IServiceHostProgram,
        IHelpVisualization
    {
        /// <summary>
        /// Writes one commissioning archive per device into a single folder the user picks once. An
        /// empty list returns before any dialog is shown. The try wraps the whole loop, so an
        /// exception for one device stops the remaining devices and is only logged as a warning.
        /// </summary>
        private void SaveAllCommissioningFiles(List<IParaDevice> _paraDevicesList)
        {
            try
            {
                if (_paraDevicesList.Count == 0)
                    return;

                // Verzeichnis für die Dateien auswählen
                OEM_Dialogs.SelectFolderDialog folderBrowserDialog = new OEM_Dialogs.SelectFolderDialog();

                // The folder dialog starts in the device settings documents directory. If the user
                // cancels, no device is archived.
                string topFolder = ((IBaseService)BService.Instance).Directories.DirDocuments_DeviceSettings;
                folderBrowserDialog.SelectedPath = topFolder;
                if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                    topFolder = folderBrowserDialog.SelectedPath;
                else
                    return;

                foreach (IParaDevice paraDevice in _paraDevicesList)
                {
                    // A device with a locked parameter set gets a caution dialog and is skipped,
                    // and the loop carries on with the next device.
                    if ((paraDevice).ParaSetLocked == true)
                    {
                        OKCancelDialog msg = new OKCancelDialog(GeneralRessources.Text.Caption_Caution, string.Format(Resources.Resource1.SavingSettingsDenied, ((IDmObject)paraDevice).ToString()), GeneralRessources.Text.OK, true, "", false, Images.Achtung_32x32);
                        msg.ShowDialog();
                        continue;
                    }

                    // Name der Datei
                    // Es kann mehrere Igps oder HMCs mit gleichen Namen geben, deshalb den übergeordneten IComManager nehmen.
                    IDmObject computerCon = ((IDmObject)paraDevice).SearchBackward(typeof(ICom));
                    string comManagerName = computerCon.PartialRootPath(computerCon.SearchBackward(typeof(IComManager)));
                    // Slashes and backslashes in the device name become underscores so the name
                    // stays a single file name, e.g. "Axis/1" turns into "Axis_1".
                    string fileName = ((IDmObject)paraDevice).ToString().Replace('/', '_').Replace('\\', '_');

                    // DateTime.Now.ToString() follows the current culture, so colons and slashes
                    // are replaced to keep the stamp usable in a file name. Other separators, such
                    // as spaces or dots, are kept.
                    string time = DateTime.Now.ToString();
                    time = time.Replace(':', '_');
                    time = time.Replace('/', '_');
                    // The output name joins the device name, "_clone_", the com manager part, the
                    // time stamp and the class's commissioning file extension.
                    string zipfileOutput = Path.Combine(topFolder, fileName + "_clone_" + comManagerName + "_" + time + DeviceCommissioningFileExtensions);

                    // Devices of this kind get no archive and no message at all.
                    if (paraDevice is IxBuilderAndLoaderDevice)
                    {
                        // Geräte an einem PDI (ActiveX) Kanal werden hier nicht archiviert.
                    }
                    else if (paraDevice is IxCloneLoaderDevice)
                    {
                        /*
                         * This is the case when we are connected to the device through a USB port
                         * We will directly use the new xDeviceCommissioningFileBuilder to create the file
                         */

                        xDeviceCommissioningFileBuilder builder = new xDeviceCommissioningFileBuilder((paraDevice as IxCloneLoaderDevice), false);
                        if (builder != null)
                        {
                            // The builder gets the final archive path and is shown modally over
                            // the open form named "Form1". Its dialog result is not evaluated
                            // here.
                            builder.ArchiveFile = new FileInfo(zipfileOutput);
                            DialogResult res = builder.ShowDialog(Application.OpenForms["Form1"]);
                        }
                    }
                    else
                    {
                        /*
                         * This is the case when we are connected or created a connection to the device through a CONSOLE (HMC)
                         * We will use the old code, because there is no read mapping lock in a HMC.
                         */

                        // Name der Settings-Datei (temporär)
                        string directoryTemp = Path.Combine(Path.GetTempPath(), "TempArchive", "Device setting");
                        // The value file sits in "Device setting" below a "TempArchive" folder. It
                        // is that parent folder which gets Introduction.txt, is zipped and is
                        // deleted afterwards.
                        string fileNameTemp  = fileName + ".dmdvadj";
                        string zipfileTemp   = Path.Combine(directoryTemp, fileNameTemp);

                        DirectoryInfo directoryInfo = new DirectoryInfo(directoryTemp);
                        if (!directoryInfo.Exists)
                            directoryInfo.Create();

                        // The FileInfo is created before saving, but its Exists state is read only
                        // after SaveAsValueFile. That first access loads the state, so the check
                        // sees the newly written file.
                        FileInfo fileInfoTemp = new FileInfo(zipfileTemp);
                        IWaitMessage waitMessage = null;

                        // Save DeviceAdjustment file (temporary to temp-directory of Windows-user)
                        if ((waitMessage = ((IBaseService)BService.Instance).WaitMessage) != null)
                            waitMessage.ShowMessage(string.Format(Resources.Resource1.CreatingArchiveFile_Wait, ((IDmObject)paraDevice).ToString()));
                        // The try/finally ensures the wait message, if the service provides one,
                        // is closed whether saving and zipping succeed or throw.
                        try
                        {
                        // The value file records the current Windows user name and a fixed comment
                        // as its creator information.
                        DeviceAdjustment.SaveAsValueFile(paraDevice, zipfileTemp, Environment.UserName, "Automatic built by device archive builder");

                        // Erfolgreich geschrieben?
                        if (fileInfoTemp.Exists)
                        {
                            ((IBaseService)BService.Instance).MessageCollection.AddWarning(string.Format("Temporary file '{0}' successfull created.", zipfileTemp), "SaveAllCommissioningFiles(List<IParaDevice> _paraDevicesList)", "");
                            ((IBaseService)BService.Instance).MessageCollection.AddWarning(string.Format("Try to create archive file '{0}'.", zipfileOutput), "SaveAllCommissioningFiles(List<IParaDevice> _paraDevicesList)", "");

                            // Archiv starten
                            StreamWriter writer = new StreamWriter(Path.Combine(directoryInfo.Parent.FullName, "Introduction.txt"), true, System.Text.Encoding.Unicode);
                            if (writer != null)
                            {
                                try
                                {
                                    // Introduction.txt was opened in append mode with UTF-16
                                    // (Encoding.Unicode) text. It holds the creator line (long
                                    // date, long time, user), the source device's identity data
                                    // and a short list of contents.
                                    writer.WriteLine(string.Format(Resources.Resource1.Text_CreatorInfo,
                                        DateTime.Now.ToLongDateString(), DateTime.Now.ToLongTimeString(), Environment.UserName));
                                    writer.WriteLine("\n");
                                    writer.WriteLine(string.Format("{0}:", Resources.Resource1.Text_Source));
                                    string VendorInfo = string.Format(Resources.Resource1.Text_DeviceIdentData,
                                        paraDevice.ID_ProductName, paraDevice.ID_VendorName,
                                        paraDevice.ID_OEM_SerialNumber, paraDevice.ID_SerialNumber,
                                        paraDevice.ID_ArticleNumber, paraDevice.SwVersionString);
                                    writer.WriteLine(VendorInfo);
                                    writer.WriteLine("\n");
                                    writer.WriteLine(string.Format("{0}:", Resources.Resource1.Text_Ingredients));
                                    writer.WriteLine(string.Format("{0}", Resources.Resource1.Text_DeviceSettings));
                                    writer.WriteLine(string.Format("{0}: {1}", Resources.Resource1.Text_Source, Resources.Resource1.Text_SourceType_Device));
                                }
                                finally
                                {
                                    // Closing in finally releases the text file before the zip
                                    // step reads the folder.
                                    writer.Close();
                                }
                            }

                            // The zip is written straight to the output path. It is closed in
                            // finally so the file handle is released even if AddFolder throws.
                            // That exception then reaches the outer catch, which stops the loop
                            // with the temp folder still in place.
                            ZentemexZipFile zipfile = new ZentemexZipFile(zipfileOutput, true);
                            try
                            {
                                zipfile.AddFolder(directoryInfo.Parent.FullName, "*.*", true);
                            }
                            finally
                            {
                                zipfile.Close();
                            }

                            ((IBaseService)BService.Instance).MessageCollection.AddWarning(string.Format("Archive file '{0}' successfully created.", zipfileOutput), "SaveAllCommissioningFiles(List<IParaDevice> _paraDevicesList)", "");

                            if (directoryInfo.Parent.Exists)
                            {
                                // The whole TempArchive folder is deleted recursively, including
                                // Introduction.txt. Because the file was opened for appending,
                                // this keeps the next device from adding its text to the previous
                                // device's introduction.
                                directoryInfo.Parent.Delete(true);

                                ((IBaseService)BService.Instance).MessageCollection.AddWarning(string.Format("temporary directory '{0}' successfully deleted.", directoryInfo.Parent.FullName), "SaveAllCommissioningFiles(List<IParaDevice> _paraDevicesList)", "");
                            }
                        }
                        else
                            ((IBaseService)BService.Instance).MessageCollection.AddWarning(string.Format("Can't create temporary file '{0}'", zipfileTemp), "SaveAllCommissioningFiles(List<IParaDevice> _paraDevicesList)", "");
                        }
                        finally
                        {
                            // The wait message is closed on every path.
                            if (waitMessage != null)
                                waitMessage.Close();
                        }
                    }
                }
            }
            catch (Exception e)
            {
                ((IMessageCollectionBase)((IBaseService)BService.Instance).MessageCollection).AddWarning(e);
            }
        }

        /// <summary>
        /// Starts the device archive loader for the currently active device. Any exception is shown
        /// to the user instead of escaping the click handler.
        /// </summary>
        private void toolStripButton_LoadArchive_Click(object sender, EventArgs e)
        {
            try
            {
                StartDeviceArchiveLoader(ActualDevice);
            }
            catch (Exception ex)
            {
                ((IBaseService)BService.Instance).ShowException(ex, this);
            }
        }

        /// <summary>
        /// Saves the project first so the zip holds the current state, then zips the project
        /// documents folder. On failure the partial zip file is deleted and errors from that delete
        /// are only logged. The original exception still propagates to the caller, because the
        /// finally block has no catch.
        /// </summary>
        private void SaveProjectArchive(string zipfileProjectName)
        {
            // Project speichern
            SaveProject(false);

            ZentemexZipFile zipfile = new ZentemexZipFile(zipfileProjectName);
            // errOcc starts true and is cleared only after AddFolder returns. This lets the
            // finally block tell a failed run from a good one without catching the exception.
            bool errOcc = true;
            try
            {
                zipfile.AddFolder(((IBaseService)BService.Instance).Directories.DirDocuments_Project);
                errOcc = false;
            }
            finally
            {
                zipfile.Close(); // Wegen Exception in AddFolder muss ZentemexZipFile geschlossen werden.
                if (errOcc)
                {
                    try
                    {
                        FileInfo fileInfo = new FileInfo(zipfileProjectName);
                        if (fileInfo.Exists)
                            fileInfo.Delete();
                    }
                    catch (Exception e)
                    {
                        ((IMessageCollectionBase)((IBaseService)BService.Instance).MessageCollection).AddWarning(e);
                    }
                }
            }
        }

        /// <summary>
        /// Archiv entpacken
        /// </summary>
        /// <returns>File which was renamed from <see cref="FileInfo"/>, null if failed</returns>
        private FileInfo ExtractProjectArchive(string projectArchiveName, out string newProjectName, string newName, bool changeName)
        {
            // Extracts the archive into a temp folder and moves that folder into the projects
            // directory under a free name. It then renames the project file to match the folder
            // and returns the FileInfo of the renamed file. The return is null when the user
            // cancels, declines the suggested import name, or an error occurs, and newProjectName
            // stays null in those cases.
            newProjectName = null;

            // A random folder name below the system temp path. The loop runs until the folder
            // exists. On a creation failure, Cancel returns null, No tries another random name,
            // and Yes lets the user pick an existing folder, which then takes the temp folder's
            // role for the rest of the method.
            string tempDir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            DirectoryInfo zipfileTempDir = new DirectoryInfo(tempDir);
            while (!zipfileTempDir.Exists)
            {
                try
                {
                    zipfileTempDir.Create();
                    // DirectoryInfo caches its Exists state. Refresh updates it so the while
                    // condition sees the new folder and the loop ends.
                    zipfileTempDir.Refresh();
                }
                catch (Exception e)
                {
                    ((IMessageCollectionBase)((IBaseService)BService.Instance).MessageCollection).AddWarning(e);
                    DialogResult r = MessageBox.Show(this, string.Format(Resources.Resource1.Question_CannotCreateTempDir,
                            zipfileTempDir.FullName),
                        GeneralRessources.Text.Caption_Question, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                    if (r == DialogResult.Cancel)
                        return null;
                    else if (r == DialogResult.No)
                    {
                        tempDir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
                        zipfileTempDir = new DirectoryInfo(tempDir);
                    }
                    else
                    {
                        FolderBrowserDialog folderBDialog = new FolderBrowserDialog();
                        if (folderBDialog.ShowDialog(this) != DialogResult.OK)
                            return null;
                        zipfileTempDir = new DirectoryInfo(folderBDialog.SelectedPath);
                        tempDir = folderBDialog.SelectedPath;
                    }
                }
            }

            try
            {
                ((IBaseService)BService.Instance).MessageCollection.AddInformation("Extracting project files from archive", projectArchiveName, "MainWindow");
                ZentemexZipFile archive = new ZentemexZipFile(projectArchiveName);
                try
                {
                    // Closing in finally frees the archive file. An extraction error still reaches
                    // the catch below, which removes the partly filled temp folder.
                    archive.ExtractToFolder(tempDir);
                }
                finally
                {
                    archive.Close();
                }

                FileInfo projectFileInfo = null,
                         backupProjectFileInfo = null;
                // Only top-level files are searched, and the extension is compared
                // case-insensitively. A non-backup project file wins at once, while a name ending
                // in ".backup" is kept only as a fallback. For example, with "Line.backup.<ext>"
                // and "Line.<ext>", the second one is chosen.
                foreach (FileInfo fileInfo in zipfileTempDir.GetFiles())
                    if (fileInfo.Extension.ToLower().Equals("." + BProject.ProjectFileExtension))
                    {
                        if (Path.GetFileNameWithoutExtension(fileInfo.Name.ToLower()).EndsWith(".backup"))
                            backupProjectFileInfo = fileInfo;
                        else
                        {
                            projectFileInfo = fileInfo;
                            break;
                        }
                    }

                if (projectFileInfo == null)
                    if (backupProjectFileInfo != null)
                        projectFileInfo = backupProjectFileInfo;
                    else
                        throw new Exception(string.Format("Archive \"{0}\" contains no {1} project file", projectArchiveName, OEM_Resources.OEM.ProgramName));

                // The default target is the projects directory plus the project file's name
                // without extension, e.g. "Line.<ext>" gives a directory "Line".
                string originalProjectName = Path.Combine(((IBaseService)BService.Instance).Directories.DirProjects, Path.GetFileNameWithoutExtension(projectFileInfo.FullName));

                // Check if destination is empty, and delete the empty folder if so
                if (new DirectoryInfo(originalProjectName).Exists && ((IBaseService)BService.Instance).Directories.IsDirEmpty(new DirectoryInfo(originalProjectName)))
                {
                    // An existing but empty target directory is removed so its name can be reused.
                    // If the delete fails, only a warning is logged, the directory still exists,
                    // and the import gets another name below.
                    try
                    {
                        new DirectoryInfo(originalProjectName).Delete(true);
                    }
                    catch (Exception e)
                    {
                        ((IMessageCollectionBase)((IBaseService)BService.Instance).MessageCollection).AddWarning(e);
                    }
                }

                // If the target already exists, the base name becomes "Import_<name>", or newName
                // when changeName is set. Then _1, _2 and so on are tried until one is free.
                // Example: with "Line" and "Import_Line" both present and "Import_Line_1" free,
                // the result is "Import_Line_1". The suffix is always added to the unsuffixed
                // base, because destinationProjectDir changes only once a free name is found.
                string destinationProjectDir = originalProjectName;
                if (new DirectoryInfo(originalProjectName).Exists)
                {
                    if (!changeName)
                        destinationProjectDir = "Import_" + Path.GetFileNameWithoutExtension(projectFileInfo.FullName);
                    else
                        destinationProjectDir = newName;

                    destinationProjectDir = Path.Combine(((IBaseService)BService.Instance).Directories.DirProjects, destinationProjectDir);

                    int count = 0;
                    while (new DirectoryInfo(destinationProjectDir).Exists)
                    {
                        DirectoryInfo destinationProjectDirInfo = new DirectoryInfo(string.Format("{0}_{1}", destinationProjectDir, ++count));

                        if (!destinationProjectDirInfo.Exists)
                        {
                            destinationProjectDir = destinationProjectDirInfo.FullName;
                            break;
                        }

                    }

                    // Only the automatic Import_ name is confirmed with the user. Answering No
                    // ends the import with null.
                    if (!changeName && MessageBox.Show(this, string.Format(Resources.Resource1.AskForRenameImportedProject,
                                                         Path.GetFileNameWithoutExtension(projectFileInfo.FullName), Path.GetFileNameWithoutExtension(destinationProjectDir)),
                                                     GeneralRessources.Text.Caption_Question, MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                      == DialogResult.No)
                        return null;
                }
                else if (changeName)
                {
                    // If the default target is free but changeName is set, newName is still used,
                    // with the same _1, _2 search. If the target is free and changeName is not
                    // set, the original name is kept.
                    string originalProjectDir = newName;

                    destinationProjectDir = Path.Combine(((IBaseService)BService.Instance).Directories.DirProjects, originalProjectDir);

                    int count = 0;
                    while (new DirectoryInfo(destinationProjectDir).Exists)
                    {
                        DirectoryInfo x = new DirectoryInfo(string.Format("{0}_{1}", destinationProjectDir, ++count));

                        if (!x.Exists)
                        {
                            destinationProjectDir = x.FullName;
                            break;
                        }
                    }
                }

                // Rename temp project directory
                ((IBaseService)BService.Instance).MessageCollection.AddInformation("Moving temporary project directory to final directory", destinationProjectDir, "MainWindow");
                ((IBaseService)BService.Instance).Directories.MoveDirectory(zipfileTempDir, new DirectoryInfo(destinationProjectDir));

                // Rename project file according to project directory
                FileInfo fileInfoProject = null,
                         fileInfoBackupProject = null;
                // The project file is looked up again with the same rules in the final directory,
                // because the FileInfo objects found earlier point into the temp folder.
                foreach (FileInfo fileInfo in new DirectoryInfo(destinationProjectDir).GetFiles())
                    if (fileInfo.Extension.ToLower().Equals("." + BProject.ProjectFileExtension))
                    {
                        if (Path.GetFileNameWithoutExtension(fileInfo.Name.ToLower()).EndsWith(".backup"))
                            fileInfoBackupProject = fileInfo;
                        else
                        {
                            fileInfoProject = fileInfo;
                            break;
                        }
                    }

                if (fileInfoProject == null)
                    if (fileInfoBackupProject != null)
                        fileInfoProject = fileInfoBackupProject;
                    else
                        throw new Exception(string.Format("Archive \"{0}\" contains no {1} project file", projectArchiveName, OEM_Resources.OEM.ProgramName));

                // The new project name is the last part of the final directory path, e.g.
                // "Import_Line_1".
                newProjectName = Path.GetFileNameWithoutExtension(destinationProjectDir);

                string projectFileInfoRename = Path.Combine(destinationProjectDir, newProjectName + "." + BProject.ProjectFileExtension);

                ((IBaseService)BService.Instance).MessageCollection.AddInformation("Renaming project file according to final project directory", projectFileInfoRename, "MainWindow");
                // MoveTo renames the file within the final directory and updates fileInfoProject
                // to the new path, which is what the caller opens.
                fileInfoProject.MoveTo(projectFileInfoRename);

                ((IBaseService)BService.Instance).MessageCollection.AddInformation("Project archive installation finished", projectArchiveName, projectFileInfoRename);
                return fileInfoProject;
            }
            catch (Exception ex)
            {
                ((IMessageCollectionBase)((IBaseService)BService.Instance).MessageCollection).AddError(ex);

                // After any failure, the temp folder is deleted recursively if it still exists.
                // Problems with that cleanup are only logged, and the method returns null.
                try
                {
                    // Fragment des extrahierten Ordners wieder löschen (oder Schreibrechte beachten?)
                    if (zipfileTempDir != null && zipfileTempDir.Exists)
                    {
                        ((IBaseService)BService.Instance).MessageCollection.AddInformation("Deleting fragments of failed project archive extraction", zipfileTempDir.FullName, "MainWindow");
                        zipfileTempDir.Delete(true);
                    }
                }
                catch (Exception e2)
                {
                    ((IMessageCollectionBase)((IBaseService)BService.Instance).MessageCollection).AddWarning(e2);
                }
            }
            return null;
        }

        /// <summary>
        /// Entpacken eines Projektarchives.
        /// </summary>
        /// <param name="projectArchiveName">Archiv-Dateiname</param>
        /// <returns></returns>
        private Boolean OpenProjectArchive(string projectArchiveName, string newName, bool changeName)
        {
            // Extracts the archive and opens the resulting project. If opening fails, the whole
            // new project directory is deleted and false is returned. On success, the project is
            // renamed to the new directory name if needed, added to the recent projects list, and
            // the standard desktop is loaded when a device is active. Depending on settings, the
            // project may also go online.
            string newProjectName;
            ((IBaseService)BService.Instance).MessageCollection.AddLog("Opening project archive", projectArchiveName, "MainForm");

            FileInfo fileAfterRename = ExtractProjectArchive(projectArchiveName, out newProjectName, newName, changeName);
            if (fileAfterRename != null)
            {
                // OpenProject
                if (!OpenProject(fileAfterRename.FullName, false, false))
                {
                    fileAfterRename.Directory.Delete(true);
                    return false;
                }
                else
                {
                    ((IBaseService)BService.Instance).MessageCollection.AddLog("Renaming imported project", Path.GetFileNameWithoutExtension(projectArchiveName), newProjectName);
                    // The comparison ignores case, so "line" against "Line" does not trigger a
                    // rename. When a rename happens, the tree node text and TextId are both
                    // updated and the project is serialized to the renamed file, so the new name
                    // is stored.
                    if (!((ADmObject)(((IBaseService)BService.Instance).Project as BProject)).TextId.ToLower().Equals(newProjectName.ToLower()))
                    {
                        dmTreeView_Project.SearchNodeOf((IDmObject)((IBaseService)BService.Instance).Project).Text = newProjectName;
                        ((ADmObject)(((IBaseService)BService.Instance).Project as BProject)).TextId = newProjectName;

                        // Serialize project (which is very fast, because project tree in memory already exists)
                        this.Cursor = Cursors.WaitCursor;
                        // A serialization error is shown but does not stop the rest of the opening
                        // steps, and the wait cursor is reset afterwards either way.
                        try
                        {
                            ((IBaseService)BService.Instance).Project.BeginSerialize(fileAfterRename.FullName);
                        }
                        catch (Exception serializeEx)
                        { ((IBaseService)(BService.Instance as IRegisterService)).ShowException(serializeEx, this); }
                        this.Cursor = Cursors.Default;
                    }
                    LastProjects.Add(fileAfterRename.FullName);
                    if (ActualDevice != null)
                        LoadStandardDesktop();

                    // Load project and establish connection
                    if (settings.AfterProjectOpen_GoOnline)
                    {
                        // AfterProjectOpen_GoOnline turns going online on.
                        // AfterProjectOpen_QueryGoOnline additionally asks the user, and answering
                        // No keeps the project offline.
                        Boolean connect = true;
                        if (settings.AfterProjectOpen_QueryGoOnline && (MessageBox.Show(this.FindForm(), string.Format(Resources.Resource1.AskForGoingOnlineWithActualProject, ((IDmObject)((IBaseService)BService.Instance).Project).ToString())
                           , GeneralRessources.Text.Caption_Question, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No))
                            connect = false;

                        if (connect)
                            ChangeOnlineState((IDmObject)((IBaseService)BService.Instance).Project, true);
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// laden des Projektarchives
        /// </summary>
        private void archivExtrahierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The projects directory is used only while the dialog has no initial directory
                // yet. After a selection, the folder of the chosen file is remembered for the next
                // time.
                if (openFileDialog_ExtractArchive.InitialDirectory == null || openFileDialog_ExtractArchive.InitialDirectory == "")
                {
                    openFileDialog_ExtractArchive.InitialDirectory = 
                        ((IBaseService)BService.Instance).Directories.DirProjects;
                }

                if (openFileDialog_ExtractArchive.ShowDialog(this) == DialogResult.Cancel)
                    return;
                openFileDialog_ExtractArchive.InitialDirectory = Path.GetDirectoryName(openFileDialog_ExtractArchive.FileName);
                // The import is always started without a forced name, so the extraction step picks
                // the final project name.
                OpenProjectArchive(openFileDialog_ExtractArchive.FileName, "", false);
            }
            catch (Exception ex)
            {
                ((IBaseService)BService.Instance).ShowException(ex, this);
            }
        }

        /// <summary>
        /// speichern des Projektarchives
        /// </summary>
        private void archivSpeichernToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (((IBaseService)BService.Instance).Project == null)
                    return;

                // The proposal is <projects dir>\<project TextId>.dmprj_archive, with _1, _2 and
                // so on appended until no file of that name exists. For example, if
                // Line.dmprj_archive exists, Line_1.dmprj_archive is proposed.
                string defaultFileName = Path.Combine(((IBaseService)BService.Instance).Directories.DirProjects, ((IDmObject)((IBaseService)BService.Instance).Project).TextId);

                string proposedPath = defaultFileName + ".dmprj_archive";
                Int32 count = 0;
                while (new FileInfo(proposedPath).Exists)
                {
                    proposedPath = string.Format("{0}_{1}{2}",
                                      defaultFileName,
                                      ++count,
                                      ".dmprj_archive");
                }

                if (saveFileDialog_ProjectArchive.InitialDirectory == null || saveFileDialog_ProjectArchive.InitialDirectory == "")
                {
                    saveFileDialog_ProjectArchive.InitialDirectory = ((IBaseService)BService.Instance).Directories.DirProjects;
                }

                // Only the file name is preset, and the folder comes from the dialog's initial
                // directory.
                saveFileDialog_ProjectArchive.FileName = Path.GetFileName(proposedPath);

                Boolean archiveDialogLoop = true;
                while (archiveDialogLoop)
                {
                    if (saveFileDialog_ProjectArchive.ShowDialog(this) == DialogResult.Cancel)
                        return;

                    saveFileDialog_ProjectArchive.InitialDirectory = Path.GetDirectoryName(saveFileDialog_ProjectArchive.FileName);

                    FileInfo zipfileProjectFile = new FileInfo(saveFileDialog_ProjectArchive.FileName);

                    // Only archives outside project root are valid
                    string projectRoot = new DirectoryInfo(((IBaseService)BService.Instance).Directories.DirDocuments_Project).FullName.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
                    // Both paths are normalized to end with exactly one separator and compared
                    // case-insensitively. This way the root itself and its subfolders are
                    // rejected, while a sibling such as "Project2" next to "Project" is allowed.
                    // The rejection matters because SaveProjectArchive zips this very folder.
                    if ((zipfileProjectFile.Directory.FullName.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar).StartsWith(projectRoot, StringComparison.OrdinalIgnoreCase))
                    {
                        MessageBox.Show(this, Resources.Resource1.Warning_SaveArchiveToProjectDirNotAllowed,
                                        GeneralRessources.Text.Caption_Note, MessageBoxButtons.OK, MessageBoxIcon.Information);

                        // After a rejection, the dialog opens again with the proposed name
                        // restored. Cancel leaves without saving.
                        saveFileDialog_ProjectArchive.FileName = Path.GetFileName(proposedPath);
                    }
                    else
                        archiveDialogLoop = false;
                }

                // Any exception from saving or zipping reaches the catch below and is shown to the
                // user.
                SaveProjectArchive(saveFileDialog_ProjectArchive.FileName);
            }
            catch (Exception ex)
            {
                ((IBaseService)BService.Instance).ShowException(ex, this);
            }
        }

        /// <summary>
        /// Archiv verschicken
        /// </summary>

        private void archivVersendenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Resets the shared e-mail and fills the subject with the program name. The body holds
            // the project's name and introduction, followed by the default body after three
            // newlines. The project and log file are attached before sending. Errors are logged as
            // errors and then handed to ProceedException.
            try
            {
                if (((IBaseService)BService.Instance).Project == null)
                    return;

                // Vordefinierten Text für Email-Versand erstellen
                ((IBaseService)BService.Instance).EMail.SetToDefault();
                ((IBaseService)BService.Instance).EMail.Subject = string.Format("{0} project data", OEM_Resources.OEM.ProgramName);
                ((IBaseService)BService.Instance).EMail.Body = 
                    string.Format("*** Project ***" +
                                  "\nName: {0}" +
                                  "\nIntroduction: {1}",
                                  ((IDmObject)((IBaseService)BService.Instance).Project).TextId,
                                  ((IDmObject)((IBaseService)BService.Instance).Project).Introduction);
                ((IBaseService)BService.Instance).EMail.Body +=
                    "\n\n\n" +
                    ((IBaseService)BService.Instance).EMail.DefaultBody;
                ((IBaseService)BService.Instance).EMail.AttachProject = true;
                ((IBaseService)BService.Instance).EMail.AttachLogFile = true;
                ((IBaseService)BService.Instance).EMail.Send();
            }
            catch (Exception ex)
            {
                ((IMessageCollectionBase)((IBaseService)BService.Instance).MessageCollection).AddError(ex);
                ((IBaseService)BService.Instance).ProceedException(ex, this);
            }
        }
    }
}
