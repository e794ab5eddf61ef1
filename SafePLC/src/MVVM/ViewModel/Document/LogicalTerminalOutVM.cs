/*
 * View model for a logical terminal-out item that is meant to sit under a LogicalTerminalInVM
 * parent. It derives its display and canvas names from that parent and keeps the signal type of
 * its single visual connector in step with the parent's connector or the connection's input. The
 * IDP_TerminalIn property is rebuilt as a choice list of matching terminal-ins under the same
 * sheet owner. Changing that property confirms signal mismatches in OnPropertyChanging and then
 * reparents the item in OnPropertyChanged. When the parent is not a terminal-in, the item reports
 * a validation error and is marked as being in a bad state.
 */
using SafePLC.MVVM.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SafePLC.Core;
using SafePLC.MVVM.ViewModel.Document.Base;
using SafePLC.MVVM.ViewModel;
using System.Windows;
using SafePLC.Core.Commands;
using SafePLC.Core.Arranger;
using SafePLC.Core.Observers;
using static SafePLC.Core.Commands.Commands;
using SafePLC.Core.UndoFw;

namespace SafePLC.MVVM.ViewModel.Document
{
    /// <summary>
    /// A terminal-out with no LogicalTerminalInVM parent still works, but it gets base naming, a
    /// validation error and IsInBadState set to true.
    /// </summary>
    class LogicalTerminalOutVM : LogicalItemVM
    {
        public LogicalTerminalOutVM(LogicalTerminalOutM model, Dictionary<ICloneableObj, IObjectVM> modelToViewModelMap, bool isPreview )
        : base(  model, modelToViewModelMap,isPreview )
        {
        }

        /// <summary>
        /// A user-given name always wins. Otherwise the name is built from the parent terminal-in
        /// plus a 1-based position, e.g. a default-named parent with DefaultNameNumber 3, with this
        /// as its second out, gives the default text, then " 3 (2)".
        /// </summary>
        public override string Name
        {
            get
            {
                if (!HasDefaultName)
                {
                    return UserName;
                }

                LogicalTerminalInVM termIn = ParentVM as LogicalTerminalInVM;
                if (termIn != null)
                {
                    // IndexOf returns -1 when this item is not among the parent's outs, which
                    // would show as " (0)".
                    int termInIndex = termIn.TerminalOutChildren.ToList().IndexOf(this)+1;

                    if (termIn.HasDefaultName)
                    {
                        return LocalizationMgr.GetString(DefaultNameIDS, true) + ' ' + termIn.DefaultNameNumber + " (" + termInIndex + ")";
                    }
                    else
                    {
                        return termIn.Name + " (" + termInIndex + ")";
                    }
                }

                // Reached only when the parent is not a terminal-in, so the name falls back to the
                // base naming.
                return base.Name;
            }
        }

        /// <summary>
        /// Unlike Name, there is no position suffix, so every default-named out under one
        /// terminal-in shows the same canvas label as that terminal-in. With no terminal-in parent,
        /// the label is empty.
        /// </summary>
        public string CanvasName
        {
            get
            {
                if (!HasDefaultName)
                {
                    return UserName;
                }

                LogicalTerminalInVM termIn = ParentVM as LogicalTerminalInVM;
                if (termIn != null)
                {
                    return termIn.CanvasName;
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        public LogicalTerminalOutM ModelAsLogicalTerminalOutM
        {
            get
            {
                return (LogicalTerminalOutM)Model;
            }
        }

        public SchemeTypeM Type
        {
            get
            {
                return ModelAsLogicalTerminalOutM.Type;
            }
        }

        /// <summary>
        /// Overridden to true for terminal-outs. The base class decides what this restricts.
        /// </summary>
        protected override bool CanConnectResourcesOnlyToParentSlots
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// getter for a single child visual object
        /// </summary>
        public VisualTerminalOutVM VisualTerminalOut
        {
            get
            {
                // First() throws when there are no visual items. GetVisualConnector checks for
                // exactly one item before reaching this getter.
                return (VisualTerminalOutVM)VisualItemsVM.First();
            }
        }

        public LogicalTerminalInVM LogicalTerminalInVM
        {
            get
            {
                return ParentVM as LogicalTerminalInVM;
            }
        }

        #region General Methods

        /// <summary>
        /// CanvasName also depends on the default-name state and the parent, so it is raised
        /// alongside the base name properties.
        /// </summary>
        public override void RaiseAllNamesProperties()
        {
            base.RaiseAllNamesProperties();

            RaisePropertyChanged("CanvasName");
        }

        /// <summary>
        /// Does nothing when there is no single connector or the type already matches.
        /// Disconnecting first is optional because some callers keep the existing connection while
        /// retyping. The dynamic IDP_Type_Of_Signal property is mirrored only if the item has it.
        /// </summary>
        public void ChangeConnectionType(string newSignalType, bool disconnectConnector)
        {
            VisualConnectorVM visualConnector = GetVisualConnector();
            if (visualConnector != null && visualConnector.ConnectionType != newSignalType)
            {
                // lose old connection
                if (disconnectConnector)
                {
                    visualConnector.Disconnect();
                }

                visualConnector.ConnectionType = newSignalType;

                if (HasDynamicProperty("IDP_Type_Of_Signal"))
                {
                    this["IDP_Type_Of_Signal"] = newSignalType;
                }
            }
        }

        /// <summary>
        /// Returns a connector only when there is exactly one visual item with exactly one
        /// connector. Any other count yields null, so callers must handle null.
        /// </summary>
        public VisualConnectorVM GetVisualConnector(bool assertOnFail=true)
        {
            if (VisualItemsVM.Count() == 1)
            {

                IEnumerable<VisualConnectorVM> allConnectors =  VisualTerminalOut.GetAllConnectors();
                if ( allConnectors.Count() == 1)
                {
                    return allConnectors.First();
                }
            }
            return null;
        }


        /// <summary>
        /// Rebuilds the IDP_TerminalIn choices from scratch. "None" always comes first, followed by
        /// candidate terminal-ins. The stored value becomes the current parent's Id, or "None" when
        /// the parent is not among the listed entries.
        /// </summary>
        public void ReloadTerminalInProperty()
        {
            if (!HasDynamicProperty("IDP_TerminalIn"))
            {
                return;
            }

            PropertyEnumDynamic termInEnum = (ModelAsElementObjectM.Property("IDP_TerminalIn") as PropertyEnumDynamic);
            if (termInEnum == null)
            {
                return;
            }
            termInEnum.Clear(false);

            termInEnum.AddEnum("None", "IDS_None");
            string selectedValue = "None";

            // With no parent there is no sheet owner to search, so only "None" is offered and
            // selected.
            if (this.ParentVM != null)
            {
                ObjectVM parentSheetOwner = this.ParentSheetOwner as ObjectVM;
                if (parentSheetOwner != null)
                {
                    // Only terminal-ins of the same scheme Type as this terminal-out are
                    // candidates.
                    foreach (LogicalTerminalInVM termIn in parentSheetOwner.ChildrenVMReadOnly.OfType<LogicalTerminalInVM>().Where(termIn => termIn.Type == Type))
                    {
                        // The current parent is listed even when it cannot take another child, so
                        // the existing selection stays representable in the list.
                        if (termIn.CanAttachNextChild() || termIn == ParentVM)
                        {
                            termInEnum.AddEnum(termIn.Id.ToString(), termIn.Name);

                            if (termIn == ParentVM)
                            {
                                selectedValue = termIn.Id.ToString();
                            }
                        }
                    }
                }

            }

            // The selected value is written after the list is filled, so the value exists among
            // the choices.
            this["IDP_TerminalIn"] = selectedValue;

            // The property grid is refreshed only for a selected item, because only then is this
            // list on screen.
            if (IsSelected == true)
            {
                DocumentVM doc = RootDocument;
                if (doc != null)
                {
                    doc.UpdatePropertyGrid();
                }
            }
        }

        #endregion

        #region Logical Connection handling

        /// <summary>
        /// Compares the sheets of the two visual items. Returns false when there is no terminal-in
        /// parent.
        /// </summary>
        public bool IsMyTerminalInInTheSameSheet()
        {
            LogicalTerminalInVM termIn = ParentVM as LogicalTerminalInVM;
            if (termIn == null)
            {
                return false;
            }

            return (termIn.VisualTerminalIn.ParentSheetVM == VisualTerminalOut.ParentSheetVM);
        }

        #endregion

        #region Notify
        /// <summary>
        /// Adds one localized line to the base results whenever the parent is not a terminal-in.
        /// This matches the bad state set in RefreshState.
        /// </summary>
        internal override string GetValidationResults(bool iterateOverChildren = true)
        {
            string errorStr = base.GetValidationResults(iterateOverChildren);

            if (!(ParentVM is LogicalTerminalInVM))
            {
                errorStr += string.Format("{0}\r\n", LocalizationMgr.GetStringFormat("IDS_Error_Terminal_In"));
            }

            return errorStr;
        }

        // if the connection is not valid, try to repair it
        // if possible
        //
        public void CheckConnectionTypeAndRepairIt()
        {
            // Repair is attempted only when the single connector's connection has exactly one
            // input connector to take the type from.
            VisualConnectorVM myVisualConnector = GetVisualConnector();

            if ( myVisualConnector != null && myVisualConnector.ConnectionVM != null && myVisualConnector.ConnectionVM.InConnectorsVM.Count == 1 )
            {
                // if there is an input connector, check the signal type
                // of that connector and change the Terminal In type to that signal
                //
                string inConnectorType = myVisualConnector.ConnectionVM.InConnectorsVM.First().ConnectionType;

                // we do this check before IF none of reasons below are met
                //
                if (inConnectorType == myVisualConnector.ConnectionType)
                {
                    // The types already agree, so nothing needs repairing.
                    return;
                }


                // first reason: User has just set the terminalIn visually by 
                // dragging the terminal onto another terminalIn
                // and we cannot disconnect connections
                //
                LogicalTerminalInVM termIn = LogicalTerminalInVM;
                if (termIn != null)
                {
                    // The terminal-in is retyped to the input's signal only when neither it nor
                    // its other outs have connections, apart from this connector. Otherwise the
                    // mismatch is left as is.
                    if (!termIn.HasAnyConnectionFromMeOrFromTerminalOuts(ignoreMyConnector:false, exceptConnector:myVisualConnector))
                    {
                        termIn.SetTypeOfSignal(inConnectorType);
                        return; 
                    }
                }
                else
                {
                    // Disconnection happens only while the property-change command is applying
                    // IDP_Type_Of_Signal. In every other case the type is changed while the
                    // connection is kept.
                    bool creatingLogicalTerminalInByProperty = PropChangeCommand.IsExecuting &&
                    ((BasePropertyChangeCommand)PropChangeCommand).PropertyName == "IDP_Type_Of_Signal";

                    // This runs only when there is no terminal-in parent; the connector takes the
                    // input connector's type directly.
                    ChangeConnectionType(inConnectorType, creatingLogicalTerminalInByProperty);
                }
            }
        }


        public override void OnVisualConnectorChangedState(VisualConnectorVM visualConnectorVM, ConnectionVM oldConnection)
        {
            base.OnVisualConnectorChangedState(visualConnectorVM, oldConnection);
            // Events from connectors other than this item's single connector are ignored after the
            // base handling.
            if ( visualConnectorVM == null || visualConnectorVM != GetVisualConnector() )
            {
                return;
            }

            CheckConnectionTypeAndRepairIt();
            // When the connector has just been disconnected, its ConnectionVM is null, so the old
            // connection is used to resynchronize the logical side.
            UpdateLogicalConnectionByVisualConnection(visualConnectorVM.ConnectionVM ?? oldConnection);
        }



        #endregion

        /// <summary>
        /// Preview connections do not count. This item's connector is checked first, unless
        /// ignoreMyConnector is set. The parent terminal-in's connector is checked only if no
        /// connection was found yet.
        /// </summary>
        public bool HasAnyConnectionFromMeOrFromTerminalIn(bool ignoreMyConnector=false)
        {
            VisualConnectorVM thisTerminalOut = GetVisualConnector(true);
            VisualConnectorVM thisTerminalIn = null;
            if (LogicalTerminalInVM != null)
            {
                thisTerminalIn = LogicalTerminalInVM.GetVisualConnector();
            }

            bool hasConnection = false;
            if (!ignoreMyConnector && thisTerminalOut != null)
            {
                hasConnection = (thisTerminalOut.ConnectionVM != null && !thisTerminalOut.ConnectionVM.ModelAsConnectionM.IsPreview);
            }

            if (!hasConnection && thisTerminalIn != null)
            {
                hasConnection = (thisTerminalIn.ConnectionVM != null && !thisTerminalIn.ConnectionVM.ModelAsConnectionM.IsPreview);
            }

            return hasConnection;
        }

        #region Property methods

        /// <summary>
        /// Runs before IDP_TerminalIn is stored. Because newValue is passed by ref, resetting it to
        /// originalValue cancels the change.
        /// </summary>
        protected override void OnPropertyChanging(string propertyName, object originalValue, ref object newValue)
        {
            base.OnPropertyChanging(propertyName, originalValue, ref newValue);

            switch (propertyName)
            {
                case "IDP_TerminalIn":

                    string strValue = newValue as string;
                    // An empty value or "None" takes the else branch below. Any other value is
                    // treated as a terminal-in Id.
                    if (!string.IsNullOrEmpty(strValue) && !strValue.Equals("None", StringComparison.OrdinalIgnoreCase))
                    {
                        ObjectVM parentSheetOwner = this.ParentSheetOwner as ObjectVM;
                        if (parentSheetOwner != null)
                        {
                            // The string is expected to be a Guid produced by
                            // ReloadTerminalInProperty. A malformed string makes the Guid
                            // constructor throw.
                            Guid terminalInGuid = new Guid(strValue);
                            LogicalTerminalInVM termIn = parentSheetOwner.ChildrenVMReadOnly.OfType<LogicalTerminalInVM>().FirstOrDefault(candidate => candidate.Id == terminalInGuid);
                            if (termIn != null)
                            {

                                VisualConnectorVM termInConnector = termIn.GetVisualConnector();
                                VisualConnectorVM termOutConnector = this.GetVisualConnector();

                                if (termInConnector != null && termOutConnector != null)
                                {

                                    // The user is warned only when the signal types differ and
                                    // this terminal-out is already connected. An unconnected out
                                    // is simply retyped later when it is reattached.
                                    if (termInConnector.ConnectionType != termOutConnector.ConnectionType &&
                                        termOutConnector.ConnectionVM != null )
                                    {
                                        MessageBoxResult result = SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox("IDS_Selected_Terminal_In_Different_Signal",
                                        "IDS_Warning",
                                         MessageBoxButton.YesNoCancel,
                                         MessageBoxImage.Exclamation);

                                        // Both No and Cancel, as well as closing the dialog, keep
                                        // the original terminal-in.
                                        if (result != MessageBoxResult.Yes)
                                        {
                                            newValue = originalValue;
                                            return;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Choosing "None" replays the connector state change with the current
                        // connection, so the type check and logical connection sync run again.
                        VisualConnectorVM visualConnector = this.GetVisualConnector(); ;
                        if (visualConnector != null && visualConnector.ConnectionVM != null)
                        {
                            this.OnVisualConnectorChangedState(visualConnector, visualConnector.ConnectionVM);
                        }
                    }
                    break;
            }
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            // Undo and redo restore state themselves, so none of the follow-up reactions run while
            // they replay.
            if (UndoRoot.Current.IsUndoingOrRedoing)
            {
                return;
            }

            // The choice list is refreshed each time the item becomes selected, so it reflects the
            // current terminal-ins.
            if (propertyName == "IsSelected" && IsSelected)
            {
                ReloadTerminalInProperty();
            }


            bool isGloballyAttached = (ParentDeviceVM != null);
            // Reparenting and connection fixes are skipped for items not yet under a device and
            // while a document is opening.
            if (!isGloballyAttached || DocumentVM.IsOpening)
            {
                return;
            }

            if ( propertyName == "IDP_TerminalIn" && ParentVM != null  )
            {
                if (HasDynamicProperty("IDP_TerminalIn"))
                {
                    ObjectVM parentSheetOwner = this.ParentSheetOwner as ObjectVM;
                    if (parentSheetOwner != null)
                    {
                        string strValue = this["IDP_TerminalIn"] as string;
                        if (strValue.Equals("None", StringComparison.OrdinalIgnoreCase))
                        {
                            // "None" moves the item back under the sheet owner, unless it is
                            // already there.
                            if (ParentVM != parentSheetOwner)
                            {
                                ParentVM.DetachChild(this);
                                parentSheetOwner.AttachChild(this);
                            }
                        }
                        else
                        {
                            Guid terminalInGuid = new Guid(strValue);
                            LogicalTerminalInVM termIn = parentSheetOwner.ChildrenVMReadOnly.OfType<LogicalTerminalInVM>().
                                FirstOrDefault(candidate => candidate.Id == terminalInGuid);
                            if (termIn != null)
                            {
                                // A chosen Id attaches this item to that terminal-in. An Id with
                                // no match in the sheet owner's children is ignored.
                                termIn.AttachTerminalOutToMe(this);
                            }
                        }
                    }

                }
            }

            // A parent change triggers the full chain: state and name refresh, signal type sync,
            // logical connection update, requirement auto-connect, visual child notification, and
            // a LogicalTerminalInVM change notice.
            if (propertyName == "ParentVM")
            {
                RefreshState();
                RaiseAllNamesProperties();

                if (ParentVM is LogicalTerminalInVM)
                {
                    // check signal type and if needed, correct it for the terminal out
                    VisualConnectorVM myConnector = GetVisualConnector(true);
                    if (myConnector != null)
                    {
                        VisualConnectorVM termInConn = (ParentVM as LogicalTerminalInVM).GetVisualConnector();
                        if (termInConn != null && termInConn.ConnectionType != myConnector.ConnectionType)
                        {
                            // When the new parent's signal type differs, the connector is retyped
                            // with disconnection, so a connection of the wrong type does not
                            // survive.
                            ChangeConnectionType(termInConn.ConnectionType, true);
                        }
                    }
                }

                if (ParentVM != null && !(ParentVM is LogicalTerminalInVM))
                {
                    VisualConnectorVM terminalOutVisualConnector = GetVisualConnector();
                    // GetVisualConnector can return null, so the connection is only updated when a
                    // single connector is present.
                    if (terminalOutVisualConnector != null && terminalOutVisualConnector.ConnectionVM != null)
                    {
                        UpdateLogicalConnectionByVisualConnection(terminalOutVisualConnector.ConnectionVM);
                    }
                }

                // do we want to connect child resources to parent's resources?
                //
                if ((ParentVM is LogicalTerminalInVM) )
                {
                    // Requirements are auto-connected only when the new parent is a terminal-in.
                    AutoConnectRequirements(false, null, false, true, true);
                }

                // reflect parent changes in my child VMs
                foreach (VisualTerminalOutVM vtermOut in VisualElementsVM.OfType<VisualTerminalOutVM>())
                {
                    vtermOut.OnParentChangedOnLogicalTerminalOut();
                }

                RaisePropertyChanged("LogicalTerminalInVM");
            }
        }

        #endregion

        #region Update
        /// <summary>
        /// An item being deleted is never flagged as bad. A terminal-out without a terminal-in
        /// parent is flagged bad and skips the base refresh entirely.
        /// </summary>
        public override void RefreshState(bool iterateOverChildren = true)
        {
            if (IsDeletingMe)
            {
                IsInBadState = false;
                return;
            }

            if (!(ParentVM is LogicalTerminalInVM))
            {
                IsInBadState = true;
                return;
            }

            base.RefreshState(iterateOverChildren);
        }
        #endregion


        #region Delete
        /// <summary>
        /// Gathers this item's connector and its parent terminal-in's connector, together with
        /// every connector on their connections. The whole set is announced as a connection delete
        /// before base deletion runs.
        /// </summary>
        protected override void BeforeDelete()
        {

            // collect all connections so they are re-arranged
            //
            ConnectorSet conSet = new ConnectorSet("");
            VisualConnectorVM myConnector = GetVisualConnector(false);
            if (myConnector != null)
            {
                conSet.AddConnector(myConnector);
                if (myConnector.ConnectionVM != null)
                {
                    // Except against connectors already in the set avoids adding duplicates when
                    // both connectors share a connection.
                    myConnector.ConnectionVM.Connectors.Except(conSet.ConnectorsVM).ToList().ForEach(obj=>conSet.AddConnector(obj));
                }
            }

            LogicalTerminalInVM termIn = ParentVM as LogicalTerminalInVM;
            myConnector = termIn != null ? termIn.GetVisualConnector(false) : null;
            if (myConnector != null)
            {
                conSet.AddConnector(myConnector);
                if (myConnector.ConnectionVM != null)
                {
                    myConnector.ConnectionVM.Connectors.Except(conSet.ConnectorsVM).ToList().ForEach(obj=>conSet.AddConnector(obj));
                }
            }
            // The event is raised while the item and its parent are still attached, so the
            // connectors are still reachable.
            VisualUpdateDispatcher.Singleton.RaiseEvent(conSet, VisualUpdateDispatcher.EventConnectionDelete);

            base.BeforeDelete();
        }
        #endregion


        #region private methods

        // synchronize vm terminalOut connector with logical connector
        //
        private void UpdateLogicalConnectionByVisualConnection(ConnectionVM connection)
        {
            if (connection != null
                && Type == SchemeTypeM.Wiring
                && !VisualItemUpdaterObserver.IsExecuting )
            {
                LogicalConnectorVM logicalConnector = null;
                VisualConnectorVM connectorToSearch = connection.GetRealOutConnector();
                if (connectorToSearch != null)
                {
                    logicalConnector = connectorToSearch.LogicalConnectorVM;
                }

                if (logicalConnector == null)
                {
                    connectorToSearch = connection.GetRealInConnectors(false).FirstOrDefault();
                    if (connectorToSearch != null)
                    {
                        logicalConnector = connectorToSearch.LogicalConnectorVM;
                    }
                }

                // With no logical connector, or without a single own connector, nothing is
                // updated.
                if (logicalConnector != null)
                {
                    VisualConnectorVM con = GetVisualConnector();
                    if (con != null)
                    {
                        logicalConnector.UpdateLinkedConnectorFromVisual(con, connection);
                    }
                }
            }
        }

        #endregion
    }
}
