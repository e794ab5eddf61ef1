/*
 * View model of a logical terminal-in: a logical item that owns terminal-out children of its own
 * scheme type and is shown by one visual item with one connector. It keeps the IDP_Type_Of_Signal
 * dynamic property in step with the connection type of its own connector and of its terminal-outs'
 * connectors. Property changes push the type out to the connectors, while drops, loads and
 * connection changes pull the type back from the connector or from the connection's out side. It
 * is in a bad state while it has no terminal-out child. Before deletion it collects every affected
 * connector into one connection-delete visual update.
 */
using System;
using System.Linq;
using System.Windows.Media;
using SafePLC.Core.Attributes;
using static SafePLC.Core.Commands.Commands;
using SafePLC.Core.Commands;
using SafePLC.Core.Observers;
using SafePLC.Core.Arranger;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.ViewModel.ProjectExplorer;
using System.Collections.Generic;
using SafePLC.Core;
using SafePLC.MVVM.ViewModel.VisualItems;
using System.Windows;
using SafePLC.MVVM.View;
using SafePLC.MVVM.ViewModel.Document.Base;
using System.Collections.Specialized;
using System.Globalization;
using Scope.Calculator.Declaration.BinaryCreator;
using SafePLC.Resources.LocalizationStringId;

namespace SafePLC.MVVM.ViewModel.Document
{
    class LogicalTerminalInVM : LogicalItemVM
    {
        /// <summary>
        /// When false, OnPropertyChanging skips the connected-terminal confirmation.
        /// CheckConnectionTypeAndRepairIt clears it only for its own write of the signal type and
        /// then sets it back.
        /// </summary>
        bool _showQuestionDialog = true;

        #region Constructor
        public LogicalTerminalInVM(LogicalTerminalInM model, Dictionary<ICloneableObj, IObjectVM> modelToViewModelMap, bool isPreview)
            : base(model, modelToViewModelMap, isPreview)
        {

            // Computes the bad state at construction, so a terminal-in created without children
            // starts out flagged.
            RefreshState();
        }
        #endregion

        #region Properties

        #region Extended1
        /// <summary>
        /// A user-given name wins. With a default name, a non-empty IDP_Connected_Element_Name is
        /// shown; otherwise DefaultNameNumber is formatted with the invariant culture, so 3 becomes
        /// "3".
        /// </summary>
        public string CanvasName
        {
            get
            {
                if(HasDefaultName)
                {
                    //In the case of DefaultName we must retreive special string
                    if (HasDynamicProperty("IDP_Connected_Element_Name"))
                    {
                        string result = this["IDP_Connected_Element_Name"] as string;
                        if (!string.IsNullOrEmpty(result))
                        {
                            return result;
                        }
                    }
                    return DefaultNameNumber.ToString(CultureInfo.InvariantCulture);
                }
                else
                {
                    return UserName;
                }
            }
        }

        public LogicalTerminalInM ModelAsLogicalTerminalInM { get { return (LogicalTerminalInM)Model; } }

        public SchemeTypeM Type { get { return ModelAsLogicalTerminalInM.Type; } }

        public IEnumerable<LogicalTerminalOutVM> TerminalOutChildren { get { return ChildrenVMReadOnly.OfType<LogicalTerminalOutVM>(); } }

        /// <summary>
        /// Only Functional and Groups schemes allow more than one terminal-out child;
        /// CanAttachNextChild enforces this.
        /// </summary>
        public bool CanHaveMoreChildren { get { return Type == SchemeTypeM.Functional || Type == SchemeTypeM.Groups; } }

        public override Type[] SupportedChildTypes { get { return new Type[] { typeof(LogicalTerminalOutVM) }; } }

        /// <summary>
        /// Requires at least one visual item; First throws InvalidOperationException on an empty
        /// sequence.
        /// </summary>
        public VisualTerminalInVM VisualTerminalIn { get { return (VisualTerminalInVM)VisualItemsVM.First(); } }

        public System.Windows.Media.Color TextColor
        {
            get
            {
                return ModelAsLogicalTerminalInM.TextColor;
            }
            set
            {
                this.ModelAsLogicalTerminalInM.TextColor = value;
                this.RaisePropertyChanged("TextColor");
            }
        }
        #endregion

        #endregion

        #region OverideMethods
        /// <summary>
        /// Adds CanvasName to the base name notifications and cascades the refresh to every
        /// terminal-out child.
        /// </summary>
        public override void RaiseAllNamesProperties()
        {
            base.RaiseAllNamesProperties();

            RaisePropertyChanged("CanvasName");
            foreach (var terminalOut in TerminalOutChildren)
            {
                terminalOut.RaiseAllNamesProperties();
            }
        }

        /// <summary>
        /// Method attaches termOutVM as child of this object and handles all necessary operations - expand browser, update visual connectors, etc.
        /// </summary>
        /// <param name="termOutVM">Undattached terminal out</param>
        public void AttachTerminalOutToMe(LogicalTerminalOutVM termOutVM)
        {
            // A terminal-out of another scheme type is ignored silently, without any error being
            // reported.
            if(this.Type != termOutVM.Type)
            {
                return;
            }


            //Refuse to attach myself
            if (this.ChildrenVMReadOnly.Contains(termOutVM))
            {
                return;
            }

            
            // The previous parent is kept so that, if AttachChild refuses the terminal-out, it can
            // be re-attached where it came from.
            var oldParent = termOutVM.ParentVM;

            if(termOutVM.ParentVM != null)
            {
                termOutVM.ParentVM.DetachChild(termOutVM);
            }
            //if failure attach termwas called from dragging in browser, we must attach him back
            if(!this.AttachChild(termOutVM) && oldParent != null)
            {
                oldParent.AttachChild(termOutVM);
            }

            ExpandBrowserToMe();
            IsExpanded = true;

            //Refresh AssignedTerminalsIn of terminalOut for binary generation purposes
            if (termOutVM.IsSelected)
            {
                termOutVM.ReloadTerminalInProperty();
            }

            //Logical terminal in should have connected visual connector
            var myConnectorVM = GetVisualConnector();

            // GetVisualConnector can return null when there is not exactly one visual item with
            // one connector; then there is nothing to update.
            if (myConnectorVM != null && myConnectorVM.ConnectionVM != null)
            {
                // Reruns the connector-state handling with no old connection. That repairs the
                // signal type and, on Wiring schemes, updates the linked logical connector.
                this.OnVisualConnectorChangedState(myConnectorVM, null);
            }
        }

        /// <summary>
        /// Resolves the library entry named by IDP_My_TerminalOut_LibId. It returns null when the
        /// property is absent or empty, when the library lacks the id, or when the parsed object is
        /// not a LibraryLogicalElement.
        /// </summary>
        public LibraryLogicalElement GetMyLibraryTerminalOutPair()
        {
            if (HasDynamicProperty("IDP_My_TerminalOut_LibId"))
            {
                var id = this["IDP_My_TerminalOut_LibId"] as string;
                if (!string.IsNullOrEmpty(id) && SafePlcApi.Current.LibraryProvider.ContainsLibraryObjectId(id))
                {
                    string errorMsg = null;
                    var parsedObject = SafePlcApi.Current.LibraryProvider.GetParsedLibraryObject(id, ref errorMsg);
                    if (parsedObject is LibraryLogicalElement)
                    {
                        return (LibraryLogicalElement)parsedObject;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// The result does not depend on assertOnFail. With two visual items, or one item with zero
        /// or two connectors, the method returns null.
        /// </summary>
        public VisualConnectorVM GetVisualConnector(bool assertOnFail = true)
        {
            //Logical terminal in we dragged from library has connected parse visual connector. Which must be exactly one
            if (VisualItemsVM.Count() == 1)
            {
                var visualItem = VisualItemsVM.First();
                var visualConnectorCollection = visualItem.GetAllConnectors();
                if (visualConnectorCollection.Count() == 1)
                {
                    return visualConnectorCollection.First();
                }
            }

            return null;
        }

        /// <summary>
        /// Adopts the type of the connection's out side when it differs from the own connector, but
        /// only while no terminal-out has a non-preview connection; the own connector is ignored in
        /// that check. For example, own connector "A" with out side "B" leaves the property and all
        /// connectors at "B".
        /// </summary>
        public void CheckConnectionTypeAndRepairIt()
        {
            var visualConnector = GetVisualConnector();

            if (visualConnector != null && visualConnector.ConnectionVM != null)
            {
                var connOut = visualConnector.ConnectionVM.OutConnectorVM;
                if (connOut != null && connOut.ConnectionType != visualConnector.ConnectionType)
                {
                    // This case means that there's a discord between visual connType and the one defined by terminalIn property
                    if (!HasAnyConnectionFromMeOrFromTerminalOuts(true) && HasDynamicProperty("IDP_Type_Of_Signal"))
                    {
                        string newSignalType = connOut.ConnectionType;
                        // All connectors are retyped without disconnecting. The later property
                        // write then finds the own connector already matching, so the disconnect
                        // branch is skipped for it.
                        ChangeSignalTypeForAllConnectors(newSignalType, false);
                        // Suppresses the confirmation prompt, because this write is a repair
                        // rather than a user edit.
                        _showQuestionDialog = false;
                        this["IDP_Type_Of_Signal"] = newSignalType;
                        _showQuestionDialog = true;
                    }
                }
            }
        }

        public override void OnVisualConnectorChangedState(VisualConnectorVM visualConnectorVM, ConnectionVM oldConnection)
        {
            base.OnVisualConnectorChangedState(visualConnectorVM, oldConnection);
            
            // Events from any connector other than the single own connector are ignored after the
            // base handling.
            if (visualConnectorVM == null || visualConnectorVM != GetVisualConnector())
            {
                return;
            }

            //Repair signal type 
            CheckConnectionTypeAndRepairIt();

            if (this.Type == SchemeTypeM.Wiring)
            {
                // The logical update is skipped while VisualItemUpdaterObserver is executing.
                if (!VisualItemUpdaterObserver.IsExecuting)
                {
                    // After a disconnect the current connection is null, so the old connection is
                    // used to find the logical side.
                    var connection = visualConnectorVM.ConnectionVM ?? oldConnection;
                    if (connection != null)
                    {
                        LogicalConnectorVM logConn = null;

                        // The logical connector is taken from the real out connector, and failing
                        // that from the first real in connector.
                        var visualOutConnector = connection.GetRealOutConnector();
                        if (visualOutConnector != null)
                        {
                            logConn = visualOutConnector.LogicalConnectorVM;
                        }

                        if (logConn == null)
                        {
                            var visualInConnector = connection.GetRealInConnectors().FirstOrDefault();

                            if (visualInConnector != null)
                            {
                                logConn = visualInConnector.LogicalConnectorVM;
                            }
                        }

                        if (logConn != null)
                        {
                            logConn.UpdateLinkedConnectorFromVisual(visualConnectorVM, oldConnection);
                        }
                       
                    }
                }
            }
        }

        /// <summary>
        /// The first child is always allowed. In Wiring, a terminal-in that already has one child
        /// returns false.
        /// </summary>
        public bool CanAttachNextChild()
        {
            return this.CanHaveMoreChildren || !ChildrenVMReadOnly.Any();
        }

        public override bool OnDropped(IDictionary<string, object> customParams, bool autoConnectLogConnectors)
        {
            bool result = base.OnDropped(customParams, autoConnectLogConnectors);
            
            // After a drop, the property is aligned to the connector's actual type, which makes
            // the connector the source of truth.
            CheckSignalPropertyValueByConnectorType();

            return result;
        }

        public override void OnLoaded()
        {
            base.OnLoaded();
            
            // Loading applies the same alignment, so stored documents with a mismatched
            // IDP_Type_Of_Signal are corrected.
            CheckSignalPropertyValueByConnectorType();
        }

        public override string CheckChildForAttach(ObjectVM childVM)
        {
            // A rejection from the base class is returned first. Null means the child may be
            // attached.
            var checkResult = base.CheckChildForAttach(childVM);
            if(checkResult != null)
            {
                return checkResult;
            }

            //Check terminal out for correct type
            var terminalOut = childVM as LogicalTerminalOutVM;
            if(terminalOut != null && terminalOut.Type != this.Type)
            {
                // A terminal-out of a different scheme type is rejected with a localized message
                // naming the child and this scheme type.
                return LocalizationMgr.GetStringFormat("IDS_Error_The_Same_Scheme_Type_For_Child", childVM.Name, this.Type);
            }

            return null;
        }

        public bool AreAllMyTerminalOutsInTheSameSheet()
        {
            // All returns true on an empty sequence, so a terminal-in without children counts as
            // being on the same sheet.
            return TerminalOutChildren.All(logicalTerminalOut => logicalTerminalOut.VisualTerminalOut.ParentSheetVM == this.VisualTerminalIn.ParentSheetVM);
        }

        /// <summary>
        /// Checks the own connector (unless ignored or equal to exceptConnector) and then every
        /// terminal-out connector. Null connectors and preview connections never count as
        /// connected.
        /// </summary>
        public bool HasAnyConnectionFromMeOrFromTerminalOuts(bool ignoreMyConnector = false, VisualConnectorVM exceptConnector = null)
        {
            var visCon = GetVisualConnector();

            //VisCons of terminalOuts
            var visualConnectorsOut = TerminalOutChildren.Select(termOut => termOut.GetVisualConnector());

            bool result = false;

            if (!ignoreMyConnector)
            {
                if(visCon != null && visCon != exceptConnector)
                {
                    result = (visCon.ConnectionVM != null) && !visCon.ConnectionVM.ModelAsConnectionM.IsPreview;
                }
            }

            if(!result)
            {
                // Runs only when the own connector showed no real connection, so it returns as
                // soon as one is found.
                result =
                    visualConnectorsOut.Where(connector => connector != exceptConnector)
                        .Any(connector => connector != null && connector.ConnectionVM != null && !connector.ConnectionVM.ModelAsConnectionM.IsPreview);
            }

            return result;
        }

        internal override string GetValidationResults(bool iterateOverChildren = true)
        {
            string result = base.GetValidationResults(iterateOverChildren);
            // A terminal-in without terminal-outs appends the IDS_Error_Terminal_Out line to the
            // validation text.
            if (!ChildrenVMReadOnly.Any())
            {
                result += string.Format("{0}\r\n", LocalizationMgr.GetStringFormat("IDS_Error_Terminal_Out"));
            }
            return result;
        }

        protected override void OnPropertyChanging(string propertyName, object originalValue, ref object newValue)
        {
            base.OnPropertyChanging(propertyName, originalValue, ref newValue);

            if(propertyName == "IDP_Type_Of_Signal")
            {
                // Set only when PropChangeCommand is executing for this same property.
                bool isUndoRedo = PropChangeCommand.IsExecuting && ((BasePropertyChangeCommand)PropChangeCommand).PropertyName == "IDP_Type_Of_Signal";
                if (_showQuestionDialog)
                {
                    if(isUndoRedo)
                    {
                        //Any connection pair
                        var hasAnyConnectionToMe = HasAnyConnectionFromMeOrFromTerminalOuts();
                        // The question is asked only when the prompt is enabled, the change comes
                        // through that command and some real connection exists. Any answer other
                        // than Yes reverts newValue to originalValue.
                        if (hasAnyConnectionToMe)
                        {
                            //if the dev has connections from his terminal (in) or terminal (out), I do not allow him to change the CON type
                            //because this corrupts the connections between controllers and cannot be generated.
                            var result = SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox("IDS_Terminal_In_Out_Is_Connected", "IDS_Warning", MessageBoxButton.YesNoCancel, MessageBoxImage.Warning);
                            if (result != MessageBoxResult.Yes)
                            {
                                newValue = originalValue;
                            }
                        }
                    }
                }
            }
        }

        protected override void OnDynamicPropertyChanged(string propertyName)
        {
            base.OnDynamicPropertyChanged(propertyName);

            if (propertyName == "IDP_Type_Of_Signal")
            {
                // Here the flag decides disconnection: connectors are disconnected before retyping
                // only when PropChangeCommand is executing for this property; otherwise they are
                // retyped in place.
                bool isUndoRedo = PropChangeCommand.IsExecuting && ((BasePropertyChangeCommand)PropChangeCommand).PropertyName == "IDP_Type_Of_Signal";

                string newSignalType = this["IDP_Type_Of_Signal"] as string;
                ChangeSignalTypeForAllConnectors(newSignalType, isUndoRedo);
            }
            else if (propertyName == "IDP_Connected_Element_Name")
            {
                // A change of the connected element name can alter CanvasName, so all name
                // notifications are raised.
                RaiseAllNamesProperties();
            }
        }

        /// <summary>
        /// This is a no-op for elements that do not declare IDP_Type_Of_Signal.
        /// </summary>
        public void SetTypeOfSignal(string newSignalType)
        {
            if (HasDynamicProperty("IDP_Type_Of_Signal"))
            {
                this["IDP_Type_Of_Signal"] = newSignalType;
            }
        }

        protected override void OnChildrenChanged(NotifyCollectionChangedAction action, IEnumerable<ObjectVM> oldItems, IEnumerable<ObjectVM> newItems)
        {
            base.OnChildrenChanged(action, oldItems, newItems);

            // Remaining terminal-outs refresh their names, and the bad state is recomputed;
            // removing the last child therefore sets IsInBadState.
            foreach (var terminalOut in TerminalOutChildren)
            {
                terminalOut.RaiseAllNamesProperties();
            }

            RefreshState();
        }

        

        #endregion

        #region Method
        
        /// <summary>
        /// An element being deleted is never bad. Having no children makes it bad without running
        /// the base check; otherwise the base class decides.
        /// </summary>
        public override void RefreshState(bool iterateOverChildren = true)
        {
            if (IsDeletingMe)
            {
                IsInBadState = false;
                return;
            }
            //Class based functionality
            if (!ChildrenVMReadOnly.Any())
            {
                IsInBadState = true;
                return;
            }

            base.RefreshState(iterateOverChildren);
        }
        #endregion

        #region InternalLogic
        /// <summary>
        /// Pulls the connector's type into the property, which is the reverse of
        /// ChangeSignalTypeForAllConnectors. Without a resolvable connector nothing changes.
        /// </summary>
        void CheckSignalPropertyValueByConnectorType()
        {
            if(HasDynamicProperty("IDP_Type_Of_Signal"))
            {
                var visCon = GetVisualConnector();

                // If the value of the property (dynamic attribute of the element) does not correspond to the type of KON, we must fix the error
                if (visCon != null && (this["IDP_Type_Of_Signal"] as string) != visCon.ConnectionType)
                {
                    this["IDP_Type_Of_Signal"] = visCon.ConnectionType;
                }
            }
        }

        /// <summary>
        /// The own connector is touched only when its type differs. Every terminal-out receives the
        /// new type and the flag regardless.
        /// </summary>
        void ChangeSignalTypeForAllConnectors(string newSignalType, bool disconnectMeBeforeChange = true)
        {
            var visCOn = GetVisualConnector();
            if (visCOn != null && visCOn.ConnectionType != newSignalType)
            {
                if (disconnectMeBeforeChange)
                {
                    visCOn.Disconnect();
                }
                visCOn.ConnectionType = newSignalType;
            }

            foreach (var terminalOut in TerminalOutChildren)
            {
                terminalOut.ChangeConnectionType(newSignalType, disconnectMeBeforeChange);
            }
        }

        protected override void BeforeDelete()
        { 
            //Prepare visual updating
            var conSet = new ConnectorSet("");
            // Collects the own connector together with every other connector on its connection.
            // Except keeps out entries already in the set.
            var visCon = GetVisualConnector(false);
            if (visCon != null)
            {
                conSet.AddConnector(visCon);
                if (visCon.ConnectionVM != null)
                {
                    visCon.ConnectionVM.Connectors.Except(conSet.ConnectorsVM).ToList().ForEach(obj => conSet.AddConnector(obj));

                }

            }

            // Repeats the collection for each terminal-out, so shared connections add their
            // connectors only once.
            foreach (var terminalOut in TerminalOutChildren)
            {
                visCon = terminalOut.GetVisualConnector(false);
                if(visCon != null)
                {


                        conSet.AddConnector(visCon);
                    if (visCon.ConnectionVM != null)
                    {
                        visCon.ConnectionVM.Connectors.Except(conSet.ConnectorsVM).ToList().ForEach(obj => conSet.AddConnector(obj));
                    }

                }
            }
            
            
            // One connection-delete event covers the whole set, and it is raised before
            // base.BeforeDelete runs.
            VisualUpdateDispatcher.Singleton.RaiseEvent( conSet, VisualUpdateDispatcher.EventConnectionDelete);

            base.BeforeDelete();
        }
        #endregion
    }
}
