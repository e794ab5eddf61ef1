using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using TD.SandDock;

using Vendor.DriveServiceTool.AdminTools;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.ExportFilter;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.GuiServices;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.OEM_Resources;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ServiceEnvironment;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.OEM_Dialogs;
using Vendor.DriveServiceTool.KernelTools;
using Vendor.DriveServiceTool.Version5.Resources;


namespace Vendor.DriveServiceTool.Version5
{
    public partial class Form1 : Form, IMainForm, IServiceHostProgram, IHelpVisualization
    {
#if FORM1_SECOND_DECLARATIONS
        private IParaDevice ActualDevice { get; set; }
        private ServiceEnv service;
        public Properties.Settings settings = Properties.Settings.Default;
        private Directories directories;
        private RecentList LastProjects;
        private int deviceCounter_SaveProject = 0;
        private IDocument dummy;
        private DmObjectHandler ObjectSelectedHandler = null;
        private IParaDevice diconnectDevFlag = null;
        private DeviceEvent afterParaSetLocked = null;
        private DeviceEvent afterParaSetUntLocked = null;
        private bool AllChanges_Log = false;
#endif
        private bool projectSaveFailed = false;

        #region Actually Project Operations

        private void SaveProjectAs()
        {
            try
            {
                if (BService.Instance.Project == null)
                {
                    MessageBox.Show(this.FindForm(),
                                    Resource1.NoProjectAvailable,
                                    GeneralRessources.Text.Caption_Note,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                    return;
                }

                string pDir = "";
                // If the documents folder ends with the project's text id, its parent folder is
                // offered as the project directory. For example, a documents folder "C:\P\Pump"
                // with id "Pump" offers "C:\P". Otherwise, or if that parent folder is missing,
                // the default projects folder is offered.
                if (BService.Instance.Directories.DirDocuments.EndsWith(BService.Instance.Project.TextId))
                {
                    int pos = BService.Instance.Directories.DirDocuments.LastIndexOf(System.IO.Path.DirectorySeparatorChar);
                    if (pos >= 0)
                    {
                        pDir = BService.Instance.Directories.DirDocuments.Remove(pos);
                    }
                }
                if (pDir == "" || !System.IO.Directory.Exists(pDir))
                {
                    pDir = BService.Instance.Directories.DirProjects;
                }

                string ProjectName = BService.Instance.Project.TextId;
                string ProjectIntroduction = BService.Instance.Project.Introduction;
                NewProjectForm f = new NewProjectForm();
                f.ProjectDirectory = pDir;
                f.ProjectIntroduction = ProjectIntroduction;
                f.ProjectName = ProjectName;

                DialogResult result = DialogResult.No;
                // The dialog is shown again as long as it returns No, so only OK-like results or
                // Cancel leave the loop.
                while (result == DialogResult.No)
                {
                    result = f.ShowDialog(this);
                }

                if (result == DialogResult.Cancel || result == DialogResult.No)
                {
                    return;
                }

                // Captured before the current project is saved, because later steps change the
                // online state. The copy is later saved with going offline only if the project was
                // not online at this point.
                bool onlinenow = BService.Instance.Project.Online;

                // The old project is saved under its existing name first, so the frame copied
                // below contains the current data.
                SaveProject(true);
                SaveLayout();

                // do action to project changed
                projectFilePath = "";
                string newProjectFileName = GenerateProjectFileName(f.ProjectName);
                string oldProjectFileName = GenerateProjectFileName(ProjectName);
                // Despite its name, this is the new project path: the chosen directory, plus the
                // new project name, plus the new file name.
                string oldFilePath = System.IO.Path.Combine(f.ProjectDirectory, BService.Instance.Directories.ConvertToFileName(f.ProjectName));
                oldFilePath = System.IO.Path.Combine(oldFilePath, newProjectFileName);

                // The project frame is copied from the old location to the new one before the
                // project is renamed. The project is then saved into the copy, closed, and
                // reopened from the new path so that ProjectFilePath refers to it.
                directories.CopyProjectFrame(f.ProjectName, f.ProjectDirectory, newProjectFileName, ProjectName, pDir, oldProjectFileName);
                (BService.Instance.Project as BProject).TextId = f.ProjectName;
                (BService.Instance.Project as BProject).Introduction = f.ProjectIntroduction;

                SaveProject(oldFilePath, true, !onlinenow, false);
                if (projectSaveFailed)
                {
                    return;
                }
                RemoveProject(false);

                OpenProject(oldFilePath, false, false);
                LastProjects.Add(ProjectFilePath);
            }
            catch (Exception e)
            {
                BService.Instance.ShowException(e, this);
            }
        }
        /// <summary>
        /// Save the project to its intern filepath.
        /// </summary>
        public void SaveProject(bool noInterAction = false, bool stayOffline = false)
        {
            // Both flag parameters are ignored. This overload always saves to the current path
            // without interaction, without going offline and without the synchronization check.
            SaveProject(ProjectFilePath, true, false, true);
        }
        /// <summary>
        /// Save the project to its intern filepath.
        /// </summary>
        public void SaveProject(bool stayOffline)
        {
            // Saves to the current path and runs the synchronization check, which may ask to go
            // online and update.
            SaveProject(ProjectFilePath, stayOffline, true, false);
         }
        /// <summary>
        /// Save the project to argument filepath
        /// </summary>
        /// <param name="FileName"></param>
        public void SaveProject(string FileName)
        {
            SaveProject(FileName, false,true,false);
        }

        public void DeleteProject(string projectPath)
        {
            try
            {
                FileInfo fileInfo = new FileInfo(projectPath);
                // Only a project that has never been saved has no file. In that case the whole
                // folder containing it is deleted recursively. Saved projects are left untouched.
                if (!fileInfo.Exists)
                {
                    BService.Instance.MessageCollection.AddLog(
                        String.Format("project file doesn't exist, it was a newly created project, delete the whole project directory: {0}", projectPath),
                        String.Format("project: {0}", BService.Instance.Project.ToString()),
                        string.Format(@"{0}, {1}", Application.ProductName, Application.ProductVersion));
                    fileInfo.Directory.Delete(true);
                }
            }
            catch (Exception e)
            {
                BService.Instance.MessageCollection.AddError(e);
            }
        }

        /// <summary>
        /// Carries a flag that UpdateDevice_DoWork and UpdateDevice_RunWorkerCompleted never read;
        /// the save routine uses it only as a plain BackgroundWorker.
        /// </summary>
        partial class TagBackGroundWorker : System.ComponentModel.BackgroundWorker
        {
            public bool GoOfflineAfterSaving = false;
        }

        /// <summary>
        /// Runs on a background thread with the device as its argument. The device is updated only
        /// if it is still online when the worker starts. A failed update is logged as a warning and
        /// does not abort the save.
        /// </summary>
        private void UpdateDevice_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                if ((e.Argument as IParaDevice).Online)
                {
                    (e.Argument as IParaDevice).Update(true, null);
                }
            }
            catch (System.Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// Set only by the completion handler that brings the counter to zero. No wait on it is
        /// shown; the save routine instead polls the counter while pumping messages.
        /// </summary>
#if FORM1_SECOND_DECLARATIONS
        AutoResetEvent Wait_UpdateDevice_RunWorkerCompleted = new AutoResetEvent(false);
        object deviceCounter_SaveProject_syncObj = new object();
#endif

        private void UpdateDevice_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                // The counter is shared between the save loop and the completion handlers, so it
                // is only touched under the lock. It is clamped back to zero if it drops below, so
                // that one extra completion cannot leave it negative. The counter is the value the
                // polling loops check, so it must return to exactly zero.
                bool last = false;
                lock (deviceCounter_SaveProject_syncObj)
                {
                    if (--deviceCounter_SaveProject <= 0)
                    {
                        deviceCounter_SaveProject = 0;
                        last = true;
                    }
                }
                Application.DoEvents();

                if (last == true)
                {
                    Wait_UpdateDevice_RunWorkerCompleted.Set();
                }
            }
            catch (System.Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// Central save routine that the public overloads funnel into. With noInterAction set, no
        /// dialogs are shown and the synchronization check is skipped. A missing project or a
        /// failure during saving is then thrown instead of reported, so callers in that mode must
        /// handle exceptions.
        /// </summary>
        private void SaveProject(string FileName, bool GoOfflineAfterSaving, bool CheckProjectSynchronized = true, bool noInterAction = false)
        {
            projectSaveFailed = false;
            if (noInterAction)
            {
                CheckProjectSynchronized = false;
            }
            if (AllChanges_Log)
            {
                AllChanges_WriteToFile();
            }
            if (BService.Instance.Project == null)  // No Project available
            {
                if (!noInterAction)
                {
                    MessageBox.Show(this.FindForm(),
                                Resource1.NoProjectAvailable,
                                GeneralRessources.Text.Caption_Note,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
                    return;     // Here break because there's no KD Project
                }
                else
                {
                    throw new Exception(Resource1.NoProjectAvailable);
                }
            }

            // Test filename
            if (!GeneralRessources.Tools.FileSaveCheck(FileName, false))
                return;

            // Wait until all device update queue is finished!
            bool RunBackGroundWorker = true;
            // Blocks until update workers from an earlier save have finished. DoEvents keeps the
            // message loop running, which lets RunWorkerCompleted events run and decrement the
            // counter. Without it the loop would spin forever on the UI thread.
            while (RunBackGroundWorker)
            {
                lock(deviceCounter_SaveProject_syncObj)
                {
                    RunBackGroundWorker = (this.deviceCounter_SaveProject > 0); // run while waiting for all Updates are finished
                }
                System.Windows.Forms.Application.DoEvents();
            }

            // The guid pairs ProposeHaltTimer with ProposeStartTimer in the finally block. The
            // timer is restarted only if this call actually stopped it.
            Guid guid = Guid.NewGuid();
            IParaDevice[] pdevices = BService.Instance.Project.Devices;
            IWaitMessage wm = BService.Instance.WaitMessage;
            bool stopped = BService.Instance.ProposeHaltTimer(guid, "SaveProject");
            try
            {
                if (!noInterAction)
                {
                    (BService.Instance as IRegisterService).RegisterHandler.QuerySaveAll();
                }
                if (settings.UpdateBeforeSaveProject)
                {
                    bool NoUpdatePossible = false;
                    bool tempOnline = false;
                    if (!noInterAction)
                    {
                        foreach (IParaDevice d in BService.Instance.Project.Devices)
                        {
                            // No update is possible if any device that is not optional is offline.
                            // The offline-go-online question below is asked only when the project
                            // also has no offline changes.
                            NoUpdatePossible |= (d.Online == false) && !d.com.IsOptional;
                        }
                        if (NoUpdatePossible && BService.Instance.Project.OfflineChanged == false)
                        {
                            bool allOffline = false;
                            foreach (IParaDevice d in BService.Instance.Project.Devices)
                            {
                                // Despite its name, this flag becomes true as soon as any single
                                // device is unsynchronized, not only when all of them are.
                                allOffline |= (d as AParaDevice).IsSynchronized == false;
                            }

                            if (CheckProjectSynchronized == true && allOffline == true &&
                                MessageBox.Show(this, Resource1.Ask_UpdateOffline, GeneralRessources.Text.Caption_Note, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                            {
                                if (allOffline)
                                {
                                    try
                                    {
                                        // The project goes online only for this save. tempOnline
                                        // suppresses the update question below, and
                                        // GoOfflineAfterSaving restores the offline state before
                                        // the file is written. If going online fails and
                                        // ProceedException returns false, the save is abandoned,
                                        // although the finally block still runs.
                                        BService.Instance.Project.Online = true;
                                    }
                                    catch (Exception ex)
                                    {
                                        if (!BService.Instance.ProceedException(ex, this))
                                        {
                                            return;
                                        }
                                    }
                                    tempOnline = true;
                                    GoOfflineAfterSaving = true;
                                }
                            }
                        }
                    }
                    // Update mode: with no interaction, no update is done. After a temporary
                    // go-online, the update always runs. Otherwise the user is asked only if
                    // QueryForUpdateBeforeSaveProject is set.
                    if (BService.Instance.Project.Online == true)
                    {
                        bool updateOnline = true;
                        if (!noInterAction)
                        {
                            if (!tempOnline)
                            {
                                updateOnline = settings.QueryForUpdateBeforeSaveProject
                                    ? MessageBox.Show(this, Resource1.Question_UpdateProjectBeforeSaving, GeneralRessources.Text.Caption_Question, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes
                                    : true;
                            }
                            else
                            {
                                updateOnline = true;
                            }
                        }
                        else
                        {
                            updateOnline = false;
                        }

                        if (updateOnline)
                        {
                            wm.ShowMessage(Resource1.UpdateProjectBeforeSave);

                            // Update every Onlinedevice independent!
                            // count every update from device as an open worker thread
                            foreach (IParaDevice d in pdevices)
                            {
                                if (d.Online)
                                {
                                    lock(deviceCounter_SaveProject_syncObj)
                                    {
                                        // The counter is incremented before the worker starts, so
                                        // the wait loop below cannot see zero before this worker
                                        // has been counted. Each online device gets its own
                                        // worker, so the updates run in parallel.
                                        ++deviceCounter_SaveProject; // add an open update worker thread
                                    }
                                    System.Windows.Forms.Application.DoEvents();
                                    TagBackGroundWorker bw = new TagBackGroundWorker();
                                    bw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(UpdateDevice_RunWorkerCompleted);
                                    bw.DoWork += new System.ComponentModel.DoWorkEventHandler(UpdateDevice_DoWork);
                                    bw.RunWorkerAsync(d);
                                }
                            }
                            RunBackGroundWorker = true;
                            while (RunBackGroundWorker)
                            {
                                lock (deviceCounter_SaveProject_syncObj)
                                {
                                    RunBackGroundWorker = (this.deviceCounter_SaveProject > 0); // run while waiting for all Updates are finished
                                }
                                System.Windows.Forms.Application.DoEvents();
                            }
                        }
                    }
                }
                // The offline switch happens after the device updates and before serialization, so
                // the file is written from the offline state.
                if (GoOfflineAfterSaving == true)
                    ChangeOnlineState(BService.Instance.Project, false);

                wm.ShowMessage(Resource1.SaveProjectFile + " \"" + FileName + "\"");

                // A serialization error stops the rest of the routine. It is thrown in no-interaction
                // mode and shown otherwise; the file is not added to the recent list.
                try
                {
                    BService.Instance.Project.BeginSerialize(FileName);
                }
                catch (System.Exception e)
                {
                    projectSaveFailed = true;
                    if (noInterAction)
                    {
                        throw;
                    }
                    BService.Instance.ShowException(e, this);
                    return;
                }
                LastProjects.Add(FileName);
                this.Refresh();

                foreach (ICultureDictionary d in BService.Instance.Project.CultureManager.Dictionaries)
                {
                    string name = "";
                    try
                    {
                        // A dictionary is written only if it holds texts; empty ones are logged
                        // and skipped. The file name is the culture's IETF tag plus the dictionary
                        // extension, stored in DirDocuments_General. For example, a German culture
                        // gives "de-DE" followed by that extension.
                        if (d.TextDictionary.Count > 0)
                        {
                            name = Path.Combine(BService.Instance.Directories.DirDocuments_General, d.Culture.IetfLanguageTag + BCultureDictionaryManager.CultureDictonaryFileExtensionWithDot);
                            d.Save(name);
                        }
                        else
                        {
                            BService.Instance.MessageCollection.AddLog("Empty dictionary not saved", d.Culture.ToString());
                        }
                    }
                    catch (Exception e)
                    {
                        // A failure on one culture is reported with its name and path, and the
                        // loop continues with the next dictionary.
                        BService.Instance.ShowException(e, this, string.Format("Saving culture {0} to file {1}", d.Culture, name));
                    }
                }
            }
            catch (System.Exception e)
            {
                if (!noInterAction)
                {
                    BService.Instance.ShowException(e, this);
                }
                else
                {
                    throw;
                }
            }
            finally
            {
                if (stopped)
                {
                    BService.Instance.ProposeStartTimer(guid, "SaveProject");
                }
                if (wm != null)
                {
                    wm.Close();
                    wm = null;
                }

            }

            this.Cursor = Cursors.WaitCursor;
            this.Cursor = Cursors.Default;
            return;
        }

        private IDocument ActiveDocument()
        {
            Control c = this.ActiveControl;
            // A tabbed document is looked up first. If none is found, the active-control chain is
            // walked down until a control or its parent implements IDocument. If none is found, a
            // single shared dummy document is returned, so callers never receive null.
            if (c is DockContainer)
            {
                TabbedDocument d = (c as DockContainer).Manager.ActiveTabbedDocument as TabbedDocument;
                if (d != null && d.Tag is IDocument)
                {
                    return d.Tag as IDocument;
                }
            }
            try
            {
                while (c is ContainerControl)
                {
                    if (c is IDocument)
                    {
                        return (c as IDocument);
                    }
                    else if (c.Parent is IDocument)
                    {
                        return c.Parent as IDocument;
                    }
                    // last chance, actually we need documentation
                    c = (c as ContainerControl).ActiveControl;
                }
            }
            catch (Exception e)
            {
                BService.Instance.MessageCollection.AddFatalError(e);
            }
            if (dummy == null)
            {
                dummy = new AFrame.DummyDocument();
            }
            return dummy;

        }

        private void speichernToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Hole aktives Control
                IDocument d = ActiveDocument();
                // A document that can be saved is saved only when it is dirty, but the dirty
                // status is refreshed in either case. The wait message is closed even if Save
                // throws.
                if (d.CanSave)
                {
                    if (d.IsDirty)
                    {
                        IWaitMessage wm = BService.Instance.WaitMessage;
                        wm.ShowMessage(String.Format(Resource1.Wait_SavingDocument, d.ShortName));
                        try
                        {
                            d.Save();
                        }
                        finally
                        {
                            wm.Close();
                        }
                    }
                    this.ShowDirtyStatus();
                }
                else
                {
                    if (d.CanSaveAs)
                    {
                        d.SaveAs();
                    }
                    else
                    {
                        MessageBox.Show(this.FindForm(),
                            "There´s actually nothing to save selected!",
                            GeneralRessources.Text.Caption_Note,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch (System.Exception except)
            {
                BService.Instance.ShowException(except, this);
            }
        }

        private void connectProjectEvents(IProject p)
        {
            try
            {
                if (ObjectSelectedHandler == null)
                {
                    ObjectSelectedHandler = new DmObjectHandler(P_ObjectSelected);
                }
                (p as BProject).ObjectSelected += ObjectSelectedHandler;

                // The device that handlers were attached to is remembered, so that disconnect
                // removes them from that same device even if ActualDevice has changed since.
                diconnectDevFlag = ActualDevice;

                if (ActualDevice != null)
                {
                    ActualDevice.AfterParaSetLocked += afterParaSetLocked;
                    ActualDevice.AfterParaSetUnLocked += afterParaSetUntLocked;
                }
            } 
            catch (System.Exception) { }

            try
            {
                dmTreeView_Project.ConnectHandler();
                (BService.Instance as IRegisterService).RegisterHandler.ConnectEvents();
            }
            catch (System.Exception e)
            {
                BService.Instance.ShowException(e, this);
            }
        }

        private void P_ObjectSelected(IDmObject obj)
        {
            try
            {
                dmTreeView_Project.SelectedObject = obj;
            }
            catch (System.Exception e)
            {
                BService.Instance.ShowException(e, this);
            }
        }

        private void disconnectProjectEvents(IProject p)
        {
            try
            {
                if (diconnectDevFlag != null)
                {
                    diconnectDevFlag.AfterParaSetLocked -= afterParaSetLocked;
                    diconnectDevFlag.AfterParaSetUnLocked -= afterParaSetUntLocked;
                }
                // Handlers are also removed from every device of the project. Removing a delegate
                // that was never added has no effect, so this is harmless for devices that were
                // never attached.
                foreach(IParaDevice d in p.Devices){
                    d.AfterParaSetLocked -= afterParaSetLocked;
                    d.AfterParaSetUnLocked -= afterParaSetUntLocked;
                }

                if (ObjectSelectedHandler != null)
                {
                    (p as BProject).ObjectSelected -= ObjectSelectedHandler;
                }
            }
            catch (System.Exception e)
            {
                BService.Instance.MessageCollection.AddWarning(e);
            }

            try
            {
                dmTreeView_Project.DisconnectHandler();
                (BService.Instance as IRegisterService).RegisterHandler.ReleaseEvents();
            }
            catch (System.Exception e)
            {
                BService.Instance.ShowException(e, this);
            }
        }

        #endregion

        #region project

        private void OpenProjectSilentAndSetOnline(string FileName)
        {
            OpenProject(FileName);
            // The online prompt appears only if the opened project is offline and
            // AfterProjectOpen_QueryGoOnline is set. Without that setting, the project goes online
            // without asking.
            if (BService.Instance.Project.Online == false)
            {
                if (settings.AfterProjectOpen_QueryGoOnline == true)
                {
                    if (MessageBox.Show(this.FindForm(), 
                                        string.Format(Resource1.AskForGoingOnlineWithActualProject, BService.Instance.Project.ToString()),
                                        GeneralRessources.Text.Caption_Question, 
                                        MessageBoxButtons.YesNo, 
                                        MessageBoxIcon.Question) == DialogResult.No) return;
                }
                IWaitMessage w = BService.Instance.WaitMessage;
                ChangeOnlineState(BService.Instance.Project, true);
                SetNodeVisibility(dmTreeView_Project.SearchNodeOf(BService.Instance.Project));
                w.Close();
            }
        }
        private void SetNodeVisibility(IDmObject obj)
        {
            dmTreeView_Project.SetNodeVisibility(obj);
        }
        private void SetNodeVisibility(TreeNode node)
        {
            dmTreeView_Project.SetNodeVisibility(node);
        }

        private void UpdateExistingProject(IProject P, bool loadLastDeviceLayout, bool proceedActiveDevice = true)
        {
            IWaitMessage w = BService.Instance.WaitMessage;
            w.ShowMessage(Resource1.Text_UpdateProjectText);
            try
            {
                // This return still runs the finally block, which calls EndProjectUpdate with a
                // null project.
                if (P == null) return;

                dmTreeView_Project.BeginProjectUpdate();

                // 1. Comtab ProjectCommands should calculate with the actual values
                service.UpdateExistingProjectText(P);

                // 2. Add Language Texts 
                foreach (FileInfo f in ServiceEnv.FindDic(BService.Instance.Directories.DirDocuments_General).Values)
                {
                    BService.Instance.Project.CultureManager.Merge(f.FullName);
                }
                // 3. Write NationalTexts to the object tree. After reading of languagexml, text should stay in act culture
                P.CultureManager.Translate(P, BService.Instance.UiCulture);
            }
            finally
            {
                dmTreeView_Project.EndProjectUpdate(P, (BService.Instance as IRegisterService).GlobalUserLevel);
                if (w != null)
                {
                    w.Close();
                }
            }
            // These steps run only if no exception escaped the update; the finally block closes
            // the tree update in every case.
            SortDeviceTree();

            if (proceedActiveDevice)
            {
                ProceedActivceDevice(P, loadLastDeviceLayout);
                SetDeviceButtons(true);
            }
        }
        


        #endregion

#if FORM1_SECOND_DECLARATIONS
        private System.Windows.Forms.ToolStripMenuItem Online;
        private DmTreeView dmTreeView_Project;

        private string projectFilePath;

        public string ProjectFilePath
        {
            get { return projectFilePath; }
        }
#endif
    }
}
