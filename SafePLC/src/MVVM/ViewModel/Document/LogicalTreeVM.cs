/*
 * View model for the logical tree root, whose children are master devices (real ones plus an
 * optional placeholder "dummy") and networks. AddLogicalElement is the main entry point: it takes
 * a new element model and its visual items and decides whether to attach it as a new device or
 * item, or to replace an existing device. Replacement follows a fixed sequence: snapshot connector
 * links and resource slots from the old device, attach the new device at the old index, move
 * children across, delete the old device, then restore links and resources. Child change hooks
 * keep a dummy master present in local network mode and leave global network mode when only one
 * real master remains.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using SafePLC.Core;
using SafePLC.Core.Commands;
using SafePLC.Core.UndoFw;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.Model.ResourceChecker;
using SafePLC.MVVM.ViewModel.Document.Base;

namespace SafePLC.MVVM.ViewModel.Document
{
    /// <summary>
    /// Root of the logical device hierarchy, with its own resource checker for resources checked on
    /// the whole tree. It also exposes the tree to core code through ILogicalTree and
    /// IHasResourceCheckerVM.
    /// </summary>
    internal class LogicalTreeVM : ObjectVM, IHasResourceCheckerVM, Core.Interfaces.ILogicalTree
    {
        /// <summary>
        /// After the base class builds the child view models, subscribes to the model's resource
        /// checker so that resource changes re-run requirement auto-connection on direct children.
        /// The subscription is skipped when the model has no checker.
        /// </summary>
        public LogicalTreeVM(LogicalTreeM logicalTreeM, Dictionary<ICloneableObj, IObjectVM> modelToViewModelMap)
            : base(logicalTreeM, modelToViewModelMap, false)
        {
            if (ResourceChecker != null)
            {
                ResourceChecker.ResourceCheckerChangedEvent += ResourceCheckerWasModifiedEvent;
            }
        }

        #region Properties ************************************************************************

        #region Model

        /// <summary>
        /// Typed view of the base Model; the cast assumes the model passed to the constructor was a
        /// LogicalTreeM.
        /// </summary>
        public LogicalTreeM ModelAsLogicalTreeM
        {
            get { return (LogicalTreeM) Model; }
        }

        /// <summary>
        /// Tree-level resource checker read from the model on each access. It can be null, so
        /// callers such as the constructor and CheckChildForAttach test for that.
        /// </summary>
        public ResourceCheckerM ResourceChecker
        {
            get { return ModelAsLogicalTreeM.ResourceChecker; }
        }

        #endregion

        #region ViewModel

        public override System.Windows.Media.ImageSource Icon
        {
            get { return SafePLC.Core.Branding.Icon_Network_32; }
        }

        /// <summary>
        /// Returns a localization key, not display text. It switches to the global network key only
        /// while the root document is in global network mode. With no root document it falls back
        /// to the logical tree key.
        /// </summary>
        public override string DefaultNameIDS
        {
            get
            {
                DocumentVM rootDoc = RootDocument;
                if (rootDoc != null && rootDoc.IsGlobalNetworkMode)
                {
                    return "IDS_Global_Network";
                }
                return "IDS_LogicalTree";
            }
        }

        /// <summary>
        /// Every LogicalDeviceVM child, the dummy placeholder included; network children are
        /// filtered out by type.
        /// </summary>
        public IEnumerable<LogicalDeviceVM> MasterDevicesVMWithDummy
        {
            get { return ChildrenVMReadOnly.OfType<LogicalDeviceVM>(); }
        }

        /// <summary>
        /// Master devices excluding the dummy placeholder.
        /// </summary>
        public IEnumerable<LogicalDeviceVM> RealMasterDevicesVM
        {
            get
            {
                return ChildrenVMReadOnly.OfType<LogicalDeviceVM>().Where(dev => !dev.IsDummyDevice);
            }
        }

        /// <summary>
        /// Real masters when at least one exists, otherwise all device children. With one dummy and
        /// two real masters this yields the two real ones; with only the dummy it yields the dummy;
        /// with no devices at all it is empty.
        /// </summary>
        public IEnumerable<LogicalDeviceVM> DummyXorMasterDevicesVM
        {
            get
            {
                var realDevices = RealMasterDevicesVM;
                return realDevices.Any() ? realDevices : MasterDevicesVMWithDummy;
            }
        }

        /// <summary>
        /// First network child whose NetworkKind is the "MasterToMaster" string, or null if there
        /// is none.
        /// </summary>
        public NetworkVM MasterToMasterNetwork
        {
            get { return ChildrenVMReadOnly.OfType<NetworkVM>().FirstOrDefault(net => net.NetworkKind == "MasterToMaster"); }
        }

        /// <summary>
        /// Users can never delete the tree root itself.
        /// </summary>
        public override Boolean CanBeDeletedByUser
        {
            get { return false; }
        }

        public override Boolean IsDocSelSetFriendly
        {
            get { return true; }
        }

        #region Visual Children types support

        /// <summary>
        /// Child types the base attach checks accept; CheckChildForAttach narrows devices further
        /// to masters.
        /// </summary>
        public override Type[] SupportedChildTypes
        {
            get { return new[] {typeof (LogicalDeviceVM), typeof (NetworkVM)}; }
        }

        #endregion

        #endregion

        #region ResourceChecker

        /// <summary>
        /// Materialised with ToArray so each read returns a snapshot. Later changes to the device
        /// list do not alter an array a binding already holds.
        /// </summary>
        public IEnumerable<IHasResourceCheckerVM> ObjectsWithResourceChecker
        {
            get { return GetObjectsWithResourceChecker().ToArray(); }
        }

        #endregion

        #region Category devices

        /// <summary>
        /// Exposed to core code through the same dummy-or-real rule as DummyXorMasterDevicesVM, so
        /// the dummy is listed only when no real master exists.
        /// </summary>
        public SafePLC.Core.Interfaces.ILogicalDeviceVM[] LogicalDevices
        {
            get { return DummyXorMasterDevicesVM.Cast<SafePLC.Core.Interfaces.ILogicalDeviceVM>().ToArray(); }
        }

        #endregion

        #endregion

        #region Methods ***************************************************************************

        /// <summary>
        /// Returns null when the child may be attached, or a localized error text explaining why
        /// not. The base class check runs first and its error wins.
        /// </summary>
        public override String CheckChildForAttach(ObjectVM childVM)
        {
            String checkResult = base.CheckChildForAttach(childVM);
            if (checkResult != null)
            {
                return checkResult;
            }

            // only allow attach device type master on the logical tree
            LogicalDeviceVM child = childVM as LogicalDeviceVM;
            // Non-device children pass this test, because the cast yields null for them.
            if (child != null && child.DevType != LogicalDeviceTypeM.Master)
            {
                return LocalizationMgr.GetStringFormat("IDS_Error_Object_Can_Have_Types_Of_Children", Name, LocalizationMgr.GetString("IDS_Master_Device"));
            }

            // devices requirements check
            LogicalElementVM childAsLogicalElement = childVM as LogicalElementVM;
            // Requirement checking runs for any logical element, devices included. It uses the
            // root document's logical tree and its resource checker and is skipped when either is
            // missing. The final true argument is passed through unchanged.
            if (childAsLogicalElement != null)
            {
                DocumentVM rootDoc = RootDocument;
                LogicalTreeVM rootLogTree = rootDoc != null ? rootDoc.LogicalTreeVM : null;
                String errors;
                if (rootLogTree != null && rootLogTree.ResourceChecker != null && !LogicalElementVM.CheckRequirements(rootLogTree, childAsLogicalElement, out errors, true))
                {
                    return errors;
                }
            }

            return null;
        }

        /// <summary>
        /// First child flagged as dummy, or null when the tree holds only real masters or no
        /// devices.
        /// </summary>
        public LogicalDeviceVM GetDummyDevice()
        {
            return MasterDevicesVMWithDummy.FirstOrDefault(dev => dev.IsDummyDevice);
        }

        /// <summary>
        /// Attaches a dropped or pasted element and returns true only if something was attached.
        /// The element's kind decides the path: master devices may replace an existing master, add
        /// a new one, or switch on global network mode. Slave and complex devices go under the
        /// master that owns the active sheet, and library items go under the active sheet's owner.
        /// Titles go to the root document. Any path that does not return early ends in false at the
        /// bottom.
        /// </summary>
        public Boolean AddLogicalElement(LogicalElementM childM, IEnumerable<VisualItemVM> visualChildrenVM)
        {
            // Only the library-item branch assigns this; every other branch returns its own
            // result.
            Boolean visualAttached = true;
            if (childM != null)
            {
                var masterDevicesVMWithDummy = MasterDevicesVMWithDummy;

                // Maps each model to the view model already built for it, so device view model
                // constructors reuse these visuals instead of creating new ones. Dictionary.Add
                // throws if two visuals share a model.
                var dicVisChildren = new Dictionary<ICloneableObj, IObjectVM>();
                foreach (VisualItemVM visual in visualChildrenVM)
                {
                    dicVisChildren.Add(visual.Model, visual);
                    foreach (ObjectVM vmChild in visual.GetAllDescendantsAs<ObjectVM>())
                    {
                        dicVisChildren.Add(vmChild.Model, vmChild);
                    }
                }

                var asLogDeviceM = childM as LogicalDeviceM;
                if (asLogDeviceM != null && asLogDeviceM.DevType == LogicalDeviceTypeM.Master)
                {
                    #region Master device

                    var newMasterDevM = (LogicalDeviceM) childM;

                    // Check if one of the already placed master devices was under the new device dropping position.
                    // If so, then we want to replace it with the new device.

                    LogicalDeviceVM devToReplace = null;

                    // While the change-device-group command runs, the device to replace comes from
                    // the command itself. Otherwise it is whatever master lies under the drop
                    // point on the active sheet.
                    if (Commands.ChangeDevGroupCommand.IsExecuting)
                    {
                        var chGrpCmd = (ChangeDevGroupCommand) Commands.ChangeDevGroupCommand;
                        if (chGrpCmd.JustReplacingDevice != null)
                        {
                            devToReplace = chGrpCmd.JustReplacingDevice;
                        }
                    }
                    else
                    {
                        devToReplace = FindDeviceOnDropPosition(visualChildrenVM, LogicalDeviceTypeM.Master);
                    }

                    // Recorded before the local-mode override below. The dialog's default choice
                    // therefore still reflects whether the drop actually landed on a device.
                    Boolean devToReplaceFound = (devToReplace != null);

                    // In local networks mode, the first master device in the tree, dummy or real,
                    // becomes the replacement target whenever one exists. This overrides any
                    // drop-position match.
                    if (!RootDocument.IsGlobalNetworkMode)
                    {
                        // if device to replace is not found and the new device is added over the dummy device (in local networks mode),
                        // then it means we want to replace the dummy device with the new device.

                        var dummyDev = masterDevicesVMWithDummy.FirstOrDefault();
                        if (dummyDev != null)
                        {
                            devToReplace = dummyDev;
                        }
                    }

                    Boolean replaceDev = false;
                    if (devToReplace != null)
                    {
                        // If we are replacing a dummy device with a new device, don't ask the query for sure about it.
                        replaceDev = Commands.ReplaceDeviceCommand.IsExecuting || devToReplace.IsDummyDevice || Commands.ChangeDevGroupCommand.IsExecuting;

                        if (!replaceDev)
                        {
                            // Ask what we want to do
                            String msg;
                            // The two-option dialog appears only when exactly one real master
                            // exists and both it and the new device support MasterToMaster
                            // networks. Otherwise a plain yes/no confirmation is shown.
                            if (RealMasterDevicesVM.Count() == 1 && RealMasterDevicesVM.First().IsNetworkSupported("MasterToMaster") && newMasterDevM.IsNetworkSupported("MasterToMaster"))
                            {
                                String[] items =
                                {
                                    LocalizationMgr.GetString("IDS_Replace") + " " + devToReplace.Name,
                                    LocalizationMgr.GetString("IDS_Enable_Global_Network")
                                };

                                // Default selection is 0 (replace) when a device was found under
                                // the drop point, else 1 (enable global network). A null result
                                // means the dialog was dismissed, which aborts the whole add.
                                var selIndex = SafePlcApi.Current.SimpleDialogProvider.ShowSingleSelectionListBox("IDS_Select_The_Action", "IDS_Select_The_Action_You_Want_Perform", items, devToReplaceFound ? 0 : 1);
                                if (!selIndex.HasValue)
                                {
                                    return false;
                                }

                                if (selIndex == 0 && selIndex.HasValue)
                                {
                                    // Replace devices
                                    replaceDev = true;
                                }
                                else if (selIndex == 1 && selIndex.HasValue)
                                {
                                    // Enabling global mode leaves replaceDev false. Control then
                                    // reaches the IsGlobalNetworkMode check below and the device
                                    // is added as an additional master.
                                    if (!RootDocument.SetGlobalNetworkMode(true))
                                    {
                                        return false;
                                    }
                                }
                            }
                            else
                            {
                                msg = LocalizationMgr.GetString("IDS_Sure_About_Replace") + "\n\n" + devToReplace.Name;
                                // The dialog offers Yes and No. No leaves replaceDev false, so in
                                // local mode with a real device nothing is attached and the method
                                // ends in false. The Cancel branch applies only if the provider
                                // returns Cancel.
                                MessageBoxResult ask = SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox(msg, "IDS_Replace", MessageBoxButton.YesNo, MessageBoxImage.Exclamation);
                                if (ask == MessageBoxResult.Yes || ask == MessageBoxResult.OK)
                                {
                                    replaceDev = true;
                                }
                                else if (ask == MessageBoxResult.Cancel)
                                {
                                    return false;
                                }
                            }
                        }
                    }

                    if (replaceDev)
                    {
                        // replace the active device and move all children to the new device
                        return ReplaceMasterDevice(newMasterDevM, dicVisChildren, devToReplace);
                    }

                    // A second master is added only in global mode, or when the new device is
                    // itself a dummy. In local mode a declined replacement falls through to return
                    // false.
                    if (RootDocument.IsGlobalNetworkMode || newMasterDevM.IsDummyDevice)
                    {
                        // if new dummy device or if global networks mode is enabled then allow to add new master device
                        return AddMasterDevice(newMasterDevM, dicVisChildren);
                    }

                    #endregion
                }
                else if (asLogDeviceM != null && asLogDeviceM.DevType == LogicalDeviceTypeM.Slave)
                {
                    // Slaves need an existing master (dummy counts); with none the method returns
                    // false.
                    if (masterDevicesVMWithDummy.Any())
                    {
                        #region Slave device

                        LogicalDeviceVM masterDevForPlacing = null;
                        LogicalDeviceVM devToReplace = null;

                        if (Commands.ChangeDevGroupCommand.IsExecuting)
                        {
                            var chGrpCmd = (ChangeDevGroupCommand) Commands.ChangeDevGroupCommand;
                            if (chGrpCmd.JustReplacingDevice != null)
                            {
                                devToReplace = chGrpCmd.JustReplacingDevice;
                                // The new slave goes under the master that roots the device being
                                // replaced.
                                masterDevForPlacing = devToReplace.RootAsMasterDevice;
                            }
                        }
                        else
                        {
                            // Outside the change-group command, the slave is placed under the
                            // master that owns the active sheet.
                            ISheetOwnerVM activeOwner = RootDocument.ActiveSchemeVM.ActiveSheetVM.Owner;
                            if (activeOwner != null)
                            {
                                masterDevForPlacing = activeOwner.RootAsMasterDevice;
                            }

                            devToReplace = FindDeviceOnDropPosition(visualChildrenVM, LogicalDeviceTypeM.Slave);
                        }

                        if (masterDevForPlacing == null)
                        {
                            return false;
                        }

                        Boolean replaceDev = false;
                        if (devToReplace != null)
                        {
                            // Unlike masters, a slave target never skips the question just for
                            // being a dummy.
                            replaceDev = Commands.ReplaceDeviceCommand.IsExecuting || Commands.ChangeDevGroupCommand.IsExecuting;

                            if (!replaceDev)
                            {
                                // ask about replacing
                                String msg = LocalizationMgr.GetString("IDS_Sure_About_Replace") + "\n\n" + devToReplace.Name;
                                MessageBoxResult ask = SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox(msg, "IDS_Replace", MessageBoxButton.YesNoCancel, MessageBoxImage.Exclamation);
                                if (ask == MessageBoxResult.Yes)
                                {
                                    replaceDev = true;
                                }
                                else if (ask == MessageBoxResult.Cancel)
                                {
                                    return false;
                                }
                            }
                        }

                        var newSlaveDevM = (LogicalDeviceM) childM;

                        if (replaceDev)
                        {
                            // replace the active device and move all children to the new device
                            return ReplaceSlaveDevice(masterDevForPlacing, newSlaveDevM, dicVisChildren, devToReplace);
                        }

                        // The new slave is attached at the end of the master's children. A false
                        // from AttachChild, for example after a rejected attach check, propagates
                        // as failure.
                        var newSlaveDevVM = new LogicalDeviceVM(RootDocument, newSlaveDevM, dicVisChildren, false);
                        if (!masterDevForPlacing.AttachChild(newSlaveDevVM))
                        {
                            return false;
                        }

                        return true;

                        #endregion
                    }
                }
                else if (asLogDeviceM != null && asLogDeviceM.DevType == LogicalDeviceTypeM.Complex)
                {
                    #region Complex device

                    if (masterDevicesVMWithDummy.Any())
                    {
                        ISheetOwnerVM activeOwner = RootDocument.ActiveSchemeVM.ActiveSheetVM.Owner;
                        if (activeOwner != null)
                        {
                            LogicalDeviceVM masterDevForPlacing = activeOwner.RootAsMasterDevice;

                            var newComplexDevM = (LogicalDeviceM) childM;

                            LogicalDeviceVM devToReplace = FindDeviceOnDropPosition(visualChildrenVM, LogicalDeviceTypeM.Complex);

                            Boolean replaceDev = false;
                            // Replacement is considered only when the new complex device has no
                            // cached complex profile. With a cached profile it is always added as
                            // a new child, even when dropped onto an existing complex device.
                            if (devToReplace != null && newComplexDevM.ComplexProfileCache == null)
                            {
                                // Only the replace-device command skips the question here; the
                                // change-group command is not consulted for complex devices.
                                replaceDev = Commands.ReplaceDeviceCommand.IsExecuting;

                                if (!replaceDev)
                                {
                                    // ask about replacing
                                    String msg = LocalizationMgr.GetString("IDS_Sure_About_Replace") + "\n\n" + devToReplace.Name;
                                    MessageBoxResult ask = SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox(msg, "IDS_Replace", MessageBoxButton.YesNoCancel, MessageBoxImage.Exclamation);
                                    if (ask == MessageBoxResult.Yes)
                                    {
                                        replaceDev = true;
                                    }
                                    else if (ask == MessageBoxResult.Cancel)
                                    {
                                        return false;
                                    }
                                }
                            }

                            if (replaceDev)
                            {
                                // replace the active device and move all children to the new device
                                return ReplaceComplexDevice(masterDevForPlacing, newComplexDevM, dicVisChildren, devToReplace);
                            }

                            // The last constructor argument is true here, unlike the slave path,
                            // which passes false.
                            var newSlaveDevVM = new LogicalDeviceVM(RootDocument, newComplexDevM, dicVisChildren, true);
                            if (!masterDevForPlacing.AttachChild(newSlaveDevVM))
                            {
                                return false;
                            }

                            return true;
                        }
                    }
                    #endregion
                }
                else if (childM is LogicalItemM)
                {
                    #region Logical item (library objects)

                    // Library items need an active scheme; without one nothing is attached.
                    var scheme = RootDocument.ActiveSchemeVM;
                    if (scheme == null)
                    {
                        return false;
                    }

                    var owner = (IObjectVM) null;
                    if (scheme.ActiveSheetVM != null)
                    {
                        owner = RootDocument.ActiveSchemeVM.ActiveSheetVM.Owner;
                    }

                    // On the global network scheme the active sheet may have no owner. In that
                    // case the active master device receives the item.
                    if (owner == null && scheme.SchemeType == SchemeTypeM.GlobalNetwork)
                    {
                        owner = RootDocument.ActiveMasterDevice;
                    }

                    if (owner == null)
                    {
                        return false;
                    }

                    // basic create
                    var childVM = ObjectVM.CreateInstance(childM, null, dicVisChildren);

                    // Properties are refreshed before attaching, so the attach checks see the
                    // element's current property values.
                    if (childVM is ElementObjectVM)
                    {
                        ((ElementObjectVM) childVM).UpdateProperties();
                    }

                    // In-out terminal - start drawing an in-out terminal connection from a complementary in-out terminal.
                    var outTerminalVM = childVM as LogicalTerminalOutVM;
                    // When exactly one object is selected and it is an in-terminal of the same
                    // Type with room for another child, the new out-terminal becomes its child.
                    // The same happens for the in-terminal parent of a selected out-terminal. The
                    // item is then not attached to the sheet owner at all.
                    if (outTerminalVM != null && RootDocument.SelectionSet.Count == 1)
                    {
                        var asInTerminal = RootDocument.SelectionSet.First() as LogicalTerminalInVM;
                        if (asInTerminal != null && asInTerminal.Type == outTerminalVM.Type && asInTerminal.CanAttachNextChild())
                        {
                            return asInTerminal.AttachChild(outTerminalVM);
                        }

                        var asOutTerminal = RootDocument.SelectionSet.First() as LogicalTerminalOutVM;
                        if (asOutTerminal != null && asOutTerminal.Type == outTerminalVM.Type)
                        {
                            var inTerminalOfOut = asOutTerminal.ParentVM as LogicalTerminalInVM;
                            if (inTerminalOfOut != null && inTerminalOfOut.CanAttachNextChild())
                            {
                                return inTerminalOfOut.AttachChild(outTerminalVM);
                            }
                        }
                    }

                    visualAttached = owner.AttachChild(childVM);

                    // Resource counts that depend on dynamic properties are recomputed only after
                    // the item is attached.
                    if (childVM is LogicalElementVM)
                    {
                        ((LogicalElementVM) childVM).UpdateAllResourcesCountsByDynamicProperties();
                    }

                    return visualAttached;

                    #endregion
                }
                else if (childM is LogicalTitleM)
                {
                    // title
                    ObjectVM childVM = ObjectVM.CreateInstance(childM, null, dicVisChildren);
                    // Titles belong to the root document rather than to any device.
                    return RootDocument.AttachChild(childVM);
                }
            }

            return false;
        }

        /// <summary>
        /// Creates the placeholder master from the library object "ID_Dev_Dummy" at point (60, 60)
        /// on the network scheme and makes it the active device. Nothing happens if the library
        /// lacks that object.
        /// </summary>
        public void AddDummyMasterDevice()
        {
            if (!SafePlcApi.Current.LibraryProvider.ContainsLibraryObjectId("ID_Dev_Dummy"))
            {
                return;
            }

            VisualElementVM.CreateItemViewModel("ID_Dev_Dummy", new Point(60, 60), SchemeTypeM.Network, RootDocument);

            // The dummy is looked up again after creation rather than taken from the create call.
            // If creation did not add it to this tree, no properties are updated and the active
            // devices are left unchanged.
            var dummyDev = MasterDevicesVMWithDummy.FirstOrDefault(dev => dev.IsDummyDevice);
            if (dummyDev != null)
            {
                dummyDev.UpdateProperties();

                DocumentVM rootDoc = RootDocument;
                if (rootDoc != null)
                {
                    rootDoc.SetActiveDevices(dummyDev);
                }
            }
        }

        /// <summary>
        /// Only in global network mode is there a view to bring forward, namely the visible global
        /// network scheme. In local mode this does nothing.
        /// </summary>
        public override void BringToView()
        {
            DocumentVM rootDoc = RootDocument;

            if (rootDoc.IsGlobalNetworkMode)
            {
                SchemeVM netScheme = rootDoc.GetSchemeChildByType(SchemeTypeM.GlobalNetwork);
                if (netScheme != null && netScheme.IsVisible)
                {
                    netScheme.BringToView();
                }
            }
        }

        /// <summary>
        /// The default name key depends on the network mode, so all name properties are re-raised
        /// when the mode flips.
        /// </summary>
        public void OnGlobalNetworkModeChanged()
        {
            RaiseAllNamesProperties();
        }

        /// <summary>
        /// The device-list properties are computed from ChildrenVMReadOnly rather than stored, so
        /// bindings get change notifications here. The network scheme's visibility is refreshed for
        /// the same reason.
        /// </summary>
        protected override void OnChildrenChanged()
        {
            base.OnChildrenChanged();

            RefreshNetworkSchemeVisibility();

            RaisePropertyChanged("RealMasterDevicesVM");
            RaisePropertyChanged("DummyXorMasterDevicesVM");
            RaisePropertyChanged("MasterDevicesVMWithDummy");
            RaisePropertyChanged("ObjectsWithResourceChecker");
        }

        /// <summary>
        /// Runs after a child leaves the tree and restores the tree's invariants in order. It
        /// releases the removed element's resource use, keeps a master present in local mode, gives
        /// a lone dummy its sheets, and drops global mode once a single real master remains.
        /// </summary>
        protected override void OnChildDetached(ObjectVM deletedChild)
        {
            base.OnChildDetached(deletedChild);

            LogicalElementVM asLogicalElement = deletedChild as LogicalElementVM;
            if (asLogicalElement != null)
            {
                // Collects names of resources that the disconnect and delete calls report as
                // reconnected. Both change kinds are announced in a single OnChanged call instead
                // of two separate notifications.
                var reconnectedResources = new List<String>();
                ResourceChecker.DisconnectUser(asLogicalElement.Model, false, reconnectedResources);
                ResourceChecker.DeleteResourcesFor(asLogicalElement.Model, false, reconnectedResources);

                ResourceChecker.OnChanged(new[] { ResourceCheckerM.ResourceCheckerChangeType.DisconnectedUser, ResourceCheckerM.ResourceCheckerChangeType.RemovedResources }, reconnectedResources);
            }

            DocumentVM rootDoc = RootDocument;
            // In local mode the tree must always hold at least one master, so removing the last
            // one recreates the dummy.
            if (rootDoc != null && !rootDoc.IsGlobalNetworkMode)
            {
                // if no master device and no dummy device - add dummy
                if (!MasterDevicesVMWithDummy.Any())
                {
                    AddDummyMasterDevice();
                }
            }

            // if there is only dummy device, then make sure that all not complex sheets have the dummy set as owner
            if (MasterDevicesVMWithDummy.Count() == 1 && MasterDevicesVMWithDummy.First().IsDummyDevice)
            {
                LogicalDeviceVM dummy = MasterDevicesVMWithDummy.First();
                if (!dummy.GetAllMySheets().Any())
                {
                    dummy.AddOneSheetToEachScheme(RootDocument);
                }
            }

            // Global mode is turned off once exactly one real master remains, and that device is
            // passed as the one to keep. With zero real masters the mode is left as it is.
            if (rootDoc != null && rootDoc.IsGlobalNetworkMode && RealMasterDevicesVM.Count() == 1)
            {
                // switch to local networks mode if there are no longer multiple master devices.
                rootDoc.SetGlobalNetworkMode(false, RealMasterDevicesVM.First());
            }
        }

        protected override void OnPropertyChanged(String propertyName)
        {
            base.OnPropertyChanged(propertyName);

            // Selection changes replayed by undo or redo must not reset the active devices.
            if (UndoRoot.Current.IsUndoingOrRedoing)
            {
                return;
            }

            // Selecting the tree root itself clears the active master and complex device
            // selection.
            if (propertyName == "IsSelected" && IsSelected)
            {
                DocumentVM rootDoc = RootDocument;
                if (rootDoc != null)
                {
                    rootDoc.SetActiveDevices(null);
                }
            }
        }

        /// <summary>
        /// A reorder of children can change derived device addresses, so the root document
        /// recomputes its SMMC addresses.
        /// </summary>
        protected override void OnChildrenMoved(IEnumerable<ObjectVM> newItems)
        {
            base.OnChildrenMoved(newItems);

            DocumentVM rootDoc = RootDocument;
            if (rootDoc != null)
            {
                rootDoc.UpdateSMMCAddresses();
            }
        }

        /// <summary>
        /// Adds a master without replacing another. If the tree holds only the dummy, every sheet
        /// owned by the dummy is handed to the new device; the dummy itself is not detached here.
        /// </summary>
        private Boolean AddMasterDevice(LogicalDeviceM childM, Dictionary<ICloneableObj, IObjectVM> dicVisChildren)
        {
            LogicalDeviceVM dummyDevVM = null;

            if (MasterDevicesVMWithDummy.Count() == 1 && MasterDevicesVMWithDummy.First().IsDummyDevice)
            {
                dummyDevVM = MasterDevicesVMWithDummy.First();
            }

            // Another dummy device won't be allowed to be placed if there are any other master devices placed.
            Boolean setDevActivePropIfIsDummy = !(childM.IsDummyDevice && RealMasterDevicesVM.Any());

            var masterDevVM = new LogicalDeviceVM(RootDocument, childM, dicVisChildren, dummyDevVM == null && setDevActivePropIfIsDummy);

            if (dummyDevVM != null)
            {
                // Replace dummy device to new master device on every sheet which has the dummy device as its owner.
                foreach (SchemeVM schByType in RootDocument.VisualTreeVM.ChildrenVMReadOnly.OfType<SchemeVM>())
                {
                    foreach (SheetVM sheet in schByType.ChildrenVMReadOnly.OfType<SheetVM>())
                    {
                        if (sheet.Owner == dummyDevVM)
                        {
                            sheet.Owner = masterDevVM;
                        }
                    }
                }
            }

            // A dummy is attached at index 0 so it stays first among the children; a real master
            // is appended.
            if (masterDevVM.IsDummyDevice)
            {
                if (!AttachChild(masterDevVM, true, 0))
                {
                    return false;
                }
            }
            else
            {
                if (!AttachChild(masterDevVM))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Swaps one master for another while keeping sheets, children, connections and resource
        /// assignments where the new device allows them. Returns false if the new device could not
        /// be attached; in that case the old device is left in place.
        /// </summary>
        private Boolean ReplaceMasterDevice(LogicalDeviceM newMasterDeviceM, Dictionary<ICloneableObj, IObjectVM> dicVisChildren, LogicalDeviceVM oldMasterDeviceVM)
        {
            Mouse.OverrideCursor = Cursors.Wait;

            // Both snapshots are taken before anything moves. Later steps detach and delete the
            // old device, and the maps are what let links and resource slots be rebuilt
            // afterwards.
            Dictionary<String, LogicalConnectorVM> connectionMap = GetConnectionMap(oldMasterDeviceVM);

            // resources working
            var resourcesMap = GetResourcesMap(oldMasterDeviceVM);

            // new master device with children already set in root visual item
            var newMasterVM = new LogicalDeviceVM(RootDocument, newMasterDeviceM, dicVisChildren, false);

            // replace old master device with new device
            foreach (SchemeVM schByType in RootDocument.VisualTreeVM.ChildrenVMReadOnly.OfType<SchemeVM>())
            {
                foreach (SheetVM sheet in schByType.ChildrenVMReadOnly.OfType<SheetVM>())
                {
                    if (sheet.Owner == oldMasterDeviceVM)
                    {
                        sheet.Owner = newMasterVM;
                    }
                }
            }

            // Inserted at the old device's index so the order of masters is unchanged.
            Boolean attached = AttachChild(newMasterVM, true, ChildrenVM.IndexOf(oldMasterDeviceVM), true);
            if (attached)
            {
                // Properties are copied and recomputed before networks and children are handled.
                // The network and attach decisions that follow read the new device's property
                // values.
                CopyProperties(newMasterVM, oldMasterDeviceVM);
                newMasterVM.UpdateProperties(false);
                HandleNetworks(newMasterVM, oldMasterDeviceVM);
                newMasterVM.UpdateFreeConnectorsForResourceChecker();

                // Move all children to the new master device.
                IList<LogicalConnectorVM> connectedPeripheralExpanionConnectorsOnNotCapturedSlaveDevices;
                // Returns connectors linked to slaves that stayed on the old device; these are
                // given to SetPreferredConnectors for automatic reconnection.
                CaptureDeviceChildren(newMasterVM, oldMasterDeviceVM, out connectedPeripheralExpanionConnectorsOnNotCapturedSlaveDevices);

                // If just replacing the active device, then set the new device as active too.
                DocumentVM rootDoc = RootDocument;
                // The active device is switched before the old one is deleted, so the document
                // never points at a deleted device.
                if (rootDoc.ActiveMasterDevice == oldMasterDeviceVM)
                {
                    rootDoc.SetActiveDevices(newMasterVM);
                }

                oldMasterDeviceVM.DoDelete();

                SetPreferredConnectors(connectionMap, newMasterVM, newMasterVM, connectedPeripheralExpanionConnectorsOnNotCapturedSlaveDevices);

                // Here the new master is both the scope whose checker is used and the device that
                // replaces the old owner in the map.
                ResolveResources(newMasterVM, resourcesMap, newMasterVM, oldMasterDeviceVM);

                foreach (LogicalElementVM logElVM in newMasterVM.ChildrenVMReadOnly.OfType<LogicalElementVM>())
                {
                    logElVM.RefreshState(true);
                }
            }

            Mouse.OverrideCursor = null;

            return attached;
        }

        private Boolean ReplaceComplexDevice(LogicalDeviceVM masterDev, LogicalDeviceM newComplexDeviceM, Dictionary<ICloneableObj, IObjectVM> dicVisChildren, LogicalDeviceVM oldComplexDeviceVM)
        {
            // Same sequence as ReplaceMasterDevice, but the device lives under masterDev and its
            // resources are in the master's checker. Properties and networks are not copied.
            Mouse.OverrideCursor = Cursors.Wait;

            Dictionary<String, LogicalConnectorVM> connectionMap = GetConnectionMap(oldComplexDeviceVM);

            // resources working
            var resourcesMap = GetResourcesMap(oldComplexDeviceVM);

            // Release all resources before actual device switching
            masterDev.ResourceChecker.DisconnectUser(oldComplexDeviceVM.Model);

            // new device with children already set in root visual item
            var newSlaveVM = new LogicalDeviceVM(RootDocument, newComplexDeviceM, dicVisChildren, false);

            // replace old complex device with new device
            foreach (SchemeVM schByType in RootDocument.VisualTreeVM.ChildrenVMReadOnly.OfType<SchemeVM>())
            {
                foreach (SheetVM sheet in schByType.ChildrenVMReadOnly.OfType<SheetVM>())
                {
                    if (sheet.Owner == oldComplexDeviceVM)
                    {
                        sheet.Owner = newSlaveVM;
                    }
                }
            }

            // Inserted at the old device's index within the master's children.
            Boolean attached = masterDev.AttachChild(newSlaveVM, true, masterDev.ChildrenVM.IndexOf(oldComplexDeviceVM), true);
            if (attached)
            {
                newSlaveVM.UpdateProperties(false);
                newSlaveVM.UpdateFreeConnectorsForResourceChecker();

                // Move all children to the new device.
                IList<LogicalConnectorVM> connectedPeripheralsConnectorsOnNotCapturedSlaveDevices;
                CaptureDeviceChildren(newSlaveVM, oldComplexDeviceVM, out connectedPeripheralsConnectorsOnNotCapturedSlaveDevices);

                // If just replacing the active device, then set the new device as active too.
                DocumentVM rootDoc = RootDocument;
                if (rootDoc != null && rootDoc.ActiveComplexDevice == oldComplexDeviceVM)
                {
                    rootDoc.SetActiveDevices(newSlaveVM);
                }

                oldComplexDeviceVM.DoDelete();

                SetPreferredConnectors(connectionMap, newSlaveVM, newSlaveVM, connectedPeripheralsConnectorsOnNotCapturedSlaveDevices);

                ResolveResources(newSlaveVM, resourcesMap, newSlaveVM, oldComplexDeviceVM);

                foreach (LogicalElementVM logElVM in newSlaveVM.ChildrenVMReadOnly.OfType<LogicalElementVM>())
                {
                    logElVM.RefreshState(true);
                }
            }

            Mouse.OverrideCursor = null;

            return attached;
        }

        /// <summary>
        /// Replaces a slave under masterDev. The resource snapshot holds only slots owned by the
        /// old slave, and sheets are not reassigned because slaves are not handled as sheet owners
        /// here.
        /// </summary>
        private Boolean ReplaceSlaveDevice(LogicalDeviceVM masterDev, LogicalDeviceM newSlaveDeviceM, Dictionary<ICloneableObj, IObjectVM> dicVisChildren, LogicalDeviceVM oldSlaveDeviceVM)
        {
            Mouse.OverrideCursor = Cursors.Wait;

            Dictionary<String, LogicalConnectorVM> connectionMap = GetConnectionMap(oldSlaveDeviceVM);

            // resources working
            var resourcesMap = GetResourcesMap(masterDev, oldSlaveDeviceVM.Model);

            // new slave device with children already set in root visual item
            var newSlaveVM = new LogicalDeviceVM(RootDocument, newSlaveDeviceM, dicVisChildren, false);

            Boolean attached = masterDev.AttachChild(newSlaveVM, true, masterDev.ChildrenVM.IndexOf(oldSlaveDeviceVM), true);
            if (attached)
            {
                newSlaveVM.UpdateProperties(false);

                oldSlaveDeviceVM.DoDelete();

                // Free connectors are searched on the master, not only on the new slave, and no
                // extra connectors are passed for automatic connection.
                SetPreferredConnectors(connectionMap, newSlaveVM, masterDev, null);

                // Entries still in the map after SetPreferredConnectors were not matched to any
                // new connector. If the peer connector stayed unlinked and its parent item cannot
                // be attached to the master by type, that item is deleted.
                foreach (KeyValuePair<String, LogicalConnectorVM> conNameVM in connectionMap)
                {
                    var conVM = conNameVM.Value;
                    if (conVM.LinkedConnectorVM == null)
                    {
                        var parent = conVM.ParentVM as LogicalItemVM;
                        if (parent != null)
                        {
                            if (!masterDev.CanAttachChildTyType(parent))
                            {
                                parent.DoDelete();
                            }
                        }
                    }
                }

                ResolveResources(masterDev, resourcesMap, newSlaveVM, oldSlaveDeviceVM);

                foreach (LogicalElementVM logElVM in masterDev.ChildrenVMReadOnly.OfType<LogicalElementVM>())
                {
                    logElVM.RefreshState(true);
                }
            }

            Mouse.OverrideCursor = null;

            return attached;
        }

        /// <summary>
        /// Returns the device of the given type whose bounding box on the active sheet contains the
        /// drop point, or null. The drop point is the absolute top-left of the dropped visual whose
        /// DropTarget equals the active scheme type. Example: a visual at (100, 50) over a device
        /// box at x 80–140, y 40–70 yields that device.
        /// </summary>
        private LogicalDeviceVM FindDeviceOnDropPosition(IEnumerable<VisualItemVM> visualChildrenVM, LogicalDeviceTypeM deviceType)
        {
            if (RootDocument == null || RootDocument.ActiveSchemeVM == null)
            {
                return null;
            }

            // got the root device for network, or the active sheet owner for complex device
            SheetVM activeSheetVM = RootDocument.ActiveSchemeVM.ActiveSheetVM;

            VisualItemVM rootVisItem = visualChildrenVM.FirstOrDefault(vis => vis.ModelAsVisualItem.DropTarget == RootDocument.ActiveSchemeVM.SchemeType);
            if (rootVisItem != null && activeSheetVM != null)
            {
                // search for device under new device dropping position
                var pos = new Point(rootVisItem.AbsLeft, rootVisItem.AbsTop);

                // search only in sheet objects, not the whole visual tree
                VisualItemVM othDev = activeSheetVM.ChildrenVMReadOnly.OfType<VisualItemVM>().FirstOrDefault(obj => obj.LogicalElementVM is LogicalDeviceVM && ((LogicalDeviceVM) obj.LogicalElementVM).DevType == deviceType && obj.BoundingBox.Contains(pos));
                if (othDev != null)
                {
                    return (LogicalDeviceVM) othDev.LogicalElementVM;
                }
            }

            return null;
        }

        /// <summary>
        /// Asks the local network scheme, if present, to re-evaluate itself for the current network
        /// mode.
        /// </summary>
        public void RefreshNetworkSchemeVisibility()
        {
            if (RootDocument == null)
            {
                return;
            }

            SchemeVM networksScheme = RootDocument.GetSchemeChildByType(SchemeTypeM.Network);
            if (networksScheme != null)
            {
                networksScheme.OnNetworkModeChanged();
            }
        }

        /// <summary>
        /// Maps each of the device's linked connectors, by its own LibraryId, to the connector on
        /// the other end of the link. When two connectors share a LibraryId, only the first is
        /// kept.
        /// </summary>
        private static Dictionary<String, LogicalConnectorVM> GetConnectionMap(LogicalDeviceVM device)
        {
            var connectionMap = new Dictionary<String, LogicalConnectorVM>(device.LogicalConnectorsVM.Count());
            foreach (LogicalConnectorVM conVM in device.LogicalConnectorsVM.Where(con => con.LinkedConnectorVM != null))
            {
                if (!connectionMap.ContainsKey(conVM.LibraryId))
                {
                    connectionMap.Add(conVM.LibraryId, conVM.LinkedConnectorVM);
                }
            }

            return connectionMap;
        }

        /// <summary>
        /// Flattens every slot that has users into tuples of resource name, whether it came from
        /// this tree's checker, owner, users, position among that owner's slots, and the multi-user
        /// flag. The device's own checker is read first, then the tree's. Passing ownerFilter keeps
        /// only slots owned by that model.
        /// </summary>
        private List<Tuple<String, Boolean, ObjectM, IEnumerable<ObjectM>, Int32, Boolean>> GetResourcesMap(LogicalDeviceVM device, ObjectM ownerFilter = null)
        {
            var resourceMap = new List<Tuple<String, Boolean, ObjectM, IEnumerable<ObjectM>, Int32, Boolean>>();

            foreach (ResourceCheckerM.Resource res in device.ResourceChecker.Resources)
            {
                foreach (ResourceCheckerM.ResourceSlot ownerSlot in res.OwnerUserSlots)
                {
                    if (ownerSlot.HasAnyUser())
                    {
                        if (ownerFilter == null || ownerSlot.Owner == ownerFilter)
                        {
                            // The index counts only slots of the same owner. If a resource's slots
                            // are owned A, B, A, the third slot gets index 1. ResolveResources
                            // uses this index to pick the matching slot on the new owner.
                            resourceMap.Add(new Tuple<String, Boolean, ObjectM, IEnumerable<ObjectM>, Int32, Boolean>(res.Name, false, ownerSlot.Owner, ownerSlot.GetAllUsers(),
                                            res.OwnerUserSlots.Where(s => s.Owner == ownerSlot.Owner).ToList().IndexOf(ownerSlot), res.IsMultiUser));
                        }
                    }
                }
            }

            if (ResourceChecker != null)
            {
                foreach (ResourceCheckerM.Resource res in ResourceChecker.Resources)
                {
                    foreach (ResourceCheckerM.ResourceSlot ownerSlot in res.OwnerUserSlots)
                    {
                        if (ownerSlot.HasAnyUser())
                        {
                            if (ownerFilter == null || ownerSlot.Owner == ownerFilter)
                            {
                                resourceMap.Add(new Tuple<String, Boolean, ObjectM, IEnumerable<ObjectM>, Int32, Boolean>(res.Name, true, ownerSlot.Owner, ownerSlot.GetAllUsers(),
                                                res.OwnerUserSlots.Where(s => s.Owner == ownerSlot.Owner).ToList().IndexOf(ownerSlot), res.IsMultiUser));
                            }
                        }
                    }
                }
            }

            return resourceMap;
        }

        /// <summary>
        /// Moves every non-connector child the new device accepts from the old device to the new
        /// one, in resource-dependency order. Child devices move first. Children that are not
        /// accepted stay on the old device.
        /// </summary>
        private static void CaptureDeviceChildren(LogicalDeviceVM newDevice, LogicalDeviceVM oldDevice, out IList<LogicalConnectorVM> connectedPeripheralsConnectorsOnNotCapturedSlaves)
        {
            connectedPeripheralsConnectorsOnNotCapturedSlaves = new List<LogicalConnectorVM>();

            var notCaptured = oldDevice.ChildrenVMReadOnly.Where(child => !(child is LogicalConnectorVM));

            List<ObjectVM> logItemsSortedByPrevious = LogicalElementVM.SortObjectsByResourceDependencies(newDevice, notCaptured).ToList();
            // Each device is removed from the working list whether or not it moved, so the second
            // pass never reconsiders it.
            foreach (LogicalDeviceVM dev in logItemsSortedByPrevious.OfType<LogicalDeviceVM>().ToArray())
            {
                if (newDevice.CanAttachChild(dev))
                {
                    oldDevice.DetachChild(dev);
                    newDevice.AttachChild(dev, false);
                }

                logItemsSortedByPrevious.Remove(dev);
            }

            // Runs after the device moves, so it covers slaves still under the old device. Their
            // linked peer connectors are returned for automatic reconnection.
            foreach (LogicalDeviceVM slaveDev in oldDevice.SlaveChildren)
            {
                foreach (LogicalConnectorVM childCon in slaveDev.LogicalConnectorsVM.Where(con => con.LinkedConnectorVM != null))
                {
                    connectedPeripheralsConnectorsOnNotCapturedSlaves.Add(childCon.LinkedConnectorVM);
                }
            }


            foreach (ObjectVM logObject in logItemsSortedByPrevious.ToArray())
            {
                if (newDevice.CanAttachChild(logObject))
                {
                    // A network the new device accepts but that is not one of the old device's own
                    // network children is attached to the new device without being detached from
                    // the old one.
                    Boolean isNetwork = logObject is NetworkVM && !oldDevice.NetworkChildren.Contains(logObject);
                    if (!isNetwork)
                    {
                        oldDevice.DetachChild(logObject);
                    }
                    newDevice.AttachChild(logObject, false);
                    logObject.OnCapturedByNewDevice();
                }
                logItemsSortedByPrevious.Remove(logObject);
            }
        }

        /// <summary>
        /// Marks connectors for automatic reconnection in three passes: exact LibraryId matches on
        /// forDevice, then any free connector on masterDevice for leftover links, then the extra
        /// connectors supplied. Matched entries are removed from connectionMap, so on return it
        /// holds only links that found no partner.
        /// </summary>
        private static void SetPreferredConnectors(Dictionary<String, LogicalConnectorVM> connectionMap, LogicalDeviceVM forDevice, LogicalDeviceVM masterDevice, IEnumerable<LogicalConnectorVM> connectorsToAutoConnect)
        {
            // remove disconnected devices for resource checker build
            foreach (var kvp in connectionMap.ToArray())
            {
                // A peer whose parent is gone was deleted along with the old device or its
                // children, so there is nothing left to reconnect to.
                if (kvp.Value.ParentVM == null)
                {
                    connectionMap.Remove(kvp.Key);
                }
            }

            // normal way - if library ID match, then copy connection
            foreach (LogicalConnectorVM conVM in forDevice.LogicalConnectorsVM)
            {
                LogicalConnectorVM val;
                connectionMap.TryGetValue(conVM.LibraryId, out val);
                // Example: the old connector "X1" was linked to peer P. The new device's "X1" is
                // offered P only if P is now unlinked and compatible with it.
                if (val != null && val.LinkedConnectorVM == null && val.CanConnectWith(conVM, false))
                {
                    conVM.PreferredConnectorToAutoConnect = val;
                    connectionMap.Remove(conVM.LibraryId);
                }
            }

            // try to find connector for unplaced connectors with different device

            foreach (var kvp in connectionMap.ToArray())
            {
                LogicalConnectorVM brokenCon = kvp.Value;
                // Connectors that already have a preferred partner are excluded. This stops two
                // broken links from being given the same free connector.
                var freeCons = masterDevice.GetFreeDeviceConnectors(brokenCon).Where(devCon => devCon.PreferredConnectorToAutoConnect == null);
                if (freeCons.Any())
                {
                    freeCons.First().PreferredConnectorToAutoConnect = brokenCon;
                    connectionMap.Remove(kvp.Key);
                }
            }

            // Solve all connected peripherals Expansion connectors - which are connected to Expansion connectors on slaves device.
            // We need to take the broken connection inside Expansion connectors - Peripheral to Peripheral inside one Expanasion connector.
            if (connectorsToAutoConnect != null)
            {
                // No map entry is removed here, and connectors whose parent has been deleted are
                // skipped.
                foreach(LogicalConnectorVM connectorToAutoConnect in connectorsToAutoConnect)
                {
                    if(connectorToAutoConnect.ParentVM != null)
                    {
                        var freeCons = masterDevice.GetFreeDeviceConnectors(connectorToAutoConnect).Where(devCon => devCon.PreferredConnectorToAutoConnect == null);
                        if(freeCons.Any())
                        {
                            freeCons.First().PreferredConnectorToAutoConnect = connectorToAutoConnect;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Restores the resource assignments captured before a replacement. Slots owned by the old
        /// device are remapped to the new device. Users return to the same slot where that slot
        /// exists and is free, or else to any free slot. Users of resources that no longer exist
        /// are deleted. Finally, logical items whose required resource has vanished are deleted.
        /// </summary>
        private void ResolveResources(LogicalDeviceVM masterDevice, IEnumerable<Tuple<String, Boolean, ObjectM, IEnumerable<ObjectM>, Int32, Boolean>> resourcesMap, LogicalDeviceVM newDevice, LogicalDeviceVM oldDevice)
        {
            ResourceCheckerM masterDevRes = masterDevice.ResourceChecker;
            ResourceCheckerM logTreeRes = ResourceChecker;

            var objectsToDelete = new List<ObjectM>();
            var allDataForSlotsInOtherSchemesReplacing = new List<Tuple<String, ResourceCheckerM, ObjectM>>();
            var reconnectedResourcesInThisScheme = new List<String>();
            var reconnectedResourcesInOtherScheme = new List<String>();

            // Iterates a copy of the map, so deletions triggered later cannot change this
            // enumeration.
            foreach (var kvp in resourcesMap.ToArray())
            {
                String resName = kvp.Item1;
                Boolean isInLogTree = kvp.Item2;
                ObjectM ownerM = kvp.Item3;
                IEnumerable<ObjectM> users = kvp.Item4;
                Int32 slotIndex = kvp.Item5;

                ownerM = ownerM == oldDevice.Model ? newDevice.Model : ownerM;

                ResourceCheckerM res = isInLogTree ? logTreeRes : masterDevRes;

                // The flag from GetResourcesMap selects the tree checker or the master's checker.
                if (res.ContainsResource(resName))
                {
                    ResourceCheckerM.Resource resource = res.GetResource(resName);

                    var ownerSlots = resource.OwnerUserSlots.Where(s => s.Owner == ownerM).ToList();
                    // The same per-owner slot index is reused. If the new owner has fewer slots,
                    // say 2 when the index is 3, the users are deferred and reconnected to any
                    // free slot later.
                    if (slotIndex < ownerSlots.Count && slotIndex >= 0)
                    {
                        ResourceCheckerM.ResourceSlot slot = ownerSlots[slotIndex];
                        Int32 accIndex = resource.OwnerUserSlots.IndexOf(slot);

                        // Users without a parent were deleted during the replacement and are
                        // skipped.
                        foreach (ObjectM user in users.Where(u => u.ParentM != null))
                        {
                            if (!slot.HasUser(user))
                            {
                                // An occupied slot does not block the user; it is deferred to the
                                // free-slot pass.
                                if (slot.IsSlotFree(user))
                                {
                                    resource.ConnectUser(user, accIndex);

                                    if (res == masterDevRes)
                                    {
                                        reconnectedResourcesInThisScheme.Add(resName);
                                    }
                                    else
                                    {
                                        reconnectedResourcesInOtherScheme.Add(resName);
                                    }
                                }
                                else
                                {
                                    allDataForSlotsInOtherSchemesReplacing.Add(new Tuple<String, ResourceCheckerM, ObjectM>(resName, res, user));
                                }
                            }
                        }
                    }
                    else
                    {
                        foreach (ObjectM user in users.Where(u => u.ParentM != null))
                        {
                            allDataForSlotsInOtherSchemesReplacing.Add(new Tuple<String, ResourceCheckerM, ObjectM>(resName, res, user));
                        }
                    }
                }
                else
                {
                    foreach (ObjectM user in users.Where(u => u.ParentM != null))
                    {
                        // when only changing group - do not delete optional children using the resource
                        if (Commands.ChangeDevGroupCommand.IsExecuting)
                        {
                            var logElM = user as LogicalElementM;
                            if (logElM != null)
                            {
                                IEnumerable<LibraryRequirement> reqs = logElM.Requirements;
                                LibraryRequirement req = reqs.FirstOrDefault(r => r.ResourceName == resName);
                                if (req != null && req.IsDevGroupRequirement)
                                {
                                    continue;
                                }
                            }
                        }

                        objectsToDelete.Add(user);
                    }
                }
            }

            // Deletions run before the deferred reconnections, so slots freed by deleted users can
            // be given to the deferred ones.
            foreach (ObjectM o in objectsToDelete)
            {
                ObjectVM objToDelVM = masterDevice.GetDescendantByModel(o);
                if (objToDelVM != null)
                {
                    objToDelVM.DoDelete();
                }
            }

            foreach (Tuple<String, ResourceCheckerM, ObjectM> d in allDataForSlotsInOtherSchemesReplacing)
            {
                String resName = d.Item1;
                ResourceCheckerM res = d.Item2;
                ObjectM user = d.Item3;

                if (res.ContainsResource(resName))
                {
                    ResourceCheckerM.Resource resource = res.GetResource(resName);
                    // The deferred user takes the first free position; with none free it stays
                    // unconnected.
                    Int32[] freeSlotsPositions = resource.GetFreeSlotsPositions(user);
                    if (freeSlotsPositions.Any())
                    {
                        resource.ConnectUser(user, freeSlotsPositions.First());

                        if (res == masterDevRes)
                        {
                            reconnectedResourcesInThisScheme.Add(resName);
                        }
                        else
                        {
                            reconnectedResourcesInOtherScheme.Add(resName);
                        }
                    }
                }
            }

            // Reconnections are batched into at most one ConnectedUser notification per checker,
            // and only when something was reconnected.
            if (reconnectedResourcesInThisScheme.Any())
            {
                masterDevRes.OnChanged(new[] { ResourceCheckerM.ResourceCheckerChangeType.ConnectedUser }, reconnectedResourcesInThisScheme);
            }

            if (reconnectedResourcesInOtherScheme.Any())
            {
                logTreeRes.OnChanged(new[] { ResourceCheckerM.ResourceCheckerChangeType.ConnectedUser }, reconnectedResourcesInOtherScheme);
            }

            // after resources working - check CanBeDeletedByUser depend on requirments for each schema logical child

            foreach (var child in masterDevice.ChildrenVMReadOnly.OfType<LogicalItemVM>().ToArray())
            {
                IEnumerable<LibraryRequirement> reqs = child.ModelAsLogicalItemM.Requirements;

                Boolean delchild = false;
                foreach (LibraryRequirement req in reqs)
                {
                    var resource = req.CheckOnRootLogicalTree ? logTreeRes : masterDevRes;

                    var numConSlots = child.GetNeededResourceSlotsCountFromRequirement(req.ResourceName);
                    // A requirement counts only when the item needs at least one slot of it and it
                    // is not conditional on the resource existing. The item is deleted if the
                    // resource is then missing from the selected checker.
                    if (numConSlots > 0)
                    {
                        if (!req.OnlyIfResourceExists)
                        {
                            if (!resource.ContainsResource(req.ResourceName))
                            {
                                delchild = true;
                            }
                        }
                    }
                }

                if (delchild)
                {
                    child.DoDelete();
                }
            }
        }

        /// <summary>
        /// Copies only properties whose library definition carries CopyAtReplacingDevice and that
        /// the new device also defines. For enum properties the value is copied only when it is a
        /// string the new enum offers. Example: "Mode" = "Fast" is copied only if the new Mode enum
        /// has a "Fast" value.
        /// </summary>
        private static void CopyProperties(LogicalDeviceVM newDev, LogicalDeviceVM oldDev)
        {
            foreach (BaseProperty devprop in oldDev.ModelAsLogicalDeviceM.ElementData.Properties.Where(prop => prop.Value.LibraryProperty != null && prop.Value.LibraryProperty.IsFlag(LibraryBaseProperty.PropertyFlags.CopyAtReplacingDevice)).Select(prop => prop.Value))
            {
                Object val = oldDev[devprop.Id];
                BaseProperty propertyM = newDev.ModelAsElementObjectM.Property(devprop.Id);

                if (propertyM != null)
                {
                    var propEn = propertyM as PropertyEnum;
                    if (propEn == null || (val is String && propEn.HasValue((String) val)))
                    {
                        propertyM.Value = oldDev[devprop.Id];
                    }
                }
            }

            // force network scheme reload
            newDev.RootDocument.GetSchemeChildByType(SchemeTypeM.Network).UpdateVisibility();
        }

        /// <summary>
        /// Keeps an old network only when the new device has that network kind enabled and the
        /// matching enum property, if any, accepts the network's LibraryId. Every other old network
        /// is deleted.
        /// </summary>
        private static void HandleNetworks(LogicalDeviceVM newDev, LogicalDeviceVM oldDev)
        {
            foreach (NetworkVM net in oldDev.NetworkChildren.ToArray())
            {
                if (newDev.IsNetworkEnabled(net.NetworkKind))
                {
                    var netProp = newDev.GetProperty(NetworkVM.GetNetworkPropertyName(net.NetworkKind)) as PropertyEnum;
                    if (netProp == null || netProp.HasValue(net.LibraryId))
                    {
                        // it is enable and value will be set directly on new device, so no need to deal with the networks now - we won't change declared net on current device.
                        continue;
                    }
                }

                net.DoDelete();
            }

            // allow replace just one network of each type
            foreach (NetworkVM net in oldDev.NetworkChildren.SelectMany(oldNetwork => newDev.NetworkChildren.Where(net => net.NetworkKind == oldNetwork.NetworkKind).ToArray()))
            {
                net.DoDelete();
            }
        }

        /// <summary>
        /// Yields the tree itself first, then each real master; the dummy is never included.
        /// </summary>
        private IEnumerable<IHasResourceCheckerVM> GetObjectsWithResourceChecker()
        {
            yield return this;

            foreach (LogicalDeviceVM device in RealMasterDevicesVM)
            {
                yield return device;
            }
        }

        /// <summary>
        /// Handles the tree checker's change event. When resources are added, removed or have a
        /// condition become true, or a user is disconnected, direct logical children re-run
        /// automatic requirement connection for the changed resource names. The library view is
        /// refreshed on every change, whatever its type.
        /// </summary>
        void ResourceCheckerWasModifiedEvent(object sender, ResourceCheckerM.ResourceEventArgs e)
        {
            // update automatically connected requirements
            if (e.ContainsChange(ResourceCheckerM.ResourceCheckerChangeType.AddedResources) || e.ContainsChange(ResourceCheckerM.ResourceCheckerChangeType.ConditionChangedToTrue)
                || e.ContainsChange(ResourceCheckerM.ResourceCheckerChangeType.RemovedResources) || e.ContainsChange(ResourceCheckerM.ResourceCheckerChangeType.DisconnectedUser))
            {
                foreach (LogicalElementVM logical in ChildrenVMReadOnly.OfType<LogicalElementVM>())
                {
                    logical.AutoConnectRequirements(true, e.ChangedResourcesNames);
                }
            }

            DocumentVM rootDoc = RootDocument;
            if (rootDoc != null)
            {
                rootDoc.UpdateLibraryView();
            }
        }

        #endregion
    }
}
