/*
 * Drives the main window's File menu and the project tree's context actions. Each time the File
 * menu opens, its item states and captions are rebuilt from the active document, and that document
 * is stored in each item's Tag. The click handlers then act on the Tag, so the opening handler
 * must run before them. Project file paths are built from the project's name under the projects
 * directory. Other handlers fill the recent-project and recent-file lists, rename projects,
 * devices and axes, and rebuild a device's communication link and parameter cache. Errors in the
 * handlers go to the registered service's exception display and do not propagate.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using TD.SandBar;
using TD.SandDock;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AdminTools;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.AppOnline;
using Vendor.DriveServiceTool.ComSetup;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.DataSet;
using Vendor.DriveServiceTool.DigitalScope;
using Vendor.DriveServiceTool.FrameApplications;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ServiceEnvironment;
using Vendor.DriveServiceTool.SetupOptimizer;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.Version5.Properties;
using Vendor.DriveServiceTool.Version5.Resources;

namespace Vendor.DriveServiceTool.Version5
{
        /// <summary>
        /// Beschreibt die Formularklasse f�r das Hauptfenster.
        /// </summary>
        public partial class Form1 : Form, IMainForm, IServiceHostProgram, IHelpVisualization
        {
                #region Methode

                /// <summary>
                /// Called when the File menu opens, to bring every document-related item in line
                /// with the active document before the user sees it. Each item whose action is
                /// available gets the document's short name in its caption and the document in its
                /// Tag. Each unavailable item gets an empty name in its caption and a null Tag, so
                /// its click handler has nothing to act on.
                /// </summary>
                private void dateiToolStripMenuItem_DropDownOpening_Execute(Control sender)
                {
                        // Both archive items depend only on whether a project is loaded, not on
                        // the active document.
                        if (BService.Instance.Project != null)
                        {
                                this.sendArchiveToolStripMenuItem.Enabled = this.archivSpeichernversendenToolStripMenuItem.Enabled = true;
                        }
                        else
                        {
                                this.sendArchiveToolStripMenuItem.Enabled = this.archivSpeichernversendenToolStripMenuItem.Enabled = false;
                        }
                        // Save All looks at every document the register handler tracks, not just
                        // the active one, so it can be enabled while the single Save item is
                        // disabled.
                        this.toolStripMenuItem_SaveAll.Enabled = (BService.Instance as IRegisterService).RegisterHandler.IsDirtyDocument();

                        IDocument doc = this.ActiveDocument();

                        // A name with a space is wrapped in quotes so the caption shows where it
                        // starts and ends, e.g. Drive 1 becomes "Drive 1". A name that already
                        // contains a quote is left as it is.
                        String name = doc.ShortName;
                        if (name.Contains(" ") && !name.Contains("\""))
                        {
                                name = "\"" + name + "\"";
                        }

                        // The single = assigns the item's Enabled state from CanPreview and then
                        // tests that same value, so one line both sets the item's state and picks
                        // the branch.
                        if (this.seitenansichtToolStripMenuItem.Enabled = doc.CanPreview)
                        {
                                // The caption pattern is looked up through ManageObjectText with
                                // the menu as context and filled with the possibly quoted name.
                                this.seitenansichtToolStripMenuItem.Text = String.Format((BService.Instance as IRegisterService).ManageObjectText("FileMenu_Preview", Resource1.ResourceManager, sender), name);
                                // The Tag is what the Page Preview click reads, so it must hold
                                // the same document the caption names.
                                this.seitenansichtToolStripMenuItem.Tag = doc;
                        }
                        else
                        {
                                // The same pattern is filled with an empty string, so a disabled
                                // item still shows its generic caption with no document name.
                                this.seitenansichtToolStripMenuItem.Text = String.Format((BService.Instance as IRegisterService).ManageObjectText("FileMenu_Preview", Resource1.ResourceManager, sender), "");
                                this.seitenansichtToolStripMenuItem.Tag = null;
                        }
                        // Print follows the same pattern as preview: set Enabled from CanPrint,
                        // then branch on it.
                        if (this.druckenToolStripMenuItem.Enabled = doc.CanPrint)
                        {
                                this.druckenToolStripMenuItem.Text = String.Format((BService.Instance as IRegisterService).ManageObjectText("FileMenu_Print", Resource1.ResourceManager, sender), name);
                                this.druckenToolStripMenuItem.Tag = doc;
                        }
                        else
                        {
                                this.druckenToolStripMenuItem.Text = String.Format((BService.Instance as IRegisterService).ManageObjectText("FileMenu_Print", Resource1.ResourceManager, sender), "");
                                this.druckenToolStripMenuItem.Tag = null;
                        }

                        // Page settings apply to printing and to preview, so the item is enabled
                        // if the document supports either one. It has no caption to refresh.
                        if (this.pageSettingsToolStripMenuItem.Enabled = doc.CanPrint || doc.CanPreview)
                        {
                                this.pageSettingsToolStripMenuItem.Tag = doc;
                        }
                        else
                        {
                                this.pageSettingsToolStripMenuItem.Tag = null;
                        }

                        // Save needs both CanSave and IsDirty. A saveable document with no unsaved
                        // changes leaves the item disabled with a null Tag.
                        if (this.speichernToolStripMenuItem.Enabled = doc.CanSave && doc.IsDirty)
                        {
                                this.speichernToolStripMenuItem.Text = String.Format((BService.Instance as IRegisterService).ManageObjectText("FileMenu_Save", Resource1.ResourceManager, sender), name);
                                this.speichernToolStripMenuItem.Tag = doc;
                        }
                        else
                        {
                                this.speichernToolStripMenuItem.Text = String.Format((BService.Instance as IRegisterService).ManageObjectText("FileMenu_Save", Resource1.ResourceManager, sender), "");
                                this.speichernToolStripMenuItem.Tag = null;
                        }

                        // Save As needs only CanSaveAs, so it stays enabled for a document with no
                        // changes.
                        if (this.speichernunterToolStripMenuItem.Enabled = doc.CanSaveAs)
                        {
                                this.speichernunterToolStripMenuItem.Text = String.Format((BService.Instance as IRegisterService).ManageObjectText("FileMenu_SaveAs", Resource1.ResourceManager, sender), name);
                                this.speichernunterToolStripMenuItem.Tag = doc;
                        }
                        else
                        {
                                this.speichernunterToolStripMenuItem.Text = String.Format((BService.Instance as IRegisterService).ManageObjectText("FileMenu_SaveAs", Resource1.ResourceManager, sender), "");
                                this.speichernunterToolStripMenuItem.Tag = null;
                        }
                }

                /// <summary>
                /// Builds the bare project file name: the project name passed through
                /// ConvertToFileName plus a dot and the project extension. For a converted name P,
                /// the result is P.dmprj. A null name gives an empty string, not an exception.
                /// </summary>
                private string GenerateProjectFileName(String ProjectName)
                {
                        if (ProjectName == null)
                        {
                                return "";
                        }
                        else
                        {
                                ProjectName = BService.Instance.Directories.ConvertToFileName(ProjectName);
                                return ProjectName + "." + this.fullProjectFileExtension;
                        }
                }

                /// <summary>
                /// Builds the full project file path &lt;projects dir&gt;\P\P.dmprj, where P is the
                /// converted project name. The project gets its own folder named like its file. If
                /// CreateDir is true, a missing folder is created as a side effect. A null name
                /// returns an empty string before any directory is touched.
                /// </summary>
                private string GenerateProjectFilePath(String ProjectName, bool CreateDir)
                {
                        if (ProjectName == null)
                        {
                                return "";
                        }

                        // The folder part uses the same ConvertToFileName conversion as the file
                        // name, so folder and file always share the converted name.
                        String path = Path.Combine(this.directories.DirProjects, BService.Instance.Directories.ConvertToFileName(ProjectName));
                        if (CreateDir && !Directory.Exists(path))
                        {
                                Directory.CreateDirectory(path);
                        }

                        return Path.Combine(path, this.GenerateProjectFileName(ProjectName));
                }

                /// <summary>
                /// Returns the stored path when one has been set (non-empty). Otherwise it derives
                /// one from the current project's TextId, or returns an empty string when no
                /// project is loaded.
                /// </summary>
                public String ProjectFilePath
                {
                        get
                        {
                                if (this.projectFilePath.Length == 0)
                                {
                                        if (BService.Instance.Project != null)
                                        {
                                                // Reading this property can create the project
                                                // folder, because CreateDir is passed as true here.
                                                return this.GenerateProjectFilePath(BService.Instance.Project.TextId, true);
                                        }
                                        else
                                        {
                                                return "";
                                        }
                                }
                                else
                                {
                                        return this.projectFilePath;
                                }
                        }
                }

                /// <summary>
                /// Runs Save As on the document that the menu-opening handler stored in this item's
                /// Tag. With a null Tag the click does nothing.
                /// </summary>
                private void speichernunterToolStripMenuItem_Click(object sender, EventArgs e)
                {
                        try
                        {
                                if ((sender as ToolStripMenuItem).Tag != null)
                                {
                                        ((sender as ToolStripMenuItem).Tag as IDocument).SaveAs();
                                }
                        }
                        catch (Exception ex)
                        {
                                (BService.Instance as IRegisterService).ShowException(ex, this);
                        }
                }

                /// <summary>
                /// Prints the document in the item's Tag, showing a wait cursor while Print runs.
                /// </summary>
                private void druckenToolStripMenuItem_Click(object sender, EventArgs e)
                {
                        try
                        {
                                // The wait cursor is set on the form itself, so it covers the
                                // whole window during printing.
                                Cursor = Cursors.WaitCursor;
                                ((sender as ToolStripMenuItem).Tag as IDocument).Print();
                        }
                        catch (Exception ex)
                        {
                                // The cursor is reset before the error dialog, so the dialog does
                                // not appear under a wait cursor. The finally block resets it
                                // again on every path.
                                Cursor = Cursors.Default;
                                (BService.Instance as IRegisterService).ShowException(ex, this);
                        }
                        finally
                        {
                                Cursor = Cursors.Default;
                        }
                }

                /// <summary>
                /// Refreshes the print toolbar button when the mouse reaches it. The button has no
                /// Tag-based menu refresh, so this is where its enabled state and tooltip catch up
                /// with the active document.
                /// </summary>
                private void druckenToolStripButton_MouseEnter(object sender, EventArgs e)
                {
                        try
                        {
                                IDocument doc = this.ActiveDocument();
                                // The assignment-in-condition sets the button's Enabled from
                                // CanPrint and branches on it. Unlike the menu, the tooltip uses
                                // the raw resource string and the unquoted short name.
                                if ((sender as ToolStripButton).Enabled = doc.CanPrint)
                                {
                                        (sender as ToolStripButton).ToolTipText = String.Format(Resource1.FileMenu_Print, doc.ShortName);
                                }
                                else
                                {
                                        (sender as ToolStripButton).ToolTipText = String.Format(Resource1.FileMenu_Print, "");
                                }
                        }
                        catch (Exception ex)
                        {
                                (BService.Instance as IRegisterService).ShowException(ex, this);
                        }
                }

                /// <summary>
                /// Refreshes the save button's dirty indication on hover through ShowDirtyStatus.
                /// Any failure is reported, not thrown.
                /// </summary>
                private void speichernToolStripButton_MouseEnter(object sender, EventArgs e)
                {
                        try
                        {
                                this.ShowDirtyStatus();
                        }
                        catch (Exception ex)
                        {
                                (BService.Instance as IRegisterService).ShowException(ex, this);
                        }
                }

                private void sandDockManager1_DockControlAdded(object sender, DockControlEventArgs e)
                {
                        try
                        {
                                ContextMenuStrip cmenu = new ContextMenuStrip();
                                cmenu.Items.Add(e.DockControl.TabImage);
                                cmenu.Items[0].ImageTransparentColor = Color.Fuchsia;
                                cmenu.Dispose();
                        }
                        catch (Exception ex)
                        {
                                (BService.Instance as IRegisterService).ShowException(ex, this);
                        }
                }

                /// <summary>
                /// Closing the form goes through the normal form closing sequence, not a direct
                /// process exit.
                /// </summary>
                private void beendenToolStripMenuItem_Click_1(object sender, EventArgs e)
                {
                        this.Close();
                }

                /// <summary>
                /// Opens a parameter-view editor for the parameter set selected in the project
                /// tree. A node whose tag is not an IParaSet is ignored. The user picks a view type
                /// first, then may have to confirm a user-level and a UI-language warning. The
                /// editor is registered as a document only if every step gets Yes.
                /// </summary>
                private void CreateNewParaViewFromDevice_toolStripMenuItemClick_1(object sender, EventArgs e)
                {
                        try
                        {
                                // Assumes a node is selected. Its Tag is read as the data-model
                                // object the node represents.
                                IDmObject activeObject = (dmTreeView_Project.treeView1.SelectedNode.Tag as IDmObject);
                                if (activeObject is IParaSet)
                                {
                                        // The inner try/finally restores the cursor on every exit,
                                        // including the early returns after a cancelled or
                                        // declined dialog.
                                        this.Cursor = Cursors.WaitCursor;
                                        try
                                        {
                                                // The selector dialog supplies the view type. The
                                                // editor is built from it only when the user does
                                                // not cancel.
                                                Form_ViewTypeSelector viewTypeSelector = new Form_ViewTypeSelector(activeObject as IParaSet);

                                                if (viewTypeSelector.ShowDialog() == DialogResult.Cancel)
                                                {
                                                        return;
                                                }
                                                // The editor is created before the confirmations. If
                                                // one of them is declined, the method returns
                                                // without registering it.
                                                ParaViewEditorAppli viewEditor = new ParaViewEditorAppli(activeObject as IParaSet, viewTypeSelector);

                                                // A global user level above 2 asks for confirmation,
                                                // naming the machine-builder level and the current
                                                // level. Only Yes continues; No and Cancel both
                                                // return.
                                                if (BService.Instance.GlobalUserLevel > 2)
                                                {
                                                        if (
                                                                MessageBox.Show(
                                                                (IWin32Window)this,
                                                                 string.Format(
                                                                        Resource1.Info_WrongLevelForOperation,
                                                                        BService.Instance.UserLevelName(UserLevels.MachineBuilder),
                                                                        BService.Instance.GlobalUserLevelName
                                                                        ),
                                                                GeneralRessources.Text.Caption_Question,
                                                                MessageBoxButtons.YesNoCancel,
                                                                MessageBoxIcon.Question)
                                                         != DialogResult.Yes)
                                                        {
                                                                return;
                                                        }
                                                }
                                                // The language check is skipped when the UI culture
                                                // is en-US or its parent is en. For en-GB the parent
                                                // is en, so no question appears. For de-DE neither
                                                // matches, so the user must answer Yes to go on.
                                                if (
                                                        (
                                                        BService.Instance.UiCulture.LCID != new System.Globalization.CultureInfo("en-US").LCID
                                                        &&
                                                        BService.Instance.UiCulture.Parent.LCID != new System.Globalization.CultureInfo("en").LCID
                                                        )
                                                        &&
                                                        MessageBox.Show(
                                                        (IWin32Window)this,
                                                        string.Format(
                                                                Resource1.Info_WrongCultureForViewBuilder,
                                                                new System.Globalization.CultureInfo("en-US").DisplayName,
                                                                BService.Instance.UiCulture.DisplayName
                                                                ),
                                                        GeneralRessources.Text.Caption_Question,
                                                        MessageBoxButtons.YesNoCancel,
                                                        MessageBoxIcon.Question)
                                                 != DialogResult.Yes)
                                                {
                                                        // A declined language question leaves the editor
                                                        // unregistered. The finally block still restores the
                                                        // cursor.
                                                        return;
                                                }

                                                (BService.Instance as IRegisterService).RegisterHandler.Add(viewEditor, (sender as ToolStripMenuItem).Image, null);
                                        }
                                        catch (Exception ex)
                                        {
                                                // The cursor is reset before the error dialog. The
                                                // finally block resets it again.
                                                this.Cursor = Cursors.Default;
                                                (BService.Instance as IRegisterService).ShowException(ex, this);
                                        }
                                        finally
                                        {
                                                this.Cursor = Cursors.Default;
                                        }
                                }
                        }
                        catch (Exception ex)
                        {
                                (BService.Instance as IRegisterService).ShowException(ex, this);
                        }
                }

                /// <summary>
                /// Rebuilds the link to a parameter device. It clears the parameter cache of the
                /// device's communication channel, removes the device and its channel, then opens a
                /// new channel at the same address and port through a matching manager. Finally it
                /// creates the device again on that channel. If no channel ancestor is found,
                /// nothing is changed after the layout save.
                /// </summary>
                public void ResetDeviceParaCache(IParaDevice device)
                {
                        // The desktop layout is saved first, so it is stored before the device's
                        // windows and tree nodes are torn down.
                        this.SaveLayout();

                        try
                        {
                                // Parent = CommunicationManager = IParaDevice
                                ICom com = ((device as IDmObject).SearchBackward(typeof(ICom)) as ICom);
                                // All work happens only when a channel ancestor exists. Otherwise
                                // the method returns with only the layout saved.
                                if (com != null)
                                {
                                        // The cache is reset through the channel before the device
                                        // is removed, while the channel is still reachable from
                                        // it.
                                        com.ResetParameterCache();
                                        (device as AParaDevice).Remove();
                                        // Clearing the local reference after removal means the
                                        // error path below only removes the device if the failure
                                        // came before this point. It is not removed a second time.
                                        device = null;

                                        // Interface type, family name, port and address are all
                                        // read here because the communication node and the device
                                        // are removed below and cannot be queried afterwards.
                                        // Parent = Project (ggf. CommunicationManager) = IParaCommunication = IParaDevice
                                        IComManager comman = ((com as IDmObject).SearchBackward(typeof(IComManager)) as IComManager);
                                        // The manager's interface type, as the factory's managers name it (the channel
                                        // names its own TCP or USBSIO, which no manager gives: none was found).
                                        InterfaceType interfacetype = comman.InterfaceHardware;
                                        // The family name limits the search below to managers for
                                        // the same device family as the old manager.
                                        string devfamilyname = comman.SupportedDeviceFamilyName;

                                        // The old manager's TextId is kept as the port, for a
                                        // USB-SIO manager that has to be created fresh.
                                        string oldPort = comman.TextId;
                                        // A channel without a text id (the cline channel) has its bus address as its id.
                                        string oldAdress = com.TextId ?? (com as IDmObject).Id.ToString();

                                        // COMMUNICATION
                                        (com as IACom).Remove();
                                        // After this point only the values saved above describe
                                        // the old connection. The old channel object is gone.
                                        com = null;

                                        // Holds the latest failure from a matching manager, so a
                                        // later matching manager can still succeed before any
                                        // error is reported.
                                        Exception Ex = null;

                                        // Erstes Manager f�r Interface finden
                                        foreach (IComManager man in BService.Instance.DeviceManager.Factory(interfacetype))
                                        {
                                                // Ist er f�r die Familie?
                                                if (man.SupportedDeviceFamilyName.Equals(devfamilyname))
                                                {
                                                        // Manager choice: if the old manager has no parent,
                                                        // the project is searched for a manager of the same
                                                        // runtime type. If it still has a parent and
                                                        // ChildCount < MaxNodes, it is reused. Otherwise the
                                                        // factory's instance is added to the project.
                                                        try
                                                        {
                                                                // Falls parent == null dann im Projekt suchen ob es diesen Typ schon gibt
                                                                IComManager existsingManager = null;
                                                                // Only the first manager of the same runtime type
                                                                // found in the project search is reused.
                                                                if (comman.Parent == null)
                                                                {
                                                                        foreach (IComManager projectManager in BService.Instance.Project.Search<IComManager>(3))
                                                                        {
                                                                                if (projectManager.GetType().Equals(man.GetType()))
                                                                                {
                                                                                        existsingManager = projectManager;
                                                                                        break;
                                                                                }
                                                                        }

                                                                }
                                                                else if (comman.ChildCount < comman.MaxNodes)
                                                                {
                                                                        existsingManager = comman;
                                                                }

                                                                if (existsingManager == null)
                                                                {
                                                                        // A newly added USB-SIO manager gets the old port
                                                                        // string before it joins the project.
                                                                        if (man is IUSBSIOComMan)
                                                                        {
                                                                                (man as IUSBSIOComMan).COMstr = oldPort;
                                                                        }
                                                                        (BService.Instance.Project as IADmObject).Add(man);

                                                                        existsingManager = man;
                                                                }
                                                                // Ist er ON?
                                                                existsingManager.Online = true;

                                                                // The channel is reopened at the saved address.
                                                                // CreateParaDevice then rebuilds the device on it,
                                                                // and the method returns on the first success.
                                                                com = existsingManager.Open(oldAdress);

                                                                CreateParaDevice(com);
                                                                return;
                                                        }
                                                        catch (Exception ex)
                                                        {
                                                                // Merken und sp�ter
                                                                // sp�ter Error ausgeben!
                                                                // Fehler �berschreiben!
                                                                Ex = ex;
                                                                // A failing manager does not end the search. Its
                                                                // exception replaces any earlier one, and the next
                                                                // matching manager is tried.
                                                                continue;
                                                        }
                                                }
                                        }
                                        // If no factory manager matched the family, there is no
                                        // caught exception, so an explicit one naming the
                                        // interface type is thrown instead.
                                        if (Ex == null)
                                        {
                                                Ex = new Exception("There�s no communication manager installed for interface hardware of type \"" + interfacetype.ToString() + "\" ");
                                        }
                                        // Only the last recorded failure is thrown. Earlier
                                        // failures from other matching managers are not reported.
                                        throw Ex;
                                }
                        }
                        catch (Exception ex)
                        {
                                // Error path: a wait message names the device that could not be
                                // rebuilt. A device still present from an early failure is
                                // removed, then the message is closed and the original exception
                                // is shown.
                                IWaitMessage WaitMessage = BService.Instance.WaitMessage;
                                try
                                {
                                        // The device may already be null here, because it is
                                        // cleared once removed. The message is then formatted with
                                        // a null argument.
                                        WaitMessage.ShowMessage(String.Format(Resource1.Error_CannotRebuildDevice, device));

                                        if (device != null)
                                        {
                                                (device as AParaDevice).Remove();
                                        }
                                }
                                catch (Exception ex1)
                                {
                                        (BService.Instance as IRegisterService).ShowException(ex1, this);
                                }
                                finally
                                {
                                        // The wait message is closed even if removal fails. That
                                        // removal failure is shown separately from the original
                                        // exception.
                                        WaitMessage.Close();
                                }
                                (BService.Instance as IRegisterService).ShowException(ex, this);
                        }
                }

                /// <summary>
                /// Context-menu entry point. It passes the selected tree object to
                /// ResetDeviceParaCache only if that object is an IParaDevice, and silently ignores
                /// any other selection.
                /// </summary>
                private void ResetDeviceParaCache_toolStripMenuItem_Click(object sender, EventArgs e)
                {
                        try
                        {
                                if (!((dmTreeView_Project.treeView1.SelectedNode.Tag as IDmObject) is IParaDevice))
                                {
                                        return;
                                }

                                this.ResetDeviceParaCache(((dmTreeView_Project.treeView1.SelectedNode.Tag as IDmObject) as IParaDevice));
                        }
                        catch (Exception ex)
                        {
                                (BService.Instance as IRegisterService).ShowException(ex, this);
                        }
                }
                #endregion

                #region Eigenschaften Property

                /// <summary>
                /// Dateiendung der aktuell zu verwendenden ALVERO-Projektdateien
                /// </summary>
                private string fullProjectFileExtension
                {
                        // Currently just forwards to lastProjectFileExtension, so both give the
                        // same extension.
                        get
                        {
                                return lastProjectFileExtension;
                        }
                }

                /// <summary>
                /// Dateiendung der zu verwendenden ALVERO-Projektdateien
                /// </summary>
                private string lastProjectFileExtension
                {
                        // The extension has no leading dot. GenerateProjectFileName adds the dot.
                        get
                        {
                                return "dmprj";
                        }
                }

                #endregion

                /// <summary>
                /// Shows the options dialog modally over this form with the form's settings object.
                /// The using block disposes the dialog after it closes.
                /// </summary>
                private void optionenToolStripMenuItem_Click_1(object sender, EventArgs e)
                {
                        try
                        {
                                using (Options optionsDialog = new Options(settings, this))
                                {
                                        optionsDialog.ShowDialog(this);
                                }
                        }
                        catch (Exception ex)
                        {
                                (BService.Instance as IRegisterService).ShowException(ex, this);
                        }
                }

                /// <summary>
                /// Rebuilds the recent-projects submenu on each click from the stored list. Entries
                /// whose file no longer exists are skipped.
                /// </summary>
                private void RecentProjects_toolStripMenuItem_Click(object sender, EventArgs e)
                {
                        try
                        {
                                this.RecentProjects_toolStripMenuItem.DropDownItems.Clear();
                                if (settings.LastProjects != null)
                                {
                                        // The counter follows only the items actually added, so it
                                        // indexes the item just added even when files are skipped.
                                        // For [a (missing), b], b is added at index 0 with the
                                        // counter at 0.
                                        int i = 0;
                                        foreach (string filename in settings.LastProjects)
                                        {
                                                if (System.IO.File.Exists(filename))
                                                {
                                                        // The item text is the full file path.
                                                        // RecentProjectActivate later passes that text as
                                                        // the project to open.
                                                        this.RecentProjects_toolStripMenuItem.DropDownItems.Add(filename, Properties.Resources.Project16x16, new EventHandler(RecentProjectActivate_toolStripMenuItem_Click));
                                                        // Fuchsia is made transparent so the icon's
                                                        // background does not show.
                                                        this.RecentProjects_toolStripMenuItem.DropDownItems[i].ImageTransparentColor = Color.Fuchsia;
                                                        i++;
                                                }
                                        }
                                }
                        }
                        catch (Exception ex)
                        {
                                (BService.Instance as IRegisterService).ShowException(ex, this);
                        }
                }

                /// <summary>
                /// Rebuilds the recent-files submenu from the registered service's list. Unlike
                /// recent projects, files are not checked for existence.
                /// </summary>
                private void RecentFiles_toolStripMenuItem_Click(object sender, EventArgs e)
                {
                        try
                        {
                                this.RecentFiles_toolStripMenuItem.DropDownItems.Clear();
                                foreach (string filename in (BService.Instance as IRegisterService).RecentFiles)
                                {
                                        // The transparent color is set on the item that Add
                                        // returns, so no index tracking is needed here.
                                        this.RecentFiles_toolStripMenuItem.DropDownItems.Add(filename, Properties.Resources.FileOpen, new EventHandler(RecentFileActivate_toolStripMenuItem_Click)).ImageTransparentColor = Color.Fuchsia;
                                }
                        }
                        catch (Exception ex)
                        {
                                (BService.Instance as IRegisterService).ShowException(ex, this);
                        }
                }

                /// <summary>
                /// The clicked item's text is a full project path, as set when the submenu was
                /// built.
                /// </summary>
                private void RecentProjectActivate_toolStripMenuItem_Click(object sender, EventArgs e)
                {
                        try
                        {
                                this.OpenProject((sender as ToolStripMenuItem).Text);
                        }
                        catch (Exception ex)
                        {
                                (BService.Instance as IRegisterService).ShowException(ex, this);
                        }
                }

                /// <summary>
                /// The clicked item's text is a file path. OpenAnyFile receives it unchanged.
                /// </summary>
                private void RecentFileActivate_toolStripMenuItem_Click(object sender, EventArgs e)
                {
                        try
                        {
                                this.OpenAnyFile((sender as ToolStripMenuItem).Text);
                        }
                        catch (Exception ex)
                        {
                                (BService.Instance as IRegisterService).ShowException(ex, this);
                        }
                }

                /// <summary>
                /// Renames the object selected in the project tree. A project gets its name and
                /// introduction edited, with a rollback if the follow-up fails. Any other object
                /// gets a device dialog. Cluster managers change their TextId directly. Devices and
                /// axes change an alias and are recorded for a later renamed-handler.
                /// </summary>
                private void Rename_toolStripMenuItemClick_2(object sender, EventArgs e)
                {
                        try
                        {
                                if (this.dmTreeView_Project.SelectedObject is IProject)
                                {
                                        FormRenameProject frProjekt = new FormRenameProject();
                                        // The old name and introduction are kept for the rollback
                                        // below, in case the rename cannot be completed.
                                        String oldText = frProjekt.ProjectName = BService.Instance.Project.TextId;
                                        String oldIntro = frProjekt.ProjectIntroduction = BService.Instance.Project.Introduction;
                                        if (frProjekt.ShowDialog(this.FindForm()) == DialogResult.OK)
                                        {
                                                (BService.Instance.Project as BProject).Introduction = frProjekt.ProjectIntroduction;
                                                // If the name is unchanged, only the introduction
                                                // was edited, so the tree node's tooltip is
                                                // refreshed and nothing else happens.
                                                if (frProjekt.ProjectName == BService.Instance.Project.TextId)
                                                {
                                                        this.dmTreeView_Project.SearchNodeOf(BService.Instance.Project).ToolTipText = frProjekt.ProjectIntroduction;
                                                        return;
                                                }
                                                else
                                                {

                                                        (BService.Instance.Project as BProject).TextId = frProjekt.ProjectName;
                                                        // The new name is applied first, then
                                                        // AfterProjectTextIdRenamed gets the old name. If it
                                                        // returns false, both name and introduction are
                                                        // restored.
                                                        if (!AfterProjectTextIdRenamed(oldText))
                                                        {
                                                                (BService.Instance.Project as BProject).Introduction = oldIntro;
                                                                (BService.Instance.Project as BProject).TextId = oldText;
                                                                return;
                                                        }
                                                }
                                        }
                                }
                                else
                                {
                                        // Any non-project selection takes this branch. The dialog
                                        // starts from the object's introduction, display text and
                                        // root path.
                                        IDmObject so = this.dmTreeView_Project.SelectedObject;

                                        FormRenameDevice formDMName = new FormRenameDevice();
                                        formDMName.DeviceIntroduction = so.Introduction;
                                        formDMName.DeviceName = so.ToString();
                                        formDMName.DevicePath = so.RootPath;

                                        //Nur Drive-Cluster Introtext �ndern
                                        formDMName.IntroEditable = so is IDeviceClusterManager;

                                        if (formDMName.ShowDialog(this.FindForm()) != DialogResult.OK)
                                        {
                                                return;
                                        }
                                        (so as IADmObject).Introduction = formDMName.DeviceIntroduction;
                                        // The tree tooltip mirrors the introduction as the object
                                        // now reports it after assignment.
                                        this.dmTreeView_Project.SearchNodeOf(so).ToolTipText = so.Introduction;
                                        if (so is IDeviceClusterManager)
                                        {
                                                // A cluster manager's new name goes into TextId, and
                                                // its BasicText is cleared. An unchanged name
                                                // returns without touching the node text.
                                                if ((so as IDmAdminObject).TextId != formDMName.DeviceName)
                                                {
                                                        (so as IDeviceClusterManager).BasicText = null;
                                                        (so as IDmAdminObject).TextId = formDMName.DeviceName;
                                                        this.dmTreeView_Project.SearchNodeOf(so).Text = formDMName.DeviceName;
                                                }
                                                else
                                                {
                                                        return;
                                                }
                                        }
                                        else
                                        {
                                                bool IsDevice = false, IsAxis = false;

                                                // Device and axis handling runs only if the entered
                                                // name differs from TextId. Otherwise both flags
                                                // stay false and nothing more is done.
                                                if (formDMName.DeviceName != so.TextId)
                                                {
                                                        IsDevice = so is IParaDevice;
                                                        IsAxis = so is IParaAxis;
                                                }
                                                if (IsDevice)
                                                {
                                                        (so as IParaDevice).AliasName = formDMName.DeviceName;

                                                        // A device rename sets the alias and records the
                                                        // device in two form fields. No tree update happens
                                                        // here.
                                                        Demand_dmTreeView_Project_OnDeviceRenamed = true;
                                                        Device_dmTreeView_Project_OnDeviceRenamed = (so as IParaDevice);
                                                }
                                                else if (IsAxis)
                                                {
                                                        (so as IParaAxis as IVirtualDevice).Alias = formDMName.DeviceName;
                                                        // The axis is queued under a lock with a 100 ms
                                                        // timeout. If the lock is not obtained in time, the
                                                        // axis is not queued, though its alias is already
                                                        // set.
                                                        if (System.Threading.Monitor.TryEnter(Axis_dmTreeView_Project_OnAxisRenamed, 100))
                                                        {
                                                                try
                                                                {
                                                                        Axis_dmTreeView_Project_OnAxisRenamed.Add(so as IParaAxis);
                                                                }
                                                                finally
                                                                {
                                                                        // Exit runs only when TryEnter succeeded, so the
                                                                        // lock is released exactly once.
                                                                        System.Threading.Monitor.Exit(Axis_dmTreeView_Project_OnAxisRenamed);
                                                                }
                                                        }
                                                }
                                        }
                                }
                        }
                        catch (Exception ex)
                        {
                                (BService.Instance as IRegisterService).ShowException(ex, this);
                        }
                }

                /// <summary>
                /// Saves the current desktop layout as the user layout to LastDesktopLayout under
                /// the general documents directory. ResetDeviceParaCache calls this first.
                /// </summary>
                public void SaveLayout()
                {
                        SaveLayout(((BService.Instance as IRegisterService).Directories.DirDocuments_General + "\\LastDesktopLayout"), DesktopLayoutTypes.User);
                }
        }
}
