using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using GalaSoft.MvvmLight.Command;
using SafePLC.Core;
using System.ComponentModel;
using SafePLC.Core.UndoFw;
using System.Collections;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.Model.ValueMgr.ValueType;
using SafePLC.MVVM.View.LibraryBrowser;
using SafePLC.MVVM.View.PropertiesPanel;
using SafePLC.MVVM.ViewModel.Document.Validation;
using Ivh.XmlPackaging.Impl;
using SafePLC.Core.DataMapper;
using SafePLC.MVVM.View.Document.DevicePanel.LogicalTree;
using SafePLC.Core.HMI.GuiBACompiler;
using SafePLC.VisualInspector;
using SafePLC.VisualInspector.Impl;
using SafePLC.MVVM.View.Document.Validation;
using SafePLC.Core.Windows;
using static SafePLC.MVVM.Model.ResourceChecker.ResourceCheckerM;
using SafePLC.MVVM.ViewModel.Document.DevicePanel.DataMonitor;
using SafePLC.MVVM.ViewModel.Document.DevicePanel;
using SafePLC.MVVM.ViewModel.Exchange.OPC.OpcView;
using SafePLC.MVVM.ViewModel.Exchange.OPC.BrowserControl;
using SafePLC.MVVM.ViewModel.Browser;
using SafePLC.Core.Utilities;
using SafePLC.MVVM.Model.elements.components;
using SafePLC.MVVM.Model.elements;
using GalaSoft.MvvmLight.Messaging;
using ConnectionClassLibrary;
using AlneZo.Interface;
using SafePLC.MVVM.ViewModel.Document.DevicePanel.Scope;

namespace SafePLC.MVVM.ViewModel.Document.Base
{
    /// <summary>
    /// Common ViewModel for elements from logical trees (IDE, network, groups ...).
    /// </summary>
    [LogicalUsage(LogicalUsage.Common)]
    internal abstract partial class LogicalElementVM : ElementObjectVM, IPastableVM
    {
        #region private fields

        private readonly UndoObservableCollection<VisualElementVM> _visualElementsVM =
            new UndoObservableCollection<VisualElementVM>();

        private Dictionary<string, LogicalElementVM> _propertyPathReplacements;
        private string _state = string.Empty;

        #endregion private fields

        #region ctor

        /// <summary>
        /// Initializes a new instance of the <see cref="LogicalElementVM"/> class.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="modelToViewModelMap">The model to view model map.</param>
        /// <param name="isPreview"></param>
        protected LogicalElementVM(LogicalElementM model, Dictionary<ICloneableObj, IObjectVM> modelToViewModelMap, bool isPreview)
            : base(model, modelToViewModelMap, isPreview)
        {
            IsRenamingAllowed = true;
            if (modelToViewModelMap != null)
            {
                foreach (var visualElementM in model.VisualElementsM)
                {
                    VisualElementVM visualElementVM;
                    // A view model already created for the shape is reused, so an element and its
                    // shapes share one instance. A new one is created only if none is mapped.
                    if (modelToViewModelMap.ContainsKey(visualElementM) && modelToViewModelMap[visualElementM] is VisualElementVM)
                    {
                        visualElementVM = modelToViewModelMap[visualElementM] as VisualElementVM;
                    }
                    else
                    {
                        visualElementVM = (VisualElementVM)ObjectVM.CreateInstance(visualElementM, null, modelToViewModelMap);
                    }
                
                    _visualElementsVM.Add(visualElementVM);
                    // The back reference is set after the shape is added, so each shape points to
                    // its owning element.
                    visualElementVM.LogicalElementVM = this;
                }
            }
            else
            {
                var ii = model.VisualElementsM.Count();
            }

            // Connectors are re-linked only while a document opens or a stored object is
            // recreated, not when an element is created fresh.
            if (DocumentVM.IsOpening || this.Model.IsCreatingFromStoredObject)
            {
                HandleConnectors();
            }
        }

        #endregion ctor

        #region data props

        /// <summary>
        /// Enumerator of <see cref="VisualElementVM"/> of this object
        /// </summary>
        /// <value>The visual elements VM.</value>
        public IEnumerable<VisualElementVM> VisualElementsVM
        {
            get { return _visualElementsVM; }
        }

        /// <summary>
        /// Gets the visual items VM.
        /// </summary>
        /// <value>The visual items VM.</value>
        public IEnumerable<VisualItemVM> VisualItemsVM
        {
            get
            {
                return _visualElementsVM.OfType<VisualItemVM>();
            }
        }

        /// <summary>
        /// Gets or sets the property path replacements.
        /// </summary>
        /// <value>The property path replacements.</value>
        public Dictionary<string, LogicalElementVM> PropertyPathReplacements
        {
            get { return _propertyPathReplacements; }
            set { _propertyPathReplacements = value; }
        }

        /// <summary>
        /// Gets the instance logical type.
        /// </summary>
        /// <value>The instance logical type.</value>
        public string InstanceLogicalType
        {
            get { return ModelAsLogicalElementM.InstanceLogicalType; }
        }

        /// <summary>
        /// Gets or sets the name associated with the <see cref="ObjectVM"/>.
        /// </summary>
        public override string Name
        {
            set
            {
                base.Name = value;

                foreach (VisualElementVM visualElementVM in VisualElementsVM)
                {
                    visualElementVM.RaiseAllNamesProperties();
                }

                // The functional output table shows element names, so it is refreshed when this
                // element is linked to one.
                if (IsConnectedToFunctionalOutput)
                {
                    MainVM.Singleton.FunctionalOutputTableVM.Refresh();
                }
            }
        }

        /// <summary>
        /// Gets/sets bad state of <see cref="ObjectVM"/>.
        /// </summary>
        public override bool IsInBadState
        {
            get { return base.IsInBadState; }
            set
            {
                // The value is compared to the current one first, so the refresh of shapes, the
                // device and the parent does not repeat when nothing changes.
                if (base.IsInBadState == value)
                    return;

                base.IsInBadState = value;

                foreach (VisualElementVM visualElementVM in VisualElementsVM)
                {
                    if (visualElementVM.IsInBadState != value)
                    {
                        visualElementVM.RefreshState(true);
                    }
                }

                if (ParentDeviceVM != null)
                {
                    if (ParentDeviceVM.IsInBadState != value)
                    {
                        ParentDeviceVM.RefreshState(true);
                    }
                }

                // The parent is refreshed separately only when it is not the device itself, so a
                // device parent is not refreshed twice.
                if (ParentDeviceVM != ParentVM)
                {
                    if (ParentVM.IsInBadState != value)
                    {
                        ParentVM.RefreshState(true);
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets whether this object is selected
        /// </summary>
        public override bool IsSelected
        {
            get
            {
                return this._isSelected;
            }

            set
            {
                if (_isSelected == value)
                    return;

                // The old value is recorded for undo before the field changes, so the selection
                // change can be reverted.
                Undo.OnChangingField(this, "_isSelected", _isSelected,
                    value, false, false);

                _isSelected = value;

                // Every shape is notified, because the shapes show this element's selection state.
                foreach (VisualElementVM visualElementVM in VisualElementsVM)
                {
                    visualElementVM.RaisePropertyChangedPublic("IsSelected");
                }

                RaisePropertyChanged("IsSelected");
            }
        }

        /// <summary>
        /// Gets the model as <see cref="LogicalElementM"/>.
        /// </summary>
        /// <value>As logical element MM.</value>
        public LogicalElementM ModelAsLogicalElementM
        {
            get { return Model as LogicalElementM; }
        }

        /// <summary>
        /// Gets supported child types
        /// </summary>
        public override System.Type[] SupportedChildTypes
        {
            get { return new System.Type[] { typeof(LogicalElementVM), typeof(LogicalConnectorVM) }; }
        }

        /// <summary>
        /// Gets the icon associated with the <see cref="ObjectVM"/>.
        /// </summary>
        public override ImageSource Icon
        {
            get
            {
                if (this.ModelAsLogicalElementM.GetDefinition() == null)
                    return null;

                return this.ModelAsLogicalElementM.GetDefinition().GetIcon();
            }
        }

        /// <summary>
        /// Gets the size of the icon associated with the <see cref="ObjectVM" />.
        /// </summary>
        public override double IconSize
        {
            get
            {
                return 16;
            }
        }

        /// <summary>
        /// Gets the icon full path URI.
        /// </summary>
        /// <value>The icon full path URI.</value>
        public string IconFullPathUri
        {
            get
            {
                if (ModelAsLogicalElementM.GetDefinition() == null)
                    return null;
                return ModelAsLogicalElementM.GetDefinition().GetIconFullPathUri();
            }
        }


        /// <summary>
        /// Gets the default name IDS.
        /// </summary>
        /// <value>The default name IDS.</value>
        public override string DefaultNameIDS
        {
            get
            {
                LibraryObject libObject = ModelAsLogicalElementM.GetDefinition();
                // "NULL" is returned when the library definition is missing.
                return libObject != null ? libObject.DisplayName : "NULL";
            }
        }

        /// <summary>
        /// Gets the name of the library.
        /// </summary>
        /// <value>The name of the library.</value>
        public string LibraryName
        {
            get
            {
                LibraryObject libObject = ModelAsLogicalElementM.GetDefinition();
                return libObject != null ? LocalizationMgr.GetString(libObject.DisplayName, true) : "NULL";
            }
        }

        /// <summary>
        /// Gets the <see cref="LogicalConnectorVM"/> of this object
        /// </summary>
        /// <value>The logical connectors VM.</value>
        public IEnumerable<LogicalConnectorVM> LogicalConnectorsVM
        {
            get { return ChildrenVMReadOnly.OfType<LogicalConnectorVM>(); }
        }

        /// <summary>
        /// Gets the root as master device.
        /// </summary>
        /// <value>The root as master device.</value>
        public LogicalDeviceVM RootAsMasterDevice
        {
            get
            {
                ObjectVM root = this;

                // The climb stops below the logical tree node. The result is null if that top
                // ancestor is not a device.
                while (root.ParentVM != null && !(root.ParentVM is LogicalTreeVM))
                {
                    root = root.ParentVM;
                }

                return root as LogicalDeviceVM;
            }
        }

        /// <summary>
        /// Gets the <see cref="LogicalDeviceVM"/> of this object
        /// </summary>
        /// <value>The parent device VM.</value>
        public LogicalDeviceVM ParentDeviceVM
        {
            get { return GetFirstAncestorAs<LogicalDeviceVM>(); }
        }

        /// <summary>
        /// Gets the visual <see cref="ISheetOwnerVM"/> of this object
        /// </summary>
        /// <value>The parent sheet owner.</value>
        public ISheetOwnerVM ParentSheetOwner
        {
            get
            {
                for (ObjectVM parentVM = ParentVM; parentVM != null; parentVM = parentVM.ParentVM)
                {
                    if (parentVM is ISheetOwnerVM)
                        return (ISheetOwnerVM)parentVM;
                }
                return null;
            }
        }

        /// <summary>
        /// Gets the periferial parent.
        /// </summary>
        /// <value>The periferial parent.</value>
        public LogicalDeviceVM PeripheralParent
        {
            get
            {
                LogicalElementVM parentLogVm = this;
                while (parentLogVm != null)
                {
                    LogicalDeviceVM deviceVm = parentLogVm as LogicalDeviceVM;
                    if (deviceVm != null)
                    {
                        // Only a Master or Complex device counts. The search starts at this
                        // element itself, and Slave devices are skipped.
                        if (deviceVm.DevType == LogicalDeviceTypeM.Master || deviceVm.DevType == LogicalDeviceTypeM.Complex)
                            return deviceVm;
                    }
                    parentLogVm = parentLogVm.ParentVM as LogicalElementVM;
                }
                return null;
            }
        }

        /// <summary>
        /// Gets the element data.
        /// </summary>
        /// <value>The element data.</value>
        public ElementData ElementData
        {
            get { return ModelAsLogicalElementM.ElementData; }
        }

        /// <summary>
        /// Gets the Is Document Selection Set Friendly property.
        /// Must be implemented by descendants to control the document selection set friendliness.
        /// </summary>
        public override bool IsDocSelSetFriendly
        {
            get { return true; }
        }

        /// <summary>
        /// Gets a value indicating whether this LogicalElement instance is capable to connect its children resources only 
        /// to hits parent slots.
        /// For now it is only visualization of [I.DB.PreparationReady] variables in DranoVex (LogicalVariableVM)
        /// </summary>
        protected virtual bool CanConnectResourcesOnlyToParentSlots
        {
            get { return false; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is a device.
        /// </summary>
        /// <value><c>true</c> if this instance is a device; otherwise, <c>false</c>.</value>
        public bool IsDevice
        {
            get
            {
                return this is LogicalDeviceVM;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is a peripheral.
        /// </summary>
        /// <returns><see langword="true"/> if this instance is part of the peripheral family, i.e. Peripheral, Slot, Module or ModuleCardSlot; otherwise <see langword="false"/>.</returns>
        public bool IsPeripheral
        {
            get
            {
                return this is LogicalItemVM && Constants.IsPeripheral(this.InstanceLogicalType);
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is a terminal.
        /// </summary>
        /// <returns><see langword="true"/> if this instance is in terminal; otherwise <see langword="false"/>.</returns>
        public bool IsTerminal
        {
            get
            {
                return this is LogicalTerminalInVM || this is LogicalTerminalOutVM;
            }
        }
        /// <summary>
        /// The connected logical element VMs
        /// </summary>
        public List<LogicalElementVM> ConnectedElementsVM
        {
            get
            {
                return GetAllConnectedLogElements();
            }
        }

        /// <summary>
        /// Gets a value indicating whether [is logical object] is logical object.
        /// </summary>
        /// <value><c>true</c> if [is logical object]; otherwise, <c>false</c>.</value>
        public override bool IsLogicalObject
        {
            get { return true; }
        }

        /// <summary>
        /// Gets a value indicating whether [is connected to functional output].
        /// </summary>
        /// <value><c>true</c> if [is connected to functional output]; otherwise, <c>false</c>.</value>
        public bool IsConnectedToFunctionalOutput
        {
            get
            {
                List<VisualConnectorVM> connectors = GetAllVisConnectors();
                return connectors.Where(connector => connector.ConnectionVM != null)
                    .Select(visualConnectorVm => visualConnectorVm.ConnectionVM.ConnectedElements)
                    .Any(connectedElements => connectedElements.Any(element => element.LibraryId == "IDE_Functional_Output_Functional"));
            }
        }
        #endregion data props

        #region public methods

        /// <summary>
        /// Resolves the view model references.
        /// </summary>
        /// <param name="modelToViewModelMap">The model to view model map.</param>
        public override void ResolveViewModelReferences(Dictionary<ICloneableObj, IObjectVM> modelToViewModelMap)
        {
            // Handle the case when some visual elements are the children of the user control.
            // In this case ObjectVM.ResolveViewModelReferences is not called for such children and
            // it has to be called manually.
            foreach (VisualElementVM visualElementVM in VisualElementsVM)
            {
                if (visualElementVM.ParentVM == null)
                    visualElementVM.ResolveViewModelReferences(modelToViewModelMap);
            }

            base.ResolveViewModelReferences(modelToViewModelMap);
        }

        /// <summary>
        /// Handles the state when the view is loaded.
        /// </summary>
        public override void OnLoaded()
        {
            // Handle the case when some visual elements are the children of the user control.
            // In this case ObjectVM.OnLoaded is not called for such children and
            // they have to be handled manually.
            foreach (VisualElementVM visualElementVM in VisualElementsVM)
            {
                if (visualElementVM.ParentVM == null)
                    visualElementVM.OnLoaded();
            }

            base.OnLoaded();
            // The state is refreshed after the base load, so it reflects the shapes that were just
            // loaded.
            this.RefreshState(true);
        }

        /// <summary>
        /// Called when the user selects a different language from the settings
        /// </summary>
        public override void OnLanguageChanged()
        {
            // Handle the case when some visual elements are the children of the user control.
            // In this case ObjectVM.OnLanguageChanged is not called for such children and
            // they have to be handled manually.
            foreach (VisualElementVM visualElementVM in VisualElementsVM)
            {
                if (visualElementVM.ParentVM == null)
                    visualElementVM.OnLanguageChanged();
            }

            base.OnLanguageChanged();
        }

        /// <summary>
        /// Called when this object is captured by a new logical device
        /// </summary>
        public override void OnCapturedByNewDevice()
        {
            base.OnCapturedByNewDevice();
            // Resource counts are recomputed after the base handling, because the new device may
            // have different dynamic properties.
            this.UpdateAllResourcesCountsByDynamicProperties();
        }

        /// <summary>
        /// Logicals the link has changed.
        /// </summary>
        /// <param name="changedConnector">The changed connector.</param>
        /// <param name="oldLinkedConnector">The old linked connector.</param>
        public virtual void OnLogicalLinkedConnectorChanged(LogicalConnectorVM changedConnector,
                                                            LogicalConnectorVM oldLinkedConnector)
        {
            this.RefreshState(true);

            var touchedBrothers = this.LogicalConnectorsVM.Where(
                con => con.ModelAsLogicalConnectorM.CanConnectOnlyToSameElementAsLogConId == changedConnector.LibraryId);

            foreach (LogicalConnectorVM touchedBrother in touchedBrothers)
            {
                // Brothers are connectors restricted to link to the same element as the changed
                // connector. If the changed connector was unlinked, they are unlinked too.
                if (changedConnector.LinkedConnectorVM == null)
                {
                    touchedBrother.Disconnect();
                }
                else if (touchedBrother.LinkedConnectorVM == null)
                {
                    // An unlinked brother is relinked to its previous counterpart on the new
                    // target element. This only happens when that counterpart exists and accepts
                    // the connection.
                    if (touchedBrother.OldLinkedConnectorId != Guid.Empty)
                    {
                        LogicalConnectorVM connectorToLink = changedConnector.LinkedConnectorVM.ParentLogicalElementVM.LogicalConnectorsVM.FirstOrDefault(logC => logC.Id == touchedBrother.OldLinkedConnectorId);

                        if (connectorToLink != null && touchedBrother.CanConnectWith(connectorToLink, true))
                        {
                            touchedBrother.ConnectTo(connectorToLink);
                        }
                    }
                }
                else if (changedConnector.LinkedConnectorVM.ParentLogicalElementVM !=
                         touchedBrother.LinkedConnectorVM.ParentLogicalElementVM)
                {
                    touchedBrother.Disconnect();
                }
            }

            RaisePropertyChangedPublic("ConnectedElementsVM");
        }

        /// <summary>
        /// Ensures this logical element is visible inside the owning scheme/sheet.
        /// </summary>
        public override void BringToView()
        {
            if (VisualItemsVM.Any())
            {
                VisualItemVM visualElementVm = null;

                // The active scheme takes priority. If no shape belongs to it, the fallback order
                // is network, then terminal, then any shape on a visible scheme.
                SchemeVM schemeOwner = RootAsMasterDevice.ParentDocumentVM.ActiveSchemeVM;

                if (schemeOwner != null)
                {
                    foreach (VisualItemVM visualItem in VisualItemsVM)
                    {
                        // On a functional scheme, a shape targeting that scheme is chosen even if
                        // it is not on a sheet.
                        if (schemeOwner.SchemeType == SchemeTypeM.Functional && visualItem.TargetScheme == (schemeOwner.SchemeType))
                        {
                            visualElementVm = visualItem;
                            break;
                        }

                        // Any item on a sheet is owned by this scheme (i.e. element is placed on functional scheme sheet)
                        if (visualItem.ParentSheetVM != null && schemeOwner.SchemeType == visualItem.TargetScheme)
                        {
                            visualElementVm = visualItem;
                            break;
                        }
                    }
                }

                if (visualElementVm != null)
                {
                    visualElementVm.BringToView();
                    return;
                }

                // try to find network with primary focus
                VisualItemVM visualItemOther = null;

                // check if network is visible
                SchemeVM networkScheme = RootAsMasterDevice.ParentDocumentVM.GetSchemeChildByType(SchemeTypeM.Network);
                // Network shapes are used only while the network scheme is visible. Terminal
                // shapes are tried without checking visibility.
                if (networkScheme != null && networkScheme.IsVisible)
                {
                    visualItemOther = VisualItemsVM.FirstOrDefault(
                        visItem => visItem.ParentSheetVM != null && visItem.ParentSchemeVM != null && visItem.TargetScheme == SchemeTypeM.Network);
                }

                // check if terminal is visible
                if (visualItemOther == null)
                {
                    visualItemOther = VisualItemsVM.FirstOrDefault(
                        visItem => visItem.ParentSheetVM != null && visItem.ParentSchemeVM != null && visItem.TargetScheme == SchemeTypeM.Terminal);
                }

                if (visualItemOther == null)
                {
                    visualItemOther = VisualItemsVM.FirstOrDefault(
                        visItem => visItem.ParentSheetVM != null && visItem.ParentSchemeVM != null && visItem.ParentSchemeVM.IsVisible);
                }

                if (visualItemOther != null)
                {
                    visualItemOther.BringToView();
                }
            }
        }

        /// <summary>
        /// Check if another object can attach this object as its child
        /// </summary>
        /// <param name="childVM">The potential child VM that this parent wants to attach.</param>
        /// <returns>
        /// Error message explaining why the attach is not possible or null if OK
        /// </returns>
        public override string CheckChildForAttach(ObjectVM childVM)
        {
            string result = base.CheckChildForAttach(childVM);

            if (result != null)
            {
                return result;
            }

            var childLvm = childVM as LogicalElementVM;

            if (childLvm != null)
            {
                // A child that is already in the model's children is being loaded, not newly
                // attached. For such a child the device resource check is skipped, but the
                // document tree check below still runs.
                bool isBeingLoaded = this.Model.ChildrenM.Contains(childVM.Model);

                if (!isBeingLoaded)
                {
                    var root = this.GetParentMasterOrComplexDevice();

                    if (root != null)
                    {
                        if (root.ResourceChecker != null)
                        {
                            // Device resources are checked before the whole tree's resources. The
                            // first failure message is returned.
                            if (!CheckRequirements(root, childLvm, out result, false))
                            {
                                return result;
                            }
                        }
                    }
                }

                var rootDoc = this.RootDocument;
                var tree = rootDoc != null ? rootDoc.LogicalTreeVM : null;

                if (tree != null)
                {
                    if (tree.ResourceChecker != null)
                    {
                        if (!CheckRequirements(tree, childLvm, out result, false))
                        {
                            return result;
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Called when visual child attached to sheet.
        /// </summary>
        /// <param name="visualChild">The visual child.</param>
        public virtual void OnVisualChildAttachedToSheet(VisualItemVM visualChild)
        {
            Debug.Assert(this.VisualItemsVM.Contains(visualChild));
            this.RefreshState(true);
        }

        /// <summary>
        /// Gets value indicating whether this instance can be deleted by user
        /// via cut, delete, undo operations or via UI pin controls
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance can be deleted by user; otherwise, <c>false</c>.
        /// </value>
        public override bool CanBeDeletedByUser
        {
            get
            {
                // The element cannot be deleted while any of its shapes is on a read-only sheet.
                return base.CanBeDeletedByUser && this.VisualElementsVM.All(visualElement => visualElement.ParentSheetVM == null || visualElement.ParentSheetVM.CanWrite);
            }
        }

        /// <summary>
        /// Determines whether specified VM is my child as visual object.
        /// Used to detect if logical item is captured by another one usually (i.e. module is captured by peripheral).
        /// </summary>
        /// <param name="item">The item VM.</param>
        /// <returns>
        ///   <c>true</c> if this instance is item my visual child; otherwise, <c>false</c>.
        /// </returns>
        public override bool IsItemMyVisualChild(IBrowserItemVM item)
        {
            return item.IsVisualObject && this.VisualElementsVM.Any(ch => ch == item);
        }

        /// <summary>
        /// Called when [visual child attached to sheet].
        /// </summary>
        /// <param name="visualChild">The visual child.</param>
        public virtual void OnVisualChildDetachedFromSheet(VisualItemVM visualChild)
        {
        }

        /// <summary>
        /// Updates the properties.
        /// </summary>
        /// <param name="withChildrenArrayChildNumberFix"></param>
        public override void UpdateProperties(bool withChildrenArrayChildNumberFix = false)
        {
            // Dependencies are updated before the properties, and overrides are applied last,
            // after the shapes have updated.
            this.UpdatePropertyDependencesInObjectTree();
            this.UpdatePropertiesInObjectTree();
            if (withChildrenArrayChildNumberFix)
            {
                this.ChildrenArrayChildNumberFixInObjectTree();
            }

            foreach (VisualElementVM visualElementVM in this.VisualElementsVM)
            {
                visualElementVM.UpdateProperties(withChildrenArrayChildNumberFix);
            }

            this.UpdatePropertyOverridesInObjectTree();
        }

        /// <summary>
        /// Called after <see cref="ObjectVM.IsHiddenInBrowserByFilter"/> has been changed.
        /// </summary>
        public override void OnHiddenInBrowserByFilterChanged()
        {
            base.OnHiddenInBrowserByFilterChanged();

            foreach (VisualElementVM visualElementVM in this.VisualElementsVM)
            {
                visualElementVM.OnHiddenInBrowserByFilterChanged();
            }
        }
        /// <summary>
        /// Gest the assambly code with removed white characters on begining or end of the line
        /// </summary>
        /// <returns>the assambly code</returns>
        public string GetAssemblyCode()
        {
            // If the element has no IDP_AssemblyCode property, an empty string is returned rather
            // than null.
            if (HasDynamicProperty("IDP_AssemblyCode"))
            {
                string assemblyCode = this["IDP_AssemblyCode"] as string;
                // Lines are split on '\n' and trimmed, so any '\r' is dropped. Blank lines are
                // removed, and every kept line ends with "\r\n", including the last one.
                string[] assemblyLines = assemblyCode.Split('\n');
                assemblyCode = "";
                foreach (var line in assemblyLines)
                {
                    string trimmedLine = line.Trim();
                    if (!String.IsNullOrEmpty(trimmedLine))
                    {
                        assemblyCode = assemblyCode + trimmedLine + "\r\n";
                    }
                }
                return assemblyCode;
            }
            return "";
        }
        public void FillSymbolAddressAccordingConnectorsInAssemblyCode(ref string assemblyCode)
        {
            int start;
            int end;
            bool found = false;
            do
            {
                found = false;
                // Each pass handles only the first bracket pair, and every pass removes at least
                // one bracket. So the loop ends once no '(' or ')' is left in the text.
                start = assemblyCode.IndexOf('(');
                end = assemblyCode.IndexOf(')');
                // A lone '(' or ')', a ')' before '(', or an empty "()" is not a placeholder. Each
                // such bracket is removed, and the loop runs again so later placeholders are still
                // processed.
                if (start == -1 || end == -1 || end - start <= 1)//delete ( or ) if only exist one of them
                {
                    if (start != -1)
                    {
                        ReplaceChar(ref assemblyCode, start);
                        found = true;
                    }
                    if (end != -1)
                    {
                        ReplaceChar(ref assemblyCode, end);
                        found = true;
                    }
                }
                else
                {
                    // The text between the first '(' and the first ')' is a property path,
                    // optionally followed by ';'-separated flags: Add_EN, Add_2xEN_1, Add_2xEN_2,
                    // AddressNumber. Flags not in this list are ignored.
                    string toReplace = assemblyCode.Substring(start + 1, end - start - 1);
                    bool only_EN = false;
                    bool Add_2xEN_1 = false;
                    bool Add_2xEN_2 = false;
                    bool numberOnly = false;
                    if (toReplace.IndexOf(";") != -1)
                    {
                        string[] replaceParams = toReplace.Split(';');
                        if (replaceParams.Length > 0)
                        {
                            toReplace = replaceParams[0];
                            for (int i = 1; i < replaceParams.Length; i++)
                            {
                                if (replaceParams[i] == "Add_EN")
                                {
                                    only_EN = true;
                                }
                                else if (replaceParams[i] == "Add_2xEN_1")
                                {
                                    Add_2xEN_1 = true;
                                }
                                else if (replaceParams[i] == "Add_2xEN_2")
                                {
                                    Add_2xEN_2 = true;
                                }
                                else if (replaceParams[i] == "AddressNumber")
                                {
                                    numberOnly = true;
                                }
                            }
                        }
                    }
                    ElementObjectVM foundElement;
                    string propertyName;
                    var valueProp = GetValueFromPropertyPath(toReplace, out foundElement, out propertyName, true);
                    // If the path cannot be resolved, or the value is empty, only the two brackets
                    // are removed and the path text is left in the code.
                    if (valueProp == null)
                    {
                        ReplaceChar(ref assemblyCode, start);
                        ReplaceChar(ref assemblyCode, end);
                    }
                    else
                    {
                        string value = valueProp.ToString();
                        if (!String.IsNullOrEmpty(value))
                        {
                            // The flags are checked in order, so only the first matching flag is
                            // applied: Add_EN, then the 2xEN pair, then AddressNumber.
                            if (only_EN)
                            {
                                int dot = value.IndexOf(".");
                                if (dot != -1)
                                {
                                    // The suffix is inserted before the first dot, so "A.7"
                                    // becomes "A_EN.7". A value without a dot is left as it is.
                                    value = value.Substring(0, dot) + "_EN" + value.Substring(dot);
                                }
                            }
                            else if (Add_2xEN_1 || Add_2xEN_2)
                            {
                                int dot = value.IndexOf(".");
                                int index = 0;

                                if (MathUtils.TryParseIntegerOrHexNumber(value.Substring(dot + 1), out index))
                                {
                                    if (Add_2xEN_1)
                                    {
                                        // Each index n maps to two enable indexes. Add_2xEN_1
                                        // gives 2n-1 and Add_2xEN_2 gives 2n. For example, "X.3"
                                        // becomes "X_EN.5" or "X_EN.6".
                                        index = ((index - 1) * 2) + 1;
                                    }
                                    else if (Add_2xEN_2)
                                    {
                                        index = ((index - 1) * 2) + 2;
                                    }
                                }

                                // If the value has no dot, or the part after the dot is not a
                                // number, index stays 0 and the value is left as it is.
                                if (dot != -1 && index != 0)
                                {
                                    value = value.Substring(0, dot) + "_EN." + index;
                                }
                            }
                            else if (numberOnly)
                            {
                                string[] parts = value.Split('.');
                                // Only a value with exactly one dot is reduced to its number part,
                                // so "A.7" becomes "7". Values with no dot or with several dots
                                // are left whole.
                                if (parts.Length == 2)
                                {
                                    value = parts[1];
                                }
                            }
                            // The whole "(...)" placeholder, brackets included, is replaced with
                            // the resolved value.
                            assemblyCode = assemblyCode.Remove(start, end - start + 1);
                            assemblyCode = assemblyCode.Insert(start, value);
                        }
                        else
                        {
                            ReplaceChar(ref assemblyCode, start);
                            ReplaceChar(ref assemblyCode, end);
                        }
                    }
                    found = true;
                }
            } while (found);
        }
        /// <summary>
        /// Are all conectors assigned with valid IDP_SymbolAddress ?
        /// </summary>
        /// <returns>true if all connectors are assigned with valid IDP_SymbolAddress or if no inputs exist.</returns>
        public bool AllInputConnectorsHaveSymbolAddressAssigned()
        {
            List<VisualConnectorVM> connectors = GetAllConnectorVMsAccordingScheme(SchemeTypeM.Functional);
            connectors.AddRange(GetAllConnectorVMsAccordingScheme(SchemeTypeM.Groups));
            connectors.AddRange(GetAllConnectorVMsAccordingScheme(SchemeTypeM.Wiring));

            foreach (VisualConnectorVM connectorVM in connectors)
            {
                // Inputs of the listed connection types never need a symbol address. Any other
                // input with an empty IDP_Symbol_Address is checked further below.
                if (connectorVM.IsInput && connectorVM.ConnectionType != "Axis" && connectorVM.ConnectionType != "AxisPosition"
                    && connectorVM.ConnectionType != "AnalogAxis" && connectorVM.ConnectionType != "Monitored"
                   && connectorVM.ConnectionType != "Robot" && connectorVM.ConnectionType != "RobotAxis" && connectorVM.ConnectionType != "RobotGuard"
                   && connectorVM.ConnectionType != "RobotAuxAxis" && connectorVM.ConnectionType != "RobotTool" && connectorVM.ConnectionType != "RobotZone"
                   && connectorVM.ConnectionType != "CrossCircuitCheckP1" && connectorVM.ConnectionType != "CrossCircuitCheckP2" && connectorVM.ConnectionType != "24V"
                   && connectorVM.ConnectionType != "SDBus" && connectorVM.ConnectionType != "GND" && connectorVM.ConnectionType != "SLPPosition"
                   && string.IsNullOrEmpty(connectorVM["IDP_Symbol_Address"] as string))
                {
                    // An input without an address only fails the check if it is connected, or if
                    // its IDP_ValidOnlyIfConnected property exists and is not false.
                    if (connectorVM.ConnectionVM != null || (connectorVM.HasDynamicProperty("IDP_ValidOnlyIfConnected") && !connectorVM["IDP_ValidOnlyIfConnected"].Equals(false)))
                        return false;
                }
            }
            return true;
        }
        #endregion public methods
    }
}
