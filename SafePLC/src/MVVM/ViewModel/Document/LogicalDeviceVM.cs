/*
 * Presents one logical device (master, slave or complex) of a control project in the document
 * tree, the browser and the property grid, and keeps the device's resource checker, browser
 * folders, networks, sheets and encoder combinations in step with the model. There are two
 * construction paths: loading from a saved document and dropping from the library. After either
 * path, OnLoaded or OnDropped builds the browser folders and refills the resource checker. From
 * then on, attach, detach, move and property-change hooks update those derived structures again. A
 * master also reaches into its slave children for connectors, peripheral types and encoder
 * combinations. Slaves report connector changes up to their master, so the master's free-connector
 * resources stay current.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using SafePLC.Core;
using SafePLC.Core.Commands;
using SafePLC.Core.Configuration;
using SafePLC.Core.Diag;
using SafePLC.Core.Interfaces;
using SafePLC.Core.Observers;
using SafePLC.Core.Utilities;
using SafePLC.Core.Utilities.UserRights;
using SafePLC.Core.UndoFw;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.Model.Document.Base;
using SafePLC.MVVM.Model.ResourceChecker;
using SafePLC.MVVM.ViewModel.ContextMenu;
using SafePLC.MVVM.ViewModel.DeviceDescription;
using SafePLC.MVVM.ViewModel.Document.Base;
using SafePLC.MVVM.ViewModel.Browser;
using Resource = SafePLC.MVVM.Model.ResourceChecker.ResourceCheckerM.Resource;
using ResourceEventArgs = SafePLC.MVVM.Model.ResourceChecker.ResourceCheckerM.ResourceEventArgs;
using ResourceCheckerChangeType = SafePLC.MVVM.Model.ResourceChecker.ResourceCheckerM.ResourceCheckerChangeType;

namespace SafePLC.MVVM.ViewModel.Document
{
    /// <summary>
    /// View model over a LogicalDeviceM. Most of its behaviour branches on DevType and on
    /// IsDummyDevice. Most reads go straight through to the model, so the model is the single
    /// holder of passwords, resources and folder names. The view model adds browser folders, signal
    /// table, lazy child view models and reactions to property changes.
    /// </summary>
    class LogicalDeviceVM : LogicalElementVM, ISheetOwnerVM, ILockableObjectVM, IHasResourceCheckerVM, ILogicalDeviceVM
    {
        #region DataMembers

        /// <summary>
        /// Entries shown under this device in the browser: simple folders plus at most one export
        /// tree. It is an undo-aware collection, filled by CreateBrowserStructure and then adjusted
        /// by the Refresh*Folder methods.
        /// </summary>
        private readonly UndoObservableCollection<IBrowserItemVM> _browserChildren = new UndoObservableCollection<IBrowserItemVM>();
        /// <summary>
        /// Only a non-dummy master gets a signal table. For every other device it stays null, which
        /// is why OnChildAttached and OnChildDetached test SignalTable for null before using it.
        /// </summary>
        private readonly SignalTableVM _signalTable;
        /// <summary>
        /// Password last handed to Lock. It is set through the OldPassword property so the change
        /// is recorded for undo, and it is cleared when the current user changes.
        /// </summary>
        private string _oldPassword;
        /// <summary>
        /// Created on first read of DeviceInterfaceVM for non-dummy devices. A dummy device never
        /// fills this field because it uses the shared instance from MainVM.
        /// </summary>
        private DeviceInterfaceVM _deviceInterfaceVM;
        /// <summary>
        /// Union of the slave, complex and peripheral logical types this device accepts. It is
        /// rebuilt by RefreshSupportedChildrenLogTypesForLibrary and read by the library view.
        /// </summary>
        private IEnumerable<string> _supportedChildrenLogTypesForLibrary;
        /// <summary>
        /// Built on first access of DescriptionVM from the library definition's description
        /// categories, then reused.
        /// </summary>
        private DeviceDescriptionVM _descriptionVM;

        #endregion

        #region Constructor

        //construct from XML
        public LogicalDeviceVM(LogicalDeviceM model, Dictionary<ICloneableObj, IObjectVM> modelToViewModelMap, bool isPreview)
            : base(model, modelToViewModelMap, isPreview)
        {
            IsRenamingAllowed = true;
            IsExpanded = true;

            // When loading from a document, the slave children already exist once base
            // construction is done. So the new signal table is told about each slave that is
            // present now, while a library-built master starts with an empty table.
            if (DevType == LogicalDeviceTypeM.Master && !IsDummyDevice)
            {
                _signalTable = new SignalTableVM(this);
                foreach (LogicalDeviceVM slaveVM in SlaveChildren)
                {
                    SignalTable.AddSlaveDevice(slaveVM);
                }
            }

            // Drops network choices that no longer exist in the library. It also resets a network
            // property to "None" when no network child of that kind is attached, so the property
            // cannot point at a missing network.
            LoadNetworkProperties();

            // The handler is subscribed only if the model carries a resource checker. Devices
            // without one never react to resource changes.
            if (ResourceChecker != null)
            {
                ResourceChecker.ResourceCheckerChangedEvent += ResourceCheckerWasModifiedEvent;
            }
        }

        //construct from library
        public LogicalDeviceVM(DocumentVM parentDocVM, LogicalDeviceM model, Dictionary<ICloneableObj, IObjectVM> modelToViewModelMap, bool addNewSheets, bool isPreview = false)
            : base(model, modelToViewModelMap, isPreview)
        {
            IsRenamingAllowed = true;
            IsExpanded = true;

            // Same signal-table rule as the loading constructor. On this path no slave exists yet,
            // so nothing is registered.
            if (DevType == LogicalDeviceTypeM.Master && !IsDummyDevice)
            {
                _signalTable = new SignalTableVM(this);
            }
            // A new master or complex device seeds its resource checker in three steps: free
            // device connectors first, then each library resource available for this instance's
            // logical type, then the free encoder combinations. This path uses ResourceChecker
            // without the null test done elsewhere.
            if (DevType == LogicalDeviceTypeM.Master || DevType == LogicalDeviceTypeM.Complex)
            {
                UpdateFreeConnectorsForResourceChecker();

                IEnumerable<LibraryResource> libResources = this.ModelAsLogicalDeviceM.Resources;
                // IsAvailableFor filters by InstanceLogicalType, so one library resource list can
                // serve several device variants. Each passing resource is added with all of its
                // slot settings.
                foreach (var res in libResources.Where(res => res.IsAvailableFor(this.InstanceLogicalType)))
                {
                    ResourceChecker.AddNewResource(this.Model, res.Name, res.Type, res.Number, res.ConditionPropertyId, res.IsMultiUser, res.SlotCanHaveOneUserPerDevice, res.DefragmentingAllowed, res.DefragSlot, res.CustomSlotNames, true);
                }

                UpdateFreeEncoderCombinationsForResourceChecker();
            }


            //load all sheets from complex profile, if no has exists, then add sheets automatically
            ComplexProfileM complexProfile = model.ComplexProfileCache;
            // If the model carries a cached complex profile, the sheets stored in it are reused
            // instead of creating empty ones. Terminal, wiring and functional sheets each go into
            // the scheme of the same type. A scheme the document lacks is skipped, and its sheets
            // are not attached.
            if (complexProfile != null)
            {
                var sheetsTypes = new Dictionary<SchemeTypeM, IEnumerable<SheetM>>(3)
                    {
                        { SchemeTypeM.Terminal, complexProfile.TerminalSheets },
                        { SchemeTypeM.Wiring, complexProfile.WiringSheets },
                        { SchemeTypeM.Functional, complexProfile.FunctionalSheets }
                    };
                foreach (KeyValuePair<SchemeTypeM, IEnumerable<SheetM>> pair in sheetsTypes)
                {
                    SchemeVM schemeVM = parentDocVM.GetSchemeChildByType(pair.Key);
                    if (schemeVM != null)
                    {
                        foreach (SheetM sheetM in pair.Value)
                        {
                            schemeVM.AttachChild(new SheetVM(sheetM, modelToViewModelMap), false);
                        }
                    }
                }
            }
            else if (addNewSheets)
            {
                // Without a profile and only when asked: a master gets one new sheet in each of
                // the terminal, wiring, functional and network schemes. A complex device gets the
                // same except for the network scheme. Slaves get no sheets here.
                if (DevType == LogicalDeviceTypeM.Master)
                {
                    AddOneSheetToEachScheme(parentDocVM);
                }
                else if (this.DevType == LogicalDeviceTypeM.Complex)
                {
                    AddOneSheetToEachScheme(parentDocVM, SchemeTypeM.Network);
                }
            }

            // Runs after the sheets are in place. It uses the same pruning and resetting as in the
            // loading constructor.
            LoadNetworkProperties();

            //set LogDevAdress property to 0 for master device
            if (DevType == LogicalDeviceTypeM.Master && HasDynamicProperty("IDP_LogDevAddr"))
            {
                this["IDP_LogDevAddr"] = 0;
            }

            // Subscribed last, so the resource additions made above do not call back into this
            // device during construction.
            if (ResourceChecker != null)
            {
                ResourceChecker.ResourceCheckerChangedEvent += ResourceCheckerWasModifiedEvent;
            }
        }

        #endregion

        /// <summary>
        /// Reacts to the device's own resource checker. Four kinds of change make every logical
        /// element child re-run AutoConnectRequirements for the changed resource names: added
        /// resources, a condition that turned true, removed resources and a disconnected user.
        /// Other change kinds, such as the free-connector and encoder-combination updates this
        /// class sends, skip that step.
        /// </summary>
        private void ResourceCheckerWasModifiedEvent(object sender, ResourceEventArgs e)
        {
            if (e.ContainsChange(ResourceCheckerChangeType.AddedResources)
                || e.ContainsChange(ResourceCheckerChangeType.ConditionChangedToTrue)
                || e.ContainsChange(ResourceCheckerChangeType.RemovedResources)
                || e.ContainsChange(ResourceCheckerChangeType.DisconnectedUser))
            {
                foreach (LogicalElementVM childVM in this.ChildrenVMReadOnly.OfType<LogicalElementVM>())
                {
                    childVM.AutoConnectRequirements(true, e.ChangedResourcesNames, false, true);
                }
            }

            // The library view shows what can be dropped under the active master or complex
            // device. It is refreshed only when this device is one of those two.
            DocumentVM docVM = this.RootDocument;
            if (docVM != null)
            {
                if (ReferenceEquals(docVM.ActiveMasterDevice, this) || ReferenceEquals(docVM.ActiveComplexDevice, this))
                {
                    docVM.UpdateLibraryView();
                }
            }

            // Always reached, whatever the change type, so listeners of OnResourcesChanged see
            // every resource update.
            this.OnResourcesChanged(e.ChangedResourcesNames);
        }


        #region Properties

        public SignalTableVM SignalTable { get { return _signalTable; } }

        public UndoObservableCollection<IBrowserItemVM> BrowserChildren { get { return _browserChildren; } }

        /// <summary>
        /// Evaluated lazily on each enumeration. It yields only the folder entries and skips the
        /// export tree.
        /// </summary>
        public IEnumerable<SimpleBrowserFolderVM> BrowserFoldersReadOnly { get { return _browserChildren.OfType<SimpleBrowserFolderVM>(); } }

        public override System.ComponentModel.ICollectionView ChildrenForBrowser
        {
            get
            {
                // A new CollectionViewSource is built on every read, so each binding that reads
                // this property gets its own view over BrowserChildren.
                return new CollectionViewSource { Source = BrowserChildren }.View;
            }
        }

        //declared as notifying property
        public string OldPassword
        {
            get { return _oldPassword; }
            // The equality check avoids an undo entry and a change notification when the value
            // does not change. Undo.OnChangingField records the old value under the field name
            // before the assignment.
            private set
            {
                if (_oldPassword == value) return;
                Undo.OnChangingField(this, "_oldPassword", _oldPassword, value);
                _oldPassword = value;
                RaisePropertyChanged("OldPassword");
            }
        }

        public DeviceInterfaceVM DeviceInterfaceVM
        {
            get 
            {
                // Every dummy device shares one interface view model owned by MainVM. A real
                // device creates its own through the private setter on first access and keeps it.
                if (this.IsDummyDevice)
                    return MainVM.Singleton.DummyDeviceInterfaceVM;

                if (_deviceInterfaceVM == null)
                    DeviceInterfaceVM = new DeviceInterfaceVM(this);

                return _deviceInterfaceVM;
            }
            private set
            {
                _deviceInterfaceVM = value;
            }
        }

        //declared as notifying property
        public IEnumerable<string> SupportedChildrenLogTypesForLibrary
        {
            get { return _supportedChildrenLogTypesForLibrary; }
            // Compared by reference. RefreshSupportedChildrenLogTypesForLibrary always passes a
            // newly built list, so each refresh records an undo step and raises the change even
            // when the contents are the same.
            private set
            {
                if (_supportedChildrenLogTypesForLibrary == value) return;
                Undo.OnChangingField(this, "_supportedChildrenLogTypesForLibrary", _supportedChildrenLogTypesForLibrary, value);
                _supportedChildrenLogTypesForLibrary = value;
                RaisePropertyChanged("SupportedChildrenLogTypesForLibrary");

                // After the value changes, the library view is rebuilt only if this device is the
                // document's active master or active complex device, because only then does the
                // view show these types.
                DocumentVM docVM = this.RootDocument;
                if (docVM != null)
                {
                    if (ReferenceEquals(docVM.ActiveMasterDevice, this) || ReferenceEquals(docVM.ActiveComplexDevice, this))
                    {
                        docVM.UpdateLibraryView();
                    }
                }
            }
        }

        public string LockedBy 
        {
            get
            {
                return this.ModelAsLogicalDeviceM.LockedBy;
            }
        }

        /// <summary>
        /// Fixed icon size for devices, larger than the base default.
        /// </summary>
        public override double IconSize { get { return 32; } }

        public ResourceCheckerM ResourceChecker { get { return ModelAsLogicalDeviceM.ResourceChecker; } }

        public LogicalDeviceTypeM DevType { get { return ModelAsLogicalDeviceM.DevType; } }

        public bool IsMaster { get { return ModelAsLogicalDeviceM.IsMaster; } }

        public bool IsSlave { get { return ModelAsLogicalDeviceM.IsSlave; } }

        public bool IsComplex { get { return ModelAsLogicalDeviceM.IsComplex; } }

        public bool IsDecentralSlave { get { return ModelAsLogicalDeviceM.IsDecentralSlave; } }

        /// <summary>
        /// The default display name is the library name. Name and PropertyGridName use it while
        /// HasDefaultName is true.
        /// </summary>
        public override string DefaultNameIDS { get { return LibraryName; } }

        /// <summary>
        /// Other objects show this device's name or address. Encoder combination items whose axis
        /// belongs to this device, anywhere under the enclosing master or complex device, are
        /// refreshed too. So are the wiring sheets owned by that enclosing device, not only sheets
        /// owned by this one.
        /// </summary>
        public override void RaiseAllNamesProperties()
        {
            base.RaiseAllNamesProperties();

            //refresh device address property for comb items
            LogicalDeviceVM rootDev = GetParentMasterOrComplexDevice();
            if (rootDev != null)
            {
                IEnumerable<LogicalEncoderCombItemVM> allCombItems = rootDev.GetAllDescendantsAs<LogicalEncoderCombItemVM>();
                foreach (LogicalEncoderCombItemVM comb in allCombItems.Where(comb => ReferenceEquals(comb.GetAxisOwnerDevice(), this)))
                {
                    comb.RaiseAllNamesProperties();
                }
            }

            //refresh external sheets
            var docVM = this.RootDocument;
            if (rootDev != null && docVM != null)
            {
                SchemeVM wiringScheme = docVM.GetSchemeChildByType(SchemeTypeM.Wiring);
                if (wiringScheme != null)
                {
                    IEnumerable<SheetVM> externalSheets = wiringScheme.SheetsVM;
                    foreach (SheetVM sheet in externalSheets.Where(sheet => ReferenceEquals(sheet.Owner, rootDev)))
                    {
                        sheet.RaiseAllNamesProperties();
                    }
                }
            }
        }

        /// <summary>
        /// Display name with a type postfix in brackets. For a slave whose user name is "Drive" and
        /// whose IDP_LogDevAddr is 2, the result is "Drive (" + localized slave text + " 2)". A
        /// dummy device ignores all of this and shows a fixed localized name.
        /// </summary>
        public override string Name
        {
            get
            {
                if (IsDummyDevice)
                    return LocalizationMgr.GetString("IDS_Master_Device");

                string mainName = this.HasDefaultName ? this.DefaultNameIDS : this.UserName;
                string namePostfix = GetNamePostfix();
                return mainName + (String.IsNullOrEmpty(namePostfix) ? "" : " (" + namePostfix + ")");
            }
        }

        /// <summary>
        /// Same base name as Name but without the bracketed type and address postfix.
        /// </summary>
        public override string PropertyGridName
        {
            get
            {
                return this.HasDefaultName ? this.DefaultNameIDS : this.UserName;
            }
        }

        /// <summary>
        /// SupportedChildTypes builds a new array on every call.
        /// </summary>
        public override Type[] SupportedChildTypes { get { return new[] {typeof(LogicalElementVM), typeof(NetworkVM), typeof(LogicalConnectorVM), typeof(ExportTreeVM)}; } }

        public DocumentVM ParentDocumentVM { get { return RootDocument; } }

        /// <summary>
        /// Cast with as. Many members below dereference this result directly, so the model must be
        /// a LogicalDeviceM.
        /// </summary>
        public LogicalDeviceM ModelAsLogicalDeviceM { get { return Model as LogicalDeviceM; } }

        public bool IsDummyDevice { get { return ModelAsLogicalDeviceM.IsDummyDevice; } }

        /// <summary>
        /// The three filters below match only direct children, not deeper descendants.
        /// </summary>
        public IEnumerable<LogicalDeviceVM> ComplexChildren
        {
            get { return ChildrenVMReadOnly.OfType<LogicalDeviceVM>().Where(dev => dev.DevType == LogicalDeviceTypeM.Complex); }
        }

        public IEnumerable<LogicalDeviceVM> SlaveChildren
        {
            get { return ChildrenVMReadOnly.OfType<LogicalDeviceVM>().Where(dev => dev.DevType == LogicalDeviceTypeM.Slave); }
        }

        /// <summary>
        /// Decentral slaves are selected by the model's IsDecentralSlave flag, not by DevType, so
        /// they can overlap with SlaveChildren.
        /// </summary>
        public IEnumerable<LogicalDeviceVM> DecentralSlaveChildren
        {
            get { return ChildrenVMReadOnly.OfType<LogicalDeviceVM>().Where(dev => dev.IsDecentralSlave); }
        }

        public IEnumerable<NetworkVM> NetworkChildren
        {
            get { return ChildrenVMReadOnly.OfType<NetworkVM>(); }
        }

        /// <summary>
        /// First export tree child, or null. SetExportTreeVM keeps at most one by detaching the old
        /// one before attaching a new one.
        /// </summary>
        public ExportTreeVM ExportTreeVM
        {
            get { return ChildrenVM.OfType<ExportTreeVM>().FirstOrDefault(); }
        }


        /// <summary>
        /// Locked means the model holds a hashed password. Lock sets it, and UnLock clears it after
        /// validation.
        /// </summary>
        public bool IsLocked
        {
            get { return ModelAsLogicalDeviceM.HashedPassword != null; }
        }

        /// <summary>
        /// Only complex device instances offer locking.
        /// </summary>
        public bool IsSupportedLockingForInstance
        {
            get { return DevType == LogicalDeviceTypeM.Complex; }
        }

        /// <summary>
        /// The definition is cast directly to LibraryLogicalDevice, so this throws if the device's
        /// definition is another kind of library element.
        /// </summary>
        public IDictionary<string, string> ConnectorMap
        {
            get { return ((LibraryLogicalDevice)ModelAsElementObjectM.GetDefinition()).ConnectorMap; }
        }


        /// <summary>
        /// IsCompact and IsModular test substrings of the instance logical type. IsModular200 reads
        /// the IDP_Device_Series property instead, without checking that the property exists.
        /// </summary>
        public bool IsCompact { get { return InstanceLogicalType.Contains("Compact"); } }

        public bool IsModular { get { return InstanceLogicalType.Contains("Modular"); } }

        public bool IsModular200 { get { return this["IDP_Device_Series"].ToString().Contains("Modular200"); } }

        /// <summary>
        /// False when the property is missing. Otherwise the stored value must be a bool.
        /// </summary>
        public bool SupportsExProcessImage { get { return HasDynamicProperty("IDP_Supports_Extended_Process_Image") && (bool)this["IDP_Supports_Extended_Process_Image"]; } }

        /// <summary>
        /// Null when the device has no connection address property. Otherwise the value is cast to
        /// string.
        /// </summary>
        public string DeviceAddress
        {
            get 
            {
                if (!HasDynamicProperty("IDP_Connection_DeviceAddress"))
                    return null;

                return (string)this["IDP_Connection_DeviceAddress"];
            }
        }

        /// <summary>
        /// Checked in order: compact, then modular, then the Modular200 series. A type whose name
        /// contains "Modular" returns 1024 before the series test is reached. Any other device also
        /// falls back to 1024.
        /// </summary>
        public int MXAdressesCount
        {
            get
            {
                if (IsCompact)
                    return 368;
                else if (IsModular)
                    return 1024;
                else if (IsModular200)
                    return 2048;

                return 1024;
            }
        }

        /// <summary>
        /// Only compact devices get 800. Every other device, modular or not, gets 3000.
        /// </summary>
        public int OpCodeInstructionCount
        {
            get
            {
                if (IsCompact)
                    return 800;
                else if (IsModular || IsModular200)
                    return 3000;
                
                return 3000;
            }
        }

        /// <summary>
        /// Null for the dummy device. Otherwise it is built once from the definition's categories,
        /// keeping only the DescriptionGridCategory values, and then cached.
        /// </summary>
        public DeviceDescriptionVM DescriptionVM
        {
            get 
            {
                if (this.IsDummyDevice)
                    return null;

                if (this._descriptionVM == null)
                {
                    IEnumerable<DescriptionGridCategory> descriptions = ((LibraryElement)ModelAsElementObjectM.GetDefinition()).LibraryElementData.Categories.Where(pair => pair.Value is DescriptionGridCategory).Select(pair => pair.Value).OfType<DescriptionGridCategory>();
                    _descriptionVM = new DeviceDescriptionVM(this, descriptions);
                }

                return _descriptionVM; 
            }
        }

        public IDeviceInterfaceVM DeviceInterface
        {
            get { return this.DeviceInterfaceVM; }
        }

        #endregion


        #region Methods

        /// <summary>
        /// Builds the bracket text used by Name. A master in the main scheme (no document, or
        /// global network mode off) shows no address. A master in global network mode shows
        /// IDP_LogSMMCMasterAddr if it has it. Everyone else, and a global-mode master lacking that
        /// property, shows IDP_LogDevAddr if present. For example, a complex device with address 3
        /// gives the localized complex text followed by " 3".
        /// </summary>
        public string GetNamePostfix()
        {
            string nameAdditionalIDS = "";
            switch (DevType)
            {
                case LogicalDeviceTypeM.Master:
                    nameAdditionalIDS = LocalizationMgr.GetString("IDS_Master");
                    break;
                case LogicalDeviceTypeM.Slave:
                    nameAdditionalIDS = LocalizationMgr.GetString("IDS_Slave");
                    break;
                case LogicalDeviceTypeM.Complex:
                    nameAdditionalIDS = LocalizationMgr.GetString("IDS_Complex");
                    break;
            }

            DocumentVM globalDoc = this.RootDocument;
            bool isMasterInMainScheme = DevType == LogicalDeviceTypeM.Master && (globalDoc == null || !globalDoc.IsGlobalNetworkMode);
            bool isMasterInGlobalScheme = DevType == LogicalDeviceTypeM.Master && globalDoc != null && globalDoc.IsGlobalNetworkMode;
            if (isMasterInGlobalScheme && HasDynamicProperty("IDP_LogSMMCMasterAddr"))
            {
                nameAdditionalIDS += " " + this["IDP_LogSMMCMasterAddr"];
            }
            else if (!isMasterInMainScheme && HasDynamicProperty("IDP_LogDevAddr"))
            {
                nameAdditionalIDS += " " + this["IDP_LogDevAddr"];
            }
            return nameAdditionalIDS;
        }

        /// <summary>
        /// Locking overrides user rights: even a user allowed by the base rules cannot write to a
        /// locked device.
        /// </summary>
        public override bool GetCanWrite(User user)
        {
            return base.GetCanWrite(user) && !IsLocked;
        }

        /// <summary>
        /// A password remembered for one user must not carry over to the next user.
        /// </summary>
        public override void OnCurrentUserChanged(User newUser)
        {
            base.OnCurrentUserChanged(newUser);

            OldPassword = null;
        }

        /// <summary>
        /// Runs after loading. The browser folders come first because
        /// RefreshSupportedChildrenLogTypesForLibrary and later refreshes expect them. The
        /// &amp;&amp; binds tighter than ||, so the dummy exclusion applies to masters only: a
        /// complex device always refreshes its resources here.
        /// </summary>
        public override void OnLoaded()
        {
            base.OnLoaded();

            //create nodes for browser
            CreateBrowserStructure();

            RefreshSupportedChildrenLogTypesForLibrary();

            if (DevType == LogicalDeviceTypeM.Master && !IsDummyDevice || DevType == LogicalDeviceTypeM.Complex)
            {
                UpdateFreeConnectorsForResourceChecker();
                UpdateFreeEncoderCombinationsForResourceChecker();
            }
        }

        /// <summary>
        /// Own connectors followed by those of each slave child, concatenated lazily. The recursive
        /// call uses the default, so slaves of slaves are included too.
        /// </summary>
        public IEnumerable<LogicalConnectorVM> GetDeviceConnectors(bool goThroughSlaves = true)
        {
            IEnumerable<LogicalConnectorVM> result = LogicalConnectorsVM;
            if (goThroughSlaves)
            {
                foreach (LogicalDeviceVM childSlave in SlaveChildren)
                {
                    IEnumerable<LogicalConnectorVM> connectors = childSlave.GetDeviceConnectors();
                    result = result.Concat(connectors);
                }
            }
            return result;
        }

        /// <summary>
        /// Without forConnector, "free" means not occupied and enabled. With it, a connector counts
        /// if forConnector.CanConnectWith accepts it. Slaves are searched recursively with the same
        /// forConnector.
        /// </summary>
        public IEnumerable<LogicalConnectorVM> GetFreeDeviceConnectors(LogicalConnectorVM forConnector = null, bool goThroughSlaves = true)
        {
            IEnumerable<LogicalConnectorVM> result = (forConnector == null) ? LogicalConnectorsVM.Where(con => !con.IsOccupied && con.IsEnabled) : LogicalConnectorsVM.Where(con => forConnector.CanConnectWith(con, true));
            if (goThroughSlaves)
            {
                foreach (LogicalDeviceVM childSlave in SlaveChildren)
                {
                    IEnumerable<LogicalConnectorVM> connectors = childSlave.GetFreeDeviceConnectors(forConnector);
                    result = result.Concat(connectors);
                }
            }
            return result;
        }

        /// <summary>
        /// Enabled connectors of the given signal type that are linked to something, gathered from
        /// this device and recursively from its slaves.
        /// </summary>
        public IEnumerable<LogicalConnectorVM> GetOccupiedConnectorsOfType(string signalType, bool goThroughSlaves = true)
        {
            IEnumerable<LogicalConnectorVM> result = LogicalConnectorsVM.Where(con => con.IsEnabled && con.SignalType == signalType && con.LinkedConnectorVM != null);
            if (goThroughSlaves)
            {
                foreach (LogicalDeviceVM childSlave in SlaveChildren)
                {
                    IEnumerable<LogicalConnectorVM> connectors = childSlave.GetOccupiedConnectorsOfType(signalType);
                    result = result.Concat(connectors);
                }
            }
            return result;
        }

        /// <summary>
        /// Depth-first search: own connectors first, then each slave in child order, returning the
        /// first hit. The result is null if nothing matches.
        /// </summary>
        public LogicalConnectorVM GetConnectorByGuid(Guid id)
        {
            LogicalConnectorVM result = this.LogicalConnectorsVM.FirstOrDefault(con => con.Id == id);
            if (result == null)
            {
                foreach (LogicalDeviceVM childSlave in SlaveChildren)
                {
                    result = childSlave.GetConnectorByGuid(id);
                    if (result != null)
                        return result;
                }
            }
            return result;
        }

        /// <summary>
        /// A link between two connectors has changed. Selected logical items among the direct
        /// children reload their signal choices. EMU connectors on a master or complex device make
        /// every descendant reload its EMU choices, except while a document is opening. The
        /// free-connector resources are then rebuilt. A slave passes the change on to its root
        /// master, so the master's resources reflect the slave's connectors as well.
        /// </summary>
        public override void OnLogicalLinkedConnectorChanged(LogicalConnectorVM changedConnector, LogicalConnectorVM oldLinkedConnector)
        {
            IEnumerable<LogicalItemVM> selSheetLogItems = this.ChildrenVMReadOnly.OfType<LogicalItemVM>().Where(child => child.IsSelected);
            foreach (LogicalItemVM logItem in selSheetLogItems)
            {
                logItem.ReloadSignalEnumsProperties();
            }

            if (changedConnector.SignalType == "EMU" && (DevType == LogicalDeviceTypeM.Master  || DevType == LogicalDeviceTypeM.Complex))
            {
                if (!(DocumentVM.IsOpening))
                {
                    IEnumerable<LogicalItemVM> logItems = this.GetAllDescendantsAs<LogicalItemVM>();
                    foreach (LogicalItemVM logItem in logItems)
                    {
                        logItem.ReloadEMUSignalEnumsProperties(changedConnector: changedConnector);
                    }
                }
            }

            // selSheetLogItems is a lazy query. Any() evaluates it again against the current
            // children, not the list used by the loop above.
            DocumentVM docVM = this.RootDocument;
            if (selSheetLogItems.Any() && docVM != null)
            {
                docVM.UpdatePropertyGrid();
            }

            UpdateFreeConnectorsForResourceChecker();

            LogicalDeviceVM masterDevice = this.RootAsMasterDevice;
            if (DevType == LogicalDeviceTypeM.Slave && masterDevice != null)
            {
                masterDevice.OnLogicalLinkedConnectorChanged(changedConnector, oldLinkedConnector);
            }
        }

        /// <summary>
        /// False when the property is missing. Otherwise the stored value must be a bool.
        /// </summary>
        public bool IsLocalNetworkSchemeEnabled()
        {
            return this.HasDynamicProperty("IDP_Local_Network_Enabled") && (bool)this["IDP_Local_Network_Enabled"]; 
        }

        /// <summary>
        /// A network property is either a bool switch or a string holding the chosen library id,
        /// with "None" meaning off. For example, "None" gives false and any other id gives true. A
        /// missing property, or a value of another type, gives false.
        /// </summary>
        public bool IsNetworkEnabled(string networkKind)
        {
            string propertyName = NetworkVM.GetNetworkPropertyName(networkKind);
            if (HasDynamicProperty(propertyName))
            {
                if (this[propertyName] is bool)
                {
                    return (bool)this[propertyName];
                }
                string propertyValueStr = this[propertyName] as string;
                if (propertyValueStr != null)
                {
                    return propertyValueStr != "None";
                }
            }
            return false;
        }

        public bool IsNetworkSupported(string networkKind)
        {
            return this.ModelAsLogicalDeviceM.IsNetworkSupported(networkKind);
        }

        /// <summary>
        /// Only switch-style (bool) network properties are changed. Enum-style properties, which
        /// store a library id, are left as they are.
        /// </summary>
        public void SetNetworkEnabled(string networkKind, bool enabled)
        {
            string propertyName = NetworkVM.GetNetworkPropertyName(networkKind);
            if (this.HasDynamicProperty(propertyName) && this[propertyName] is bool)
            {
                this[propertyName] = enabled;
            }
        }

        /// <summary>
        /// Adds one sheet owned by this device to each scheme not listed in exceptionTypes. Scheme
        /// types the document does not contain are skipped.
        /// </summary>
        public void AddOneSheetToEachScheme(DocumentVM parentDocVM, params SchemeTypeM[] exceptionTypes)
        {
            if (!exceptionTypes.Contains(SchemeTypeM.Terminal))
            {
                SchemeVM schemeVM = parentDocVM.GetSchemeChildByType(SchemeTypeM.Terminal);
                if (schemeVM != null)
                    schemeVM.AddSheet(this);
            }
            if (!exceptionTypes.Contains(SchemeTypeM.Wiring))
            {
                SchemeVM schemeVM = parentDocVM.GetSchemeChildByType(SchemeTypeM.Wiring);
                if (schemeVM != null)
                    schemeVM.AddSheet(this);
            }
            if (!exceptionTypes.Contains(SchemeTypeM.Functional))
            {
                SchemeVM schemeVM = parentDocVM.GetSchemeChildByType(SchemeTypeM.Functional);
                if (schemeVM != null)
                    schemeVM.AddSheet(this);
            }
            if (!exceptionTypes.Contains(SchemeTypeM.Network))
            {
                SchemeVM schemeVM = parentDocVM.GetSchemeChildByType(SchemeTypeM.Network);
                if (schemeVM != null)
                    schemeVM.AddSheet(this);
            }
        }

        /// <summary>
        /// Searches the visual tree through GetAllDescendantsShallow for sheets owned by this
        /// device. Returns null without a root document, while GetAllMySheets returns an empty list
        /// in that case.
        /// </summary>
        public IEnumerable<SheetVM> GetMySheets()
        {
            DocumentVM docVM = this.RootDocument;
            if (docVM != null)
            {
                return docVM.VisualTreeVM.GetAllDescendantsShallow(d => d is SheetVM && ((SheetVM)d).Owner == this).Cast<SheetVM>();
            }
            return null;
        }

        /// <summary>
        /// Order on drop: browser folders, then free-connector resources, then reconnecting
        /// preferred connectors from a paste. All of this happens before the base drop handling
        /// runs.
        /// </summary>
        public override bool OnDropped(IDictionary<string, object> customParams, bool autoConnectLogConnectors = true)
        {
            //create nodes for browser
            CreateBrowserStructure();

            UpdateFreeConnectorsForResourceChecker();

            AutoConnectAllPreferredConnectors();
            
            bool result = base.OnDropped(customParams, autoConnectLogConnectors);   
            
            //After all sheets were added in OnDropped function, where is DeviceM.LoadComplexLibrary(...) called, the OnLoad() function and OnLoad() of all peripherals (AddedSheetVM.xml in OnDropped) is called, 
            //and the sheets are added into SchemeVM in OnLoaded(). In this case, they will be added twice 
            if (this.ModelAsLogicalDeviceM.ComplexProfileCache != null)
            {
                // The cache is taken and set to null before the sheets are loaded, so this block
                // runs only once per cached profile. Each sheet owned by this device in every
                // scheme then gets its OnLoaded call.
                ComplexProfileM complexProfile = this.ModelAsLogicalDeviceM.ComplexProfileCache;
                this.ModelAsLogicalDeviceM.ComplexProfileCache = null;
                foreach (SchemeVM schemeVM in this.RootDocument.VisualTreeVM.ChildrenVMReadOnly.OfType<SchemeVM>())
                {
                    foreach (SheetVM sheetVM in schemeVM.SheetsVM.Where(sheet => sheet.Owner == this))
                    {
                        sheetVM.OnLoaded();
                    }
                }
            }


            // Runs last so the supported types reflect the slaves and peripherals now attached.
            RefreshSupportedChildrenLogTypesForLibrary();

            return result;
        }

        /// <summary>
        /// A dummy device has no element of its own to show. If no scheme is active, or the active
        /// one is neither terminal nor wiring, the visible terminal scheme is shown instead. In
        /// every other dummy case nothing happens.
        /// </summary>
        public override void BringToView()
        {
            if (this.IsDummyDevice)
            {
                DocumentVM root = this.RootDocument;

                bool onlyWiringScheme = (root.ActiveSchemeVM == null || (root.ActiveSchemeVM != null && (root.ActiveSchemeVM.SchemeType != SchemeTypeM.Terminal && root.ActiveSchemeVM.SchemeType != SchemeTypeM.Wiring)));
                if (onlyWiringScheme)
                {
                    SchemeVM schemeTerm = root.GetSchemeChildByType(SchemeTypeM.Terminal);
                    if (schemeTerm != null && schemeTerm.IsVisible)
                    {
                        schemeTerm.BringToView();
                        return;
                    }
                }
            }
            else
            { 
                base.BringToView(); 
            }
        }

        /// <summary>
        /// Moving children changes slave order. A master renumbers its slaves' addresses to match.
        /// Only the first SD-Bus group among the moved items is told about the move.
        /// </summary>
        protected override void OnChildrenMoved(IEnumerable<ObjectVM> newItems)
        {
            base.OnChildrenMoved(newItems);

            if (this.IsMaster)
            {
                UpdateLogDevAdressesOfSlaves();
            }
            if (newItems != null)
            {
                LogicalSDBusGroupVM firstSDBusGroupVM  = newItems.OfType<LogicalSDBusGroupVM>().FirstOrDefault();
                if (firstSDBusGroupVM != null)
                {
                    firstSDBusGroupVM.OnMovedInParentChildren();
                }
            }
        }


        public override void OnLanguageChanged()
        {
            base.OnLanguageChanged();

            // Folder captions come from localized ids, so each folder re-reads its text.
            foreach (SimpleBrowserFolderVM folder in BrowserFoldersReadOnly)
            {
                folder.OnLanguageChanged();
            }
        }

        /// <summary>
        /// Gives every wiring-scheme connector that has a logical connector and an empty
        /// IDP_Symbol_Address that connector's name. The same name is written onto the wiring
        /// connector at the other end of the link. Addresses already filled in are kept on the
        /// first side, but the linked side is overwritten.
        /// </summary>
        public void AssignSymbolAddressForConnectors()
        {
            var FblConnectorList = GetAllConnectorVMsAccordingScheme(SchemeTypeM.Wiring);
            foreach (VisualConnectorVM connector in FblConnectorList)
            {
                if (connector.LogicalConnectorVM != null)
                {
                    if (string.IsNullOrEmpty(connector["IDP_Symbol_Address"] as string))
                    {
                        string connectorName = connector.LogicalConnectorVM.Name;
                        connector["IDP_Symbol_Address"] = connectorName;
                        if (connector.LogicalConnectorVM.LinkedConnectorVM != null && connector.LogicalConnectorVM.LinkedConnectorVM.VisualWiringConnectorVM != null)
                        {
                            //set same symbol address also for connected connector
                            connector.LogicalConnectorVM.LinkedConnectorVM.VisualWiringConnectorVM["IDP_Symbol_Address"] = connectorName;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Decides by substrings of the child's logical type, checked in this order: master devices
        /// are never accepted, slaves and complex devices must be in this device's supported lists,
        /// and peripherals must be in the peripheral list. Function blocks and every other type are
        /// accepted. For example, a slave type offered to a complex device is refused, because
        /// GetSupportedSlaveChildren is empty for non-masters.
        /// </summary>
        public bool CanAttachChildTyType(LogicalElementVM childLogE)
        {
            string childLogType = childLogE.InstanceLogicalType;
            if (childLogType.Contains("MasterDevice"))
            {
                return false;
            }
            else if (childLogType.Contains("SlaveDevice"))
            {
                return GetSupportedSlaveChildren().Contains(childLogType);
            }
            else if (childLogType.Contains("ComplexDevice"))
            {
                return GetSupportedComplexChildren().Contains(childLogType);
            }
            else if (childLogE.IsPeripheral)
            {
                return GetSupportedPeripheralChildren().Contains(childLogType);
            }
            else if (Constants.IsFunctionalBlock(childLogType))
            {
                return true;
            }
            return true;
        }

        /// <summary>
        /// Some context menu entries depend on global network mode, for example the SMMC master
        /// item, so the device and each of its visual elements rebuild their menus.
        /// </summary>
        public void OnGlobalNetworkModeChanged()
        {
            //some properties has different values
            UpdateContextMenu();
            foreach (VisualElementVM visElemVM in this.VisualElementsVM)
            {
                visElemVM.UpdateContextMenu();
            }
        }

        /// <summary>
        /// Stores the password for undo and in the model together with who locked it. It then
        /// raises the two properties the UI binds to and lets each visual item update its locked
        /// look.
        /// </summary>
        public void Lock(string password, string lockedBy)
        {
            OldPassword = password;
            ModelAsLogicalDeviceM.SetPassword(password, lockedBy);
            RaisePropertyChanged("IsLocked");
            RaisePropertyChanged("LockedBy");

            foreach (VisualItemVM visItem in this.VisualItemsVM)
            {
                visItem.OnLockedChanged();
            }
        }

        /// <summary>
        /// A wrong password returns false and changes nothing. On success the model's password is
        /// reset, the UI properties are raised and visual items are told.
        /// </summary>
        public bool UnLock(string password)
        {
            if (!ModelAsLogicalDeviceM.ValidatePassword(password))
                return false;
            
            ModelAsLogicalDeviceM.ResetPassword();
            RaisePropertyChanged("IsLocked");
            RaisePropertyChanged("LockedBy");

            foreach (VisualItemVM visItem in this.VisualItemsVM)
            {
                visItem.OnLockedChanged();
            }
            
            return true;
        }

        public bool ValidatePassword(string password)
        {
            return ModelAsLogicalDeviceM.ValidatePassword(password);
        }

        /// <summary>
        /// Each combination may require one property to be true and another to be false. An empty
        /// id means no requirement, and a required property the device does not have rules the
        /// combination out. The property values are cast to bool.
        /// </summary>
        public IEnumerable<EncoderCombinationM> GetValidEncoderCombinations()
        {
            if (ModelAsLogicalDeviceM.EncoderCombinations == null)
            {
                return Enumerable.Empty<EncoderCombinationM>();
            }
            return ModelAsLogicalDeviceM.EncoderCombinations.Where(comb => 
                    (String.IsNullOrEmpty(comb.PropertyValueIsTrueId) || (HasProperty(comb.PropertyValueIsTrueId) && (bool)this[comb.PropertyValueIsTrueId]))
                    && (String.IsNullOrEmpty(comb.PropertyValueIsFalseId) || (HasProperty(comb.PropertyValueIsFalseId) && !(bool)this[comb.PropertyValueIsFalseId])));
        }

        /// <summary>
        /// Iterator. A valid combination is yielded only if none of its device connectors (matched
        /// by library id in Item3 of each connection) is linked into an encoder combination item
        /// other than ignoreEncoderCobConnectors. Connectors that are not found, or not linked,
        /// count as free. So passing the current item keeps its own combination selectable.
        /// </summary>
        public IEnumerable<EncoderCombinationM> GetValidEncoderCombinationsWithFreeDevConnectors(LogicalItemVM ignoreEncoderCobConnectors = null)
        {
            IEnumerable<EncoderCombinationM> validCombs = GetValidEncoderCombinations();
            foreach (EncoderCombinationM comb in validCombs)
            {
                bool freeAllDevConnectors = true;

                LogicalConnectorVM curDevConnector;
                foreach (Tuple<string, string, string> devConnectorWithSlot in comb.Connections)
                {
                    string devConnectorId = devConnectorWithSlot.Item3;
                    curDevConnector = LogicalConnectorsVM.FirstOrDefault(con => con.LibraryId == devConnectorId);
                    if (curDevConnector != null)
                    {
                        LogicalConnectorVM linkedConnector = curDevConnector.LinkedConnectorVM;
                        if (linkedConnector != null)
                        {
                            var parentVM = linkedConnector.GetFirstAncestorAs<LogicalEncoderCombItemVM>(false, null);
                            if (parentVM != null)
                            {
                                if (ignoreEncoderCobConnectors == null || !ReferenceEquals(ignoreEncoderCobConnectors, parentVM))
                                {
                                    freeAllDevConnectors = false;
                                    break;
                                }
                            }
                        }
                    }
                }
                if (freeAllDevConnectors)
                {
                    yield return comb;
                }
            }
        }

        public IEnumerable<EncoderCombinationM> GetAllEncoderCombinations()
        {
            if (ModelAsLogicalDeviceM.EncoderCombinations == null)
            {
                return Enumerable.Empty<EncoderCombinationM>();
            }
            return ModelAsLogicalDeviceM.EncoderCombinations;
        }

        /// <summary>
        /// Returns 193 only if the Fieldbus network is enabled, exactly one Fieldbus network child
        /// exists, its IDP_Usage is "Safe" or "Both", and IDP_DoNotShiftMX is missing or false.
        /// Every other case returns 1.
        /// </summary>
        public uint GetStartMXAddressIndex()
        {
            if (!IsNetworkEnabled("Fieldbus"))
                return 1;

            IEnumerable<NetworkVM> fieldbusNetworks = ChildrenVM.OfType<NetworkVM>().Where(network => network.NetworkKind == "Fieldbus");
            if (fieldbusNetworks.Count() != 1)
                return 1;

            NetworkVM fieldBusNetwork = fieldbusNetworks.FirstOrDefault();
            if (fieldBusNetwork == null)
                return 1;

            if (!fieldBusNetwork.HasDynamicProperty("IDP_Usage"))
                return 1;
            
            string usage = fieldBusNetwork["IDP_Usage"] as string;
            bool doNotShiftMX = false;
            if (fieldBusNetwork.HasDynamicProperty("IDP_DoNotShiftMX"))
            {
                doNotShiftMX = (bool)fieldBusNetwork["IDP_DoNotShiftMX"];
            }
            if (String.IsNullOrEmpty(usage))
                return 1;
            if (doNotShiftMX)
                return 1;
            
            if (usage != "Safe" && usage != "Both")
                return 1;

            return 193;
        }

        /// <summary>
        /// Number of all slots of the "TimeMonitored" resource, or 0 when the resource is absent.
        /// The resource checker itself is used without a null check.
        /// </summary>
        public uint GetTimeMonitoredCount()
        {
            Resource timeMonReschc = this.ResourceChecker.GetResource("TimeMonitored");
            if (timeMonReschc == null)
                return 0;
            return (uint)timeMonReschc.GetNumberOfAllSlots(null);
        }
        /// <summary>
        /// Result layout: this element's own messages (children excluded), then '*', then the names
        /// of all descendant elements that have messages, one per line. If nothing follows the
        /// marker and the own part is empty, the string is just "*" and an empty string is
        /// returned. Own text "X" with no descendant warnings gives "X*".
        /// </summary>
        internal override string GetValidationResults(bool iterateOverChildren = true)
        {
            var sb = new StringBuilder(base.GetValidationResults(false));

            sb.Append('*');

            IEnumerable<ElementObjectVM> elementVMsWithWarnings = GetAllDescendantsAs<ElementObjectVM>().Where(
                t => !string.IsNullOrWhiteSpace(t.GetValidationResults()));
            string finalString = String.Join(Environment.NewLine, elementVMsWithWarnings.Select(t => t.Name));
            if (!string.IsNullOrWhiteSpace(finalString))
            {
                sb.AppendLine(finalString);
            }

            if (sb.ToString() == '*'.ToString())
                return string.Empty;
            else
                return sb.ToString();
        }

        /// <summary>
        /// Visual elements refresh their properties first. Then dependences, evaluation and
        /// overrides run in that order, each depending on the results of the previous step.
        /// </summary>
        public override void UpdateLocalProperties()
        {
            foreach (var elem in VisualElementsVM)
            {
                elem.UpdateProperties(false);
            }
            UpdatePropertyDependences();
            EvaluateProperties();
            UpdatePropertyOverrides();
        }

        /// <summary>
        /// True if any descendant's library id starts with either prefix. Because IDE_Safe_Matrix
        /// is in both lists, IsSMFUsed being true implies this is true.
        /// </summary>
        public bool IsPRFUsed()
        {
            List<ObjectVM> allDescendants = new List<ObjectVM>();
            GetAllDescendants(allDescendants, obj => (obj is LogicalElementVM && (((LogicalElementVM)obj).LibraryId.StartsWith("IDE_Position_Reference") || ((LogicalElementVM)obj).LibraryId.StartsWith("IDE_Safe_Matrix"))));

            return allDescendants.Any();
        }

        public bool IsSPMUsed()
        {
            List<ObjectVM> allDescendants = new List<ObjectVM>();
            GetAllDescendants(allDescendants, obj => (obj is LogicalElementVM && (((LogicalElementVM)obj).LibraryId.StartsWith("IDE_DSI_Communication") || ((LogicalElementVM)obj).LibraryId.StartsWith("IDE_SPB"))));

            return allDescendants.Any();
        }

        public bool IsSMFUsed()
        {
            List<ObjectVM> allDescendants = new List<ObjectVM>();
            GetAllDescendants(allDescendants, obj => (obj is LogicalElementVM && (((LogicalElementVM)obj).LibraryId.StartsWith("IDE_Safe_Matrix"))));

            return allDescendants.Any();
        }

        /// <summary>
        /// Replaces any existing export tree child, then rebuilds the browser entry so the new tree
        /// appears.
        /// </summary>
        public void SetExportTreeVM(ExportTreeVM exportTreeVM)
        {
            if (this.ExportTreeVM != null)
            {
                this.DetachChild(this.ExportTreeVM);
            }
            this.AttachChild(exportTreeVM, false);
            RefreshExportTreeFolder();
        }

        #endregion


        #region Events

        /// <summary>
        /// Network switches are checked before they change. Turning the complex network to "None"
        /// or switching off the decentral or SD-Bus network asks the user when dependent children
        /// exist. Yes deletes those children (and the matching network objects for complex and
        /// decentral). No writes the original value back through ref newValue and returns before
        /// the switch below. The complex property is a string enum; the decentral and SD-Bus ones
        /// are cast to bool.
        /// </summary>
        protected override void OnPropertyChanging(string propertyName, object originalValue, ref object newValue) 
        {
            base.OnPropertyChanging(propertyName, originalValue, ref newValue);

            if (propertyName.StartsWith("NETWORK_"))
            {
                if (propertyName == NetworkVM.GetNetworkPropertyName("Complex")) //wants to change complex network enum
                {
                    bool enableNetwork = (string)newValue != "None";
                    //if disabling the complex network, delete existing complex devices
                    if (!enableNetwork && this.ComplexChildren.Any())
                    {
                        var deleteComplexDevices = SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox("IDS_Delete_Complex_Devices", "IDS_Warning", MessageBoxButton.YesNo, MessageBoxImage.Exclamation);
                        if (deleteComplexDevices == MessageBoxResult.Yes)
                        {
                            // ToList takes a snapshot, because each DoDelete removes the device
                            // from the children being enumerated.
                            foreach (var complex in this.ComplexChildren.ToList())
                            {
                                complex.DoDelete();
                            }
                            foreach (var complexNetwork in ChildrenVMReadOnly.OfType<NetworkVM>().Where(net => net.NetworkKind == "Complex").ToList())
                            {
                                complexNetwork.DoDelete();
                            }
                        }
                        else
                        {
                            newValue = originalValue;
                            return;
                        }
                    }
                }
                else if (propertyName == NetworkVM.GetNetworkPropertyName("Decentral"))
                {
                    bool enableNetwork = (bool)newValue;
                    //if disabling the decentral network, delete existing decentral devices
                    if (!enableNetwork && this.DecentralSlaveChildren.Any())
                    {
                        var deleteDecSlaveDevices = SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox("IDS_Delete_Decentral_Devices", "IDS_Warning", MessageBoxButton.YesNo, MessageBoxImage.Exclamation);
                        if (deleteDecSlaveDevices == MessageBoxResult.Yes)
                        {
                            foreach (var decSlave in this.DecentralSlaveChildren.ToList())
                            {
                                decSlave.DoDelete();
                            }
                            foreach (var decNetwork in ChildrenVMReadOnly.OfType<NetworkVM>().Where(net => net.NetworkKind == "Decentral").ToList())
                            {
                                decNetwork.DoDelete();
                            }
                        }
                        else
                        {
                            newValue = originalValue;
                            return;
                        }
                    }
                }
                else if (propertyName == NetworkVM.GetNetworkPropertyName("SD-Bus"))
                {
                    bool disableNetwork = !(bool)newValue;
                    if (disableNetwork && ChildrenVM.OfType<LogicalSDBusGroupVM>().Any())
                    {
                        var olds = SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox("IDS_Delete_SDBus_Groups", "IDS_Warning", MessageBoxButton.YesNo, MessageBoxImage.Exclamation);
                        if (olds == MessageBoxResult.Yes)
                        {
                            foreach (var olds2 in ChildrenVM.OfType<LogicalSDBusGroupVM>().ToList())
                            {
                                olds2.DoDelete();
                            }
                        }
                        else
                        {
                            newValue = originalValue;
                            return;
                        }
                    }
                }
            }
            switch (propertyName)
            {
                // The first assignment, with an empty original value, is never questioned. Later
                // changes warn only if an encoder combination item under the enclosing master or
                // complex device belongs to this device. Declining keeps the old axis count.
                case "IDP_Axis_Count":
                    string originalAxisCount = (string)originalValue;
                    if (String.IsNullOrEmpty(originalAxisCount))
                        break;
                    LogicalDeviceVM parentVM = GetParentMasterOrComplexDevice();
                    if (!parentVM.ChildrenVMReadOnly.OfType<LogicalEncoderCombItemVM>().Any(encoderCombItem => ReferenceEquals(encoderCombItem.GetAxisOwnerDevice(), this)))
                        break;
                    var warningDialogResult = SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox("IDS_Axis_Count_Changing_Warning", "IDS_Warning", MessageBoxButton.YesNo, MessageBoxImage.Exclamation);
                    if (warningDialogResult != MessageBoxResult.Yes)
                        newValue = originalValue;
                    break;
                // Only int values are checked. A master is forced to address 0. A slave must be
                // between 1 and the parent's slave count, otherwise the old value stays; for
                // example, with 3 slaves, 4 is rejected.
                case "IDP_LogDevAddr":
                    if (newValue is int)
                    {
                        int newAddress = (int)newValue;
                        if (IsMaster)
                        {
                            if (newAddress != 0)
                                newValue = 0;
                        }
                        else if (IsSlave)
                        {
                            LogicalDeviceVM parentDeviceVM = ParentDeviceVM;
                            if (parentDeviceVM != null)
                            {
                                if (newAddress < 1 || newAddress > parentDeviceVM.SlaveChildren.Count())
                                {
                                    newValue = originalValue;
                                }
                            }
                        }
                    }
                    break;
                default:
                    break;
            }
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            // This call happens before the base notification. It is skipped during undo and redo
            // so the replayed values are not rebuilt.
            if (propertyName == "IsSelected" && IsSelected && !UndoRoot.Current.IsUndoingOrRedoing) //ReloadEncoderCombinationProperties is called always when device is selected, because often the Master Peripheral contains some links in INI file, but a link does not exist (not yet created) during loading.
                ReloadEncoderCombinationsProperties();

            base.OnPropertyChanged(propertyName);

            // The reactions below create side effects that undo and redo already replay, so they
            // are skipped while either is running.
            if (UndoRoot.Current.IsUndoingOrRedoing)
                return;
            switch (propertyName)
            {
                case "IsSelected":
                    // Deselecting the device also deselects its browser folders and all their
                    // subfolders.
                    if (!IsSelected)
                    {
                        foreach (SimpleBrowserFolderVM folder in BrowserFoldersReadOnly)
                        {
                            folder.IsSelected = false;
                            folder.DeselectSubFolders();
                        }
                    }
                    break;
                case "Name":
                    // Each sheet owned by this device shows the owner's name, so every sheet in
                    // every scheme is told.
                    foreach (SheetVM sheet in GetAllMySheets())
                    {
                        sheet.OnOwnerNameChanged();
                    }
                    break;
                case "IsLocked":
                    RaisePropertyChanged("CanWrite"); //needed for property grid --> name can be renamed in locked and unlocked devices
                    break;
                default:
                    break;
            }
            // Rights changes are forwarded to every scheme of the main document, not only the
            // schemes of this device's root document.
            if (propertyName == "CanRead" || propertyName == "CanWrite" || propertyName == "CanLink")
            {
                foreach (var scheme in SafePlcApi.Current.MainVM.DocVM.Schemes)
                {
                    scheme.RaisePropertyChangedPublic(propertyName);
                }
            }
        }

        protected override void OnDynamicPropertyChanged(string propertyName)
        {
            base.OnDynamicPropertyChanged(propertyName);

            // Preview instances must not create networks, drop encoder combinations or move
            // children, so they stop after the base handling.
            if (IsPreview)
                return;

            LogicalDeviceM model = this.ModelAsLogicalDeviceM;
            // The model lists which properties affect encoder combinations. A change to one of
            // them rebuilds this device's dropdowns and the enclosing master's or complex device's
            // free-combination resources.
            if (model.PropertiesForReloadEncoderCombs != null && model.PropertiesForReloadEncoderCombs.Contains(propertyName))
            {
                ReloadEncoderCombinationsProperties();
                LogicalDeviceVM parentDev = GetParentMasterOrComplexDevice();
                if (parentDev != null)
                {
                    parentDev.UpdateFreeEncoderCombinationsForResourceChecker();
                }
            }

            // Only enum-style network properties take the create-or-replace path. If the chosen
            // library id is "None" or not among the network children, networks of this kind are
            // deleted. For any value other than "None", the library object is then dropped onto
            // the active sheet with this device as owner. Nothing is created when there is no
            // active sheet or the library cannot parse the id.
            if (propertyName.StartsWith("NETWORK_"))
            {
                PropertyEnum networkProp = model.Property(propertyName) as PropertyEnum;
                if (networkProp != null)
                {
                    string newValue = networkProp.ValueEnum;
                    bool alreadyCreatedNetwork = newValue != "None" && NetworkChildren.Any(net => net.LibraryId == newValue);
                    if (!alreadyCreatedNetwork)
                    {
                        // The network kind is whatever follows the prefix, so NETWORK_Fieldbus
                        // maps to networks whose NetworkKind is "Fieldbus".
                        string networkKind = propertyName.Substring("NETWORK_".Length); //remove "NETWORK_" prefix string
                        foreach (NetworkVM childNetwork in NetworkChildren.Where(net => net.NetworkKind == networkKind).ToList())
                        {
                            childNetwork.DoDelete();
                        }
                        if (newValue != "None")
                        {
                            string strRedir = null;
                            LibraryObject libObj = SafePlcApi.Current.LibraryProvider.GetParsedLibraryObject(newValue, ref strRedir);
                            if (libObj != null)
                            {
                                DocumentVM rootDocVM = RootDocument;
                                SheetVM activeSheetVM = rootDocVM != null ? rootDocVM.ActiveSheetVM : null;
                                if (activeSheetVM != null)
                                {
                                    activeSheetVM.DoLibraryDrop(libObj.Id, default(Point), false, null, targetOwner: this);
                                }
                            }
                        }
                    }
                }

                if (propertyName == NetworkVM.GetNetworkPropertyName("Complex"))
                {
                    bool isComplexNetworkEnabled = IsNetworkEnabled("Complex");
                    SimpleBrowserFolderVM complexFolderTO = GetComplexFolder();
                    if (complexFolderTO != null)
                    {
                        complexFolderTO.IsVisibleInBrowser = isComplexNetworkEnabled; //the Complex folder "IDS_Complex" should be visible in browser only if a complex network is attached                         
                    }
                }
                else if (propertyName == NetworkVM.GetNetworkPropertyName("Decentral"))
                {
                    // Decentral slave subfolders appear only while the decentral network is on, so
                    // the slaves folder is rebuilt.
                    RefreshSlavesFolder();
                }
                else if (propertyName == NetworkVM.GetNetworkPropertyName("SD-Bus"))
                {
                    // The SD-Bus subfolder of the peripherals folder depends on this switch.
                    RefreshPeripheralFolder();
                }
                else if (propertyName == NetworkVM.GetNetworkPropertyName("MasterToMaster"))
                {
                    //set several properties to other values
                    this.UpdateContextMenu();

                    DocumentVM mainDoc = RootDocument;
                    if (mainDoc != null)
                        mainDoc.UpdateSMMCAddresses();
                }
            }
            else if (propertyName.StartsWith("ENCODER_COMBINATIONS_AXIS_"))
            {
                PropertyEnum encoderCombProp = model.Property(propertyName) as PropertyEnum;
                if (encoderCombProp != null)
                {
                    string axisNumberStr = propertyName.Substring("ENCODER_COMBINATIONS_AXIS_".Length); //remove "ENCODER_COMBINATIONS_AXIS_" prefix string
                    int axisNumber;
                    if (!SafePLC.Core.Utilities.MathUtils.TryParseIntegerOrHexNumber(axisNumberStr, out axisNumber))
                        return;

                    string newValue = encoderCombProp.ValueEnum;
                    LogicalEncoderCombItemVM oldEncoderComb = GetCurrentEncoderCombinationForAxis(axisNumber);

                    //do not delete and create encoder comb if the device encoder is already set to this value
                    if (oldEncoderComb != null && oldEncoderComb.LibraryId == newValue)
                        return;

                    // A replaced combination keeps its place: its wiring position and sheet are
                    // reused. Otherwise the new item goes to the origin of this device's wiring
                    // sheet. A device without a wiring element cannot host one, so the handler
                    // stops.
                    Point absPos = new Point();
                    VisualElementVM wiringVisProxy = GetVisualElementForSchemeType(SchemeTypeM.Wiring);
                    if (wiringVisProxy == null)
                        return;
                    SheetVM wiringSheetVM = wiringVisProxy.ParentSheetVM;

                    if (oldEncoderComb != null)
                    {
                        VisualElementVM encoderCombWiringVP = (oldEncoderComb.GetVisualElementForSchemeType(SchemeTypeM.Wiring));
                        if (encoderCombWiringVP != null)
                        {
                            absPos = encoderCombWiringVP.AbsPos;
                            wiringSheetVM = encoderCombWiringVP.ParentSheetVM;
                        }
                        oldEncoderComb.DoDelete();
                    }
                    if (newValue != "None")
                    {
                        // The dropped item reads these parameters to link itself to this device
                        // and to the right axis.
                        var customParams = new Dictionary<string, object>(2) { { "DeviceToConnect", this }, { "Axis", axisNumber } };
                        wiringSheetVM.DoLibraryDrop(newValue, absPos, false, customParams);
                    }

                    // Rebuilt after the drop so the dropdowns reflect the connectors the new item
                    // now occupies.
                    ReloadEncoderCombinationsProperties();
                }
            }
            else
            {
                switch (propertyName)
                {
                    // The network scheme's visibility in the logical tree depends on this flag, so
                    // it is recomputed.
                    case "IDP_Local_Network_Enabled":
                        DocumentVM rootDocumentVM = RootDocument;
                        if (rootDocumentVM == null)
                            return;
                        rootDocumentVM.LogicalTreeVM.RefreshNetworkSchemeVisibility();
                        break;
                    case "IDP_LogDevAddr":
                        RaiseAllNamesProperties();
                        // Keeps a slave's position among its siblings equal to its address. With
                        // slaves [A, B, C], setting B to 3 gives index 1 and target index 2, which
                        // is greater, so B is moved after C, giving [A, C, B]. An address outside
                        // 1..count leaves the order unchanged.
                        if (this.IsSlave && ParentDeviceVM != null && this["IDP_LogDevAddr"] is int)
                        {
                            int thisAddress = (int)this["IDP_LogDevAddr"];
                            List<LogicalDeviceVM> slaveChildren = ParentDeviceVM.SlaveChildren.ToList();
                            int indexOfThis = slaveChildren.IndexOf(this);
                            if (indexOfThis >= 0 && thisAddress != indexOfThis + 1)
                            {
                                int oldDestChildAtAddr = thisAddress - 1;
                                if (oldDestChildAtAddr >= 0 && oldDestChildAtAddr < slaveChildren.Count)
                                {
                                    LogicalDeviceVM destSlaveVM = slaveChildren[oldDestChildAtAddr];
                                    if (oldDestChildAtAddr > indexOfThis)
                                    {
                                        ParentDeviceVM.MoveChildAfterChild(this, destSlaveVM);
                                    }
                                    else
                                    {
                                        ParentDeviceVM.MoveChildBeforeChild(this, destSlaveVM);
                                    }
                                    // Sent after the move. It carries EventSkipLogicalUpdate,
                                    // which the dispatcher interprets.
                                    VisualUpdateDispatcher.Singleton.RaiseEvent(null, VisualUpdateDispatcher.EventSkipLogicalUpdate);

                                }
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        public override bool CanBeDeletedByUser
        {
            // The dummy device can never be deleted by the user, whatever the base rules allow.
            get { return !IsDummyDevice && base.CanBeDeletedByUser; }
        }

        /// <summary>
        /// A device that supports master-to-master follows the document's global network mode when
        /// attached, and SMMC addresses are recomputed. A slave makes its parent renumber the slave
        /// addresses and refresh its local properties.
        /// </summary>
        protected override void OnAttachedToParent()
        {
            base.OnAttachedToParent();

            //SetSameProperties
            DocumentVM docVM = this.RootDocument;
            if (docVM != null && this.IsNetworkSupported("MasterToMaster"))
            {
                this.SetNetworkEnabled("MasterToMaster", docVM.IsGlobalNetworkMode);
                docVM.UpdateSMMCAddresses();
            }

            if (IsSlave)
            {
                LogicalDeviceVM parentVM = this.ParentDeviceVM;
                if (parentVM != null)
                {
                    parentVM.UpdateLogDevAdressesOfSlaves();
                    parentVM.UpdateLocalProperties();
                }
            }
        }

        protected override void OnDetached(ObjectVM oldParent)
        {
            base.OnDetached(oldParent);

            // By now this device is detached, so the old parent supplies the document and, for a
            // slave, the device whose slaves need renumbering.
            DocumentVM docVM = oldParent.RootDocument;
            if (docVM != null)
            {
                docVM.UpdateSMMCAddresses();
            }

            if (IsSlave)
            {
                LogicalDeviceVM paretnDev = oldParent as LogicalDeviceVM;
                if (paretnDev != null)
                {
                    paretnDev.UpdateLogDevAdressesOfSlaves();
                    paretnDev.UpdateLocalProperties();
                }
            }
        }

        protected override void BeforeDelete()
        {
            base.BeforeDelete();

            DocumentVM docVM = this.RootDocument;
            if (docVM != null)
            {
                // Deleting the active master clears the active devices. Deleting the active
                // complex device makes its root master active instead.
                if (ReferenceEquals(docVM.ActiveMasterDevice, this))
                {
                    docVM.SetActiveDevices(null);
                }
                else if (ReferenceEquals(docVM.ActiveComplexDevice, this))
                {
                    docVM.SetActiveDevices(this.RootAsMasterDevice);
                }
            }

            // Sheets owned by this device are deleted with it. ToArray takes a snapshot because
            // DoDelete removes sheets from SheetsVM.
            foreach (SchemeVM schemeVM in RootDocument.VisualTreeVM.ChildrenVMReadOnly.OfType<SchemeVM>())
            {
                foreach (SheetVM sheetVM in schemeVM.SheetsVM.ToArray())
                {
                    if (sheetVM.Owner == this)
                    {
                        sheetVM.DoDelete();
                    }
                }
            }      
        }

        /// <summary>
        /// Returns null when the child may be attached, or a localized error. Checks run in order:
        /// base rules, then the logical type check, then the rule that only a master can hold
        /// networks or devices. The network-enable checks below apply only to children that are not
        /// already in this model.
        /// </summary>
        public override string CheckChildForAttach(ObjectVM childVM)
        {
            string errorMessage = base.CheckChildForAttach(childVM);
            if (errorMessage != null)
                return errorMessage;

            LogicalElementVM childAsLogE = childVM as LogicalElementVM;
            if (childAsLogE != null && !CanAttachChildTyType(childAsLogE))
                return LocalizationMgr.GetStringFormat("IDS_Error_Not_Possible_To_Attach_Child_With_Flag", new object[] { childAsLogE.InstanceLogicalType, this.Name });

            NetworkVM childAsNetwork = childVM as NetworkVM;
            if (this.DevType != LogicalDeviceTypeM.Master && (childAsNetwork != null || childVM is LogicalDeviceVM))
                return LocalizationMgr.GetStringFormat("IDS_Error_Slave_Or_Complex_Cannot_Have", new object[] { childVM.Name });

            if (!this.Model.ChildrenM.Contains(childVM.Model)) //if it is copy more controls
            {
                LogicalDeviceVM childAsDevice = childVM as LogicalDeviceVM;
                if (childAsDevice != null)
                {
                    if (childAsDevice.DevType == LogicalDeviceTypeM.Complex)
                    {
                        if (this.DevType != LogicalDeviceTypeM.Master)
                            return LocalizationMgr.GetString("IDS_Error_Complex_Can_Be_Only_On_Master");
                        if (!IsNetworkEnabled("Complex"))
                            return LocalizationMgr.GetStringFormat("IDS_Error_Attach_Object_Network_Disabled", new object[] { childVM.Name, "Complex" });
                    }
                    if (childAsDevice.IsDecentralSlave)
                    {
                        if (this.DevType != LogicalDeviceTypeM.Master)
                            return LocalizationMgr.GetString("IDS_Error_Decentral_Can_Be_Only_On_Master");
                        if (!IsNetworkEnabled("Decentral"))
                            return LocalizationMgr.GetStringFormat("IDS_Error_Attach_Object_Network_Disabled", new object[] { childVM.Name, "Decentral" });
                    }
                }
                if (childVM is LogicalSDBusGroupVM && !IsNetworkEnabled("SD-Bus"))
                    return LocalizationMgr.GetStringFormat("IDS_Error_Attach_Object_Network_Disabled", new object[] { childVM.Name, "SD-Bus" });
                if (childAsNetwork != null && !IsNetworkEnabled(childAsNetwork.NetworkKind))
                    return LocalizationMgr.GetStringFormat("IDS_Error_Attach_Object_Network_Disabled", new object[] { childAsNetwork.Name, childAsNetwork.NetworkKind });
            }

            return null;
        }

        protected override void OnChildAttached(ObjectVM attachedChild)
        {
            base.OnChildAttached(attachedChild);

            // Skipped while a document opens; the constructors and OnLoaded rebuild the same state
            // then. Attaching a slave changes the available peripheral types, the signal table,
            // free connectors, free encoder combinations and the supported library types.
            if (!DocumentVM.IsOpening)
            {
                if (attachedChild is LogicalDeviceVM)
                {
                    LogicalDeviceVM slaveDevice = attachedChild as LogicalDeviceVM;
                    if (slaveDevice.DevType == LogicalDeviceTypeM.Slave)
                    {
                        RefreshPeripheralFolder();
                        if (SignalTable != null)
                            SignalTable.AddSlaveDevice(slaveDevice);

                        UpdateFreeConnectorsForResourceChecker();
                        UpdateFreeEncoderCombinationsForResourceChecker();
                        RefreshSupportedChildrenLogTypesForLibrary();
                    }
                }
            }
        }

        protected override void OnChildDetached(ObjectVM deletedChild)
        {
            base.OnChildDetached(deletedChild);

            // Unlike attaching, detaching a slave is handled even while a document opens. It
            // undoes the same derived state.
            if (deletedChild is LogicalDeviceVM)
            {
                LogicalDeviceVM slaveDevice = deletedChild as LogicalDeviceVM;
                if (slaveDevice.DevType == LogicalDeviceTypeM.Slave)
                {
                    RefreshPeripheralFolder();
                    if (SignalTable != null)
                        SignalTable.RemoveSlaveDevice(slaveDevice);

                    UpdateFreeConnectorsForResourceChecker();
                    UpdateFreeEncoderCombinationsForResourceChecker();
                    RefreshSupportedChildrenLogTypesForLibrary();
                }
            }
        }

        protected override void OnChildrenChanged()
        {
            base.OnChildrenChanged();

            // The local network folder is visible only while at least one network child exists.
            SimpleBrowserFolderVM networkFolderTO = GetNetworkFolder();
            if (networkFolderTO != null)
            {
                networkFolderTO.IsVisibleInBrowser = NetworkChildren.Any(); //the Network folder should be visible in browser only if a network is attached                         
            }
        }

        /// <summary>
        /// Numbers slaves 1, 2, 3 and so on in child order. Slaves without the address property are
        /// skipped and do not take a number. Only differing values are written. For example, [A
        /// without property, B = 5, C = 2] becomes B = 1 and C = 2 (unchanged).
        /// </summary>
        private void UpdateLogDevAdressesOfSlaves()
        {
            int curNewLogDevAddress = 1;
            foreach (LogicalDeviceVM childDev in SlaveChildren.ToArray())
            {
                if (childDev.HasDynamicProperty("IDP_LogDevAddr"))
                {
                    if (childDev["IDP_LogDevAddr"] is int && (int)childDev["IDP_LogDevAddr"] != curNewLogDevAddress)
                    {
                        childDev["IDP_LogDevAddr"] = curNewLogDevAddress;
                    }
                    curNewLogDevAddress++;
                }
            }
        }

        /// <summary>
        /// Iterator. A real device offers Replace Device. A master adds Set As SMMC Master (only in
        /// global network mode with master-to-master enabled), Device Interface and Show Device
        /// Properties. A complex device adds Export To Library, whose parameter is the model rather
        /// than the view model. A separator follows these items, and then the base menu.
        /// </summary>
        protected override IEnumerable<IContextMenuItemVM> GetContextMenu(bool isForBrowser, bool deleteAllSelected)
        {
            var docVM = RootDocument;
            bool lastAdded = false;

            if (!IsDummyDevice)
            {
                ContextMenuItemVM replaceDeviceCommandTO = new ContextMenuItemVM(LocalizationMgr.GetString("IDS_Replace_Device"), Commands.ReplaceDeviceCommand) { CommandParameter = this };
                yield return replaceDeviceCommandTO;
                lastAdded = true;

                if (this.DevType == LogicalDeviceTypeM.Master)
                {
                    if (docVM != null && docVM.IsGlobalNetworkMode && IsNetworkEnabled("MasterToMaster"))
                    {
                        ContextMenuItemVM setAsSMMCMasterCommandTO = new ContextMenuItemVM(LocalizationMgr.GetString("IDS_Set_As_SMMC_Master"), Commands.SetAsSMMCMasterCommand) { CommandParameter = this };
                        yield return setAsSMMCMasterCommandTO;
                        lastAdded = true;
                    }

                    ContextMenuItemVM deviceInterfaceCommandTO = new ContextMenuItemVM(LocalizationMgr.GetString("IDS_Device_Interface"), Commands.DeviceInterfaceOpenForDeviceCommand);
                    deviceInterfaceCommandTO.CommandParameter = this;

                    ContextMenuItemVM showDevicePropertiesCommandTO = new ContextMenuItemVM(LocalizationMgr.GetString("IDS_Show_Device_Properties"), Commands.ShowDevicePropertiesCommand);
                    showDevicePropertiesCommandTO.CommandParameter = this;

                    yield return deviceInterfaceCommandTO;
                    yield return showDevicePropertiesCommandTO;
                    lastAdded = true;
                }

                if (this.DevType == LogicalDeviceTypeM.Complex)
                {
                    ContextMenuItemVM exportToLibTO = new ContextMenuItemVM(LocalizationMgr.GetString("IDS_Export_To_Library"), Commands.ExportToLibraryCommand);
                    exportToLibTO.CommandParameter = this.ModelAsLogicalDeviceM;
                    yield return exportToLibTO;
                    lastAdded = true;
                }

                if (lastAdded)
                {
                    // A ContextMenuItemVM with no arguments serves as the separator between the
                    // device items and the base items.
                    yield return new ContextMenuItemVM();
                }
            }

            foreach (var ctxMenuItemVM in base.GetContextMenu(isForBrowser, deleteAllSelected))
            {
                yield return ctxMenuItemVM;
            }
        }

        /// <summary>
        /// Folder order in the browser follows the order of these additions: local network,
        /// peripherals, slaves, complex, functional sheets, and the export tree last. Each caption
        /// uses a user-renamed name from the model's FoldersNames if one is stored; otherwise null
        /// is passed.
        /// </summary>
        private void CreateBrowserStructure()
        {
            var m = this.ModelAsLogicalDeviceM;

            var devM = m.GetDefinition();

            if (DevType == LogicalDeviceTypeM.Master && !IsDummyDevice)
            {
                SchemeTypeM[] types = { SchemeTypeM.Network };
                string networkFolderName = m.FoldersNames.ContainsKey("IDS_Local_Network") ? m.FoldersNames["IDS_Local_Network"] : null;
                // Only a non-dummy master gets a network folder. It is hidden until a network
                // child exists, and OnChildrenChanged later keeps that in step.
                this.BrowserChildren.Add(new SimpleBrowserFolderVM(this, "IDS_Local_Network", networkFolderName, Branding.Icon_Network_32, 24, null, ChildrenVM, new[] { "Network" }, types, null, 0) { IsVisibleInBrowser = NetworkChildren.Any() });
            }

            if (devM.CanHavePeripheralChildren())
            {
                if (DevType == LogicalDeviceTypeM.Master || DevType == LogicalDeviceTypeM.Complex)
                {
                    RefreshPeripheralFolder(true);
                }
            }

            if (devM.CanHaveSlaveChildren() && DevType == LogicalDeviceTypeM.Master)
            {
                RefreshSlavesFolder(true);
            }

            if (devM.CanHaveComplexChildren() && DevType == LogicalDeviceTypeM.Master)
            {
                IEnumerable<string> complTypes = GetSupportedComplexChildren();
                SchemeTypeM[] types = { SchemeTypeM.Network, SchemeTypeM.Terminal, SchemeTypeM.Wiring };
                string complexFolderName = m.FoldersNames.ContainsKey("IDS_Complex") ? m.FoldersNames["IDS_Complex"] : null;
                // The complex folder lists the supported complex types. It is hidden unless the
                // complex network is enabled, and OnDynamicPropertyChanged later toggles it.
                BrowserChildren.Add(new SimpleBrowserFolderVM(this, "IDS_Complex", complexFolderName, Branding.Icon_Complex_32, 24, null, ChildrenVM, complTypes.ToArray(), types, null, 0) { IsVisibleInBrowser = IsNetworkEnabled("Complex") });
            }

            if (!this.IsDummyDevice)
            {
                if (DevType == LogicalDeviceTypeM.Master || DevType == LogicalDeviceTypeM.Complex)
                {
                    SchemeVM functionalScheme = ParentDocumentVM.GetSchemeChildByType(SchemeTypeM.Functional);
                    string sheetsFolderName = m.FoldersNames.ContainsKey("IDS_Functional_Sheets") ? m.FoldersNames["IDS_Functional_Sheets"] : null;

                    // The folder's own context menu carries an Add New Sheet command for the
                    // functional scheme, owned by this device.
                    ContextMenuItemVM addSheetCommandTO = new ContextMenuItemVM(LocalizationMgr.GetString("IDS_Add_New_Sheet"), Commands.AddNewSheetCommand, Branding.Icon_AddNewSheet_16) 
                        { CommandParameter = new AddNewSheetCommand.NewSheetCommandParams(functionalScheme, this) };
                    BrowserChildren.Add(new SimpleBrowserFolderVM(this, "IDS_Functional_Sheets", sheetsFolderName, Branding.Icon_Sheet_32, 24, null, ParentDocumentVM.GetSchemeChildByType(SchemeTypeM.Functional).ChildrenVM, null, new[] { SchemeTypeM.Functional }, new[] { addSheetCommandTO }, 0));
                }

            }

            RefreshExportTreeFolder();
        }

        private void RefreshExportTreeFolder()
        {
            // All export tree entries are removed and the current one is appended again, so the
            // export tree stays last and appears at most once.
            BrowserChildren.Where(item => item is ExportTreeVM).ToList().ForEach(item => BrowserChildren.Remove(item));
            if (ExportTreeVM != null)
            {
                BrowserChildren.Add(ExportTreeVM);
            }
        }

        /// <summary>
        /// Creates the peripherals folder only when asked. A later refresh without that flag does
        /// nothing if the folder is missing. Subfolders are added or removed per category so they
        /// match the currently supported peripheral types.
        /// </summary>
        private void RefreshPeripheralFolder(bool createIfNotExist = false)
        {
            var m = this.ModelAsLogicalDeviceM;

            m.GetDefinition();
            IEnumerable<string> periphTypes = GetSupportedPeripheralChildren();
            SimpleBrowserFolderVM deviceDepPeriphFolder = BrowserFoldersReadOnly.FirstOrDefault(folder => folder.IDSName == "IDS_Peripherals");
            if (createIfNotExist && deviceDepPeriphFolder == null)
            {
                SchemeTypeM[] types = { SchemeTypeM.Terminal, SchemeTypeM.Wiring, SchemeTypeM.Network};
                string r = m.FoldersNames.ContainsKey("IDS_Peripherals") ? m.FoldersNames["IDS_Peripherals"] : null;
                deviceDepPeriphFolder = new SimpleBrowserFolderVM(this, "IDS_Peripherals", r, Branding.Icon_Peripherals_16, 24, new UndoObservableCollection<SimpleBrowserFolderVM>(), schemeTypesToIgnore: types);
                BrowserChildren.Add(deviceDepPeriphFolder);
            }
            if (deviceDepPeriphFolder == null)
                return;

            var sfListPeriphFolder = deviceDepPeriphFolder.FoldersChildren;
            var peripheralsTypes = new List<string>() { };
            bool hasInput = periphTypes.Any(logType => logType.Contains("InputPeripheral"));
            bool hasOutput = periphTypes.Any(logType => logType.Contains("OutputPeripheral"));
            bool hasDevEncoders = periphTypes.Any(logType => logType.Contains("EncoderPeripheral") || logType.Contains("EncoderCombination"));
            // The SD-Bus subfolder also requires the SD-Bus network to be enabled, not just a
            // supported type.
            bool hasSDBusGroup = this.IsNetworkEnabled("SD-Bus") && periphTypes.Any(logType => logType.Contains("SDBusGroupPeripheral"));
            bool hasProfileBlock = periphTypes.Any(logType => logType.Contains("ProfileBlock"));


            //belonging to device peripherals
            SimpleBrowserFolderVM trayInputFolderTO = sfListPeriphFolder.FirstOrDefault(folder => folder.IDSName == "IDS_Input");
            SimpleBrowserFolderVM trayOutputFolderTO = sfListPeriphFolder.FirstOrDefault(folder => folder.IDSName == "IDS_Output");
            SimpleBrowserFolderVM trayEncoderFolderTO = sfListPeriphFolder.FirstOrDefault(folder => folder.IDSName == "IDS_Encoder");
            SimpleBrowserFolderVM traySDBusGroupFolderTO = sfListPeriphFolder.FirstOrDefault(folder => folder.IDSName == "IDS_SD_Bus");
            SimpleBrowserFolderVM trayProfileFolderTO = sfListPeriphFolder.FirstOrDefault(folder => folder.IDSName == "IDS_Profile");

            if (hasInput)
            {
                var types = periphTypes.Where(logType => logType.Contains("InputPeripheral"));
                peripheralsTypes.AddRange(types);
                if (trayInputFolderTO == null)
                {
                    SchemeTypeM[] t = { SchemeTypeM.Terminal, SchemeTypeM.Wiring};
                    string i = m.FoldersNames.ContainsKey("IDS_Input") ? m.FoldersNames["IDS_Input"] : null;
                    sfListPeriphFolder.Add(new SimpleBrowserFolderVM(this, "IDS_Input", i, types: types, targetsToAddChildren: ChildrenVM, schemeTypesToIgnore: t));
                }
            }
            else if (trayInputFolderTO != null)
            {
                sfListPeriphFolder.Remove(trayInputFolderTO);
            }
            if (hasOutput)
            {
                var types = periphTypes.Where(logType => logType.Contains("OutputPeripheral"));
                peripheralsTypes.AddRange(types);
                if (trayOutputFolderTO == null)
                {
                    SchemeTypeM[] t = { SchemeTypeM.Terminal, SchemeTypeM.Wiring};
                    string o = m.FoldersNames.ContainsKey("IDS_Output") ? m.FoldersNames["IDS_Output"] : null;
                    sfListPeriphFolder.Add(new SimpleBrowserFolderVM(this, "IDS_Output", o, types: types, targetsToAddChildren: ChildrenVM, schemeTypesToIgnore: t));
                }
            }
            else if (trayOutputFolderTO != null)
            {
                sfListPeriphFolder.Remove(trayOutputFolderTO);
            }
            if (hasDevEncoders)
            {
                var types = periphTypes.Where(logType => logType.Contains("EncoderPeripheral") || logType.Contains("EncoderCombination"));
                peripheralsTypes.AddRange(types);
                if (trayEncoderFolderTO == null)
                {
                    SchemeTypeM[] t = { SchemeTypeM.Terminal, SchemeTypeM.Wiring };
                    string i = m.FoldersNames.ContainsKey("IDS_Encoder") ? m.FoldersNames["IDS_Encoder"] : null;
                    // A new encoder or profile folder is inserted in front of an existing SD-Bus
                    // folder, keeping SD-Bus last. Otherwise it is appended.
                    trayEncoderFolderTO = new SimpleBrowserFolderVM(this, "IDS_Encoder", i, types: types, targetsToAddChildren: ChildrenVM, schemeTypesToIgnore: t);
                    if (traySDBusGroupFolderTO != null)
                    {
                        int indexOfSDBusGroupFolderTO = sfListPeriphFolder.IndexOf(traySDBusGroupFolderTO);
                        if (indexOfSDBusGroupFolderTO >= 0)
                        {
                            sfListPeriphFolder.Insert(indexOfSDBusGroupFolderTO, trayEncoderFolderTO);
                        }
                    }
                    else
                    {
                        sfListPeriphFolder.Add(trayEncoderFolderTO);
                    }
                }
            }
            else if (trayEncoderFolderTO != null)
            {
                sfListPeriphFolder.Remove(trayEncoderFolderTO);
            }
            if (hasProfileBlock)
            {
                var types = periphTypes.Where(logType => logType.Contains("ProfileBlock"));
                peripheralsTypes.AddRange(types);
                if (trayProfileFolderTO == null)
                {
                    SchemeTypeM[] t = { SchemeTypeM.Functional };
                    string p = m.FoldersNames.ContainsKey("IDS_Profile") ? m.FoldersNames["IDS_Profile"] : null;
                    trayProfileFolderTO = new SimpleBrowserFolderVM(this, "IDS_Profile", p, types: types, targetsToAddChildren: ChildrenVM, schemeTypesToIgnore: t);
                    if (traySDBusGroupFolderTO != null)
                    {
                        int indexOfSDBusGroupFolderTO = sfListPeriphFolder.IndexOf(traySDBusGroupFolderTO);
                        if (indexOfSDBusGroupFolderTO >= 0)
                        {
                            sfListPeriphFolder.Insert(indexOfSDBusGroupFolderTO, trayProfileFolderTO);
                        }
                    }
                    else
                    {
                        sfListPeriphFolder.Add(trayProfileFolderTO);
                    }
                }
            }
            else if (trayProfileFolderTO != null)
            {
                sfListPeriphFolder.Remove(trayProfileFolderTO);
            }
            if (hasSDBusGroup)
            {
                var types = periphTypes.Where(log => log.Contains("SDBusGroupPeripheral"));
                peripheralsTypes.AddRange(types);
                if (traySDBusGroupFolderTO == null)
                {
                    SchemeTypeM[] t = { SchemeTypeM.Network, SchemeTypeM.Terminal, SchemeTypeM.Wiring };
                    string s = m.FoldersNames.ContainsKey("IDS_SD_Bus") ? m.FoldersNames["IDS_SD_Bus"] : null;
                    sfListPeriphFolder.Add(new SimpleBrowserFolderVM(this, "IDS_SD_Bus", s, types: types, targetsToAddChildren: ChildrenVM, schemeTypesToIgnore: t));
                }
            }
            else if (traySDBusGroupFolderTO != null)
            {
                sfListPeriphFolder.Remove(traySDBusGroupFolderTO);
            }
            // The parent folder's filter becomes the union of the types of all subfolders kept
            // above.
            deviceDepPeriphFolder.ChildrenFilterLogicalTypes = peripheralsTypes.ToArray();
        }

        private void RefreshSlavesFolder(bool createIfNotExist = false)
        {
            var m = this.ModelAsLogicalDeviceM;
            IEnumerable<string> slaveTypes = GetSupportedSlaveChildren();
            SimpleBrowserFolderVM deviceDepSlavesFolder = BrowserFoldersReadOnly.FirstOrDefault(folder => folder.IDSName == "IDS_Slaves_Folder");
            if (createIfNotExist && deviceDepSlavesFolder == null)
            {
                SchemeTypeM[] t = { SchemeTypeM.Network, SchemeTypeM.Terminal, SchemeTypeM.Wiring };
                string s = m.FoldersNames.ContainsKey("IDS_Slaves_Folder") ? m.FoldersNames["IDS_Slaves_Folder"] : null;
                deviceDepSlavesFolder = new SimpleBrowserFolderVM(this, "IDS_Slaves_Folder", s, Branding.Icon_Slave_32, 24, new UndoObservableCollection<SimpleBrowserFolderVM>(), schemeTypesToIgnore: t);
                BrowserChildren.Add(deviceDepSlavesFolder);
            }

            if (deviceDepSlavesFolder == null)
                return;

            var sfListSlavesFolder = deviceDepSlavesFolder.FoldersChildren;
            var slavesTypes = new List<string>();
            bool hasSlaveDeviceIO = slaveTypes.Any(logType => logType.Contains("SlaveDeviceIO"));
            bool hasSlaveDeviceAxis = slaveTypes.Any(logType => logType.Contains("SlaveDeviceAxis"));
            // Decentral subfolders also require the decentral network to be enabled.
            bool hasSlaveDeviceDecentralAxis = this.IsNetworkEnabled("Decentral") && slaveTypes.Any(logType => logType.Contains("SlaveDeviceDecentralAxis"));
            bool hasSlaveDeviceDecentralIO = this.IsNetworkEnabled("Decentral") && slaveTypes.Any(logType => logType.Contains("SlaveDeviceDecentralIO"));
            bool hasNetworkInterface = slaveTypes.Any(logType => logType.Contains("SlaveDeviceNetworkInterface"));

            SimpleBrowserFolderVM trayIOFolderTO = sfListSlavesFolder.FirstOrDefault(folder => folder.IDSName == "IDS_IO_Folder");
            SimpleBrowserFolderVM trayAxisFolderTO = sfListSlavesFolder.FirstOrDefault(folder => folder.IDSName == "IDS_Axis_Folder");
            SimpleBrowserFolderVM trayDecentralAxisFolderTO = sfListSlavesFolder.FirstOrDefault(folder => folder.IDSName == "IDS_Decentral_Axis_Folder");
            SimpleBrowserFolderVM trayDecentralIOFolderTO = sfListSlavesFolder.FirstOrDefault(folder => folder.IDSName == "IDS_Decentral_IO_Folder");
            SimpleBrowserFolderVM trayNetworkInterfaceFolderTO = sfListSlavesFolder.FirstOrDefault(folder => folder.IDSName == "IDS_NetworkInterface_Slave_Device");

            // Fixed sort keys give the order IO (0), decentral IO (1), axis (2), decentral axis
            // (3), network interface (4). The Sort at the end applies them whatever order the
            // folders were added in.
            int indexTraySlaveDeviceIO = 0, indexTraySlaveDeviceAxis = 2, indexTraySlaveDeviceDecentralAxis = 3, indexTraySlaveDeviceDecentralIO = 1, indexTrayNetworkInterface = 4;

            if (hasSlaveDeviceIO)
            {
                var types = slaveTypes.Where(logType => logType.Contains("SlaveDeviceIO"));
                slavesTypes.AddRange(types);
                if (trayIOFolderTO == null)
                {
                    SchemeTypeM[] t = { SchemeTypeM.Network, SchemeTypeM.Terminal, SchemeTypeM.Wiring };
                    string i = m.FoldersNames.ContainsKey("IDS_IO_Folder") ? m.FoldersNames["IDS_IO_Folder"] : null;
                    sfListSlavesFolder.Add(new SimpleBrowserFolderVM(this, "IDS_IO_Folder", i, types: types, targetsToAddChildren: ChildrenVM, schemeTypesToIgnore: t, index: indexTraySlaveDeviceIO));
                }
            }
            else if (trayIOFolderTO != null)
            {
                sfListSlavesFolder.Remove(trayIOFolderTO);
            }
            if (hasSlaveDeviceAxis)
            {
                var types = slaveTypes.Where(logType => logType.Contains("SlaveDeviceAxis"));
                slavesTypes.AddRange(types);
                if (trayAxisFolderTO == null)
                {
                    SchemeTypeM[] t = { SchemeTypeM.Network, SchemeTypeM.Terminal, SchemeTypeM.Wiring };
                    string i = m.FoldersNames.ContainsKey("IDS_Axis_Folder") ? m.FoldersNames["IDS_Axis_Folder"] : null;
                    sfListSlavesFolder.Add(new SimpleBrowserFolderVM(this, "IDS_Axis_Folder", i, types: types, targetsToAddChildren: ChildrenVM, schemeTypesToIgnore: t, index: indexTraySlaveDeviceAxis));
                }
            }
            else if (trayAxisFolderTO != null)
            {
                sfListSlavesFolder.Remove(trayAxisFolderTO);
            }
            if (hasSlaveDeviceDecentralAxis)
            {
                var types = slaveTypes.Where(logType => logType.Contains("SlaveDeviceDecentralAxis"));
                slavesTypes.AddRange(types);
                if (trayDecentralAxisFolderTO == null)
                {
                    SchemeTypeM[] t = { SchemeTypeM.Network, SchemeTypeM.Terminal, SchemeTypeM.Wiring };
                    string i = m.FoldersNames.ContainsKey("IDS_Decentral_Axis_Folder") ? m.FoldersNames["IDS_Decentral_Axis_Folder"] : null;
                    sfListSlavesFolder.Add(new SimpleBrowserFolderVM(this, "IDS_Decentral_Axis_Folder", i, types: types, targetsToAddChildren: ChildrenVM, schemeTypesToIgnore: t, index: indexTraySlaveDeviceDecentralAxis));
                }
            }
            else if (trayDecentralAxisFolderTO != null)
            {
                sfListSlavesFolder.Remove(trayDecentralAxisFolderTO);
            }
            if (hasSlaveDeviceDecentralIO)
            {
                var types = slaveTypes.Where(logType => logType.Contains("SlaveDeviceDecentralIO"));
                slavesTypes.AddRange(types);
                if (trayDecentralIOFolderTO == null)
                {
                    SchemeTypeM[] t = { SchemeTypeM.Network, SchemeTypeM.Terminal, SchemeTypeM.Wiring };
                    string i = m.FoldersNames.ContainsKey("IDS_Decentral_IO_Folder") ? m.FoldersNames["IDS_Decentral_IO_Folder"] : null;
                    sfListSlavesFolder.Add(new SimpleBrowserFolderVM(this, "IDS_Decentral_IO_Folder", i, types: types, targetsToAddChildren: ChildrenVM, schemeTypesToIgnore: t, index: indexTraySlaveDeviceDecentralIO));
                }
            }
            else if (trayDecentralIOFolderTO != null)
            {
                sfListSlavesFolder.Remove(trayDecentralIOFolderTO);
            }
            if (hasNetworkInterface)
            {
                var types = slaveTypes.Where(logType => logType.Contains("SlaveDeviceNetworkInterface"));
                slavesTypes.AddRange(types);
                if (trayNetworkInterfaceFolderTO == null)
                {
                    SchemeTypeM[] t = { SchemeTypeM.Network, SchemeTypeM.Terminal };
                    string i = m.FoldersNames.ContainsKey("IDS_NetworkInterface_Slave_Device") ? m.FoldersNames["IDS_NetworkInterface_Slave_Device"] : null;
                    sfListSlavesFolder.Add(new SimpleBrowserFolderVM(this, "IDS_NetworkInterface_Slave_Device", i, types: types, targetsToAddChildren: ChildrenVM, schemeTypesToIgnore: t, index: indexTrayNetworkInterface));
                }
            }
            else if (trayNetworkInterfaceFolderTO != null)
            {
                sfListSlavesFolder.Remove(trayNetworkInterfaceFolderTO);
            }
            deviceDepSlavesFolder.ChildrenFilterLogicalTypes = slavesTypes.ToArray();
            sfListSlavesFolder.Sort(fol => fol.Index); //indexer does not have to be always the same as strings in OwnName, e.g. for IO and Axes when SlaveDeviceDecentralIO and SlaveDeviceDecentralAxis is attached
        }

        /// <summary>
        /// Empty for devices other than master or complex, or when the definition or its allowed
        /// children are missing. Otherwise it combines this definition's possible peripheral types
        /// with those of each slave's definition, without duplicates.
        /// </summary>
        public IEnumerable<string> GetSupportedPeripheralChildren()
        {
            var m = this.ModelAsLogicalDeviceM;

            var lM = m.GetDefinition();
            if (lM == null || lM.AllowedChildrenLogTypes == null || (DevType != LogicalDeviceTypeM.Master && DevType != LogicalDeviceTypeM.Complex))
                return Enumerable.Empty<string>();
            var logTypes = new List<string>();
            logTypes.AddRange(lM.GetPossibleChildrenPeripheralLogicalTypes());
            foreach (var childDevVM in SlaveChildren)
            {
                var childDevM = ((LogicalDeviceM)childDevVM.Model).GetDefinition();
                logTypes.AddRange(childDevM.GetPossibleChildrenPeripheralLogicalTypes());
            }
            return logTypes.Distinct();
        }

        /// <summary>
        /// Only a master accepts slaves. Otherwise the result is empty, as it is when the
        /// definition is missing.
        /// </summary>
        public IEnumerable<string> GetSupportedSlaveChildren()
        {
            var m = this.ModelAsLogicalDeviceM;
            if (this.DevType != LogicalDeviceTypeM.Master)
                return Enumerable.Empty<string>();
            var t = m.GetDefinition();
            if (t != null)
                return t.GetPossibleChildrenSlaveDevLogicalTypes();
            return Enumerable.Empty<string>();
        }

        /// <summary>
        /// Only a master accepts complex devices, under the same rules as slaves.
        /// </summary>
        public IEnumerable<string> GetSupportedComplexChildren()
        {
            var m = this.ModelAsLogicalDeviceM;
            if (this.DevType != LogicalDeviceTypeM.Master)
                return Enumerable.Empty<string>();
            var t = m.GetDefinition();
            if (t != null) 
                return t.GetPossibleChildrenComplexDevLogicalTypes();
            return Enumerable.Empty<string>();
        }

        private SimpleBrowserFolderVM GetComplexFolder() 
        {
            return BrowserFoldersReadOnly.FirstOrDefault(folder => folder.IDSName == "IDS_Complex");
        }
        private SimpleBrowserFolderVM GetNetworkFolder() 
        {
            return BrowserFoldersReadOnly.FirstOrDefault(folder => folder.IDSName == "IDS_Local_Network");
        }

        /// <summary>
        /// A slave hands the work to its parent device, so the parent's and all direct slaves'
        /// connectors are handled together. Each connector with a preferred partner connects only
        /// if the partner still has a parent, the connector is unlinked and the two are compatible.
        /// The preference is cleared either way, so each one is tried only once.
        /// </summary>
        private void AutoConnectAllPreferredConnectors()
        {
            //This call will guarantee, that if we have cut and pasted a bundle of controls that includes a Master Device, which has 
            //another bundle of controls containing a slave device,
            //that all connections will automatically be scanned and the connections
            //will be reconnected if possible.
            if (this.DevType == LogicalDeviceTypeM.Slave)
            {
                LogicalDeviceVM parrentDevVM = ParentVM as LogicalDeviceVM;
                if (parrentDevVM != null)
                    parrentDevVM.AutoConnectAllPreferredConnectors();
            }
            else
            {
                var allConnectors = new List<LogicalConnectorVM>();
                allConnectors.AddRange(LogicalConnectorsVM);
                foreach (LogicalDeviceVM childSlave in SlaveChildren)
                {
                    allConnectors.AddRange(childSlave.LogicalConnectorsVM);
                }

                foreach (LogicalConnectorVM connector in allConnectors)
                {
                    if (connector.PreferredConnectorToAutoConnect != null)
                    {
                        LogicalConnectorVM preferredConnector = connector.PreferredConnectorToAutoConnect;
                        if (preferredConnector.ParentVM != null && connector.LinkedConnectorVM == null && preferredConnector.CanConnectWith(connector, false))
                            preferredConnector.ConnectToDeviceConnector(connector, false);
                        connector.PreferredConnectorToAutoConnect = null;
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds every ENCODER_COMBINATIONS_AXIS_&lt;n&gt; dropdown. Each list gets "None", then
        /// every combination for that axis that is valid, has free connectors and is known to the
        /// library. The current item's own connectors count as free. The current choice is kept if
        /// it is still listed, otherwise the value becomes "None". The property grid is refreshed
        /// for each axis property.
        /// </summary>
        private void ReloadEncoderCombinationsProperties()
        {
            foreach (var pair in ModelAsLogicalElementM.ElementData.Properties)
            {
                if (pair.Key.StartsWith("ENCODER_COMBINATIONS_AXIS_") && pair.Value is PropertyEnumDynamic)
                {
                    string axisNumberStr = pair.Key.Substring("ENCODER_COMBINATIONS_AXIS_".Length); //remove "ENCODER_COMBINATIONS_AXIS_" prefix string
                    int axisNumber;
                    if (SafePLC.Core.Utilities.MathUtils.TryParseIntegerOrHexNumber(axisNumberStr, out axisNumber))
                    {
                        LogicalEncoderCombItemVM oldEncoderComb = GetCurrentEncoderCombinationForAxis(axisNumber);
                        IEnumerable<EncoderCombinationM> validCombsWithFreeDevConnectors = GetValidEncoderCombinationsWithFreeDevConnectors(oldEncoderComb);
                        IEnumerable<EncoderCombinationM> possibleCombinationsForAxis = validCombsWithFreeDevConnectors.Where(comb => comb.AxisNumber == axisNumber);

                        PropertyEnumDynamic encoderCombDropDown = (PropertyEnumDynamic)pair.Value;
                        encoderCombDropDown.Clear(false);
                        string curentlyValid = "None";
                        encoderCombDropDown.AddEnum("None", "IDS_None");
                        foreach (EncoderCombinationM comb in possibleCombinationsForAxis)
                        {
                            LibraryProvider libProvider = SafePlcApi.Current.LibraryProvider;
                            if (libProvider.ContainsLibraryObjectId(comb.Id))
                            {
                                var libObj = libProvider.GetLibraryObject(comb.Id);
                                encoderCombDropDown.AddEnum(comb.Id, libObj.DisplayName);
                                // The old item is matched by library id, so the user's earlier
                                // choice survives the rebuild.
                                if (oldEncoderComb != null && oldEncoderComb.LibraryId == comb.Id) //retain old user's selection
                                {
                                    curentlyValid = comb.Id;
                                }
                            }
                        }

                        if (encoderCombDropDown.HasValue(curentlyValid))
                        {
                            this[pair.Key] = curentlyValid;
                        }



                        DocumentVM docVM = RootDocument;
                        if (docVM != null)
                        {
                            docVM.UpdatePropertyGrid();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Looks only at the direct children of the enclosing master or complex device. It returns
        /// the first encoder combination item for this axis whose owner is this device, or null.
        /// </summary>
        public LogicalEncoderCombItemVM GetCurrentEncoderCombinationForAxis(int axisNumber)
        {
            LogicalDeviceVM parentDevice = GetParentMasterOrComplexDevice();
            if (parentDevice != null)
            {
                LogicalEncoderCombItemVM[] encoderCombs = parentDevice.ChildrenVMReadOnly.OfType<LogicalEncoderCombItemVM>().Where(logSenComb => logSenComb.AxisNumber == axisNumber && ReferenceEquals(logSenComb.GetAxisOwnerDevice(), this)).ToArray();
                if (encoderCombs.Length > 0)
                    return encoderCombs[0];
            }
            return null;
        }

        /// <summary>
        /// Slave, complex and peripheral types are combined in that order. A new list is assigned
        /// every time, which always passes the setter's reference check.
        /// </summary>
        private void RefreshSupportedChildrenLogTypesForLibrary()
        {
            var childrenLogTypes = new List<string>(GetSupportedSlaveChildren());
            childrenLogTypes.AddRange(GetSupportedComplexChildren());
            childrenLogTypes.AddRange(GetSupportedPeripheralChildren());
            SupportedChildrenLogTypesForLibrary = childrenLogTypes;
        }

        /// <summary>
        /// Stores a user-renamed folder caption in the model. CreateBrowserStructure and the
        /// Refresh*Folder methods read it back when they build folders.
        /// </summary>
        public void OnFolderNameChanged(SimpleBrowserFolderVM folder)
        {
            var m = this.ModelAsLogicalDeviceM;

            m.FoldersNames[folder.IDSName] = folder.OwnName;
        }

        /// <summary>
        /// Clicking one of this device's folders makes this device the active device.
        /// </summary>
        public void OnFolderIsSelected(SimpleBrowserFolderVM folder)
        {
            DocumentVM docVM = RootDocument;
            if (docVM != null)
            {
                docVM.SetActiveDevices(this);
            }
        }


        /// <summary>
        /// Rebuilds the two connector resources from scratch. Each key is the signal type, with
        /// "{elementType}" appended when connection is restricted. Each value is the count of free
        /// connectors. For example, three "DI" inputs with one occupied give "DI" = 2, and a fully
        /// occupied type is still listed with 0.
        /// </summary>
        public void UpdateFreeConnectorsForResourceChecker()
        {
            if (this.ResourceChecker == null)
                return;

            ResourceChecker.DeleteAllResourcesWithName("InputDeviceConnectors");
            ResourceChecker.DeleteAllResourcesWithName("OutputDeviceConnectors");

            IDictionary<string, int> inputConnectorsMap;
            IDictionary<string, int> outputConnectorsMap;
            this.GetFreeDevConnectorsDictionaries(true, out inputConnectorsMap, out outputConnectorsMap);

            foreach (KeyValuePair<string, int> inputConnector in inputConnectorsMap)
            {
                ResourceChecker.AddNewResource(null, "InputDeviceConnectors", inputConnector.Key, inputConnector.Value);
            }

            foreach (KeyValuePair<string, int> outputConnector in outputConnectorsMap)
            {
                ResourceChecker.AddNewResource(null, "OutputDeviceConnectors", outputConnector.Key, outputConnector.Value);
            }

            // Listeners are told which two resource names changed.
            ResourceChecker.OnChanged(new[] { ResourceCheckerChangeType.FreeConnectorsUpdated }, new [] { "InputDeviceConnectors", "OutputDeviceConnectors" });

        }

        /// <summary>
        /// All encoder-combination resources are deleted first. Then each free combination id found
        /// on this device and its slaves is added back as a resource with one unit. While the
        /// device deletes itself, nothing is added back.
        /// </summary>
        public void UpdateFreeEncoderCombinationsForResourceChecker()
        {
            if (this.ResourceChecker == null)
                return;

            ResourceChecker.DeleteAll(res => res.Name.StartsWith("ENCODER_COMBINATIONS_AXIS_"));

            List<string> resetPropNames = new List<string>();

            if (!IsDeletingMe) //if device is deleting itself, then there is no need to set all encoder combinations... also the condition below would work, because all devices are deleted
            {
                HashSet<string> relevantFreeCombs = new HashSet<string>();
                // Constants.AllowEncoderCombReplace decides whether axes that already have a
                // combination still count as free.
                GetFreeEncoderCombinationsNames(relevantFreeCombs, Constants.AllowEncoderCombReplace);
                foreach (string freeCombName in relevantFreeCombs)
                {
                    string absoluteCombName = "ENCODER_COMBINATIONS_AXIS_" + freeCombName;
                    resetPropNames.Add(absoluteCombName);
                    ResourceChecker.AddNewResource(null, absoluteCombName, null, 1);
                }
            }

            ResourceChecker.OnChanged(new[] { ResourceCheckerChangeType.FreeSensorCombinationsUpdated }, resetPropNames);

        }

        /// <summary>
        /// With allowReplace, every valid combination counts. Without it, only combinations with
        /// free connectors count, and axes that already have a combination item are skipped.
        /// Duplicate axis numbers are harmless because outNames is a set. Slaves add their own
        /// combinations recursively.
        /// </summary>
        private void GetFreeEncoderCombinationsNames(HashSet<string> outNames, bool allowReplace = false)
        {
            IEnumerable<EncoderCombinationM> validCombs = allowReplace ? GetValidEncoderCombinations() : GetValidEncoderCombinationsWithFreeDevConnectors();

            IEnumerable<int> axisNumbers = validCombs.Select(comb => comb.AxisNumber);
            foreach (int axisNumber in axisNumbers)
            {
                if (!allowReplace && (GetCurrentEncoderCombinationForAxis(axisNumber) != null))
                    continue; //current device encoder(device encoder). Allow only one encoder combination for axis in complex and in master devices

                IEnumerable<EncoderCombinationM> combsForAxis = validCombs.Where(comb => comb.AxisNumber == axisNumber);
                foreach (EncoderCombinationM comb in combsForAxis)
                {
                    outNames.Add(comb.Id);
                }
            }

            foreach (var slave in this.SlaveChildren)
            {
                slave.GetFreeEncoderCombinationsNames(outNames, allowReplace);
            }
        }

        /// <summary>
        /// Always creates two new dictionaries: inputs and outputs, split by conVM.IsInput. The
        /// keys are built as in UpdateFreeConnectorsForResourceChecker. A key is added with 1 or 0
        /// on first sight and is incremented only for further free connectors.
        /// </summary>
        public void GetFreeDevConnectorsDictionaries(bool goThroughSlaves, out IDictionary<string, int> freeInputDeviceConnectors, out IDictionary<string, int> freeOutputDeviceConnectors)
        {
            freeInputDeviceConnectors = new Dictionary<string, int>();
            freeOutputDeviceConnectors = new Dictionary<string, int>();

            foreach (LogicalConnectorVM conVM in GetDeviceConnectors(goThroughSlaves))
            {
                string elementType = conVM.RestrictedElementTypeToConnect;
                string conName = conVM.SignalType + (elementType != null ? "{" + elementType + "}" : "");
                bool isFree = !conVM.IsOccupied && conVM.IsEnabled;
                IDictionary<string, int> dictToAdd = conVM.IsInput ? freeInputDeviceConnectors : freeOutputDeviceConnectors;
                if (!dictToAdd.ContainsKey(conName))
                {
                    dictToAdd.Add(conName, (isFree) ? 1 : 0);
                }
                else if (isFree)
                {
                    dictToAdd[conName]++;
                }
            }
        }

        /// <summary>
        /// For each enum network property, choices whose library id is no longer in the library are
        /// dropped, and "None" is added if missing. The value is reset to "None" when no network
        /// child of that kind exists. ToList takes a snapshot so the dictionary can be changed
        /// during the loop.
        /// </summary>
        private void LoadNetworkProperties()
        {
            foreach (var pair in ModelAsLogicalElementM.ElementData.Properties)
            {
                if (pair.Key.StartsWith("NETWORK_") && pair.Value is PropertyEnumDynamic)
                {
                    PropertyEnumDynamic enumProp = pair.Value as PropertyEnumDynamic;
                    string networkKind = pair.Key.Substring("NETWORK_".Length); //remove "NETWORK_" prefix string
                    //remove obsolete networks (obsolete networks can still be defined in INI file, but are not present in library anymore)
                    foreach (KeyValuePair<string, string> networkPair in enumProp.ValueToDisplayValue.Where(valuePair => valuePair.Key != "None").ToList())
                    {
                        if (!SafePlcApi.Current.LibraryProvider.ContainsLibraryObjectId(networkPair.Key))
                            enumProp.ValueToDisplayValue.Remove(networkPair.Key);
                    }
                    if (!enumProp.HasValue("None"))
                    {
                        enumProp.AddEnum("None", "IDS_None");
                    }
                    if (enumProp.ValueEnum != "None")
                    {
                        if (NetworkChildren.All(net => net.NetworkKind != networkKind))
                        {
                            this[pair.Key] = "None";
                        }

                    }
                }
            }

            var docVM = this.RootDocument;
            if (docVM != null)
            {
                docVM.UpdatePropertyGrid();
            }
        }

        /// <summary>
        /// Only direct sheet children of each scheme are checked. Without a root document the
        /// result is an empty list.
        /// </summary>
        public IEnumerable<SheetVM> GetAllMySheets()
        {
            var list = new List<SheetVM>();
            DocumentVM root = this.RootDocument;
            if (root != null)
            {
                foreach (SchemeVM schemeVM in root.VisualTreeVM.ChildrenVMReadOnly.OfType<SchemeVM>())
                {
                    list.AddRange(schemeVM.ChildrenVMReadOnly.OfType<SheetVM>().Where(sheet => sheet.Owner == this));
                }
            }
            return list;
        }

        #endregion


        #region SafeMasterIO specific

        /// <summary>
        /// Writing to the configuration is delegated to the shared logical item routine, passing
        /// this device and its library definition.
        /// </summary>
        public override void WriteToConfiguration(LogicalDeviceVM masterDevice, ConfigurationMgr configurations, bool callConfigurationCRCFunction, bool usePresetValues, ref string error)
        {
            LogicalItemVM.WriteToConfigurationUtil(masterDevice, this, this.ModelAsLogicalElementM.GetDefinition() as LibraryLogicalElement, configurations, callConfigurationCRCFunction, usePresetValues, ref error);
        }

        #endregion
    }
}
