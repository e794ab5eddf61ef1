/*
 * Holds the nested helper types of the main form. SubProjectContext and DeviceUnloadedContext
 * track background loads and unloads of sub projects. Completion callbacks on other threads change
 * shared counters and queues under a lock, and each context's Check, called from the idle loop,
 * drives the project tree's progress bar and asks the form for a visualization refresh.
 * AfterProjectCompleteLoaded_Context runs a set of follow-up steps once after a project is opened.
 * ErrorMonitor polls device error states on a delegate's asynchronous invocation. The remaining
 * structs, enums and delegates describe layouts, command-line options, import columns and
 * saved-data kinds.
 */
using System;
using System.IO;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections;
using Vendor.DriveServiceTool;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.GuiServices;
using Vendor.DriveServiceTool.Version5.Resources;

using TD.SandDock;

namespace Vendor.DriveServiceTool.Version5
{
    /// <summary>
    /// Main form.
    /// </summary>
    public partial class Form1 : Form, IMainForm, IServiceHostProgram, IHelpVisualization
    {
        #region Commissioning
        /// <summary>
        /// Enthält die Endungen von Dateien,
        /// die für die Inbetriebnahme und Visualisierung mit der Softwarev v3.0 verwendbaren Dateien an.
        /// </summary> 
        public static string[] CommissioningFileExtensions = new string[] 
            { 
                ".comdvarc", 
                ".comfwarc", 
                ".comprjarc",               
                ".tftpcom" 
            };

        #region SubProjectContext
        /// <summary>
        /// Hilfsobjekt zum komfortablen Laden von Unterprojekten
        /// </summary>
        private class SubProjectContext
        {
            /// <summary>
            /// Owning form. Its project tree view gets the partial updates and the progress
            /// display, and its ProjectUpdateVisu does the refresh once a batch is finished.
            /// </summary>
            private Form1 main;


            /// <summary>
            /// Set under SyncObject when no loads are outstanding. Check consumes it exactly once
            /// and turns it into a single visualization refresh.
            /// </summary>
            private bool RequestUpdateVisu;

            /// <summary>
            /// Denominator of the progress percentage. It is set to 2 when a new batch starts and
            /// grows by one for each further load added while the batch is still pending.
            /// </summary>
            private int absCount;           // Summe aller Subprojekte
            /// <summary>
            /// Raised under SyncObject by BeginLoadSubProject and lowered by the completion
            /// callbacks, never below zero.
            /// </summary>
            private int count;              // Anzahl der noch zu ladenden Subprojekte

            /// <summary>
            /// Device from the most recent load started with TreatAsActualDevice. It is handed to
            /// ProjectUpdateVisu on the final refresh, and a failed actual-device load clears it.
            /// </summary>
            private IParaDevice ActualDevice = null;

            /// <summary>
            /// Devices Check has already inserted into the tree. After the final refresh they are
            /// switched online if the project is online.
            /// </summary>
            private List<IParaDevice> DoneList = new List<IParaDevice>();
            /// <summary>
            /// FIFO queue between the callback threads, which add loaded devices, and Check, which
            /// removes one device per idle call.
            /// </summary>
            private List<IParaDevice> ReadyToCheckList = new List<IParaDevice>();
            /// <summary>
            /// Guards count, both lists, ActualDevice, RequestUpdateVisu and the flag changes made
            /// inside the locked blocks, because the callbacks run on other threads.
            /// </summary>
            private object SyncObject = new object();

            /// <summary>
            /// Check does nothing while this is false. BeginLoadSubProject sets it; Close clears
            /// it, and so does Check once nothing is outstanding or queued.
            /// </summary>
            private bool checkEnabled;
            /// <summary>
            /// Separates starting a new batch from joining a running one, and decides whether Check
            /// shows or hides the progress bar.
            /// </summary>
            private bool loadPending;

            /// <summary>
            /// Konstruktor
            /// </summary>
            /// <param name="mainForm">Die GUI</param>
            public SubProjectContext(Form1 mainForm)
            {
                this.main = mainForm;
            }


            /// <summary>
            /// Der Status soll platt gemacht werden.
            /// </summary>
            public void Close()
            {
                // Checking is switched off and counts and lists are reset. The next
                // BeginLoadSubProject starts a fresh batch.
                Monitor.Enter(SyncObject);
                try
                {
                    // A load callback that arrives after Close still queues its device and lowers
                    // count (not below zero). Check ignores it until the next BeginLoadSubProject,
                    // which clears ReadyToCheckList because loadPending is false by then.
                    checkEnabled = false;
                    loadPending = false;
                    count = 0;
                    ActualDevice = null;
                    RequestUpdateVisu = false;
                    ReadyToCheckList.Clear();
                    DoneList.Clear();
                }
                finally
                {
                    Monitor.Exit(SyncObject);
                }
                // Check no longer runs to hide the progress of the loads dropped here.
                main.dmTreeView_Project.HideProgress();
            }

            /// <summary>
            /// Gibt die Zahl der noch ausstehenden Subprojekte an.
            /// </summary>
            public int Count
            {
                get
                {
                    // Read without taking SyncObject, so callback threads may lower the value
                    // right after it is read.
                    return this.count;
                }
            }

            /// <summary>
            /// Called from the applications message loop (idle mode)
            /// </summary>
            public bool Check()
            {

                // Da es sein kann, dass, der CheckContext IdleFunktion aufgerufen wird, 
                // aber durch einen vorhergehenden Projectlöschoperation (Kein Projekt)
                // der Checkstatus abgeschaltet wurde, muss der Aufruf zurückgewiesen werden.
                if (!checkEnabled)
                {
                    // False means no refresh was done on this call.
                    return false;
                }

                IParaDevice actDevice = null;
                Boolean requestUpdate = false;
                int checkCount = 0;
                IParaDevice dv;

                Monitor.Enter(SyncObject);
                try
                {
                    // The queue length is read inside the lock, so the completion test sees a
                    // consistent pair of count and queue size.
                    checkCount = ReadyToCheckList.Count;
                    // A successful callback has just added to ReadyToCheckList, so its own
                    // completion test fails. Completion is normally detected here instead, on the
                    // idle call after the last queued device has been taken.
                    if (this.count == 0 && checkCount == 0)
                    {
                        checkEnabled = false;
                        RequestUpdateVisu = true;
                        this.loadPending = false;
                    }
                    // Only one device is taken per idle call, so inserting many sub projects into
                    // the tree is spread over several message-loop cycles.
                    if (this.ReadyToCheckList.Count > 0)
                    {
                        dv = this.ReadyToCheckList[0];
                        this.ReadyToCheckList.RemoveAt(0);
                    }
                    else
                    {
                        dv = null;
                    }

                    // The flag is consumed inside the lock so only one Check call acts on it.
                    // ActualDevice is taken over and cleared at the same moment.
                    if (RequestUpdateVisu)
                    {
                        requestUpdate = true;
                        actDevice = ActualDevice;
                        this.ActualDevice = null;
                        RequestUpdateVisu = false;
                    }
                }
                finally
                {
                    Monitor.Exit(SyncObject);
                }

                // Tree work happens after the lock is released, so callbacks are not blocked while
                // the tree is being updated.
                if (dv != null)
                {
                    // Topmost parent which is not yet shown in the tree
                    IDmObject node = dv;
                    // Walks upward and stops at the root, at a parent that is the project, or at a
                    // parent already shown in the tree. Example: device D under group G under sub
                    // project S, with S shown and G not, gives node = G, and that branch is
                    // closed.
                    while (node.Parent != null
                        && !(node.Parent is IProject)
                        && main.dmTreeView_Project.SearchNodeOf(node.Parent) == null)
                    {
                        node = node.Parent;
                    }
                    this.main.dmTreeView_Project.EndPartialUpdate(node, false);
                    // DoneList is used only on the visualization call after the final refresh.
                    DoneList.Add(dv);
                }

                if (this.loadPending)
                {
                    // Example: one load gives absCount 2 and count 1, so 100 - 100*1/2 = 50. With
                    // a second load joined, absCount 3 and count 2 give 100 - 200/3 = 100 - 66 =
                    // 34 in integer arithmetic.
                    main.dmTreeView_Project.ShowProgress(100 - ((100 * this.count) / this.absCount));
                }
                else
                {
                    main.dmTreeView_Project.HideProgress();
                }

                // The refresh runs on the one call that consumed RequestUpdateVisu. With an actual
                // device, the overload taking that device is used.
                if (requestUpdate)
                {
                    if (actDevice != null)
                    {
                        main.ProjectUpdateVisu(actDevice);
                    }
                    else
                    {
                        main.ProjectUpdateVisu();
                    }
                    // The online state is checked again per device, so the loop stops if the
                    // project goes offline. A failure on one device is reported and the loop goes
                    // on with the next.
                    if (BService.Instance.Project != null && BService.Instance.Project.Online)
                    {
                        foreach (IParaDevice doneDevice in DoneList)
                        {
                            if (!BService.Instance.Project.Online)
                            {
                                break;
                            }

                            try
                            {
                                doneDevice.Online = true;
                                main.dmTreeView_Project.EnsureVisible(doneDevice);
                            }
                            catch (Exception e)
                            {
                                BService.Instance.ShowException(e, this);
                            }
                        }
                        // The list is cleared only in the online branch. While the project is
                        // offline the devices stay listed until Close or a later refresh that
                        // finds the project online.
                        DoneList.Clear();
                    }
                }


                // True only on the call that performed the final refresh.
                return requestUpdate;
            }

            /// <summary>
            /// Starts Loading a subProject
            /// </summary>
            /// <param name="subPj">Subproject to be loaded</param>
            /// <param name="TreatAsActualDevice">Set if the loaded subproject shall be actively shown in XCommissioner</param>
            /// <remarks>Only one actual Device may exists</remarks>
            public void BeginLoadSubProject(ISubProject subPj, bool TreatAsActualDevice)
            {
                // Enabled before anything else so the next idle Check picks up this batch.
                checkEnabled = true;

                // Joining a running batch only widens the progress denominator and keeps the
                // queued state.
                if (loadPending)
                {
                    absCount++;
                }
                else
                {
                    loadPending = true;
                    // Starting at 2 while count rises to 1 makes a single load show 50% until its
                    // callback arrives.
                    absCount = 2;

                    // A new batch drops any leftover actual device, queued devices and refresh
                    // request.
                    ActualDevice = null;
                    ReadyToCheckList.Clear();
                    RequestUpdateVisu = false;
                }

                // Opens a partial tree update for the sub project. Check later closes it with
                // EndPartialUpdate on the topmost node not yet in the tree.
                this.main.dmTreeView_Project.BeginPartialUpdate(subPj, false);

                Monitor.Enter(SyncObject);
                try
                {
                    // Raised under the lock because the completion callbacks lower count on other
                    // threads.
                    this.count++;
                }
                finally
                {
                    Monitor.Exit(SyncObject);
                }

                // The callback chosen here decides whether the loaded device may become
                // ActualDevice. When several actual-device loads run, the last one to complete
                // wins.
                if (TreatAsActualDevice)
                {
                    subPj.BeginLoadToProject(this.SubProjectWithActualDeviceLoaded_CallBack);
                } else {

                    subPj.BeginLoadToProject(this.SubProjectLoaded_CallBack);
                }
            }

            /// <summary>
            /// Gives state of background Loading
            /// </summary>
            public bool LoadPending => loadPending;

            /// <summary>
            /// Sub project loaded condition
            /// </summary>
            void SubProjectLoaded(IParaDevice dv, bool isActualDevice)
            {
                // Runs on the thread that completes the load.
                Monitor.Enter(SyncObject);
                try
                {
                    this.ReadyToCheckList.Add(dv);
                    // Kept at zero or above, so a callback arriving after Close does not drive the
                    // counter negative.
                    if (this.count > 0)
                    {
                        this.count--;
                    }
                    if (this.count == 0 && this.ReadyToCheckList.Count == 0)
                    {
                        RequestUpdateVisu = true;
                        this.loadPending = false;
                    }

                    // Overwrites an actual device recorded by an earlier load.
                    if (isActualDevice)
                    {
                        ActualDevice = dv;
                    }
                }
                finally
                {
                    Monitor.Exit(SyncObject);
                }
            }

            /// <summary>
            /// Failure path. count is lowered without queueing anything, so the batch can still
            /// finish.
            /// </summary>
            void SubProjectLoaded_Failed(bool isActualDevice)
            {
                Monitor.Enter(SyncObject);
                try
                {
                    if (this.count > 0)
                    {
                        this.count--;
                    }
                    if (this.count == 0 && this.ReadyToCheckList.Count == 0)
                    {
                        RequestUpdateVisu = true;
                        this.loadPending = false;
                    }

                    if (isActualDevice)
                    {
                        // Clears ActualDevice even if another load set it earlier.
                        ActualDevice = null;
                    }
                }
                finally
                {
                    Monitor.Exit(SyncObject);
                }
            }

            /// <summary>
            /// AsyncState must be the delegate that started the load. EndInvoke returns the loaded
            /// device or rethrows the load's exception. Any exception, including the
            /// NullReferenceException from a failed "as" cast, is logged and counted as a failed
            /// load so count still drops.
            /// </summary>
            void SubProjectLoaded_CallBack(IAsyncResult ar)
            {
                try
                {
                    BSubProject.delegate_BeginLoadToProject delDoneLoad = ar.AsyncState as BSubProject.delegate_BeginLoadToProject;
                    SubProjectLoaded(delDoneLoad.EndInvoke(ar), false);
                }
                catch (Exception ex)
                {
                    BService.Instance.MessageCollection.AddError(ex);
                    SubProjectLoaded_Failed(false);
                }
            }



            /// <summary>
            /// Same as SubProjectLoaded_CallBack, except the loaded device is recorded as
            /// ActualDevice.
            /// </summary>
            void SubProjectWithActualDeviceLoaded_CallBack(IAsyncResult ar)
            {
                try
                {
                    BSubProject.delegate_BeginLoadToProject delDoneLoad = ar.AsyncState as BSubProject.delegate_BeginLoadToProject;
                    SubProjectLoaded(delDoneLoad.EndInvoke(ar), true);
                }
                catch (Exception ex)
                {
                    BService.Instance.MessageCollection.AddError(ex);
                    SubProjectLoaded_Failed(true);
                }
            }
        }
        #endregion SubProjectContext

        #region DeviceUnLoadedContext
        /// <summary>
        /// Hilfsmittel zum komfortablen, ausdünnen des Projektbaumes
        /// </summary>
        private class DeviceUnloadedContext
        {
            /// <summary>
            /// Owning form, used for the tree's progress display and ProjectUpdateVisu.
            /// </summary>
            private Form1 main;


            /// <summary>
            /// Set by the callback when the last unload finishes. Check consumes it once under
            /// SyncObject.
            /// </summary>
            private bool RequestUpdateVisu;

            /// <summary>
            /// Progress denominator. It is reset to 2 for a new batch and raised by one for each
            /// further unload joined while pending.
            /// </summary>
            private int absCount;
            private int count;              // Anzahl der noch zu entladenden Devices

            /// <summary>
            /// Guards count and RequestUpdateVisu against the serialize callback thread.
            /// </summary>
            private object SyncObject = new object();

            /// <summary>
            /// Set by BeginUnloadDevice and not cleared anywhere in this class. After the first
            /// unload, every idle Check call runs and hides the progress bar while nothing is
            /// pending.
            /// </summary>
            private bool checkEnabled;
            /// <summary>
            /// True while unloads are outstanding. The callback clears it when count reaches zero.
            /// </summary>
            private bool loadPending;

            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="mainForm">Mainform</param>
            public DeviceUnloadedContext(Form1 mainForm)
            {
                this.main = mainForm;
            }

            /// <summary>
            /// Aufräumen
            /// </summary>
            public void Close()
            {
                // Resets only loadPending. count, RequestUpdateVisu and checkEnabled keep their
                // values, so a pending refresh request is still served by the next Check.
                loadPending = false;
            }

            /// <summary>
            /// Queue Size
            /// </summary>
            public int Count
            {
                get
                {
                    // Read without the lock, like the load counterpart.
                    return this.count;
                }
            }

            /// <summary>
            /// Called from the messageloop (idle mode)
            /// </summary>
            public void Check()
            {

                // Da es sein kann, dass, der CheckContext IdleFunktion aufgerufen wird, 
                // aber durch einen vorhergehenden Projectlöschoperation (Kein Projekt)
                // der Checkstatus abgeschaltet wurde, muss der Aufruf zurückgewiesen werden.
                if (!checkEnabled)
                {
                    // Ignored until the first BeginUnloadDevice has enabled checking.
                    return;
                }

                Boolean requestUpdate = false;

                Monitor.Enter(SyncObject);
                try
                {
                    // The refresh request is taken and cleared under the lock so only one Check
                    // call refreshes.
                    if (RequestUpdateVisu)
                    {
                        requestUpdate = true;
                        RequestUpdateVisu = false;
                    }
                }
                finally
                {
                    Monitor.Exit(SyncObject);
                }

                if (loadPending)
                {
                    // Same arithmetic as the load context. Example: two unloads joined give
                    // absCount 3, and with count 1 this shows 100 - 100/3 = 67.
                    main.dmTreeView_Project.ShowProgress(100 - ((100 * this.count) / this.absCount));
                }
                else
                {
                    main.dmTreeView_Project.HideProgress();
                }

                if (requestUpdate)
                {
                    // Refreshes without a target device, unlike the load context.
                    main.ProjectUpdateVisu();
                }

                return;
            }

            /// <summary>
            /// Start unloading
            /// </summary>
            /// <param name="device">Device to unload</param>
            /// <returns>SubProject which is ordered to unload.</returns>
            public Vendor.DriveServiceTool.Interfaces.ISubProject BeginUnloadDevice(Vendor.DriveServiceTool.Interfaces.IParaDevice device)
            {
                checkEnabled = true;

                // Joining a running unload batch only widens the progress denominator.
                if (loadPending)
                {
                    absCount++;
                }
                else
                {
                    loadPending = true;
                    absCount = 2;

                    RequestUpdateVisu = false;
                }
                // Raised under the lock because DeviceUnloaded_CallBack lowers it on another
                // thread.
                Monitor.Enter(SyncObject);
                try
                {
                    this.count++;
                }
                finally
                {
                    Monitor.Exit(SyncObject);
                }

                // Cast to the concrete BService because Directories and Project.BeginSerialize are
                // used through that type.
                BService BS = (BService)BService.Instance;
                // Serializes the device into the project documents directory in the background.
                // The returned sub project is what the caller gets back.
                return BS.Project.BeginSerialize(BS.Directories.DirDocuments_Project, device, this.DeviceUnloaded_CallBack);
            }

            /// <summary>
            /// Condition of Unloading
            /// </summary>
            public bool UnloadPending => loadPending;


            void DeviceUnloaded_CallBack(IAsyncResult ar)
            {
                try
                {
                    try
                    {
                        object o = ar.AsyncState;
                    }
                    catch { }

                    Monitor.Enter(SyncObject);
                    try
                    {
                        // Kept at zero or above. Unlike loading, there is no queue, so reaching
                        // zero ends the batch immediately.
                        if (this.count > 0)
                        {
                            this.count--;
                        }
                        if (this.count == 0)
                        {
                            RequestUpdateVisu = true;
                            this.loadPending = false;
                        }
                    }
                    finally
                    {
                        Monitor.Exit(SyncObject);
                    }
                }
                catch (Exception e)
                {
                    // Errors here are only logged. If one occurred before count was lowered, the
                    // batch stays pending.
                    BService.Instance.MessageCollection.AddError(e);
                }
            }
        }
        #endregion DeviceUnLoadedContext
        #endregion

        #region AfterOpenProjectLoad
        /// <summary>
        /// Values selecting what happens after a project is opened. Only EntireProject_IfLessThen
        /// carries a Description attribute with readable text.
        /// </summary>
        public enum AfterOpenProjectLoad
        {
            EntireProject,
            [Description("Entire project if library release")]
            EntireProject_IfLessThen,
            AllDevices,
            ActiveDeviceOnly,
            Nothing
        }
        #endregion

        /// <summary>
        /// Additional context to call the end subroutine of the IBackgroundLoadingService dynamically (asynchonously)
        /// during runtime.
        /// It is triggered from the open routines.
        /// </summary>
        private class AfterProjectCompleteLoaded_Context
        {
            /// <summary>
            /// Form whose tree, sorting, online switching and active-device handling Do calls into.
            /// </summary>
            private Form1 main;
            /// <summary>
            /// Public flags set by callers before Enabled is switched on. Do resets each flag it
            /// acts on.
            /// </summary>
            public bool sortProject = false;
            public bool changeProjectOnlineState = false;
            public bool QueryChangeProjectOnlineState = false;
            public bool changeProjectCulture = false;
            public bool proceedActiveDevice = false;

            /// <summary>
            /// Backing field for Enabled. Do returns at once while it is false.
            /// </summary>
            private bool enabled = false;
            public AfterProjectCompleteLoaded_Context(Form1 mainForm)
            {
                this.main = mainForm;
            }


            public bool Enabled
            {
                get
                {
                    return this.enabled;
                }
                set
                {
                    // Enabling also forces sortProject, so every enabled run rebuilds and sorts
                    // the device tree.
                    this.enabled = value;
                    if (value == true)
                    {
                        this.sortProject = true;
                    }
                }
            }


            public void Do()
            {
                if (Enabled == false)
                {
                    return;
                }

                // Cleared before any step runs. A nested call, such as one made while the modal
                // message box pumps messages, returns at once and the steps do not repeat.
                Enabled = false;

                // A Yes answer sets changeProjectOnlineState for the next block. A No answer
                // leaves whatever value the caller set.
                if (QueryChangeProjectOnlineState)
                {

                    if (
                        MessageBox.Show(this.main.FindForm(),
                        string.Format(Resource1.AskForGoingOnlineWithActualProject, BService.Instance.Project.ToString())
                            , GeneralRessources.Text.Caption_Question, MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                            DialogResult.Yes)
                    {
                        changeProjectOnlineState = true;
                    }
                }



                // An already online project is first switched offline and then online again, which
                // re-establishes the connection.
                if (changeProjectOnlineState)
                {
                    bool proceedOnlineState = true;
                    this.changeProjectOnlineState = false;
                    if (BService.Instance.Project.Online)
                    {
                        main.ChangeOnlineState(BService.Instance.Project, false);
                    }

                    if (proceedOnlineState)
                    {
                        main.ChangeOnlineState(BService.Instance.Project, true);
                    }
                }

                if (changeProjectCulture)
                {
                    this.changeProjectCulture = false;
                    // Translates only when the project's culture manager holds the current UI
                    // culture; otherwise the project text is left as it is.
                    if (BService.Instance.Project.CultureManager.Contains(BService.Instance.UiCulture))
                    {
                        BService.Instance.Project.CultureManager.Translate(BService.Instance.Project, BService.Instance.UiCulture);
                    }
                }

                // Hands the project to the form's active-device handling with the flag true.
                if (proceedActiveDevice)
                {
                    this.proceedActiveDevice = false;
                    main.ProceedActivceDevice(BService.Instance.Project, true);
                }

                // Sort device list alphabetically
                if (this.sortProject)
                {
                    sortProject = false;

                    // An empty Begin/EndProjectUpdate pair with true makes the tree rebuild from
                    // the project before SortDeviceTree orders the devices.
                    this.main.dmTreeView_Project.BeginProjectUpdate();
                    this.main.dmTreeView_Project.EndProjectUpdate(true);


                    this.main.SortDeviceTree();
                }
            }
        }

        /// <summary>
        /// Menu item
        /// </summary>
        internal class ActiveFileMenuItem : ToolStripMenuItem
        {
            /// <summary>
            /// Dock window this menu item activates. The item text is copied from window.Text when
            /// the item is created, so later renames are not reflected.
            /// </summary>
            DockControl window;
            public ActiveFileMenuItem(DockControl window)
                : base(window.Text)
            {
                this.window = window;
            }

            /// <summary>
            /// base.OnClick is not called, so handlers attached to this item's Click event are not
            /// raised.
            /// </summary>
            protected override void OnClick(EventArgs e)
            {
                window.Activate();
            }
        }

        /// <summary>
        /// Visualiesierung eines projeektes
        /// </summary>
        class ProjectDocument : ADocument
        {
            /// <summary>
            /// Main form. It provides the project file path and the save methods, and serves as the
            /// document's content.
            /// </summary>
            Form1 form;
            public ProjectDocument(Form1 form)
            {
                this.form = form;
            }

            /// <summary>
            /// Reports true unconditionally, so anything prompting on dirty documents treats the
            /// project as changed.
            /// </summary>
            public override bool IsDirty
            {
                get { return true; }
            }

            /// <summary>
            /// Saving in place needs an open project and a non-empty file path; otherwise only
            /// SaveAs can apply.
            /// </summary>
            public override bool CanSave
            {
                get
                {
                    return BService.Instance.Project != null
                        && form.ProjectFilePath.Length != 0;
                }
            }

            public override void Save()
            {
                // Saves to the current path, passing the negation of the project's online state as
                // the second argument, and then stores the window layout.
                form.SaveProject(form.ProjectFilePath, !BService.Instance.Project.Online, true, false);
                form.SaveLayout();
            }

            /// <summary>
            /// Saves without asking when CanSave holds, and does nothing otherwise.
            /// </summary>
            public override void QuerySave()
            {
                if (CanSave)
                {
                    Save();
                }
            }

            public override bool CanSaveAs
            {
                get
                {
                    return BService.Instance.Project != null;
                }
            }

            public override void SaveAs()
            {
                form.SaveProjectAs();
            }

            public override string ShortName
            {
                get
                {
                    if (BService.Instance.Project != null)
                    {
                        return BService.Instance.Project.TextId;
                    }
                    // Fallback name when no project is open.
                    return "Project ???";
                }
            }

            public override string Path
            {
                get
                {
                    if (BService.Instance.Project != null)
                    {
                        return BService.Instance.Project.RootPath;
                    }
                    // Fallback path when no project is open.
                    return "Project path ???";
                }
            }

            /// <summary>
            /// The form itself is returned as the document's content.
            /// </summary>
            public override Control Content
            {
                get { return form; }
            }
        }
        #region ErrorMonitor

        /// <summary>
        /// Erlaubt zentrale Überwachung der ErrorStates innerhalb einer Geräteliste
        /// </summary>
        public class ErrorMonitor
        {
            #region Private

            /// <summary>
            /// Signature of CheckDevicesErrorState, so it can be started with BeginInvoke.
            /// </summary>
            private delegate void CheckErrorStateDelegate();

            /// <summary>
            /// Created only in Init. Until Init runs, IsUpdateReady is true and DoUpdateAsync does
            /// nothing.
            /// </summary>
            private CheckErrorStateDelegate CheckErrorStateHandler;
            /// <summary>
            /// Result of the running background check. It is null when none is running;
            /// IsUpdateReady harvests and clears it.
            /// </summary>
            private IAsyncResult CheckErrorStateResult;

            #endregion

            #region Public

            /// <summary>
            /// Failure counter per monitored sub device. This and the arrays below are parallel to
            /// errorStateDevices and share its indexes.
            /// </summary>
            public int[] deviceComErrors;
            /// <summary>
            /// Set to true for every entry by Init.
            /// </summary>
            public bool[] showErrorDialogOnDeviceErrorState = null;

            public IVirtualDevice[] errorStateDevices = null;

            /// <summary>
            /// Latch per entry, so ActualError is captured once when an error becomes active rather
            /// than on every pass.
            /// </summary>
            private bool[] errorActualFlag = null;
            /// <summary>
            /// Error captured when the latch was set. It is cleared together with the latch.
            /// </summary>
            public IDeviceError[] currentSubDeviceError = null;

            #endregion

            #region Constructor & Methods

            public ErrorMonitor()
            {
                // Leaves errorStateDevices null, so the first Test call runs Init.
                this.Reset();
            }

            public ErrorMonitor(IParaDevice[] devices)
            {
                this.Init(devices);
            }

            /// <summary>
            /// Virtual devices of every device whose parent is not an ISubProject, concatenated in
            /// input order. Example: A under the project with two virtual devices and B under a sub
            /// project give A's two virtual devices.
            /// </summary>
            public static IVirtualDevice[] GetSubDevices(IParaDevice[] devices)
            {
                List<IVirtualDevice> l = new List<IVirtualDevice>();
                for (int i = 0; i < devices.Length; i++)
                {
                    if (!(devices[i].Parent is Vendor.DriveServiceTool.Interfaces.ISubProject))
                    {
                        l.AddRange(devices[i].VirtualDevices);
                    }
                }
                return l.ToArray();
            }

            /// <summary>
            /// Rebuilds all parallel arrays, so failure counts and latches start fresh. The
            /// delegate is created once and reused.
            /// </summary>
            public void Init(IParaDevice[] devices)
            {
                if (this.CheckErrorStateHandler == null)
                {
                    this.CheckErrorStateHandler = new CheckErrorStateDelegate(this.CheckDevicesErrorState);
                }

                this.errorStateDevices = GetSubDevices(devices);

                this.deviceComErrors = new int[this.errorStateDevices.Length];

                this.errorActualFlag = new bool[this.errorStateDevices.Length];
                this.currentSubDeviceError = new IDeviceError[this.errorStateDevices.Length];

                this.showErrorDialogOnDeviceErrorState = new bool[this.errorStateDevices.Length];
                for (int i = 0; i < this.errorStateDevices.Length; i++)
                {
                    this.showErrorDialogOnDeviceErrorState[i] = true;
                    this.errorActualFlag[i] = false;
                }
            }

            private void Reset()
            {
                // errorStateDevices is not cleared, so Reset alone does not force the next Test to
                // reinitialize.
                this.showErrorDialogOnDeviceErrorState = null;
                this.errorActualFlag = null;
            }

            /// <summary>
            /// Returns false while a background check is running, so the arrays are never replaced
            /// under the worker. Otherwise it reinitializes when the virtual device list differs in
            /// length or in the reference at any index, and returns true.
            /// </summary>
            public bool Test(IParaDevice[] devices)
            {
                if (!this.IsUpdateReady)
                {
                    return false;
                }
                if (this.errorStateDevices == null)
                {
                    this.Init(devices);
                    return true;
                }
                bool re_init = false;
                IVirtualDevice[] NewErrorDevices = GetSubDevices(devices);
                if (this.errorStateDevices.Length == NewErrorDevices.Length)
                {
                    for (int i = 0; i < this.errorStateDevices.Length; i++)
                    {
                        if (this.errorStateDevices[i] != NewErrorDevices[i])
                        {
                            re_init = true;
                            break;
                        }
                    }
                }
                else
                {
                    re_init = true;
                }
                if (re_init)
                {
                    this.Init(devices);
                }
                return true;
            }

            /// <summary>
            /// Harvests a finished run with EndInvoke and clears the result, so a later
            /// DoUpdateAsync can start again. Returns false only while a run is still in progress.
            /// </summary>
            public bool IsUpdateReady
            {
                get
                {
                    if (this.CheckErrorStateHandler != null)
                    {
                        if (this.CheckErrorStateResult != null)
                        {
                            if (this.CheckErrorStateResult.IsCompleted)
                            {
                                this.CheckErrorStateHandler.EndInvoke(this.CheckErrorStateResult);
                                this.CheckErrorStateResult = null;
                            }
                            else
                            {
                                return false;
                            }
                        }
                    }
                    return true;
                }
            }

            /// <summary>
            /// Asynchronous updates all device error states
            /// </summary>
            public void DoUpdateAsync()
            {
                // Starts a run only when none is outstanding. IsUpdateReady or Test must be polled
                // in between, or later calls do nothing.
                if (this.CheckErrorStateHandler != null )
                {
                    if (this.CheckErrorStateResult == null)
                    {
                        this.CheckErrorStateResult = this.CheckErrorStateHandler.BeginInvoke(null, null);
                    }
                }
            }

            #endregion

            #region CheckErrorState Sub

            /// <summary>
            /// Update device error state (DGE) of all monitored sub devices of online, identified devices.
            /// </summary>
            /// <remarks>Called in sub thread context</remarks>
            private void CheckDevicesErrorState()
            {
                // Runs on a thread-pool thread through BeginInvoke. It reads errorStateDevices and
                // writes the parallel arrays.
                int i = -1;
                IParaDevice device = null;
                try
                {
                    i = 0;
                    while (i < this.errorStateDevices.Length)
                    {
                        IVirtualDevice diagSubDevice = this.errorStateDevices[i];
                        // A null or detached entry ends the whole scan, so entries after it are
                        // not checked this round.
                        if (diagSubDevice == null || diagSubDevice.ParentDevice == null || diagSubDevice.ParentDevice.Parent == null)
                        {
                            break;
                        }
                        // Get parent device
                        device = diagSubDevice.ParentDevice;

                        // Only online devices with completed identification are queried.
                        if (device.Online && device.DeviceIdentificationReady == true)
                        {
                            try
                            {
                                // Neue Aktualisierung aller  * Aktiven errors* (DGE)
                                diagSubDevice.ErrorState_UpdateAnyTime();
                                /* Last Request */
                                if (diagSubDevice.ErrorState_Cached == true)
                                {
                                    /* Active error or group*/
                                    if (this.errorActualFlag[i] == false && diagSubDevice.ErrorState == true)
                                    {
                                        this.currentSubDeviceError[i] = diagSubDevice.ActualError;
                                        this.errorActualFlag[i] = true;
                                    }
                                } /* Hm new, last error requested (online) and no error at all*/
                                else
                                {
                                    this.errorActualFlag[i] = false;
                                    this.currentSubDeviceError[i] = null;
                                }
                            }
                            catch (Exception e)
                            {
                                // The failure is counted against that entry and reported. The
                                // return then ends the scan, so entries after the failing one are
                                // skipped this round.
                                try
                                {
                                    if (i >= 0 && device != null)
                                    {
                                        if (++this.deviceComErrors[i] >= 1)
                                        {
                                            BService.Instance.ShowException(e, this);
                                        }
                                        else
                                        {
                                            BService.Instance.MessageCollection.AddWarning(e);
                                        }
                                        return;
                                    }

                                }
                                catch { }

                            }
                        }
                        i++;
                    }  /* while*/

                }
                catch (Exception ex)
                {
                     // Reports errors raised outside the per-device handling, such as
                     // errorStateDevices being null.
                     BService.Instance.ShowException(ex, this);
                }

            }
            #endregion
        }
        #endregion


        #region AfterProjectDeviceComposition_Context

        #region DeviceLayoutDefinition

        // Window position of default device console                
        private struct deviceLayoutDefinition
        {
            /// <summary>
            /// Ties a layout file to a device, an optional axis (may be null) and a layout type.
            /// </summary>
            public IParaDevice device;
            public IParaAxis axis;
            public string file;
            public DesktopLayoutTypes LayoutType;

            /// <summary>
            /// Ctor
            /// </summary>
            /// <param name="file"></param>
            /// <param name="dv">Ref. device</param>
            /// <param name="ax">Ref. axis ( Perhaps null !</param>
            /// <param name="ltype"></param>
            public deviceLayoutDefinition(string file, IParaDevice dv, IParaAxis ax, DesktopLayoutTypes ltype)
            {
                device = dv;
                axis = ax;
                this.file = file;
                LayoutType = ltype;
            }
        }
        #endregion
        #endregion

        #region OpenFileContext
        #region TagBackGroundWorker
        /// <summary>
        /// Thread
        /// </summary>
        private partial class TagBackGroundWorker : BackgroundWorker
        {
            /// <summary>
            /// Caller data that travels with the worker.
            /// </summary>
            public object Tag;

            public TagBackGroundWorker()
                : base()
            {
            }
        }
        #endregion

        #endregion
        #region CMD line options

        #region CmdOptionEntry
        /// <summary>
        /// Command Line list entry
        /// </summary>
        public struct CmdOptionEntry
        {
            /// <summary>
            /// Entry
            /// </summary>
            public string entry;
            public string intro;
            /// <summary>
            /// Both two-argument forms give a non-null array. The params form stores the caller's
            /// array as is, which is shared when an array is passed directly; a default struct
            /// value leaves it null.
            /// </summary>
            public CmdOptionEntry[] subOptions;

            // Strings light
            public CmdOptionEntry(string entry, string intro)
            {
                this.entry = entry;
                this.intro = intro;

                // An empty array rather than null, so the sub-options can be enumerated without a
                // null check.
                this.subOptions = new CmdOptionEntry[0];
            }

            public CmdOptionEntry(string entry, string intro, CmdOptionEntry subOption)
            {
                this.entry = entry;
                this.intro = intro;

                this.subOptions = new CmdOptionEntry[] { subOption};
            }

            public CmdOptionEntry(string entry, string intro, params CmdOptionEntry[] subOptions)
            {
                this.entry = entry;
                this.intro = intro;
                // No copy is made. With an explicit array argument, this field and the caller
                // refer to the same array.
                this.subOptions = subOptions;
            }

            public override string ToString()
            {
                // Lists and debuggers show the entry text.
                return entry;
            }

        }
        #endregion

        #region enumerations
        /// <summary>
        /// Connection kinds distinguished when the command line is interpreted.
        /// </summary>
        enum InterpretCommandLine_Connections
        {
            IP,
            IPnet,
            USB,
            USB_RS232
        }
        #endregion

        #region CmdOptionHelper
        /// <summary>
        /// Groups an option name with its intro, its list of value entries (varlist), the standard
        /// text and an example. ToString returns the option.
        /// </summary>
        public struct CmdOptionHelper
        {
            // Compund
            public string option;
            public string intro;

            public CmdOptionEntry[] varlist;
            public string standard;

            public string example;

            public CmdOptionHelper(string option, string intro, CmdOptionEntry[] varlist,
                string standard, string example)
            {
                this.option = option;
                this.intro = intro;
                this.varlist = varlist;
                this.standard = standard;
                this.example = example;
            }

            public override string ToString()
            {
                return option;
            }
        }
        #endregion
        #endregion

        #region SpecialStuff

        #region File auto loading at startup (Commandline import)

        #region WindowEntry
        /// <summary>
        /// A file opened in a window which is loaded at program start.
        /// </summary>
        struct WindowEntry
        {
            /// <summary>
            /// Datatype of content
            /// </summary>
            public IDocument appli;

            /// <summary>
            /// Icon for this datatype
            /// </summary>
            public Image image;

            /// <summary>
            /// Args for interpretation
            /// </summary>
            /// <remarks>
            /// Not used yet.
            /// </remarks>
            public string[] args;
        }
        #endregion
        #endregion

        #region ImportFileColumns

        /// <summary>
        /// Columns of the import file for *.tic parameters.
        /// Use ImportFileColumns.Count to get *.Count
        /// </summary>
        enum ImportFileColumns
        {
            /// <summary>
            /// Enumeration of the network node ( Devices-Communication -Node)
            /// </summary>
            CommunicationNode,

            /// <summary>
            /// ParaID of the parameter
            /// ParaID is the Profibus-Index without index part
            /// </summary>
            ParaID,

            /// <summary>
            /// Index of the parameter
            /// </summary>
            Index,

            /// <summary>
            /// Value of the parameter
            /// </summary>
            Value,

            /// <summary>
            /// Data type of the parameter
            /// </summary>
            DataType,

            /// <summary>
            /// The type list of the IDs
            /// </summary>
            ObjectIdEnumeration,
        }
        #endregion

        #region typeOfSavedData
        /// <summary>
        /// Enum, used to determine type of the data to load / save
        /// </summary>
        public enum typeOfSavedData
        {
            /// <summary>
            /// Explicit values fix each member's integer, so casts to and from int give these
            /// numbers.
            /// </summary>
            NOTHING = 0,

            DEVICE_SETTINGS = 1,
            AXIS_SETTINGS_DEVICE = 2,
            AXIS_SETTINGS = 3,
            DEVICE_COMMISSIONING = 4
        }
        #endregion

        #region OpenWaitMessage
        /// <summary>
        /// Signature for calls that open a wait message.
        /// </summary>
        private delegate void delegate_OpenWaitMessage(IWaitMessage msg);
        #endregion

        #region CloseWaitMessage
        /// <summary>
        /// Signature for calls that close a wait message.
        /// </summary>
        private delegate void delegate_CloseWaitMessage(IWaitMessage wait);
        #endregion

        #region Im- Export

        #region DeviceListChanged
        /// <summary>
        /// Signature for calls that pass a changed device list.
        /// </summary>
        private delegate void delegate_DeviceListChanged(IParaDevice[] devices);
        #endregion
        #endregion


        #region Com connection progress visualization
        /// <summary>
        /// Signature for reporting connection progress together with the related communication
        /// object.
        /// </summary>
        private delegate void delegate_comProgressCreate(
                    int Progress, ICom com);
        #endregion

        #region Device message interface

        #region DeviceMessageCols
        /// <summary>
        /// Explicit values 0 to 5 give each member's column index.
        /// </summary>
        enum DeviceMessageCols
        {
            Icon = 0,
            Id = 1,
            Time = 2,
            Description = 3,
            Object = 4,
            Position = 5
        }
        #endregion

        #endregion
        #region Result transmission to background configuration service
        // Status-List.
        private delegate void deviceDelegate(IParaDevice device);
        /// <summary>
        /// Signature for calls passing a device array; deviceDelegate above takes a single device.
        /// </summary>
        private delegate void devicesDelegate(IParaDevice[] devices);
        #endregion
        #endregion

        #region Export (Report gen) ( copy from digital scope)
        /// <summary>
        /// Kinds of object id numbering.
        /// </summary>
        private enum ObjectIdEnumeration
        {
            Internal,
            EtherCAT
        }

        #region LayoutTypes
        /// <summary>
        /// Distinguishes a user layout from the standard one, as used by deviceLayoutDefinition.
        /// </summary>
        public enum DesktopLayoutTypes
        {
            User,
            Standard
        }
        #endregion

        #endregion

        #region Visual Style Manager calls (RenderingScheme)

        /// <summary>
        /// Rendering schemes offered for the visual style.
        /// </summary>
        enum RenderingScheme
        {
            Studio2005,
            Office2003Renderer,
            Studio2003
        }

        #endregion
    }
}
