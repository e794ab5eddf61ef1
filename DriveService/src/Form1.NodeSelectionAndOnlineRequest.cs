/*
 * Builds the project tree's context menu and a matching strip of buttons each time a node is
 * selected, and coordinates requests to switch a node online or offline. On selection, the type of
 * the node's tagged object picks which shared menu items go into a fresh menu. User level and
 * online state then set which items are enabled. Each enabled leaf menu item, found by recursing
 * through drop-downs, is copied to a button whose click replays the menu item. Online changes go
 * through a single pending slot guarded by a lock: a request fills the slot,
 * CheckOnlineChangeRequest carries it out and clears the flag, and a blocking caller on another
 * thread polls that flag for the result.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.Applications.CoreServices;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.DigitalScope;
using Vendor.DriveServiceTool.ALVERO_LIB;
using Vendor.DriveServiceTool.FileSystemExplorer;
using Vendor.DriveServiceTool.GeneralRessources.Forms;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.KernelTools.Forms;
using Vendor.DriveServiceTool.KernelTools.Forms.ImportFilter;
using Vendor.DriveServiceTool.OEM_Resources;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.Version5.Controler;
using Vendor.DriveServiceTool.Version5.Controler.TreeSearchTools;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Version5.Forms.ParaStatistic;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.DigitalScope.ParaAddIns;
namespace Vendor.DriveServiceTool.Version5
{
    public partial class Form1 : System.Windows.Forms.Form, IMainForm, IServiceHostProgram, IHelpVisualization
    {
        /// <summary>
        /// Rebuilds the node menu and tool strip for the selected node. An else-if chain on the
        /// tagged object's type adds the type-specific items. Enable and visibility flags on shared
        /// items are then set from the node, its online state and
        /// BService.Instance.GlobalUserLevel. A fixed tail of items is appended, and the strip is
        /// regenerated from the finished menu.
        /// </summary>
        private void treeView1_AfterSelect_Kernel()
        {
            // A new menu is built on every selection and attached before it is filled. The shared
            // menu items are reused, so adding them here moves them out of the menu built for the
            // previous node. Mono's Items.Add leaves an item in the menu it was in, which takes it back
            // when laid out (the new menu then shows it blank): the menu that holds Specials, the one
            // built last (at first contextMenuStrip_Node), lets the items go first.
            this.Specials_toolStripMenuItem.Owner.Items.Clear();
            ContextMenuStrip previousMenu = this.dmTreeView_Project.ContextMenuStrip;
            ContextMenuStrip contextMenu = new ContextMenuStrip();
            this.dmTreeView_Project.ContextMenuStrip = contextMenu;
            // The menu shown without a project is set again when the project closes, so it is kept.
            if (previousMenu != null && previousMenu != this.NoProject_contextMenuStrip)
            {
                // The shared items are detached first, so releasing the old menu leaves them intact.
                previousMenu.Items.Clear();
                previousMenu.Dispose();
            }
            // The selected node's Tag is expected to hold the IDmObject; every later step reads
            // from obj.
            IDmObject obj = this.dmTreeView_Project.treeView1.SelectedNode.Tag as IDmObject;

            // The Online item's check mark mirrors the node's current state, and its Tag carries
            // the node itself.
            this.Online.Checked = obj.Online;
            this.Online.Tag = obj;            
            // These are per-selection defaults. Specials is enabled again only in the IParaDevice
            // (not under a sub-project) and IParaSet branches, and remove is disabled only in the
            // ISubPara branch.
            this.Specials_toolStripMenuItem.Enabled = false;
            this.removeToolStripMenuItem.Enabled = true;

            if (obj is IProject)
            {
                contextMenu.Items.Add(AddDevice_toolStripMenuItem);

                // Remove, status and scope items appear only once the project holds at least one
                // device. AllDevices also needs the project to be online.
                if ((obj as IProject).Devices.Length > 0)
                {
                    contextMenu.Items.Add(this.RemoveDevice_toolStripMenuItem);                    
                    contextMenu.Items.Add(this.devicesStatusInformation_toolStripMenuItem);
                    if (obj.Online) 
                    contextMenu.Items.Add(this.AllDevices_toolStripMenuItem);                    
                    contextMenu.Items.Add(this.AllDeviceScope_toolStripMenuItem);
                }
                if (obj.Online)
                {
                    contextMenu.Items.Add(this.BatchCommisioning_toolStripMenuItem);
                    this.toolStripMenuItem_EmailTo.Enabled = BService.Instance.EMail.AttachmentSupport;
                    contextMenu.Items.Add(toolStripMenuItem_EmailTo);
                }
                contextMenu.Items.Add(toolStripMenuItem_Rename);
                contextMenu.Items.Add(this.Export_toolStripMenuItem);

                contextMenu.Items.Add(new ToolStripSeparator());
                // Some special

                bool spraratorNeeded = false;
                // Unloading unused devices is offered only with two or more devices, e.g. 1 device
                // gives no item and 3 devices give the item.
                if ((obj as IProject).Devices.Length > 1)
                {
                    contextMenu.Items.Add(_UnLoadNoneUsedDevice_MenuItem);
                    spraratorNeeded = true;
                }
                if (   ((IProject)obj).SearchFirst<ISubProject>() != null)
                {
                    contextMenu.Items.Add(_LoadUnloadedDevices_MenuItem);    
                    spraratorNeeded = true;
                }
                if (spraratorNeeded)contextMenu.Items.Add(new ToolStripSeparator());
                contextMenu.Items.Add(this.OpenInFileExplorerMenuItem);

            }
            else if (obj is IDeviceClusterManager)
            {
                contextMenu.Items.Add(toolStripMenuItem_Rename);
                if (obj.Online)
                contextMenu.Items.Add(this.AllDevices_toolStripMenuItem);
            }
            else if (obj is IComManager)
            {
                if (obj.Online)
                {
                    contextMenu.Items.Add(this.openNetworkStripMenuItem);
                    if (obj is IIPComManager)
                        contextMenu.Items.Add(ScanNetwork_toolStripMenuItem);
                }
                else
                {
                    if (obj is IUSBSIOComMan)
                        contextMenu.Items.Add(ChangeSioAddress_toolStripMenuItem);
                }

                contextMenu.Items.Add(this.Export_toolStripMenuItem);
            }
            else if (obj is ICom)
            {
                if (obj.Online)
                {
                    contextMenu.Items.Add(this.CreateParaDevicetoolStripMenuItem);
                }
                else
                {
                    if (obj is IIPCom)
                        contextMenu.Items.Add(ChangeComAddress_toolStripMenuItem);
                }

                contextMenu.Items.Add(this.Export_toolStripMenuItem);
            }
            else if (obj is IParaDevice && (obj.Parent is ISubProject) == false)
            {
                this.Specials_toolStripMenuItem.Enabled = true;
                this.Device_toolStripMenuItem.Image = (obj as IParaDevice).SmallIcon;

                this.Device_toolStripMenuItem.Text = (obj as IParaDevice).ToString();
                contextMenu.Items.Add(this.Device_toolStripMenuItem);
                contextMenu.Items.Add(this.toolStripMenuItem_Rename);
                contextMenu.Items.Add(this.Export_toolStripMenuItem);
                contextMenu.Items.Add(this.Import_toolStripMenuItem);
                // The device currently held in ActualDevice cannot be unloaded from its own menu.
                if (obj != this.ActualDevice)
                contextMenu.Items.Add(this._UnLoadDevice_MenuItem);
            }
            else if (obj is IParaAxis)
            {
                // Axis, set and device branches come before IParaGroup. A node of one of those
                // types that also implements IParaGroup therefore gets its own menu and not the
                // group menu.
                this.Axis_toolStripMenuItem.Image = (obj as IParaAxis).Icon;
                this.Axis_toolStripMenuItem.Text = (obj as IParaAxis).ToString();
                contextMenu.Items.Add(this.Axis_toolStripMenuItem);
                contextMenu.Items.Add(this.toolStripMenuItem_Rename);
                contextMenu.Items.Add(this._OpenWithParameterEditor);
                contextMenu.Items.Add(this.Export_toolStripMenuItem);
                contextMenu.Items.Add(this.Import_toolStripMenuItem);
            }
            else if (obj is IParaSet)
            {
                this.Specials_toolStripMenuItem.Enabled = true;
                contextMenu.Items.Add(this.EditDevicetoolStripMenuItem);
                contextMenu.Items.Add(this._OpenWithParameterEditor);
                contextMenu.Items.Add(this.Export_toolStripMenuItem);
                contextMenu.Items.Add(this._OpenWithParameterEditor);
                contextMenu.Items.Add(this.Import_toolStripMenuItem);
            }
            else if (obj is IParaGroup)
            {
                contextMenu.Items.Add(this.EditDevicetoolStripMenuItem);
                contextMenu.Items.Add(this._OpenWithParameterEditor);
                contextMenu.Items.Add(this.Export_toolStripMenuItem);
                contextMenu.Items.Add(this.Import_toolStripMenuItem);

            }
            else if (obj is IPara)
            {
                contextMenu.Items.Add(this.EditDevicetoolStripMenuItem);
                contextMenu.Items.Add(this._OpenWithParameterEditor);
                contextMenu.Items.Add(this.Export_toolStripMenuItem);
                contextMenu.Items.Add(this.Import_toolStripMenuItem);

            }
            else if (obj is ISubPara)
            {
                contextMenu.Items.Add(this.EditDevicetoolStripMenuItem);
                contextMenu.Items.Add(this._OpenWithParameterEditor);
                this.removeToolStripMenuItem.Enabled = false;
                contextMenu.Items.Add(this.Export_toolStripMenuItem);
                contextMenu.Items.Add(this.Import_toolStripMenuItem);

            }
            else if (((obj is IFolder) && (obj.Parent is IDigitalScope)) ||
                     (obj is IDigitalScope) || (obj is IDsChannel) || (obj is IDsControl) || (obj is IDsTime) || (obj is IDsTrigger) || (obj is IDsSignals) || (obj is ISignalFolder))
            {
                contextMenu.Items.Add(this.WorkWith_toolStripMenuItem);

            }
            else if (obj is IFS_System && obj.Online == true)
            {
                contextMenu.Items.Add(this.FsExplorer_toolStripMenuItem);

            }
            else if ((obj is ISubProject) || (obj.Parent is ISubProject))
            {
                contextMenu.Items.Add(this._LoadeDevice_MenutItem);
            }

            // Each flag below combines node type, online state and a user-level threshold, most of
            // them taken from settings. Items outside the menu built above, such as those under
            // Specials, are updated here as well.
            this.nonVolatileInsideDeviceToolStripMenuItem.Enabled = (obj is IParaDevice && ((obj.Parent is ISubProject) == false) &&
                    (obj as IOnline).Online && BService.Instance.GlobalUserLevel >= this.settings.Level_SaveInsideDevice);
            this.toFileToolStripMenuItem.Enabled = (obj is IParaDevice && ((obj.Parent is ISubProject) == false) &&
                BService.Instance.GlobalUserLevel >= this.settings.Level_CopySettingToFile);
            this.valueFileToolStripMenuItem.Enabled = (obj is IParaDevice && ((obj.Parent is ISubProject) == false) &&
                BService.Instance.GlobalUserLevel >= this.settings.Level_LoadSettingFromFile);
            this.ResetDevice_toolStripMenuItem.Enabled = (obj is IParaDevice && (obj as IParaDevice).ParaSetLocked == false && (obj as IOnline).Online
                && BService.Instance.GlobalUserLevel >= this.settings.Level_ResetDeviceToFactorySetting);
            this.restartToolStripMenuItem.Enabled = ((obj as IOnline).Online &&
                BService.Instance.GlobalUserLevel >= this.settings.Level_RestartDevice);
            this.toolStripMenuItem23.Enabled = (((obj as IOnline).Online && BService.Instance.GlobalUserLevel >= this.settings.Level_LoadDeviceCommissioningFile));
            this.toolStripMenuItem29.Enabled = (BService.Instance.GlobalUserLevel >= this.settings.Level_CreateDeviceCommissioningFile);
            this.toolStripMenuItem26.Enabled = (((obj as IOnline).Online && BService.Instance.GlobalUserLevel >= this.settings.Level_LoadDeviceCommissioningFile));
            this.createFirmwareArchiveToolStripMenuItem.Enabled = (BService.Instance.GlobalUserLevel >= 3);
            this.excecuteCSVParameterScriptToolStripMenuItem.Enabled = (BService.Instance.GlobalUserLevel >= this.settings.Level_LoadSettingFromFile);
            this.toolStripMenuItem30.Enabled = (((obj as IOnline).Online && BService.Instance.GlobalUserLevel >= this.settings.Level_LoadDeviceCommissioningFile));
            this.toolStripMenuItem31.Enabled = (BService.Instance.GlobalUserLevel >= this.settings.Level_CreateDeviceCommissioningFile);
            this.loadFromFileToolStripMenuItem.Enabled = this.saveToFileToolStripMenuItem.Enabled =
                (BService.Instance.GlobalUserLevel >= 4);
            toolStripMenuItem_Rename.Enabled = (BService.Instance.GlobalUserLevel >= 1);

            // The CSV export appears only for a plain IParaGroup. CSV import also accepts a device
            // that is not under a sub-project.
            this.toCSVFileToolStripMenuItem.Visible = this.toCSVFileToolStripMenuItem.Enabled = obj is IParaGroup && !(obj is IParaDevice) && !(obj is IParaAxis) && !(obj is IParaSet);
            this.fromcSVParameterDataFileToolStripMenuItem.Visible = this.fromcSVParameterDataFileToolStripMenuItem.Enabled = (obj is IParaGroup || (obj is IParaDevice && ((obj.Parent is ISubProject) == false)));
            this.DeviceCalibration_toolStripMenuItem.Visible = this.DeviceCalibration_toolStripMenuItem.Enabled = BService.Instance.GlobalUserLevel >= 4;

            this.checkCompatibilityOfParameterViewDefinitionToolStripMenuItem.Enabled = this.CreateParaView_toolStripMenuItem.Enabled = (obj is IParaSet && (int)BService.Instance.GlobalUserLevelObject >= 2);

            this.ResetDeviceParaCache_toolStripMenuItem.Enabled = (obj is IParaDevice && ((obj.Parent is ISubProject) == false) && (obj as IOnline).Online);
            ShowParameterStatistics_toolStripMenuItem.Enabled = ShowParameterStatistics_toolStripMenuItem.Visible =
                (obj is IParaDevice && ((obj.Parent is ISubProject) == false) && BService.Instance.GlobalUserLevel >= 4);
            this.propertiesToolStripMenuItem.Visible = this.propertiesToolStripMenuItem.Enabled =
                (BService.Instance.GlobalUserLevel >= 3);

            helpToolStripMenuItem.Visible = true;
            // Help is first judged from the node's own help file and id. If that is not valid, the
            // help context of the IParaDevice returned by SearchBackward is used instead. For a
            // device node, this fallback applies only when its parent is an ISubProject.
            helpToolStripMenuItem.Enabled = (new AHelpContext(obj.HelpFilePath, obj.HelpId, obj.HelpFileFormat).Valid);
            if (helpToolStripMenuItem.Enabled == false && obj.SearchBackward<IParaDevice>() != null)
            {
                if (obj is IParaDevice)
                {
                    if (obj.Parent is ISubProject)
                        helpToolStripMenuItem.Enabled = (new AHelpContext(obj as IParaDevice).Valid);
                }
                else
                {
                    helpToolStripMenuItem.Enabled = (new AHelpContext(obj.SearchBackward<IParaDevice>()).Valid);
                }
            }

            // Every node type ends with the same tail: Specials, help, the Online toggle and
            // properties.
            contextMenu.Items.Add(new ToolStripSeparator());
            contextMenu.Items.Add(this.Specials_toolStripMenuItem);
            contextMenu.Items.Add(new ToolStripSeparator());
            contextMenu.Items.Add(this.helpToolStripMenuItem);
            contextMenu.Items.Add(this.Online);
            contextMenu.Items.Add(this.propertiesToolStripMenuItem);

            // The strip is cleared first. The fixed items are offered before the menu contents,
            // and the name-based duplicate check in ShowSelectedNodeToolButtons then keeps Online
            // and properties from being added a second time by the loop.
            this.ClearNodeToolButtons();
            this.ShowSelectedNodeToolButtons(this.SelectedNode_toolStrip, this.expandAllToolStripMenuItem, null);
            this.ShowSelectedNodeToolButtons(this.SelectedNode_toolStrip, this.collapseAllToolStripMenuItem, null);
            this.ShowSelectedNodeToolButtons(this.SelectedNode_toolStrip, this.removeToolStripMenuItem, null);
            this.ShowSelectedNodeToolButtons(this.SelectedNode_toolStrip, this.Online, null);
            this.ShowSelectedNodeToolButtons(this.SelectedNode_toolStrip, this.propertiesToolStripMenuItem, null);
            this.SelectedNode_toolStrip.Items.Add(new ToolStripSeparator());

            // Separators and disabled items are skipped inside ShowSelectedNodeToolButtons, so
            // only enabled ToolStripMenuItems become buttons.
            foreach (ToolStripItem item in contextMenu.Items)
            {
                this.ShowSelectedNodeToolButtons(this.SelectedNode_toolStrip, item, null);
            }
        }

        #region ToolStrip Functions
        /// <summary>
        /// The indent split button is held in a local before the clear and added back, so it always
        /// stays as the first item of the strip.
        /// </summary>
        private void ClearNodeToolButtons()
        {
            ToolStripSplitButton indenter = this.toolStripSplitButton_Indent;

            this.SelectedNode_toolStrip.Items.Clear();
            this.SelectedNode_toolStrip.Items.Add(indenter);
        }
        /// <summary>
        /// Adds a button for an enabled leaf menu item, then recurses into its drop-down items,
        /// passing along the chain of parent items. A disabled or non-menu item returns early, so
        /// nothing below a disabled submenu is shown either.
        /// </summary>
        private void ShowSelectedNodeToolButtons(ToolStrip strip, ToolStripItem menuItem, ToolStripItem[] parents)
        {
            if (menuItem is ToolStripMenuItem == false)
                return;

            if (menuItem.Enabled == false)
                return;

            ToolStripMenuItem actualMenu = (menuItem as ToolStripMenuItem);
            ToolStripButton button = this.BuildToolStripButton(actualMenu, parents);

            if (button != null)
            {
                bool insertButton = true;
                foreach (ToolStripItem toolStripItem in strip.Items)
                {
                    if (toolStripItem is ToolStripButton)
                    {
                        // Two items count as the same when their tooltip matches, or their text
                        // matches where the tooltip is null. Only ToolStripButtons are compared,
                        // so the indent split button never blocks an insert.
                        if ((actualMenu.ToolTipText == null ? actualMenu.Text : actualMenu.ToolTipText) == ((toolStripItem as ToolStripButton).ToolTipText == null ? toolStripItem.Text : (toolStripItem as ToolStripButton).ToolTipText))
                        {
                            insertButton = false;
                            break;
                        }
                    }
                }

                if (insertButton)
                    strip.Items.Add(button);
            }

            // Each level extends the parent chain. For example, an item two levels below Specials
            // receives parents [Specials, middle item].
            List<ToolStripItem> newParents = new List<ToolStripItem>();
            if (parents != null)
                newParents.AddRange(parents);
            newParents.Add(menuItem);
            foreach (ToolStripItem subitem in actualMenu.DropDownItems)
            {
                this.ShowSelectedNodeToolButtons(strip, subitem, newParents.ToArray());
            }
        }
        /// <summary>
        /// Returns null for items that have drop-downs or are disabled. Those are represented only
        /// by their children.
        /// </summary>
        private ToolStripButton BuildToolStripButton(ToolStripMenuItem menu, ToolStripItem[] parents)
        {
            if (menu.Enabled && menu.HasDropDownItems == false)
            {
                ToolStripButton result = new ToolStripButton(menu.Text, menu.Image);
                // A nested item's button text spells out its path, e.g. parents [Specials, X] and
                // item Y give "Specials --> X --> Y". A top-level item keeps its plain text.
                if (parents != null)
                {
                    result.Text = "";
                    for (int i = 0; i < parents.Length; i++)
                        result.Text += parents[i].Text + " --> ";
                    result.Text += menu.Text;
                }

                result.ToolTipText = menu.ToolTipText;
                result.Checked = menu.Checked;
                result.CheckOnClick = menu.CheckOnClick;

                // Buttons with an icon show only the image. Those without one fall back to their
                // text so they stay visible.
                if (result.Image == null)
                    result.DisplayStyle = ToolStripItemDisplayStyle.Text;
                else
                    result.DisplayStyle = ToolStripItemDisplayStyle.Image;

                // The Tag links the button back to its menu item, which is what button_Click
                // replays.
                result.Tag = menu;
                result.Click += new EventHandler(button_Click);
                return result;
            }

            return null;
        }

        /// <summary>
        /// Replays the linked menu item's click, then copies its Checked state back onto the
        /// button. A toggle such as Online therefore shows the same state in both places. Any
        /// exception is reported through BService instead of escaping the click handler.
        /// </summary>
        private void button_Click(object sender, EventArgs e)
        {
            try
            {
                if ((sender is ToolStripButton) && (sender as ToolStripButton).Tag is ToolStripMenuItem)
                {
                    ((sender as ToolStripButton).Tag as ToolStripMenuItem).PerformClick();
                    (sender as ToolStripButton).Checked = ((sender as ToolStripButton).Tag as ToolStripMenuItem).Checked;
                }
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        #endregion
        #region Global Online State Update

        /// <summary>
        /// Guards the check of the pending flag and the filling of the request fields, so two
        /// callers cannot both claim the single request slot.
        /// </summary>
        private readonly object _changeOnlineStateRequest_Lock = new object();

        /// <summary>
        /// Queues a change without waiting; it is carried out when CheckOnlineChangeRequest next
        /// runs. If a request is already pending, this one is dropped with no notice. Queued
        /// requests are never silent and always show errors.
        /// </summary>
        public void ChangeOnlineStateRequest(IDmObject obj, bool NewState)
        {
            lock (_changeOnlineStateRequest_Lock)
            {
                if (_changeOnlineStateRequest_Pending)
                    return;

                this._changeOnlineStateRequest_Object = obj;
                this._changeOnlineStateRequest_NewState = NewState;
                _changeOnlineStateRequest_Silent = false;
                this._changeOnlineStateRequestObject_ShowErrors = true;
                this._changeOnlineStateRequest_Pending = true;
            }
        }

        /// <summary>
        /// Defaults: not silent, errors shown.
        /// </summary>
        public bool ChangeOnlineStateBlocking(IDmObject obj, bool NewState)
        {
            return (this.ChangeOnlineStateBlocking(obj, NewState, false, true));
        }

        public bool ChangeOnlineStateBlocking(IDmObject obj, bool NewState, bool silent)
        {
            return (this.ChangeOnlineStateBlocking(obj, NewState, silent, true));
        }

        public bool ChangeOnlineStateBlocking(IDmObject obj, bool NewState, bool silent, bool ShowErrors)
        {
            // Returning false here tells a second blocking caller that its request was not
            // carried out while another one is still pending.
            lock (_changeOnlineStateRequest_Lock)
            {
                if (_changeOnlineStateRequest_Pending)
                    return false;
                // The request fields are filled in before the pending flag is set, so
                // CheckOnlineChangeRequest never sees the flag with the previous object and state.
                _changeOnlineStateRequest_Object = obj;
                _changeOnlineStateRequest_NewState = NewState;
                _changeOnlineStateRequest_Silent = silent;
                _changeOnlineStateRequestObject_ShowErrors = ShowErrors;
                _changeOnlineStateRequest_Pending = true;
            }
            bool result;

            // On the UI thread the change is run directly, and the flag is cleared in finally even
            // if ChangeOnlineState throws.
            if (this.InvokeRequired == false)
            {
                try
                {
                    result = this.ChangeOnlineState(obj, NewState, silent, ShowErrors);
                }
                finally
                {
                    _changeOnlineStateRequest_Pending = false;
                }
            }
            else
            {
                // Off the UI thread, this waits for CheckOnlineChangeRequest to carry out the
                // request. It checks every 100 ms until that method clears the pending flag, then
                // reads the stored result.
                bool requestHandled = false;
                try
                {
                    while (_changeOnlineStateRequest_Pending)
                    {
                        System.Threading.Thread.Sleep(100);
                    }
                    result = _changeOnlineState_result;
                    requestHandled = true;

                }
                finally
                {
                    // If the wait ends through an exception, the flag is cleared here so later
                    // requests are not refused forever.
                    if (requestHandled == false)
                        _changeOnlineStateRequest_Pending = false;
                }
            }

            return result;
        }


        /// <summary>
        /// Carries out a pending request with the stored object and options. Clearing the flag in
        /// finally is what releases a caller polling in ChangeOnlineStateBlocking.
        /// </summary>
        private void CheckOnlineChangeRequest()
        {
            if (_changeOnlineStateRequest_Pending)
            {
                try
                {
                    // The result is reset first, so a waiting caller reads false if
                    // ChangeOnlineState throws.
                    _changeOnlineState_result = false;
                    _changeOnlineState_result = ChangeOnlineState(_changeOnlineStateRequest_Object, _changeOnlineStateRequest_NewState, _changeOnlineStateRequest_Silent, _changeOnlineStateRequestObject_ShowErrors);
                }
                finally
                {
                    _changeOnlineStateRequest_Pending = false;
                }
            }
        }

        /// <summary>
        /// Defaults to not silent; the next overload adds showing errors.
        /// </summary>
        public bool ChangeOnlineState(Vendor.DriveServiceTool.Interfaces.IDmObject obj, bool NewState)
        {
            return ChangeOnlineState(obj, NewState, false);
        }

        public bool ChangeOnlineState(Vendor.DriveServiceTool.Interfaces.IDmObject obj, bool NewState, bool silent)
        {
            return ChangeOnlineState(obj, NewState, silent, true);
        }
        #endregion


    }
}
