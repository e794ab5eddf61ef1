using SafePLC.Core.UndoFw;
using SafePLC.Core;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.Model.Document.Base;
using SafePLC.MVVM.ViewModel.Document.Base;
using SafePLC.MVVM.ViewModel.Library;
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows;
using System.Windows.Media;
using System.Linq;
using System.Text.RegularExpressions;
using System.Diagnostics;
using System.Collections.ObjectModel;

namespace SafePLC.MVVM.ViewModel.Document
{
    /// <summary>
    /// Provides connector for logical representation which provides simple connection between device and item.
    /// This connector shows also devices most item interfaces.
    /// </summary>
    internal class LogicalConnectorVM : ObjectVM
    {
        /// <summary>
        /// instantiate  LogicalConnectorVM and initialize the instance with parameters
        /// </summary>
        /// <param name="model"></param>
        /// <param name="modelToViewModelMap">Dictionary This map is used for automatic resolving of model referencies to viewmodel referencies.</param>
        public LogicalConnectorVM(LogicalConnectorM model, Dictionary<ICloneableObj, Document.Base.IObjectVM> modelToViewModelMap) :
            base(model, modelToViewModelMap, false)
        {
            ReloadName();
        }

        #region Property (public)
        /// <summary>
        /// Connector on the visual scheme to which this connector should be connected. It is used when input and output use both one connector.
        /// </summary>
        public LogicalConnectorVM PreferredConnectorToAutoConnect { get; set; }

        private String _label;
        /// <summary>
        /// Label, shown on the wire from this connector to connected PLC pin.
        /// It is either read from model as static string or from dynamic property if LabelId is defined.
        /// </summary>
        public String Label 
        {
            get { return _label; }

            set
            {
                if (this._label != value)
                {
                    Undo.OnChangingField(this, "_label", this._label, value, true, true);
                    this._label = value;
                    RaisePropertyChanged("Label");
                }
            }
        }

        private LogicalConnectorVM _linkedConnectorVM = null;
        /// <summary>
        /// Connector of other LogicalElement that is connected to this connector.
        /// When a connector connected to another conncector, the second connector is automatically connected to the first connector too.
        /// When a connector is disconnected, the second connector is automatically dosconnected too.
        /// </summary>
        public LogicalConnectorVM LinkedConnectorVM 
        {
            get { return _linkedConnectorVM; }
            private set
            {
                if (!Object.ReferenceEquals(_linkedConnectorVM, value))
                {
                    var oldValue = _linkedConnectorVM;
                    // The previous partner's Id is recorded before the field changes, so handlers
                    // raised below can read which connector was just released. It is Guid.Empty
                    // when there was no previous partner.
                    this._oldLinkedConnectorId = oldValue == null ? Guid.Empty : oldValue.Id;
                    Undo.OnChangingField(this, "_linkedConnectorVM", this._linkedConnectorVM, value, true, true);
                    this._linkedConnectorVM = value;

                    // The partner on each side is updated through the property itself. The
                    // reference-equality guard stops the recursion after one hop: setting partner
                    // = this on the new side finds it already equal and returns.
                    if (oldValue != null)
                    {
                        if (Object.ReferenceEquals(oldValue.LinkedConnectorVM, this)) oldValue.LinkedConnectorVM = null;
                    }
                    if (_linkedConnectorVM != null)
                    {
                        _linkedConnectorVM.LinkedConnectorVM = this;
                    }

                    //bind the model (serializable part) instance too
                    if (_linkedConnectorVM == null) this.ModelAsLogicalConnectorM.LinkedConnectorM = null;
                    else this.ModelAsLogicalConnectorM.LinkedConnectorM = _linkedConnectorVM.ModelAsLogicalConnectorM;

                    RaisePropertyChanged("LinkedConnectorVM");
                    RaisePropertyChanged("IsOccupied");
                    if (this.VisualWiringConnectorVM != null) this.VisualWiringConnectorVM.RaiseOccupiedProperty();
                    if (ParentVM != null)
                    {
                        this.ParentLogicalElementVM.OnLogicalLinkedConnectorChanged(this, oldValue);
                        // Skipping the local property refresh while a document opens avoids
                        // re-evaluating the names of logical items for every connector that is
                        // loaded.
                        if (!DocumentVM.IsOpening) // If is opening document we don't want to do it, because it takes a lot of time (refresh for the name of logical item)
                            this.ParentLogicalElementVM.UpdateLocalProperties();
                    }
                    // Notify my input/output pair
                    LogicalConnectorVM inOutPair = GetMyInputOutputPairConnector();
                    if (inOutPair != null) inOutPair.OnMyInputOutputPairChangedState(this);
                    // Handle redundancy - disconnect my redundant pair
                    if (_linkedConnectorVM == null)
                    {
                        var conn = GetMyRedundantPairConnector();
                        if (conn != null && conn.LinkedConnectorVM != null) conn.Disconnect();
                    }
                }
            }
        }

        private VisualConnectorVM _visualWiringConnectorVM;
        /// <summary>
        /// Connector of the VisualScheme representation to which a wire can be connected.
        /// It is connection point of the represented PIN (or other decision element) for the wire.
        /// </summary>
        public VisualConnectorVM VisualWiringConnectorVM 
        {
            get { return _visualWiringConnectorVM; }
            set
            {
                if (!Object.ReferenceEquals(_visualWiringConnectorVM, value))
                {
                    var oldValue = _visualWiringConnectorVM;
                    Undo.OnChangingField(this, "_visualWiringConnectorVM", this._visualWiringConnectorVM, value, true, true);
                    this._visualWiringConnectorVM = value;
                    if (oldValue != null)
                    {
                        // This mirrors the two-way linking used for LinkedConnectorVM. The old
                        // visual connector is released before the new one points back to this
                        // connector.
                        if (oldValue.LogicalConnectorVM != null) oldValue.LogicalConnectorVM = null;
                    }
                    if (_visualWiringConnectorVM != null)
                    {
                        _visualWiringConnectorVM.LogicalConnectorVM = this;
                    }
                    RaisePropertyChanged("VisualWiringConnectorVM");
                    RaisePropertyChanged("IsEnabled");
                }
            }
        }
        /// <summary>
        /// Parent element as LogicalElementVM.
        /// </summary>
        public LogicalElementVM ParentLogicalElementVM
        {
            get { return (LogicalElementVM)this.ParentVM; }
        }

        /// <summary>
        /// True if this connector is enabled, false otherwise.
        /// When IsEnabled is true and parent is LogicalItem, we can attach visual connector to VisualWiringConnectorVM.
        /// </summary>
        public bool IsEnabled
        {
            get
            {
                var parentLogVM = this.ParentVM as LogicalElementVM;
                // A connector counts as enabled unless its parent holds a Boolean false under
                // EnabledPropertyId. A missing id, a missing property or a non-Boolean value all
                // leave it enabled.
                return parentLogVM == null ||
                       String.IsNullOrEmpty(this.EnabledPropertyId) ||
                       !parentLogVM.HasDynamicProperty(this.EnabledPropertyId) ||
                       !(parentLogVM[this.EnabledPropertyId] is Boolean) || 
                       (Boolean)parentLogVM[this.EnabledPropertyId];
            }
        }

        private readonly HashSet<string> _parentDynPropForNameReloading = new HashSet<string>();
        /// <summary>
        /// Collection of properties in parent, for which anything changes, the name of this item is reloaded.
        /// </summary>
        public IEnumerable<string> ParentDynPropForNameReloading { get { return _parentDynPropForNameReloading; } }

        /// <summary>
        /// Model of this viewmodel, casted as LogicalConnectorM.
        /// </summary>
        public LogicalConnectorM ModelAsLogicalConnectorM { get { return this.Model as LogicalConnectorM; } }
        /// <summary>
        /// Interface Type of this element, which can be the same or different from the connector library ID.
        /// </summary>
        public String InterfaceType { get { return this.ModelAsLogicalConnectorM.InterfaceType; } }
        /// <summary>
        /// Library ID for this element.
        /// </summary>
        public String LibraryId { get { return this.ModelAsLogicalConnectorM.LibraryId; } }

        /// <summary>
        /// True when this connector contains a visual connector reference, false otherwise.
        /// </summary>
        public bool HasVisualWiringConnector { get { return this.VisualWiringConnectorVM != null; } }
        /// <summary>
        /// True if logical connector is an input, false otherwise.
        /// </summary>
        public bool IsInput { get { return this.ModelAsLogicalConnectorM.IsInput; } }
        /// <summary>
        /// True if connector is connected with another connector in one input/output
        /// pair OR if this connector is linked (connected) to another connector, false otherwise.
        /// </summary>
        public Boolean IsOccupied 
        { 
            get 
            {
                // A connector also counts as occupied when its input/output partner is linked,
                // because both share one physical connection point.
                if (!(this.LinkedConnectorVM == null)) return true;
                var inOutPairConnector = this.GetMyInputOutputPairConnector();
                if (inOutPairConnector != null && inOutPairConnector.LinkedConnectorVM != null) return true;
                return false;
            } 
        }

        /// <summary>
        /// The LogicalElementVM casted from ParentVM.
        /// </summary>
        public LogicalElementVM LogicalElementVM
        {
            get { return this.ParentVM as LogicalElementVM; }
        }

        /// <summary>
        /// Returns the element to which this connector is connected or null if it is not connected (is free).
        /// </summary>
        public LogicalElementVM ConnectedToElement
        {
            get
            {
                if (this.LinkedConnectorVM == null) return null;
                return this.LinkedConnectorVM.ParentVM as LogicalElementVM;
            }
        }
        /// <summary>
        /// Type of the signal for this model.
        /// </summary>
        public String SignalType { get { return this.ModelAsLogicalConnectorM.SignalType; } }

        /// <summary>
        /// Type of the terminal for this connector.
        /// </summary>
        public String TerminalType { get { return this.ModelAsLogicalConnectorM.TerminalType; } }
        /// <summary>
        /// True if this connector is redundant, false otherwise.
        /// </summary>
        public bool IsRedundant { get { return this.ModelAsLogicalConnectorM.IsRedundant; } }
        /// <summary>
        /// If this connector is redundant, this is a Library ID of the connector to which is this connector connected as redundant pair.
        /// </summary>
        public String CorrespRedundantConnectorId { get { return this.ModelAsLogicalConnectorM.CorrespRedundantConnectorId; } }
        /// <summary>
        /// Dynamic property id for deciding wheather or not is this particular connector redundant (redundant mode is enabled).
        /// </summary>
        public String RedundantModePropertyId { get { return this.ModelAsLogicalConnectorM.RedundantModePropertyId; } }
        /// <summary>
        /// Dynamic property id for deciding wheather or not is this particular connector enabled.
        /// </summary>
        public String EnabledPropertyId { get { return this.ModelAsLogicalConnectorM.EnabledPropertyId; } }
        /// <summary>
        /// Dynamic property id which handles pairs input/output logical connector for element.
        /// If value in dynamic property is the same as LibraryId of this element, these connectors are input and output.
        /// This is used for particular cases, where input ouput logical connectors do not use the same visual connector.
        /// </summary>
        public String InputOutputPairId { get { return this.ModelAsLogicalConnectorM.InputOutputPairId; } }

        #endregion

        #region ObjectVM properties

        /// <summary>
        /// Icon for a logical connector.
        /// </summary>
        public override ImageSource Icon
        {
            get
            {
                return Branding.Icon_Connector_16;
            }
        }

        /// <summary>
        /// IDStr for default name of Logical connector.
        /// </summary>
        public override string DefaultNameIDS
        {
            get { return "IDS_Connector"; }
        }

        /// <summary>
        /// Flase for LogicalConnectorVM.
        /// </summary>
        public override bool CanBeDeletedByUser
        {
            get
            {
                return false;
            }
        }


        #endregion

        #region Property (Public)
        private Guid _oldLinkedConnectorId;
        /// <summary>
        /// Linked connectors Id before linked connector was changed.
        /// </summary>
        public Guid OldLinkedConnectorId
        {
            get { return _oldLinkedConnectorId; }
        }
        #endregion // Property (Public)

        #region ObjectVM methods
        /// <summary>
        ///  This method call OnLoaded() from base class ObjectVM and then ReloadLabel() method.
        /// </summary>
        public override void OnLoaded()
        {
            base.OnLoaded();
            ReloadLabel();
        }
        #endregion

        #region LogicalConnectorVM specific methods
        /// <summary>
        /// Invoked from visual wire path when its connector is changed. It can set or destroy link with the connected device connector.
        /// </summary>
        public void UpdateLinkedConnectorFromVisual(VisualConnectorVM changedVisConnectorOnPath, ConnectionVM oldConnection, bool deleteIfNoPath = false)
        {
            //There is possibility, that both  input and output are using the same visual connectors.
            //In this case, if one of them is connected to visual connector, we must refresh , because maybe other one is free in this connector right now.
            var myInputOutputPairConnector = this.GetMyInputOutputPairConnector();
            if (myInputOutputPairConnector != null && myInputOutputPairConnector.VisualWiringConnectorVM != null) 
                myInputOutputPairConnector.VisualWiringConnectorVM.RaiseOccupiedProperty();
            if (VisualWiringConnectorVM == null)
                return;

            //When visual connector is connected, we can update input/output logical connector from the other side of the visual wire
            //Wire can have max 2 VisualConnectorVM and one of them is the same instance as sender of this method.
            ConnectionVM newConnection = VisualWiringConnectorVM.ConnectionVM;
            // A null connection means the wire was removed from this connector. Only a link that
            // ran to a connector on the removed wire is dropped, so links made by other means
            // survive.
            if(newConnection == null)
            {
                //Handle redundant connections
                if(oldConnection != null)
                {
                    var oldConnectedConnectors = from visCon in oldConnection.Connectors
                                                    where visCon.LogicalConnectorVM != null
                                                    select visCon.LogicalConnectorVM;
                    IEnumerable<LogicalConnectorVM> theOtherLogConnVM = from logCon in oldConnectedConnectors
                                                                        where !Object.ReferenceEquals(logCon, this)
                                                                        select logCon;
                    if (LinkedConnectorVM != null && theOtherLogConnVM.Contains(LinkedConnectorVM))
                    {
                        //This connector is redundant and was connected to some another connectors, we must disconnect these pairs.
                        Disconnect();
                        //Disconnect of pairs redundant connectors can be done from master pair. 
                        //(When visual connector path for slave connector is removed while master has connected device, we need to disconnect slave connector)
                        if (IsRedundantModeEnabled() && this.IsRedundant)
                        {
                            var masterPairConnector = this.GetMyMasterCorrespondingConnector();
                            if (masterPairConnector != null) masterPairConnector.Disconnect();
                        }
                    }
                }
                return;
            }

            LogicalConnectorVM connectorVMi = null;
            LogicalConnectorVM connectorVMo = null;

            //Source connectors, which is located physically on diagram, can be removed in the same time
            IEnumerable<VisualConnectorVM> sourceRemovedConnectors = changedVisConnectorOnPath.ConnectionVM == null ? new VisualConnectorVM[] { changedVisConnectorOnPath } : null;

            if (IsInput)
            {
                //We need input (outputVMi) and output (connectorVMo) logical connectors
                connectorVMi = this;
                connectorVMo = newConnection.GetRealOutConnector(null, true, sourceRemovedConnectors)?.LogicalConnectorVM;
            }
            else
            {
                //We need input (connectorVMi) and output (outputVMo) logical connectors
                connectorVMo = this;
                connectorVMi = newConnection.GetRealInConnectors(skipConnectors: sourceRemovedConnectors).FirstOrDefault()?.LogicalConnectorVM;
            }

            if (connectorVMi != null && connectorVMo != null)
            {
                // Any previous partner is cleared before the new link is set, so that the old
                // partner also drops its back-reference through the setter.
                if (connectorVMo.LinkedConnectorVM != null)
                {
                    if (!Object.ReferenceEquals(connectorVMo.LinkedConnectorVM, connectorVMi))
                        connectorVMo.LinkedConnectorVM = null;
                }
                connectorVMo.LinkedConnectorVM = connectorVMi;

                //Redundancy - Redundant logical connectors can be connected if device has them redundant too. If device does not support redundancy, connection must not be created.
                if (connectorVMo.IsRedundantModeEnabled() || connectorVMi.IsRedundantModeEnabled())
                {
                    var devConnector = connectorVMo.ParentVM is LogicalDeviceVM ? connectorVMo : connectorVMi;
                    var logItemConnector = connectorVMo.ParentVM is LogicalDeviceVM ? connectorVMi : connectorVMo;
                    // After the link is made, the opposite half of the redundant pair is linked to
                    // match, when both halves are enabled and wired. A redundant (slave) item
                    // connector pulls in the masters; a master pulls in the slaves.
                    if (logItemConnector.IsRedundant)
                    {
                        //If item has redundant connector, we need to connect both master item pair to both master device pair, so check it
                        var masterLogItemConnector = logItemConnector.GetMyMasterCorrespondingConnector();
                        var masterDevConnector = devConnector.GetMyMasterCorrespondingConnector();
                        if (masterLogItemConnector != null && masterDevConnector != null && masterLogItemConnector.IsEnabled && masterDevConnector.IsEnabled &&
                            masterLogItemConnector.HasVisualWiringConnector && masterDevConnector.HasVisualWiringConnector && 
                            !Object.ReferenceEquals(masterLogItemConnector.LinkedConnectorVM, masterDevConnector)) 
                            masterLogItemConnector.ConnectToDeviceConnector(masterDevConnector);
                    }
                    else
                    {
                        //If item has not redundant connector, we need to connect both slave item pair to both slave device pair, so check it
                        var slaveLogItemConnector = logItemConnector.GetMySlaveCorrespondingRedundantConnector();
                        var slaveDevConnector = devConnector.GetMySlaveCorrespondingRedundantConnector();
                        if (slaveLogItemConnector != null && slaveDevConnector != null && slaveLogItemConnector.IsEnabled && slaveDevConnector.IsEnabled &&
                            slaveLogItemConnector.HasVisualWiringConnector && slaveDevConnector.HasVisualWiringConnector &&
                            !Object.ReferenceEquals(slaveLogItemConnector.LinkedConnectorVM, slaveDevConnector))
                             slaveLogItemConnector.ConnectToDeviceConnector(slaveDevConnector, true);
                    }
                }
            }
            else if(deleteIfNoPath) LinkedConnectorVM = null;
        }

        /// <summary>
        /// Tries to connect connector to the most suitable device connector and/or redundant/i-o pair connector.
        /// </summary>
        public void AutoConnect(LogicalDeviceVM preferredDevice = null)
        {
            if (this.LinkedConnectorVM == null && ParentVM != null && ParentVM is LogicalItemVM)
                (ParentVM as LogicalItemVM).AutoConnectLogicalConnector(out _, this, preferredDevice, false);
        }

        /// <summary>
        /// Dynamically ask parent logical element from which connector direction should connect to this side.
        /// </summary>
        /// <param name="secondLogConnector">Connector which is to be connected to this connector</param>
        public void ConnectTo(LogicalConnectorVM secondLogConnector)
        {
            // The argument order does not matter: the connector whose parent is a device is
            // treated as the device side, and the link is always made from the item side.
            LogicalConnectorVM deviceLogConnector = this.ParentLogicalElementVM is LogicalDeviceVM ? this : secondLogConnector;
            LogicalConnectorVM itemLogConnector = this == deviceLogConnector ? secondLogConnector : this;
            itemLogConnector.ConnectToDeviceConnector(deviceLogConnector);
        }
        /// <summary>
        /// Connect this connector (will be connected to deviceLogConnector, redundant and input/output connectors will be updated in this method.
        /// </summary>
        /// <param name="deviceLogConnector"></param>
        public void ConnectToDeviceConnector(LogicalConnectorVM deviceLogConnector, bool acceptAlsoRendundantConnector = false)
        {
            // The method returns without changing anything when the two connectors are already
            // linked, or when the sides are wrong, or when either input/output partner is busy.
            if (this == deviceLogConnector) return;
            if (this.LinkedConnectorVM == deviceLogConnector) return;

            //Parent have to be master logical device
            if (deviceLogConnector.ParentVM == null || !(deviceLogConnector.ParentVM is LogicalDeviceVM)) 
                return;
            //Item itself (this) must be connector of item
            if (ParentVM == null || !(ParentVM is LogicalItemVM)) 
                return;

            //We can't connect connector (input or output) in case that the other input / output pair connection is already occupied
            LogicalConnectorVM inOutPairConnector = GetMyInputOutputPairConnector();
            if (inOutPairConnector != null && inOutPairConnector.LinkedConnectorVM != null) return;
            //Device has also input and output connectors with the same library ID, so we can never create connection in case that the first connection is already occupied
            LogicalConnectorVM devInOutPairConnector = deviceLogConnector.GetMyInputOutputPairConnector();
            if (devInOutPairConnector != null && devInOutPairConnector.LinkedConnectorVM != null) return;

            //Do not build redundant connection when not needed!
            if (IsRedundantModeEnabled())
            {
                //(master + redundant mode) = redundant device connectors, (master + non redundant mode) = normal device connectors, connection between them is not possible
                if (IsRedundant && !acceptAlsoRendundantConnector) return;
            }

            //When redundant mode is enabled, connected connectors must have the same redundancy. Other combinations are not allowed!
            if (IsRedundantModeEnabled() && IsRedundant != deviceLogConnector.IsRedundant) return;


            // We need to disconnect old connections
            if (LinkedConnectorVM != null)
                Disconnect();
            if (deviceLogConnector.LinkedConnectorVM != null)
                deviceLogConnector.Disconnect();

            // Connect both connectors
            LinkedConnectorVM = deviceLogConnector;

            //We need to also connect redundant connectors, if there are any
            if (IsRedundantModeEnabled() && !string.IsNullOrEmpty(CorrespRedundantConnectorId))
                ConnectMyRedundantConnector();
        }

        /// <summary>
        /// Returns true if redundant mode for this connector is enabled, false otherwise.
        /// </summary>
        /// <returns></returns>
        public Boolean IsRedundantModeEnabled()
        {
            if(string.IsNullOrEmpty(this.RedundantModePropertyId)) return false;
            // RedundantModePropertyId may hold a literal "True" or "False" (in any letter case)
            // instead of a property id. Any other value is looked up in the parent's dynamic
            // properties, and only a bool true counts as enabled.
            if (this.RedundantModePropertyId.Equals("True", StringComparison.OrdinalIgnoreCase)) return true;
            if (this.RedundantModePropertyId.Equals("False", StringComparison.OrdinalIgnoreCase)) return false;
            if (ParentVM == null || !(ParentVM is LogicalElementVM)) return false;
            var parentLogVM = ParentVM as LogicalElementVM;
            if (!parentLogVM.HasDynamicProperty(this.RedundantModePropertyId)) return false;
            var val = parentLogVM[this.RedundantModePropertyId];
            if (!(val is bool)) return false;
            return (bool)val;
        }

        /// <summary>
        /// This method connect (or disconect) all redundant connectors for this object. (should be called when redundant mode was changed, or after this connector was connected to another pair - we need to create also redundant pairs)
        /// </summary>
        public Boolean ConnectMyRedundantConnector()
        {
            //public bool IsRedundantModeEnabled() and public bool IsRedundant {get; set; }  can be very helpful information before this method will be called

            if (ParentVM == null || !(ParentVM is LogicalElementVM)) return false;

            if (!this.IsRedundantModeEnabled()) return false;

            if (this.LinkedConnectorVM == null) return false;

            var otherLogConVM = this.LinkedConnectorVM;

            if (otherLogConVM.ParentVM == null || !(otherLogConVM.ParentVM is LogicalDeviceVM)) return false;

            if (!String.IsNullOrEmpty(this.CorrespRedundantConnectorId))
            {
                // (we cann't use only base connector and looking for the master) because problem in connecting - changing redundancy from objects does not always signalize to all redundant pairs (but all these pairs need to be connected to redundant connectors)
                var redunCorrespItemLogConVM = this.GetMySlaveCorrespondingRedundantConnector();

                //This one logical connector have to contains properties for all redundant connections - for device too, but for device we do not know for what item should we connect redundant connectors
                //For item, we can look for corresponding redundant connector in logical connectors
                if (redunCorrespItemLogConVM != null && redunCorrespItemLogConVM.IsEnabled)
                {
                        var redunCorrespDevConVM = otherLogConVM.GetMySlaveCorrespondingRedundantConnector();
                        if (redunCorrespDevConVM != null)
                        {
                        // Returns true without relinking when the slave pair is already linked to
                        // the matching device slave.
                        if (Object.ReferenceEquals(redunCorrespItemLogConVM.LinkedConnectorVM, redunCorrespDevConVM)) return true;

                        if (redunCorrespItemLogConVM.LinkedConnectorVM != null) redunCorrespItemLogConVM.Disconnect();

                        if (redunCorrespDevConVM.LinkedConnectorVM != null) redunCorrespDevConVM.Disconnect();
                                 
                        //Because connection is not allowed between master and slave connector, we must connect both slave upper pair connector to lower pair.
                        //We can not dependently determine, wich one item connector is master/slave. But connector VM (logical connector of device) knows it.
                        redunCorrespItemLogConVM.ConnectToDeviceConnector(redunCorrespDevConVM, true);

                        return true;

                        }
                }
            }
            return false;
        }

        /// <summary>
        /// Disconnect this connector from its partner.
        /// </summary>
        public void Disconnect()
        {
            LinkedConnectorVM = null;
        }

        /// <summary>
        /// Resolve cloned references. Model references must be already resolved.
        /// </summary>
        /// <param name="modelToViewModelMap">Mapping between old instances and new instances</param>
        public override void ResolveViewModelReferences(Dictionary<ICloneableObj, IObjectVM> modelToViewModelMap)
        {
            base.ResolveViewModelReferences(modelToViewModelMap);
            
            //Logical connector M model part is used for  cloning, saving and loading files
            LogicalConnectorM modelAsLogCon = this.ModelAsLogicalConnectorM;
            // The model link may point outside the cloned set. In that case it is not found in the
            // map, and the view-model link stays as it is.
            if (modelAsLogCon.LinkedConnectorM != null && modelToViewModelMap.ContainsKey(modelAsLogCon.LinkedConnectorM))
            {
                    this.LinkedConnectorVM = modelToViewModelMap[modelAsLogCon.LinkedConnectorM] as LogicalConnectorVM;
            }
        }

        /// <summary>
        /// Invoked from LogicalElement when dynamic property for redundant mode was changed. Regards all dynamic properties and chages.
        /// </summary>
        public void OnRedundantModeChanged()
        {
            if (this.IsRedundantModeEnabled() && !IsRedundant && this.IsEnabled && this.LinkedConnectorVM != null)
            {
                // Only an item master that is still linked to a redundant device connector is
                // moved. It is relinked to that device connector's master, or auto-connected when
                // the master is taken.
                if (this.LinkedConnectorVM.IsRedundant)
                {
                    var masterLogConnector = LinkedConnectorVM.GetMyMasterCorrespondingConnector();
                    this.Disconnect(); //Disconnect non master redundant connector
                    if (masterLogConnector != null)
                    {
                        if (masterLogConnector.LinkedConnectorVM == null)
                            ConnectToDeviceConnector(masterLogConnector);
                        // get some most suitable redundant pair, (or some non-redundant instead, because redundant mode changed)
                        else AutoConnect();
                    }
                }
            }
        }
        /// <summary>
        /// Invoked from LogicalElement when dynamic property for enabling/disabling activity of connectors was changed.
        /// </summary>
        public void OnEnabledPropertyChanged()
        {
            RaisePropertyChanged("IsEnabled");
            // The resource checker of the master device is updated before any connect or
            // disconnect, so that the free-connector list reflects the new enabled state.
            LogicalDeviceVM masterDevice = ParentLogicalElementVM.GetParentMasterOrComplexDevice();
            if (masterDevice != null) masterDevice.UpdateFreeConnectorsForResourceChecker();
            if (IsEnabled)
            {
                //If logical item connector is not connected, try to connect it to device
                if (ParentVM is LogicalDeviceVM == false)
                {
                    var logicalDev = ParentLogicalElementVM.ParentDeviceVM;
                    if (logicalDev != null)
                    {
                        var availDevsToConnect = from logC in logicalDev.GetFreeDeviceConnectors(this) where logC.ParentVM is LogicalDeviceVM select (LogicalDeviceVM) logC.ParentVM;
                        if (availDevsToConnect.Any())
                        {
                            //Try to find preferred device to connect
                            LogicalDeviceVM preferredDevice = availDevsToConnect.First();
                            // A device that already hosts another connector of the same element is
                            // preferred over the first free one. This keeps an element's
                            // connectors on one device.
                            foreach (var someLogCon in ParentLogicalElementVM.LogicalConnectorsVM.Where(logC => logC.LinkedConnectorVM != null && logC.LinkedConnectorVM.ParentVM is LogicalDeviceVM))
                            {
                                LogicalDeviceVM connDev = (LogicalDeviceVM)someLogCon.LinkedConnectorVM.ParentVM;
                                if (availDevsToConnect.Contains(connDev))
                                {
                                    preferredDevice = connDev;
                                    break;
                                }
                            }

                            //And try to autoconnect connector
                            AutoConnect(preferredDevice);
                        }
                    }
                }
            }
            else Disconnect();
        }

        /// <summary>
        /// Try find various good visual connectors for this connectors. Regards type of scheme.
        /// </summary>
        /// <param name="schemeType">Type of scheme in which we search visual connector.</param>
        /// <returns>Found visual connector.</returns>
        public VisualConnectorVM TryFindMyVisualConnector(SchemeTypeM schemeType)
        {
            var myLogEl = ParentLogicalElementVM;
            var visElToLook = myLogEl.VisualElementsVM.FirstOrDefault(visE => visE.TargetScheme == schemeType);
            if (visElToLook == null) return null;
            var visConnectorsOfMyLogEl = visElToLook.GetAllConnectors();
            foreach (var visConn in visConnectorsOfMyLogEl)
            {
                if(visConn.HasDynamicProperty("IDP_Logical_Connector_Id"))
                {
                    var vcLogVM = visConn["IDP_Logical_Connector_Id"] as string;
                    // A visual connector matches only if its IDP_Logical_Connector_Id equals this
                    // LibraryId and its owning visual element belongs to this same logical
                    // element.
                    if (!String.IsNullOrEmpty(vcLogVM) && vcLogVM == this.LibraryId)
                    {
                        var vcVis = visConn.ParentVisualElementVMWithLogElement;
                        if (vcVis != null && vcVis.LogicalElementVM == myLogEl)
                        {
                            return visConn;
                        }
                    }
                }
            }
            return null;
        }
        #endregion

        #region protected methods
        /// <summary>
        /// Before delete actions. Also triggers BeforeDelete for all childs.
        /// </summary>
        protected override void BeforeDelete()
        {
            base.BeforeDelete();
            // The visual link is cleared before disconnecting, so the visual connector is no
            // longer attached when the disconnect notifications run.
            this.VisualWiringConnectorVM = null;
            Disconnect();
        }
        #endregion // protected methods

        #region event handler
        /// <summary>
        /// Reacts when "VisualWiringConnectorVM", "Label", "Name", "ParentVM" or "IsEnabled" property is changed.
        /// Updates the label of the visual connector, reloads label and name or refreshes the parent state.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            // CanLink is forwarded to the visual connector before the undo check, so it is
            // forwarded even during undo or redo.
            if (propertyName == "CanLink" && VisualWiringConnectorVM != null) this.VisualWiringConnectorVM.RaisePropertyChangedPublic(propertyName);
            // During undo or redo the fields are restored directly, so labels and derived state
            // are not recomputed here.
            if (UndoRoot.Current.IsUndoingOrRedoing) return;
            if ((propertyName == "VisualWiringConnectorVM" || propertyName == "Label" || propertyName == "Name"))
            {
                if (VisualWiringConnectorVM != null)
                {
                    //First try load label viewmodel, if it is null, use name of logical connector
                    if (!String.IsNullOrEmpty(Label)) VisualWiringConnectorVM.SetConnectorLabel(Label);
                    else VisualWiringConnectorVM.SetConnectorLabel(Name);
                    VisualWiringConnectorVM.RaisePropertyChangedPublic("Name");
                }
            }
            else if (propertyName == "ParentVM" && ParentVM != null && ParentVM is LogicalElementVM)
            {
                // We are contained to visual element, so we need to update label
                ReloadLabel();
                ReloadName();
                ReloadRestrictedElementTypeToConnect();
            }
            else if (propertyName == "IsEnabled" && ParentVM is LogicalElementVM)
                (ParentVM as LogicalElementVM).RefreshState(true);
        }

        /// <summary>
        /// Call it when restricted element type to connect property or parent logical element is changed
        /// </summary>
        private void ReloadRestrictedElementTypeToConnect()
        {
            RaisePropertyChanged("RestrictedElementTypeToConnect");
            // A change of the restricted type can make the current link invalid. If so, it is
            // dropped.
            if (LinkedConnectorVM != null && !this.CanConnectWith(LinkedConnectorVM))
                Disconnect();
            LogicalDeviceVM masterDevice = ParentLogicalElementVM.RootAsMasterDevice;
            if (masterDevice != null) masterDevice.UpdateFreeConnectorsForResourceChecker();
        }

        public void ReloadName(bool ignoreIfOpeningDocument = true)
        {
            //Check if parentvm is logicalelement => if yes, go throught whole name in propery and load it from referenced dyn properties of parent
            //Try find all dynamic properties in LibraryName, we will search for all inners in {} and load them
            var parentLogVM = ParentVM as LogicalElementVM;
            if(parentLogVM != null)
            {
                //We need to look for name in connectors, if we find references in the name, we must relaod name after change of dynamic property
                //which is part of name for connector.
                var newName = this.ModelAsLogicalConnectorM.LibraryName;
                if (newName == null) return;

                // Each {id} placeholder in LibraryName is replaced by the parent's dynamic
                // property value. For example, "In {Ch}" with Ch = 3 becomes "In 3". An id that
                // cannot be found is rendered as "{Missing id property!}".
                MatchCollection emailMatches = Regex.Matches(newName, "{(?<inner>.*?)}", RegexOptions.Multiline); //Parse {} in connector name

                foreach (Match nameref in emailMatches)
                {
                    string full = nameref.Value;  // e.g. {MyStr}
                    string inner = nameref.Groups["inner"].Value;  // e.g. MyStr

                    string changedPart = inner;
                    if (parentLogVM.HasDynamicProperty(inner))
                    {
                        //Try to find dyn prop first
                        changedPart = parentLogVM[inner].ToString();
                        // Ids that were resolved are remembered so that a later change to that
                        // property reloads the name. The set only grows.
                        _parentDynPropForNameReloading.Add(inner);
                    }
                    else
                    {
                        changedPart = "{Missing " + inner + " property!}";
                    }

                    newName = newName.Replace(full, changedPart);
                }
                // By default the name is not set while a document is opening. Placeholders are
                // still scanned, so the reload ids are collected.
                if (!ignoreIfOpeningDocument || !DocumentVM.IsOpening)
                {
                    this.Name = newName;
                    parentLogVM.OnLogicalConnectorNameChanged(this);
                }
            }
        }
        #endregion

        #region Private methods
        private LogicalConnectorVM GetMySlaveCorrespondingRedundantConnector()
        {
            if (this.ParentVM == null || !(this.ParentVM is LogicalElementVM)) return null;
            if (string.IsNullOrEmpty(this.CorrespRedundantConnectorId)) return null;
            var parentLogElVM = this.ParentVM as LogicalElementVM;
            var redunCorrespItemLogConVM = parentLogElVM.LogicalConnectorsVM.FirstOrDefault(conn => conn.LibraryId == this.CorrespRedundantConnectorId);
            if (redunCorrespItemLogConVM == null) return null;
            return redunCorrespItemLogConVM;
        }

        /// <summary>
        /// If this connectors has master connector corresponding to it, then this master connector is returned.
        /// Example is: if this connector is slave connector, corresponding master connector is searched among other logical item connectors. (master connector is called together with deviceLogConnector > redunCorrespDevLogConVM.LinkedConnectorVM )
        /// </summary>
        /// <returns></returns>
        public LogicalConnectorVM GetMyMasterCorrespondingConnector()
        {
            if (this.ParentVM == null || !(this.ParentVM is LogicalElementVM)) return null;
            var parentLogElVM = this.ParentVM as LogicalElementVM;
            //Only master connector contains as his corresponding redundant connector this slave connector
            return parentLogElVM.LogicalConnectorsVM.FirstOrDefault(con => con.CorrespRedundantConnectorId == this.LibraryId);
        }

        /// <summary>
        /// This method returns redundatn pair corresponding redundant connector of this connector, or redundant corresponding connector of this connector (slave connector) OR null if not found.
        /// </summary>
        /// <returns></returns>
        private LogicalConnectorVM GetMyRedundantPairConnector()
        {
            if (!IsRedundantModeEnabled()) return null;
            if(!this.IsRedundant) return GetMySlaveCorrespondingRedundantConnector();
            return GetMyMasterCorrespondingConnector();
        }

        /// <summary>
        /// Returns the connector which forms an input/output pair with this connector, or null if there is none.
        /// </summary>
        /// <returns></returns>
        public LogicalConnectorVM GetMyInputOutputPairConnector()
        {
            if (string.IsNullOrEmpty(this.InputOutputPairId)) return null;
            if (ParentVM == null || !(ParentVM is LogicalElementVM)) return null;
            var parentLogElVM = this.ParentVM as LogicalElementVM;
            // The pair is found by matching LibraryId within the same parent. The two connectors
            // must name each other; the assert checks this in debug builds only.
            var corrInOutItemLogConVM = parentLogElVM.LogicalConnectorsVM.FirstOrDefault(conn => conn.LibraryId == this.InputOutputPairId);
            if (corrInOutItemLogConVM != null)
                Debug.Assert(corrInOutItemLogConVM.InputOutputPairId == this.LibraryId, "Input/output pair connectors do not reference each other.");
            return corrInOutItemLogConVM;
        }
        /// <summary>
        /// Invoked when my input/output pair connector changed its state.
        /// </summary>
        /// <param name="myPair">My pair connector</param>
        public void OnMyInputOutputPairChangedState(LogicalConnectorVM myPair)
        {
            RaisePropertyChanged("IsOccupied");
            if (this.VisualWiringConnectorVM != null) this.VisualWiringConnectorVM.RaiseOccupiedProperty();
        }

        /// <summary>
        /// Checks wheter this and second connector can be connected
        /// </summary>
        /// <param name="secondConVM">Second connector to check wheather these two can be connected</param>
        /// <param name="checkCanConnectOnlyToSameElementAsLogConId">When true, second connector have to be connected to the same element (CanConnectOnlyToSameElementAsLogConId), if not null, else can not be connected </param>
        /// <returns></returns>
        public bool CanConnectWith(LogicalConnectorVM secondConVM, Boolean checkCanConnectOnlyToSameElementAsLogConId = true)
        {
            string idsErrorMessage;
            return CanConnectWith(secondConVM, out idsErrorMessage, false, checkCanConnectOnlyToSameElementAsLogConId);
        }
        /// <summary>
        /// Checks wheather this and second connector can be connected
        /// </summary>
        /// <param name="secondConVM">Second connector to check wheather these two can be connected</param>
        /// <param name="idsErrorMessage">Used for obtain o how solve problem with any issues. </param>
        /// <param name="fillErrorMessage">Set to false, if you're not obtaining reason of the error, it can save some time.</param>
        /// <param name="checkCanConnectOnlyToSameElementAsLogConId">When true, second connector have to be connected to the same element (CanConnectOnlyToSameElementAsLogConId), if not null, else can not be connected </param>
        /// <returns></returns>
        public bool CanConnectWith(LogicalConnectorVM secondConVM, out string idsErrorMessage, bool fillErrorMessage = true, Boolean checkCanConnectOnlyToSameElementAsLogConId = true)
        {
            var connectors = new LogicalConnectorVM[] { this, secondConVM };
            idsErrorMessage = null;
            // The checks run in a fixed order, and the first failure returns. Only some failures
            // fill idsErrorMessage; the others return false with a null message.
            if (!this.IsEnabled || !secondConVM.IsEnabled) return false; //it can not be connected when one of connectors is disabled
            //One must be input, and the another output
            if (this.IsInput == secondConVM.IsInput) return false;

            //Signal type validation - I/O connection
            if (this.SignalType != secondConVM.SignalType) return false;
            //Is the second connector not occupied?
            if (secondConVM.IsOccupied && secondConVM.LinkedConnectorVM != this) return false; //When occupied and links the same connector - this is perfectly! (it can be connected)
            LogicalConnectorVM firstInOutPair = GetMyInputOutputPairConnector();
            if (firstInOutPair != null && firstInOutPair.LinkedConnectorVM != null) return false;

            //Check wheather desired redundant mode will be possible
            Boolean redundantMode = this.IsRedundantModeEnabled() || secondConVM.IsRedundantModeEnabled();
            if (redundantMode)
            {
                if (this.IsRedundant != secondConVM.IsRedundant)
                {
                    if (fillErrorMessage)
                        idsErrorMessage = "IDS_Redundant_Mode_Cannot_Connect";
                    return false;
                }
            }

            //Check restrictions of element type
            string restrictedType = RestrictedElementTypeToConnect;
            if (restrictedType != null)
            {
                //We need to check this restriction on second item
                LogicalItemVM secondParentAsLogicalItem = secondConVM.ParentVM as LogicalItemVM;
                if (secondParentAsLogicalItem != null && secondParentAsLogicalItem.ElementTypeForConnectors != restrictedType)
                {
                    if (fillErrorMessage) idsErrorMessage = LocalizationMgr.GetString("IDS_Allowed_Type_Of_Item")+ restrictedType;
                    return false;
                }
            }
            string restrictedType2 = secondConVM.RestrictedElementTypeToConnect;
            if (restrictedType2 != null)
            {
                //We need to check this restriction on item
                LogicalItemVM parentAsLogicalItem = this.ParentVM as LogicalItemVM;
                if (parentAsLogicalItem != null && parentAsLogicalItem.ElementTypeForConnectors != restrictedType2)
                {
                    if (fillErrorMessage) idsErrorMessage =  LocalizationMgr.GetString("IDS_Allowed_Type_Of_Item") + restrictedType2;
                    return false;
                }
            }

            //Check additional restrictions
            foreach (var firstC in connectors)
            {
                var secondC = connectors.First(con => !Object.ReferenceEquals(con, firstC));

                //Checks, if connector is forcing to be connected only to some connector of the same element and is this connector connected?
                if (checkCanConnectOnlyToSameElementAsLogConId && !String.IsNullOrEmpty(firstC.ModelAsLogicalConnectorM.CanConnectOnlyToSameElementAsLogConId))
                {
                    var reqForSameElementLogConVM = firstC.ParentLogicalElementVM.LogicalConnectorsVM.FirstOrDefault(logCon => logCon.LibraryId == firstC.ModelAsLogicalConnectorM.CanConnectOnlyToSameElementAsLogConId);
                    if (reqForSameElementLogConVM != null)
                    {
                        if (reqForSameElementLogConVM.LinkedConnectorVM == null)
                        {
                            if(fillErrorMessage)
                                idsErrorMessage = LocalizationMgr.GetStringFormat("IDS_Cannot_Connect_BecauseOf_Second_IsNot_Connected", firstC.Name, firstC.ParentLogicalElementVM.Name, reqForSameElementLogConVM.Name, reqForSameElementLogConVM.ParentLogicalElementVM.Name);
                            return false;
                        }
                        else if (!Object.ReferenceEquals(secondC.ParentLogicalElementVM, reqForSameElementLogConVM.LinkedConnectorVM.ParentLogicalElementVM))
                        {
                            if (fillErrorMessage)
                                idsErrorMessage = LocalizationMgr.GetStringFormat("IDS_Connector_Can_Be_Connected_Only_To", firstC.Name, firstC.ParentLogicalElementVM.Name, reqForSameElementLogConVM.LinkedConnectorVM.ParentLogicalElementVM.Name);
                            return false;
                        }
                    }
                }

                //Check interface type
                if (firstC.ModelAsLogicalConnectorM.CanConnectOnlyToInterfaceTypes.Any() && !firstC.ModelAsLogicalConnectorM.CanConnectOnlyToInterfaceTypes.Contains(secondC.InterfaceType))
                {
                    if (fillErrorMessage)
                    {
                        var sb = new StringBuilder();
                        foreach (var strs in firstC.ModelAsLogicalConnectorM.CanConnectOnlyToInterfaceTypes) sb.Append(strs + ",");
                        // Removes the trailing comma. The list is known to be non-empty because of
                        // the Any() check above.
                        sb.Remove(sb.Length - 1, 1);
                        idsErrorMessage = LocalizationMgr.GetStringFormat("IDS_Connector_Can_Be_Connected_Only_To_Types", firstC.Name, firstC.ParentLogicalElementVM.Name, sb.ToString());
                    }
                    return false;
                }
                //Check connection only to master or complex device
                if (firstC.ModelAsLogicalConnectorM.CanConnectOnlyToMaster)
                {
                    var deviceVM = secondC.ParentLogicalElementVM as LogicalDeviceVM;
                    if (deviceVM == null || (deviceVM.DevType != LogicalDeviceTypeM.Master && deviceVM.DevType != LogicalDeviceTypeM.Complex))
                    {
                        if (fillErrorMessage)
                            idsErrorMessage = LocalizationMgr.GetStringFormat("IDS_Connector_Can_Be_Connected_Only_To", firstC.Name, firstC.ParentLogicalElementVM.Name, secondConVM.ParentLogicalElementVM.GetParentMasterOrComplexDevice().Name);
                        return false;
                    }
                }
                //Check wheather connected element is not blocked for the element
                var blockedForElements = firstC.ModelAsLogicalConnectorM.BlockedForElementsWithCustomAttrib;
                if (blockedForElements.Any())
                {
                    //If second item is library object, check wheater some of the custom attribute is the same
                    var libObj = secondC.ParentLogicalElementVM.GetLibraryObjectVM();
                    string[] custAttribs = libObj != null ? libObj.LibObject.CustomAttribs : null; 
                    if(custAttribs != null && blockedForElements.Intersect(custAttribs).Any())
                    {
                        if(fillErrorMessage)
                            idsErrorMessage = LocalizationMgr.GetStringFormat("IDS_Element_Cannot_Be_Connected_To_Connector", secondC.ParentLogicalElementVM.Name, firstC.Name); 
                        return false;
                    }
                }
            }

            // If neither connector's parent is a LogicalDeviceVM, secondConVM is taken as the
            // device side and the cast below yields null. That makes parentDeviceVM null, and the
            // encoder check is skipped.
            LogicalConnectorVM parentConnectorIfSecViaDevice = ((this.ParentVM is LogicalDeviceVM) ? this : secondConVM);
            LogicalConnectorVM firstConnectorIfViaDevice = this == parentConnectorIfSecViaDevice ? secondConVM : this;

            LogicalDeviceVM parentDeviceVM = parentConnectorIfSecViaDevice.ParentVM as LogicalDeviceVM;

            /////// Code Added for multiple encoder combination
            LogicalEncoderCombItemVM nextParentEncoderCombLogItemVM = firstConnectorIfViaDevice.GetLastAncestorAs<LogicalEncoderCombItemVM>(false);
            
            if (nextParentEncoderCombLogItemVM != null && parentDeviceVM != null)
            {
                //We can't create connection between encoder and device, when there are no valid combinations to do so
                IEnumerable<EncoderCombinationM> validEncCombos = parentDeviceVM.GetValidEncoderCombinations();
                if (!validEncCombos.Any())
                {
                    if(fillErrorMessage)
                        idsErrorMessage = "IDS_Error_Not_Possible_To_Connect_Encoder_Combination";
                    return false;
                }

                // suitable encoder combinations are those which are valid and contain connection from encoder id to device
                string myEncoderChildId = ((LogicalItemVM)firstConnectorIfViaDevice.ParentVM).ModelAsLogicalItemM.InstanceId;

                string encoderConnectorId = firstConnectorIfViaDevice.LibraryId;
                string devConnectorId = parentConnectorIfSecViaDevice.LibraryId;

                // A combination is suitable only if its Id equals the library ID of the enclosing
                // encoder combination item, and one of its connections matches the triple (child
                // instance id, encoder connector library id, device connector library id) exactly.
                IEnumerable<EncoderCombinationM> suitableCombinations = validEncCombos.Where(comb => comb.Id == nextParentEncoderCombLogItemVM.LibraryId &&
                                   comb.Connections.Any(con => con.Item1 == myEncoderChildId && con.Item2 == encoderConnectorId && con.Item3 == devConnectorId)); 

                //Check wheather encoder can be connected to this connector in chosen combination (if it has any desired combination)
                if (!suitableCombinations.Any())
                {
                    if (fillErrorMessage)
                        idsErrorMessage = "IDS_Error_Not_Possible_To_Connect_Encoder_Combination";
                    return false;
                }

                //Ok, now we need to check, wheater other Encoder connectors won't break suitable combinations
                IEnumerable<LogicalConnectorVM> restOfEncoderCombConnectors = nextParentEncoderCombLogItemVM.GetAllDescendantsAs<LogicalConnectorVM>().Where(logCon => logCon != firstConnectorIfViaDevice);
                // Every other connector of the same encoder combination that is already linked
                // must point into this same device, and its device connector must appear as a
                // target in at least one suitable combination. Otherwise the new link would force
                // a combination that the existing links break.
                if (restOfEncoderCombConnectors.Any(connector => connector.LinkedConnectorVM != null && (connector.LinkedConnectorVM.ParentVM != parentDeviceVM ||
                                              !suitableCombinations.Any(comb => comb.Connections.Any(con => con.Item3 == connector.LinkedConnectorVM.LibraryId)))))
                {
                    if (fillErrorMessage)
                        idsErrorMessage = "IDS_Error_Not_Possible_To_Connect_Encoder_Combination";
                    return false;
                }

                //Check the availability of axis
                if (suitableCombinations.All(suitComb => { var encoder = parentDeviceVM.GetCurrentEncoderCombinationForAxis(suitComb.AxisNumber); return encoder != null && encoder != nextParentEncoderCombLogItemVM; }))
                {
                    if(fillErrorMessage)
                        idsErrorMessage = LocalizationMgr.GetStringFormat("IDS_Error_No_Free_Axis_For", nextParentEncoderCombLogItemVM.Name);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Element type of items to which this connector is restricted to be connected (null when not restricted).
        /// </summary>
        public string RestrictedElementTypeToConnect
        {
            get
            {
                return this.ModelAsLogicalConnectorM.RestrictedElementTypeToConnect;
            }
        }

        /// <summary>
        /// Method is called from parent logical element after dynamic property was changed.
        /// This is used for setting label after dynamic properties was loaded.
        /// </summary>
        public void OnDynPropertyChangedOnMyParent(String propertyName)
        {
            var conProps = this.ModelAsLogicalConnectorM;
            if (propertyName == conProps.LabelId) ReloadLabel();
            
            if (propertyName == conProps.SignalEnumId)
            {
                var logElmPorpRes = this.ParentLogicalElementVM.ModelAsElementObjectM.Property(propertyName) as PropertyEnum;
                if (logElmPorpRes != null)
                {
                    if (!String.IsNullOrEmpty(logElmPorpRes.ValueEnum) && logElmPorpRes.ValueEnum != "None")
                    {
                        LogicalDeviceVM masterOrComplexDev = this.ParentLogicalElementVM.ParentDeviceVM;
                        if (masterOrComplexDev != null)
                        {
                            // ValueEnum must be a Guid string here; any other text except "None"
                            // makes new Guid throw a FormatException.
                            var conToConnVM = masterOrComplexDev.GetConnectorByGuid(new Guid(logElmPorpRes.ValueEnum));
                            if (this.LinkedConnectorVM != conToConnVM || this.LinkedConnectorVM == null)
                                this.ConnectToDeviceConnector(conToConnVM);
                        }
                    }
                    else //Handle none connection
                    {
                        if (LinkedConnectorVM != null) Disconnect();
                    }
                }
            }
            if (propertyName == this.RedundantModePropertyId) this.OnRedundantModeChanged();

            if (propertyName == this.ModelAsLogicalConnectorM.ElementTypePropId) 
                ReloadRestrictedElementTypeToConnect();

            if (propertyName == this.EnabledPropertyId) 
                OnEnabledPropertyChanged();

            if (_parentDynPropForNameReloading.Contains(propertyName)) ReloadName();
        }

        /// <summary>
        /// Reloads label from the parent's dynamic property given by LabelId, if it holds a non-empty string.
        /// </summary>
        public void ReloadLabel()
        {
            //The highest priority for label has dynamic property
            var newLabelId = this.ModelAsLogicalConnectorM.LabelId;
            // Label changes only when the property holds a non-empty string. Otherwise the
            // previous label stays.
            if (!String.IsNullOrEmpty(newLabelId))
            {
                var parentVM = this.ParentLogicalElementVM;
                if (parentVM != null && parentVM.HasDynamicProperty(newLabelId))
                {
                    var modLabel = parentVM[newLabelId] as String;
                    if (!String.IsNullOrEmpty(modLabel))
                    {
                        this.Label = modLabel;
                        return;
                    }
                    
                }
            }
        }
        #endregion
    }
}
