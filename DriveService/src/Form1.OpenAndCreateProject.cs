/*
 * Opens, establishes and creates projects in the main window. File and menu handlers pass a chosen
 * path to OpenAnyFile, OpenProject or the register service's generic opener. OpenProject closes
 * the current project, deserializes the file (migrating it first when the reader reports a
 * change), loads sub projects according to the after-open load setting and hands the result to
 * EstablishNewProject. EstablishNewProject wires events, registers the project, merges culture
 * dictionaries, may offer a translation, rebuilds the project tree and may select an active device
 * through ProceedActivceDevice. Work that has to wait until the whole project is loaded is
 * recorded as flags on the AfterMainProjectLoadedReady context, which is enabled at the end of a
 * successful open.
 */
#define ImportFilter
#define DriveManagerSilverEdition
#define machineStudio
#define AUTD4
#define DAll
#define _SDP_
using System;
using System.Collections;             // Arbeit mit Listen, Baeumen etc.
using System.Configuration;         // Anwendungseinstellungsverwaltung
using System.ComponentModel;
using System.Collections.Generic;     
using System.Drawing;                 // Grafikelemente wie Stift, Pinsel etc.
using System.Drawing.Printing;         // Drucken
using System.IO;                     // Datei-Verwaltung
using System.Xml;                    // System-XmlApplikationsschnittstelle
using System.Windows.Forms;             // GUI-Elemente
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Security.Cryptography;
using C1.Win.C1FlexGrid;
using Vendor.DriveServiceTool.BaseTools;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AdminTools;
using Vendor.DriveServiceTool.ServiceEnvironment;
using Vendor.DriveServiceTool.Tools;
using DEF = Vendor.DriveServiceTool.Interfaces;
using RES = Vendor.DriveServiceTool.Version5.Resources;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.DataSet;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.OEM_Dialogs;
using Vendor.DriveServiceTool.OEM_Resources;
using System.Data.SqlClient;
namespace Vendor.DriveServiceTool.Version5
{
    /// <summary>
    /// Stellt das Anwendungsfenster bereit.
    /// </summary>
    public partial class Form1 : System.Windows.Forms.Form, IMainForm, IServiceHostProgram, IHelpVisualization
    {
#region AUTD4 INSERTION
        /// <summary>
        /// Makes P the service's current project and refreshes the UI around it; a null project is
        /// ignored. The tree update is bracketed so that EndProjectUpdate, sorting and node
        /// visibility still run if any step inside the try throws; the exception then propagates
        /// and the device list is not updated. loadLastDeviceLayout only passes through to
        /// ProceedActivceDevice, and with proceedActiveDevice false the caller is left to pick the
        /// active device.
        /// </summary>
        private void EstablishNewProject(DEF.IProject P, bool loadLastDeviceLayout,bool proceedActiveDevice=true)
        {
            if (P == null) return;
            BService.Instance.TriggerGarbageCollection();
            dmTreeView_Project.BeginProjectUpdate();
            try
            {
                this.connectProjectEvents(P);
                service.NewProject(P);
                // Each file that FindDic returns for the general documents directory is merged, by
                // full path, into the culture dictionaries of the service's current project.
                foreach (FileInfo fi in ServiceEnv.FindDic(BService.Instance.Directories.DirDocuments_General).Values)
                    BService.Instance.Project.CultureManager.Merge(fi.FullName);

                try
                {
                    // Translation is offered only when four conditions hold: the project culture
                    // differs from the harmonized UI culture, it is not the invariant culture, the
                    // dialog text collector is inactive, and the user answers Yes. For example, a
                    // German project opened under an English UI prompts once, while an
                    // invariant-culture project never prompts.
                    if (P.Culture.LCID
                      !=
                      BCultureDictionaryManager.HarmonizeCulture(BService.Instance.UiCulture).LCID)
                        if (P.Culture.LCID
                        !=
                        System.Globalization.CultureInfo.InvariantCulture.LCID
                        && (!((BService.Instance as ServiceEnv).IsDialogTextCollectorActive))
                        && DialogResult.Yes == MessageBox.Show(this,
                                          string.Format(RES.Resource1.Ask_TranslateImportedProject, P,
                                                        P.Culture.DisplayName),
                                          GeneralRessources.Text.Caption_Question, MessageBoxButtons.YesNo,
                                          MessageBoxIcon.Question))
                        {
                            P.CultureManager.Translate(P, BService.Instance.UiCulture);
                        }
                }
                catch (Exception exTSL)
                {
                    // A failed translation is only logged as a warning, so the project is still
                    // established.
                    BService.Instance.MessageCollection.AddWarning(
                      new Exception("Automatic culture translation of new established project failed", exTSL));
                }

                // Runs inside the try, so the tree update below is still ended if this call
                // throws.
                this.InitUserLevels(false);
            }
            finally
            {
                // Runs even when the steps above failed, so the update started by
                // BeginProjectUpdate is always closed.
                dmTreeView_Project.EndProjectUpdate(P,
                  (BService.Instance as IRegisterService).GlobalUserLevel);
                this.SortDeviceTree();

                SetNodeVisibility(dmTreeView_Project.SearchNodeOf(P));
            }

            // Reached only when the try block completed without an exception; the device list is
            // filled from all devices of P.
            this.UpdateDeviceList(P.AllDevices);
            this.AfterProjectStatusChanged();
            if (proceedActiveDevice) ProceedActivceDevice(P, loadLastDeviceLayout);
        }
        /// <summary>
        /// Activates a device once a project has been established. It uses the project's current
        /// device if one is set, otherwise the device chosen by SetActualDevice and SetActualAxis,
        /// otherwise the first entry of Devices. The axis selected beforehand is restored when the
        /// device is multi-axis, has at least one axis and ChangeActualDevice left a different axis
        /// selected.
        /// </summary>
        private void ProceedActivceDevice(DEF.IProject P, bool loadLastDeviceLayout)
        {
            if (P.ActualDevice != null)
            {
                // Captured before ChangeActualDevice, because the restore below only acts if the
                // project's actual axis differs afterwards.
                DEF.IParaAxis axBefore = P.ActualAxis;
                this.ChangeActualDevice(P.ActualDevice, loadLastDeviceLayout);

                if ((P.ActualDevice is DEF.IParaMultiAxisDevice)
                    && ((P.ActualDevice as DEF.IParaMultiAxisDevice).Axis.Length > 0)
                    && (axBefore != null))
                {
                    // Axes are compared by Guid rather than by reference, so an equivalent axis
                    // object does not trigger a second change.
                    if (!axBefore.Guid.Equals(P.ActualAxis.Guid))
                        this.ChangeActualAxis(axBefore);
                }
            }
            else
            {
                // No device is active yet, so the project picks its own current device and axis;
                // the same activation and axis-restore path then runs.
                P.SetActualDevice();
                P.SetActualAxis();
                if (P.ActualDevice != null)
                {
                    DEF.IParaAxis axBefore = P.ActualAxis;
                    this.ChangeActualDevice(P.ActualDevice, loadLastDeviceLayout);

                    if ((P.ActualDevice is DEF.IParaMultiAxisDevice)
                        && ((P.ActualDevice as DEF.IParaMultiAxisDevice).Axis.Length > 0)
                        && (axBefore != null))
                    {
                        if (!axBefore.Guid.Equals(P.ActualAxis.Guid))
                            this.ChangeActualAxis(axBefore);
                    }
                }
                else
                    if (P.Devices.Length > 0)
                        this.ChangeActualDevice(this.ActualDevice = P.Devices[0]);
            }
        }
        /// <summary>
        /// Refreshes the actions of the active device when its parameter set is unlocked; events
        /// from other devices are ignored. The call is marshalled with Invoke when the event
        /// arrives off the UI thread, because WinForms controls may only be touched on the thread
        /// that created them.
        /// </summary>
        private void dev_AfterParaSetUnLocked(DEF.IParaDevice device)
        {
            if ((device == this.ActualDevice))
            {
                if (this.InvokeRequired)
                    this.Invoke(new Action(UpdateActualDeviceActions));
                else
                    this.UpdateActualDeviceActions();
            }
        }
        /// <summary>
        /// Mirrors the unlocked handler: locking the active device's parameter set leads to the
        /// same refresh, marshalled to the UI thread when needed.
        /// </summary>
        void dev_AfterParaSetLocked(DEF.IParaDevice device)
        {
            if ((device == this.ActualDevice))
            {
                if (this.InvokeRequired)
                    this.Invoke(new Action(UpdateActualDeviceActions));
                else
                    this.UpdateActualDeviceActions();
            }
        }
        /// <summary>
        /// Opens any project or workspace file at startup.
        /// </summary>
        /// <param name="FileName"></param>
        public void OpenAnyFile(string FileName)
        {
            // Stays null until a wait message is actually shown, so the finally block closes only
            // one that was opened.
            DEF.IWaitMessage wm = null;
            try
            {
                // A missing file only produces an information box; nothing is opened and nothing
                // is added to the recent list.
                if (!File.Exists(FileName))
                { 
                    MessageBox.Show(this.FindForm(),
                                    string.Format(RES.Resource1.ThatsNoFile, FileName),
                                    GeneralRessources.Text.Caption_Note,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                    return;
                }

                // Extensions are lowered before comparison, so 'Plant.DMPRJ_ARCHIVE' takes the
                // archive branch. Any other extension goes to the register service's generic
                // OpenAnyFile.
                if (Path.GetExtension(FileName).ToLower().Equals(
                      "." + BProject.ProjectFileExtension)
                  ||
                Path.GetExtension(FileName).ToLower().Equals(".dmprj_archive"))
                {
                    (BService.Instance as IRegisterService).AddRecentFile(FileName);

                    wm = BService.Instance.WaitMessage;
                    wm.ShowMessage(string.Format(RES.Resource1.Wait_OpenAnyFile, FileName));

                    // If the user cancels the close-and-save query, the method returns and the
                    // finally block closes the wait message; the file is already in the recent
                    // list by then.
                    if (!CloseProjectAndQuerySave())
                    { return; }
                    // The file is opened only if no project is still registered after closing.
                    if ((BService.Instance as IRegisterService).Project == null)
                    {
                        if (Path.GetExtension(FileName).ToLower().Equals(".dmprj_archive"))
                            OpenProjectArchive(FileName, "", false);
                        else
                            if (Path.GetExtension(FileName).ToLower().Equals(
                                  '.' + BProject.ProjectFileExtension))
                            OpenProject(FileName);
                    }
                }
                else
                {
                    (BService.Instance as IRegisterService).OpenAnyFile(FileName, null);
                }
            }
            finally { if (wm != null) wm.Close(); }
        }
        /// <summary>
        /// Lets the user pick any file and passes it to the register service's generic opener,
        /// without the project-extension branching of OpenAnyFile. Exceptions are shown to the user
        /// instead of leaving the event handler.
        /// </summary>
        private void OpenAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // RestoreDirectory follows the settings flag, and an empty initial directory falls
                // back to the documents directory.
                openFileDialog_All.RestoreDirectory = settings.Dir_ProjectWorkSpace_Use;
                if ((this.openFileDialog_All.InitialDirectory == null) || (this.openFileDialog_All.InitialDirectory == ""))
                {
                    this.openFileDialog_All.InitialDirectory = BService.Instance.Directories.DirDocuments;
                }
                // Cancelling the dialog returns before InitialDirectory is updated, so the folder
                // remembered from the last choice stays.
                if (this.openFileDialog_All.ShowDialog(this) != DialogResult.OK)
                { return; }

                // remember last directory
                this.openFileDialog_All.InitialDirectory = Path.GetDirectoryName(this.openFileDialog_All.FileName);
                (BService.Instance as IRegisterService).OpenAnyFile(this.openFileDialog_All.FileName, null);
            }
            catch (Exception E) { (BService.Instance as IRegisterService).ShowException(E, this); }
        }
        /// <summary>
        /// Opens interactively, with online connection requested.
        /// </summary>
        bool OpenProject(string Path)
        {
            return OpenProject(Path, true, false);
        }
        /// <summary>
        /// Loads a (whole) project into memory.
        /// This function can be called externally.
        /// </summary>
        /// <param name="projectFileFullPath">full path to project file</param>
        /// <param name="projectOnlineStatus">
        /// if project will be loaded online connected
        /// </param>
        /// <param name="noInterAction">
        /// Flag will disable interactions with user, that means not opened 
        /// MessageBox will become MessageCollection error log
        /// </param>
        /// <returns></returns>
        public bool OpenProject(string projectFileFullPath, bool projectOnlineStatus, bool noInterAction = false)
        {
            // Declared outside the try so that the catch and finally blocks can close the wait
            // message and refresh the view with whatever project was read.
            DEF.IWaitMessage wm = null;
            BProject P = null;
            bool deviceUpdated = false;
            try
            {
                // Display options are applied before the old project is closed. Parameters and
                // signals are both hidden unless ShowParametersInProjectTree is set, and crude
                // signals follow expert mode.
                this.dmTreeView_Project.HideParameter = !settings.ShowParametersInProjectTree;
                this.dmTreeView_Project.HideSignals = !settings.ShowParametersInProjectTree;
                this.dmTreeView_Project.IncludeCrudeSignals = settings.UserExpertMode;
                // With interaction the user may save or cancel; with noInterAction the current
                // project is closed without asking.
                if (!noInterAction)
                {
                    if (!CloseProjectAndQuerySave())   // if true ==> Project is unloaded
                    {
                        return false;
                    }
                }
                else
                {
                    CloseProject();
                }

                // Resets the user-level box to its first entry and clears projectFilePath, so a
                // failure further down leaves no path from an earlier project.
                this.UserLevel_toolStripComboBox.SelectedIndex = 0;
                this.projectFilePath = "";

                // Zurücksetzen der Consolenausgabe
                BService.Instance.DoDefault();

                wm = BService.Instance.WaitMessage;
                wm.ShowMessage(RES.Resource1.ReadProjectFile + " \"" + projectFileFullPath + "\"");
                bool projectChanged;
                // When projectChanged comes back true, the file is only used after a migration,
                // and P is then replaced by a second read of the migrated file.
                P = BProject.BeginNativeDeserialize(projectFileFullPath, out projectChanged);

                // Both flags are set only after a successful migration. sourceMergeBased later
                // installs the standard desktops, and targetMergeBased skips the re-read for
                // pre-formed sub projects.
                bool sourceMergeBased = false;
                bool targetMergeBased = false;

                if (projectChanged)
                {
                    wm.Close();
                    wm = null;
                    // Only Yes starts the migration; No or Cancel return false without loading,
                    // and noInterAction migrates without asking. The question names the file and a
                    // backup built as name + ".Backup" + extension, so 'Plant.prj' gives
                    // 'Plant.Backup.prj'.
                    if (noInterAction || (DialogResult.Yes == MessageBox.Show(this,
                                                                 string.Format(RES.Resource1.Ask_WantToMigrateProjectFileX,
                                                                               Path.GetFileName(projectFileFullPath),
                                                                               Path.GetFileNameWithoutExtension(
                                                                                 projectFileFullPath) + ".Backup" +
                                                                               Path.GetExtension(
                                                                                 projectFileFullPath)),
                                                                 GeneralRessources.Text.Caption_Question,
                                                                 MessageBoxButtons.YesNoCancel,
                                                                 MessageBoxIcon.Question)))
                    {
                        bool dataContinuity = false;
                        // The default cursor is restored in finally even if Migrate throws; such
                        // an exception reaches the outer catch.
                        this.Cursor = Cursors.WaitCursor;
                        try
                        {
                            dataContinuity = new ProjectMigrator(projectFileFullPath).Migrate();
                        }
                        finally
                        {
                            this.Cursor = Cursors.Default;
                        }
                        // When Migrate returns false the open ends with false. The failure is
                        // shown in a message box, or added to the message collection when
                        // noInterAction is set.
                        if (!dataContinuity)
                        {
                            if (!noInterAction)
                            {
                                MessageBox.Show(this, RES.Resource1.Text_MigrationFailed,
                                                GeneralRessources.Text.Caption_Note, MessageBoxButtons.OK,
                                                MessageBoxIcon.Information);
                            }
                            else
                            {
                                BService.Instance.MessageCollection.AddError(RES.Resource1.Text_MigrationFailed,
                                                                             projectFileFullPath, "OpenProject");
                            }
                            return false;
                        }
                        wm = BService.Instance.WaitMessage;
                        wm.ShowMessage(RES.Resource1.ReadProjectFile + " \"" + projectFileFullPath + "\"");
                        try
                        {
                            // The migrated file is read again with BeginDeserialize instead of the
                            // native reader.
                            P = BProject.BeginDeserialize(projectFileFullPath);
                            sourceMergeBased = true;
                            targetMergeBased = true;
                        }
                        catch (Exception exMb)
                        {
                            // If the migrated file cannot be read, a warning is logged, the box
                            // appears only when interaction is allowed, and the open returns
                            // false.
                            wm.Close();
                            wm = null;
                            BService.Instance.MessageCollection.AddWarning(exMb);
                            if (!noInterAction)
                            {
                                MessageBox.Show(this, RES.Resource1.Text_MigrationFailed,
                                                GeneralRessources.Text.Caption_Note, MessageBoxButtons.OK,
                                                MessageBoxIcon.Information);
                            }
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                // Shows the wait message again when the migration branch had closed it.
                if (wm == null)
                {
                    wm = BService.Instance.WaitMessage;
                    wm.ShowMessage(RES.Resource1.ReadProjectFile + " \"" + projectFileFullPath + "\"");
                }
                // The project path is stored only once a readable project exists.
                this.projectFilePath = projectFileFullPath;
                directories.SetProjectPath(projectFileFullPath);

                // An unspecified access level is treated as Service. The combo index is the enum's
                // integer value, so the enum order has to match the order of the combo items.
                if (P.AccessLevel == DEF.UserLevelEnum.NotSpecified)
                    P.AccessLevel = DEF.UserLevelEnum.Service;

                this.UserLevel_toolStripComboBox.SelectedIndex = Convert.ToInt32(P.AccessLevel);

                // With the Nothing setting the project is established at once. Any other setting
                // first loads the active device's sub project, and with EntireProject all sub
                // projects.
                if (AfterOpenThisProjectLoadSetting(P) == AfterOpenProjectLoad.Nothing)
                {
                    //Multi Import Source in Project Root necessary?? Try to get original Project
                    if (!targetMergeBased)
                        if (P.SearchBranch<DEF.ISubProject>((int)DEF.ProductFormingTag.PreFormed).Length > 0)
                            try { P = BProject.BeginDeserialize(projectFileFullPath); }
                            finally
                            {
                                // The wait message is closed after the re-read whether it
                                // succeeded or not; an exception still goes on to the outer catch.
                                if (wm != null) wm.Close();
                                wm = null;
                            }

                    // Establishes the project, loading the last device layout and running the
                    // active-device step directly.
                    this.EstablishNewProject(P, true);
                    UpdateAllDeviceNamesInDeviceList();
                }
                else
                {
                    if (AfterOpenThisProjectLoadSetting(P) != AfterOpenProjectLoad.Nothing)
                    {
                        #region OPEN SELECTED DEVICE(S)
                        try
                        {
                            // Only the sub project whose DeviceGuid matches the stored active
                            // device guid is loaded, and the loop stops at the first match. A
                            // failure on one sub project is logged and the search continues.
                            foreach (DEF.ISubProject SP in P.SearchBranch<DEF.ISubProject>())
                            {
                                try
                                {
                                    if (SP.DeviceGuid == P.ActualDeviceGuid)
                                    {
                                        DEF.IWaitMessage wmSP = BService.Instance.WaitMessage;
                                        wmSP.ShowMessage(string.Format(
                                                           RES.Resource1.Wait_LoadingSubProject, SP));
                                        try
                                        {
                                            P.ActualDevice = SP.LoadToProject(P);

                                            if ((P.ActualDevice != null) && (P.ActualDevice is DEF.IParaMultiAxisDevice)
                                                && ((P.ActualDevice as DEF.IParaMultiAxisDevice).Axis.Length > 0))
                                            {
                                                try
                                                {
                                                    // Restores the stored active axis by guid; a failed
                                                    // search is only logged, so the device stays loaded.
                                                    P.ActualAxis = P.ActualDevice.Search(P.ActualAxisGuid) as DEF.IParaAxis;
                                                }
                                                catch (Exception E) { BService.Instance.MessageCollection.AddError(E); }
                                            }

                                            // Later copied into firstLayoutLoad to record that an
                                            // active device was loaded here.
                                            deviceUpdated = true;
                                            break;
                                        }
                                        finally { wmSP.Close(); }
                                    }
                                }
                                catch (Exception E) { BService.Instance.MessageCollection.AddError(E); }
                            }
                            // The entire project: the other drives' sub projects are loaded too, before the project and its desktop
                            // are shown (they were queued for AllDevices only and stayed placeholders, their windows without a drive).
                            if (AfterOpenThisProjectLoadSetting(P) == AfterOpenProjectLoad.EntireProject)
                                foreach (DEF.ISubProject SP in P.SearchBranch<DEF.ISubProject>())
                                    try { SP.LoadToProject(P); }
                                    catch (Exception E) { BService.Instance.MessageCollection.AddError(E); }
                        }
                        catch (Exception e) { BService.Instance.MessageCollection.AddError(e); }
                        #endregion
                    }

                    #region PROCEED OPENED PROJECT
                    // With any setting other than Nothing, the last layout is not loaded and the
                    // active-device step is skipped here; the deferred context decides that later.
                    this.EstablishNewProject(P, AfterOpenProjectLoadSetting == AfterOpenProjectLoad.Nothing,
                                               !(AfterOpenProjectLoadSetting == AfterOpenProjectLoad.Nothing));

                    #region PROCEED ACTIVE DEVICE CHANGE
                    if (AfterOpenProjectLoadSetting != AfterOpenProjectLoad.Nothing)
                    {
                        // The deferred context is created once and reused by later opens.
                        if (AfterMainProjectLoadedReady == null)
                            AfterMainProjectLoadedReady = new AfterProjectCompleteLoaded_Context(this);

                        try
                        {
                            UpdateAllDeviceNamesInDeviceList();

                            // Deferred activation is requested unless only the active device was
                            // to be loaded and it exists. For example, ActiveDeviceOnly with a
                            // loaded device leaves the flag unset here.
                            if ((AfterOpenThisProjectLoadSetting(P) != AfterOpenProjectLoad.ActiveDeviceOnly)
                            || (P.ActualDevice == null))
                                AfterMainProjectLoadedReady.proceedActiveDevice = true;

                        }
                        catch (Exception E)
                        {
                            BService.Instance.MessageCollection.AddWarning(
                              new Exception("Error while procedure of changing active device after project load", E));
                        }
                    }

                    #endregion
                    #region PREPARE LOADING RECENT DESKTOPS FROM OTHER DEVICES
                    // With AllDevices, every sub project other than the active one is queued in
                    // PostOpenSubProjects to be loaded after the main project is ready.
                    if (AfterOpenProjectLoadSetting == AfterOpenProjectLoad.AllDevices)
                    {
                        foreach (DEF.ISubProject SP in P.SearchBranch<DEF.ISubProject>())
                        {
                            try
                            {
                                if (SP.DeviceGuid != P.ActualDeviceGuid)
                                    PostOpenSubProjects.Add(SP);
                            }
                            catch (Exception E) { BService.Instance.MessageCollection.AddError(E); }
                        }
                    }
                    #endregion
                    #endregion
                }
                // The path is recorded through the ProjectFilePath member, which follows the
                // projectFilePath field set above.
                this.LastProjects.Add(ProjectFilePath);

                // Going online needs the caller's flag, the setting, a load setting other than
                // Nothing and an active device. With querying on, ActiveDeviceOnly asks and
                // switches only the active device, Nothing asks and switches the whole project,
                // and any other value passes the question to the deferred context. Without
                // querying, the context switches online later without asking.
                if (projectOnlineStatus && settings.AfterProjectOpen_GoOnline
                    && (AfterOpenProjectLoadSetting != AfterOpenProjectLoad.Nothing)
                    && (P.ActualDevice != null))
                {
                    if (settings.AfterProjectOpen_QueryGoOnline)
                    {
                        // The wait message is closed before any question is shown.
                        if (wm != null) wm.Close(); wm = null;
                        if (AfterOpenThisProjectLoadSetting(P) == AfterOpenProjectLoad.ActiveDeviceOnly)
                        {
                            if (noInterAction ||
                                (DialogResult.Yes == MessageBox.Show(this.FindForm(),
                                                    string.Format(RES.Resource1.AskForGoingOnlineWithActualProject,
                                                                  BService.Instance.Project.ToString()),
                                                    GeneralRessources.Text.Caption_Question,
                                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question)))
                            {
                                this.ChangeOnlineState(P.ActualDevice, true);
                            }
                        }
                        else
                        if (AfterOpenThisProjectLoadSetting(P) == AfterOpenProjectLoad.Nothing)
                        {
                            if (noInterAction ||
                                (DialogResult.Yes == MessageBox.Show(this.FindForm(),
                                                    string.Format(RES.Resource1.AskForGoingOnlineWithActualProject,
                                                                  BService.Instance.Project.ToString()),
                                                    GeneralRessources.Text.Caption_Question,
                                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question)))
                            {
                                this.ChangeOnlineState(P, true);
                            }
                        }
                        else //AfterOpenProjectLoadSetting == AfterOpenProjectLoad.AllDevices
                        {
                            if (AfterMainProjectLoadedReady != null)
                                AfterMainProjectLoadedReady.QueryChangeProjectOnlineState = true;
                        }
                    }
                    else
                        if (AfterMainProjectLoadedReady != null)
                            AfterMainProjectLoadedReady.changeProjectOnlineState = true;
                }

                // With an active device, the deferred context is told to change culture. The
                // device is also translated now when the project's culture manager contains the UI
                // culture.
                if (P.ActualDevice != null)
                {
                    if (AfterMainProjectLoadedReady != null) AfterMainProjectLoadedReady.changeProjectCulture = true;
                    if (BService.Instance.Project.CultureManager.Contains(BService.Instance.UiCulture))
                        BService.Instance.Project.CultureManager.Translate(P.ActualDevice, BService.Instance.UiCulture);
                }

                // Standard desktops are installed only after a migration.
                if (sourceMergeBased) this.InstallStandardDesktops(P);
                // The context is enabled only after every flag above has been set.
                if (AfterMainProjectLoadedReady != null) AfterMainProjectLoadedReady.Enabled = true;

                // True only when a sub project was loaded as the active device during this open.
                this.firstLayoutLoad = deviceUpdated;
                return true;
            }
            catch (Exception e)
            {
                // Any failure is wrapped with the file path into a warning that keeps the original
                // Source. With interaction the user may then replace the corrupted project.
                // AutoProjectCreateOnline gets the file name without extension and the grandparent
                // directory, so C:\P\Plant\Plant.prj gives name Plant and root C:\P.
                if (wm != null) wm.Close(); wm = null;
                Exception eN = new Exception(string.Format(RES.Resource1.ErrorOpenProject, projectFileFullPath), e);
                eN.Source = e.Source;
                BService.Instance.MessageCollection.AddWarning(eN);
                try
                {
                    if (!noInterAction)
                        if (DialogResult.Yes == MessageBox.Show(this, string.Format(RES.Resource1.AskForOverwriteCorruptedProject,
                                      Path.GetFileNameWithoutExtension(projectFileFullPath)),
                          GeneralRessources.Text.Caption_Note, MessageBoxButtons.YesNo,
                          MessageBoxIcon.Information))
                            AutoProjectCreateOnline(Path.GetFileNameWithoutExtension(projectFileFullPath), "",
                                                    Path.GetDirectoryName(Path.GetDirectoryName(projectFileFullPath)));
                }
                catch (Exception Ex) { (BService.Instance as IRegisterService).ShowException(Ex, this); }
            }
            finally
            {
                // Runs on every exit, including early returns, to close the wait message and
                // refresh the view with P's active device, or null if no project was read.
                if (wm != null) wm.Close();
                wm = null;
                try
                {
                    DEF.IParaDevice actDev = null;
                    if (P != null) actDev = P.ActualDevice;
                    ProjectUpdateVisu(actDev, false);
                }
                catch (Exception e1) { BService.Instance.MessageCollection.AddWarning(e1); }
            }
            // Reached only after the catch block has handled an exception.
            return false;
        }

        /// <summary>
        /// Copies each device's desktop presetting files into the general documents directory,
        /// replacing files of the same name. A read-only target is first set to Normal, because
        /// FileInfo.Delete fails on read-only files.
        /// </summary>
        private void InstallStandardDesktops(DEF.IProject obj)
        {
            foreach (DEF.IParaDevice pd in obj.Devices)
            {
                foreach (FileInfo fi in AParaDevice.DetermineDesktopPresettingFiles(pd))
                {
                    string target = System.IO.Path.Combine(BService.Instance.Directories.DirDocuments_General, fi.Name);
                    FileInfo fiDoc = new FileInfo(target);
                    if (fiDoc.Exists)
                    {
                        if ((fiDoc.Attributes & FileAttributes.ReadOnly) != 0)
                            fiDoc.Attributes = FileAttributes.Normal;
                        fiDoc.Delete();
                    }
                    // CopyTo does not overwrite, so it depends on the delete above; a copy error
                    // propagates to the caller.
                    fi.CopyTo(target);
                }
            }
        }

        /// <summary>
        /// The old project is closed, with a save query, before the selection dialog appears, so a
        /// cancelled dialog returns false with the old project already closed.
        /// </summary>
        bool OpenProjectDialog()
        {
            if (!CloseProjectAndQuerySave()) return false;

            SelectProjectDialog SPD = new SelectProjectDialog();
            return
              DialogResult.OK == SPD.ShowDialog(this)
              && OpenProject(SPD.SelectedProject.FullName);
        }
        /// <summary>
        /// Exceptions from opening are shown to the user instead of leaving the event handler.
        /// </summary>
        private void ÖffnenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            { this.OpenProjectDialog(); }
            catch (Exception E) { (BService.Instance as IRegisterService).ShowException(E, this); }
        }

        /// <summary>
        /// Defaults to creating an online project, without silent mode.
        /// </summary>
        bool CreateProject() { return CreateProject(true); } //Online-Project is standard

        bool CreateProject(bool online) { return CreateProject(online, false); }

        /// <summary>
        /// Creates a new project with a dialog form.
        /// </summary>
        /// <param name="online">go online</param>
        /// <param name="silent">
        /// SET FEATURE PARAMETER /SILENT_CREATE is true
        /// </param>
        /// <returns></returns>
        bool CreateProject(bool online, bool silent)
        {
            // The dialog always gets a default name and introduction from the resources. In silent
            // mode it is never shown, and those defaults are used together with the dialog's
            // ProjectDirectory.
            BService.Instance.TriggerGarbageCollection();
            {
                // neuen Projektstart abfragen
                NewProjectForm NPF = new NewProjectForm(false);

                NPF.ProjectName = RES.Resource1.NewProject; // nicht statisch machen, sondern irgend ein Name vorgeben, deshalb nicht static

                NPF.ProjectIntroduction = RES.Resource1.NewProjectIntroduction;
                if (!silent && (NPF.ShowDialog(this) != DialogResult.OK))
                {
                    return false;
                }
                // Succeeds when the five-argument overload returns a non-null result.
                return null != CreateProject(online, NPF.ProjectName, NPF.ProjectIntroduction, NPF.ProjectDirectory, true);
            }
        }
        /// <summary>
        /// Creates a new project at all.
        /// </summary>
        /// <param name="Name">project name under project's directory</param>
        /// <param name="Intro">project introduction</param>
        /// <param name="RootDirectory">root path for project directory to create</param>
        /// <returns>true, if new project was successfully created</returns>
        bool CreateProject(string Name, string Intro, string RootDirectory)
        {
            // Always creates an online project, passing true as the last argument just as the
            // dialog overload does.
            return null != CreateProject(true, Name, Intro, RootDirectory, true);
        }
#endregion
    }
}
