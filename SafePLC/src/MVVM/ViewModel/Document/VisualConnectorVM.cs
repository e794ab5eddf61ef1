/*
 * Wraps a visual connector model as a view model on a diagram element and ties it to two partners:
 * the wiring connection attached to it and an optional logical connector. Assigning a connection
 * records undo, pushes the change to the logical connector, fires a connection-delete event for
 * the old wiring, lets terminals on the far side repair their type, and raises change
 * notifications. Name, tooltip, type and filter state come from dynamic properties, the logical
 * connector and the parent item. CanConnectWith checks a link before it is made. Property-path
 * lookups and tracing cross the connection to the connectors and elements on its far side.
 */
#region using

using System;
using System.Collections.Generic;
using System.Linq;
using SafePLC.Core;
using SafePLC.Core.Arranger;
using SafePLC.Core.Observers;
using SafePLC.Core.Plugins;
using SafePLC.Core.UndoFw;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.Model.ResourceChecker;
using SafePLC.MVVM.Model.Scope;
using SafePLC.MVVM.ViewModel.Document.Base;

#endregion

namespace SafePLC.MVVM.ViewModel.Document
{
  // ############################################################################
  [Serializable]
  internal class VisualConnectorVM : VisualChildItemVM
  {
    #region fields

    /// <summary>
    /// Attached wiring connection. A non-null value makes IsOccupied true. Assign it through
    /// ConnectionVM so that undo, the logical sync and the notifications all run.
    /// </summary>
    private ConnectionVM      _connectionVM;
    /// <summary>
    /// Paired logical connector. The LogicalConnectorVM setter keeps this field and the logical
    /// connector's VisualWiringConnectorVM back-reference consistent.
    /// </summary>
    private LogicalConnectorVM _logicalConnectorVM;
    /// <summary>
    /// This connector's own filter flag. The effective IsFiltered also requires the parent visual
    /// item to be filtered.
    /// </summary>
    private bool              _isFiltered = true;
    private string            _diagnosticText = string.Empty;
    /// <summary>
    /// Starts true. Changes go through CanBeClicked, which records them for undo.
    /// </summary>
    private bool              _canBeClicked = true;

    #endregion

    #region constructors

    // ========================================================================
    public VisualConnectorVM(VisualConnectorM connectorM,
      Dictionary<ICloneableObj, IObjectVM> modelToViewModelMap):
    base(connectorM, modelToViewModelMap)
    {
    }

    #endregion

    #region properties

    /// <summary>
    /// True when a connection is attached. Otherwise the answer comes from the paired logical
    /// connector, and it is false when there is neither.
    /// </summary>
    public bool IsOccupied
    {
      get
      {
        if (ConnectionVM != null)
          return true;
        if (LogicalConnectorVM != null)
          return LogicalConnectorVM.IsOccupied;
        return false;
      }
    }

    // ========================================================================
    public ConnectionVM ConnectionVM
    {
      get { return _connectionVM; }
      set
      {
        // Assigning the same reference returns here, so no undo entry, logical sync or
        // notification is produced.
        if (ReferenceEquals(_connectionVM, value))
          return;

        // Kept so that the logical connector and NotifyLogicalElement can both see which
        // connection was replaced.
        var oldConnectionVM = _connectionVM;

        // Recorded before the field changes so that undo can restore the previous reference. One
        // flag passed here depends on whether VisualItemUpdaterObserver is currently executing.
        Undo.OnChangingField(this, "_connectionVM", _connectionVM, value, true,
          !VisualItemUpdaterObserver.IsExecuting);
        _connectionVM = value;

        // While the document is opening, only the field and its undo record are set; the logical
        // sync, the delete event and the property-changed events are all skipped.
        if (DocumentVM.IsOpening)
          return;

        // Only an attach, not a detach, is pushed to the logical connector. The push is also
        // skipped while VisualItemUpdaterObserver is executing, so an update it drives is not sent
        // back to the logical side.
        if (LogicalConnectorVM != null && _connectionVM != null &&
          VisualItemUpdaterObserver.IsExecuting == false)
          LogicalConnectorVM.UpdateLinkedConnectorFromVisual(this, 
            oldConnectionVM, false);

        // Runs for null as well, so a detach still sends the delete event and notifies the
        // parent's logical element.
        NotifyLogicalElement(oldConnectionVM);

        RaisePropertyChanged("ConnectionVM");
        RaisePropertyChanged("IsOccupied");
        // The connection's filtered state also depends on its connectors, so the new connection is
        // told to re-evaluate after this connector's IsFiltered is raised.
        RaisePropertyChangedNoUndo("IsFiltered");

        if (_connectionVM != null)
          _connectionVM.RaiseIsFiltered();
      }
    }

    // ========================================================================
    public LogicalConnectorVM LogicalConnectorVM
    {
      get { return _logicalConnectorVM; }
      set
      {
        if (ReferenceEquals(_logicalConnectorVM, value))
          return;

        var oldValue = _logicalConnectorVM;
        Undo.OnChangingField(this, "_logicalConnectorVM", _logicalConnectorVM, value);
        _logicalConnectorVM = value;

        // The previous logical connector loses its link to a visual connector and the new one
        // points back to this instance, so the pairing stays two-way.
        if (oldValue != null && oldValue.VisualWiringConnectorVM != null)
          oldValue.VisualWiringConnectorVM = null;
        if (_logicalConnectorVM != null)
          _logicalConnectorVM.VisualWiringConnectorVM = this;

        RaisePropertyChanged("LogicalConnectorVM");
      }
    }

    // ========================================================================

    // ========================================================================
    public VisualItemVM ParentVisualItemVM
    {
      // Nearest ancestor of type VisualItemVM, or null when there is none; IsFiltered uses it.
      get { return GetFirstAncestorAs<VisualItemVM>(); }
    }

    public VisualElementVM ParentVisualElementVMWithLogElement
    {
      get {
        // Nearest VisualElementVM ancestor that carries a logical element. The connection checks,
        // the logical connector lookup and the device lookup all start from it.
        return GetFirstAncestorAs<VisualElementVM>(false,
          visE => visE.LogicalElementVM != null);
      }
    }

    public string ToolTipTextID
    {
      get
      {
        // Starts from Name and appends one line per non-empty property, in this order: id,
        // localized connector type, symbol address. For example, a Name "X" with only an id "7"
        // gives "X", a line break, then the localized id label followed by ": 7".
        var toolTipText      = Name;
        if (!string.IsNullOrEmpty(this["IDP_Connector_Id"] as string))
          toolTipText += "\r\n" + LocalizationMgr.GetString("IDS_Connector_Id") + ": " +
            this["IDP_Connector_Id"];
        
        if (!string.IsNullOrEmpty(this["IDP_BaseConnector_Type"] as string))
          toolTipText += "\r\n" + LocalizationMgr.GetString("IDS_Connector_Type") + ": " +
            LocalizationMgr.GetLocalizedConnectorType((string) this["IDP_BaseConnector_Type"]);

        if (!string.IsNullOrEmpty(this["IDP_Symbol_Address"] as string))
          toolTipText += "\r\n" + LocalizationMgr.GetString("IDS_Symbol_Address") + ": " +
            this["IDP_Symbol_Address"];

        return toolTipText;
      }
    }

    // ========================================================================
    public VisualConnectorM ModelAsConnector
    {
      get { return Model as VisualConnectorM; }
    }

    // ========================================================================
    public override string Name
    {
      get
      {
        // Order of precedence: a user-set name, then the paired logical connector's name, then the
        // localized text keyed by IDP_Visual_Connector_Name, then a generated name, and finally
        // the base name.
        if (HasDefaultName == false) return UserName;
        if (LogicalConnectorVM != null) return LogicalConnectorVM.Name;

        if (HasDynamicProperty("IDP_Visual_Connector_Name"))
        {
          string connectorName = this["IDP_Visual_Connector_Name"] as string;

          if (!string.IsNullOrEmpty(connectorName))
            return LocalizationMgr.GetString(connectorName);
        }
        // Generated from the localized IDS_Connector text, "I-" or "O-" from the model's
        // direction, and the order number. For example, an input with order number 3 gives the
        // localized text followed by " I-3".
        if (HasDynamicProperty("IDP_ChildrenArrayProp_OrderNumber"))
          return LocalizationMgr.GetString(DefaultNameIDS) +
                 " " + (ModelAsConnector.IsInput ? "I-" : "O-") +
                 this["IDP_ChildrenArrayProp_OrderNumber"];
        return base.Name;
      }
    }

    public Orientation Orientation
    {
      get
      {
        // A null model yields Orientation.None. The setter writes the text form to a dynamic
        // property, while the getter reads the model's Orientation.
        return ModelAsConnector == null ? Orientation.None : ModelAsConnector.Orientation;
      }
      set
      {
        this["IDP_ChildrenArrayProp_Orientation"] = value.ToString();
      }
    }

    public string ConnectionType
    {
      get
      {
        // When a logical connector is paired, its signal type overrides the stored type.
        // FilterParameter and the type check in CanConnectWith both use this value.
        if (LogicalConnectorVM != null)
          return LogicalConnectorVM.SignalType;

        return this["IDP_BaseConnector_Type"] as string;
      }
      set
      {
        // Only the stored property is written. While a logical connector is paired, the getter
        // still returns that connector's signal type.
        this["IDP_BaseConnector_Type"] = value;
        
        RaisePropertyChanged("ConnectionType");
      }
    }

    public bool IsInput
    {
      get
      {
        if (LogicalConnectorVM == null)
          return ModelAsConnector.IsInput;

        return ModelAsConnector.IsInput;
      }
      set
      {
        // Stored as the text "Input" or "Output". The getter reads the model's IsInput instead of
        // this property.
        this["IDP_BaseConnector_Inp_Out"] = value ? "Input" : "Output";
        
        RaisePropertyChanged("IsInput");
      }
    }

    public override System.Windows.Media.ImageSource Icon
    {
      get { return Branding.Icon_Connector_16; }
    }

    // ========================================================================
    public System.Windows.Point AbsolutePos
    {
      get { return new System.Windows.Point(AbsLeft, AbsTop); }
      set
      {
        // Each axis is written only when it differs by more than 0.00001, so tiny floating-point
        // drift raises nothing. A move on both axes raises AbsolutePos twice.
        if (Math.Abs(value.X - AbsLeft) > 0.00001)
        {
          AbsLeft = value.X;

          RaisePropertyChanged("AbsolutePos");
        }

        if (Math.Abs(value.Y - AbsTop) > 0.00001)
        {
          AbsTop = value.Y;

          RaisePropertyChanged("AbsolutePos");
        }
      }
    }
    // ========================================================================
    public override string DefaultNameIDS
    {
      get { return "IDS_Connector"; }
    }

    // ========================================================================
    public override bool IsFiltered
    {
      get
      {
        // The effective value is this connector's flag AND the parent item's IsFiltered. Without a
        // parent item, only the own flag counts.
        if (ParentVisualItemVM != null)
          return _isFiltered && ParentVisualItemVM.IsFiltered;
        
        return _isFiltered;
      }
      set
      {
        // After storing the own flag, the attached connection re-evaluates its filter, because its
        // state depends on its connectors.
        _isFiltered = value;

        if (ConnectionVM != null) 
          ConnectionVM.RaiseIsFiltered();
        
        RaisePropertyChangedNoUndo("IsFiltered");
      }
    }

    // ========================================================================
    public override string FilterParameter
    {
      // Filters by the connection type, which is the logical signal type whenever a logical
      // connector is paired.
      get { return ConnectionType; }
    }//property FilterParameter

    // ========================================================================
    public override FilterKind FilterKind
    {
      get { return FilterKind.Others; }
    }

    public string VisualConnectorId
    {
      get { return this["IDP_Connector_Id"] as string; }
    }

    public override bool CanHitTest
    {
      get { return true; }
    }

    public override bool UseTolerantSelect
    {
      get { return true; }
    }

    public string DiagnosticText
    {
      get { return _diagnosticText; }
      set
      {
        if (value == _diagnosticText)
          return;

        _diagnosticText = value;
        RaisePropertyChanged("DiagnosticText");
      }
    }

    public bool IsTerminalFixedConnector
    {
      get
      {
        // True when the parent is a visual element whose ChildrenArray does not include this
        // connector. False when there is no such parent or the connector is listed there.
        VisualElementVM parentVisual = ParentVM as VisualElementVM;
        
        if (parentVisual != null && !parentVisual.ChildrenArray.Contains(this))
          return true;

        return false;
      }
    }

    public bool CanBeClicked
    {
      get { return _canBeClicked; }
      set
      {
        // There is no equality check, so setting the current value still records an undo entry and
        // raises the change.
        Undo.OnChangingProperty(this, "CanBeClicked", _canBeClicked, value, false, false);
        _canBeClicked = value;
        RaisePropertyChanged("CanBeClicked");
      }
    }

    #endregion

    #region public methods

    // ========================================================================
    public override void Disconnect()
    {
      // The base disconnect runs first. Then, if a connection is attached, this connector's model
      // is deleted from the connection model as a one-item list.
      base.Disconnect();

      if (ConnectionVM != null)
      {
        var list = new List<IConItem> {ModelAsConnector};

        ConnectionVM.ModelAsConnectionM.Delete(list);
      }
    }

    // ========================================================================
    public void RaiseAbsolutePosChanged()
    {
      RaisePropertyChanged("AbsolutePos");

      // The model's segment, when one exists, is told as well, so anything tracking the
      // connector's position through the segment is updated.
      var segment = ModelAsConnector.Segment;
      if (segment != null) segment.RaiseConnectorPositionChanged();
    }

    // ========================================================================
    public void SetConnectorLabel(string label)
    {
      var visual = ParentVM as VisualElementVM;
      
      // The label goes onto the parent visual element. This happens only when a logical connector
      // is paired and the parent defines IDP_Signal_Label; otherwise the call does nothing.
      if (visual != null && LogicalConnectorVM != null && visual.HasDynamicProperty("IDP_Signal_Label"))
        visual["IDP_Signal_Label"] = label;
    }//method SetConnectorLabel

    
    // ========================================================================
    public bool IsConnectedWith(VisualConnectorVM secondVisCon)
    {
      if (ConnectionVM == null)
        return false;

      // An input has one out connector on its connection, so the check is a reference comparison.
      // An output checks whether the other connector is among the connection's in connectors.
      if (IsInput)
        return ConnectionVM.OutConnectorVM == secondVisCon;

      return ConnectionVM.InConnectorsVM.Contains(secondVisCon);
    }//method IsConnectedWith

    // ========================================================================
    public List<VisualElementVM> GetAllOppositeVisualElements(
      bool real = false,
      IEnumerable<VisualConnectorVM> skipConnectors = null)
    {
      // With real set, the connection's real out or in connectors are used and skipConnectors is
      // passed on; otherwise its direct connectors are used. Far-side connectors without a
      // connection are ignored.
      var result = new List<VisualElementVM>();
      if (ConnectionVM == null)
        return result;

      VisualConnectorVM oppositeConnectorVM;

      // An input side yields at most one element: the first VisualElementVM ancestor of the out
      // connector.
      if (IsInput)
      {
        oppositeConnectorVM = real ?
          ConnectionVM.GetRealOutConnector(skipConnectors: skipConnectors) :
          ConnectionVM.OutConnectorVM;
        
        if (oppositeConnectorVM != null && 
          oppositeConnectorVM.ConnectionVM != null)
        {
          VisualElementVM parentVisual = oppositeConnectorVM.
            GetFirstAncestorAs<VisualElementVM>();
          
          if (!result.Contains(parentVisual))
            result.Add(parentVisual);
        }
      }
      else
      {
        IEnumerable<VisualConnectorVM> oppositeConnectorsVM = real ?
          ConnectionVM.GetRealInConnectors(skipConnectors:skipConnectors) :
          ConnectionVM.InConnectorsVM;

        IEnumerable<VisualElementVM> parents = oppositeConnectorsVM.Where
          (con => con.ConnectionVM != null).Select
          (c => c.GetFirstAncestorAs<VisualElementVM>());

        // Null parents are dropped, and the Contains check skips elements already in the result.
        result.AddRange(parents.Where
          (item => item != null && !result.Contains(item)));
      }

      return result;
    }

    // ========================================================================
    public List<VisualConnectorVM> GetAllOppositeRealConnectors()
    {
      // Unlike GetAllOppositeVisualElements, this uses the real connectors directly: it does not
      // check whether they have a connection and does not remove duplicates. An input yields zero
      // or one entry.
      var result = new List<VisualConnectorVM>();
      if (ConnectionVM == null)
        return result;

      if (IsInput)
      {
        VisualConnectorVM oppositeConnectorVM = ConnectionVM.GetRealOutConnector();
        if (oppositeConnectorVM != null)
          result.Add(oppositeConnectorVM);
      }
      else
      {
        IEnumerable<VisualConnectorVM> oppositeConnectorsVM = ConnectionVM.GetRealInConnectors();
        result.AddRange(oppositeConnectorsVM);
      }
      return result;
    }

    public void RaiseOccupiedProperty()
    {
      RaisePropertyChanged("IsOccupied");
    }


    // ========================================================================
    public override ElementObjectVM GetElementObjectFromPropertyPath(
      string path, out string restPath,
      bool showAssert)
    {
      // "Connection.<rest>" resolves <rest> on the single real connector on the far side. For
      // example, "Connection.Foo" on an input with one real out connector asks that connector for
      // "Foo". Each failure sets restPath to null and returns null.
      if (path.IndexOf("Connection.") == 0)
      {
        const string PREFIX = "Connection.";
        var restPathWithoutPrefix = path.Substring(PREFIX.Length);
        if (string.IsNullOrEmpty(restPathWithoutPrefix))
        {
          restPath = null;
          return null;
        }
        List<VisualConnectorVM> oppositeConnectorsVM = GetAllOppositeRealConnectors();
        if (oppositeConnectorsVM.Count == 0)
        {
          restPath = null;
          return null;
        }
        // Two or more far-side connectors, which is possible only on the output side, leave the
        // path unresolved.
        if (oppositeConnectorsVM.Count >= 2) //ilyen nem lehetséges
        {
          restPath = null;
          return null;
        }

        VisualConnectorVM visCon = oppositeConnectorsVM.FirstOrDefault();
        if (visCon == null)
        {
          restPath = null;
          return null;
        }
        return visCon.GetElementObjectFromPropertyPath(restPathWithoutPrefix, out restPath, showAssert);
      }
        
      if (path.IndexOf("ConnectedBlock[") == 0)
      {
        // The key returned here is compared to LibraryId, and the restPath it outputs is what gets
        // resolved on the matching logical element.
        string childrenArrayId = ExtractKeyFromPropertyPath(path, showAssert, out restPath);

        if (childrenArrayId == null)
        {
          restPath = null;

          return null;
        }
  
        List<VisualConnectorVM> oppositeConnectorsVM = GetAllOppositeRealConnectors();
        if (oppositeConnectorsVM.Count == 0)
        {
          restPath = null;
          return null;
        }
        foreach (VisualConnectorVM visCon in oppositeConnectorsVM)
        {
          // Uses the far-side connector's own logical element, falling back to its parent visual
          // element's logical element. The first element whose LibraryId matches the key handles
          // the path.
          LogicalElementVM visElem = null;
          if (visCon.LogicalElementVM != null)
            visElem = visCon.LogicalElementVM;

          if (visElem == null && visCon.ParentVM != null && visCon.ParentVM is VisualElementVM 
            && ((VisualElementVM)visCon.ParentVM).LogicalElementVM != null)
            visElem = ((VisualElementVM)visCon.ParentVM).LogicalElementVM;

          if (visElem != null && visElem.LibraryId == childrenArrayId)
            return visElem.GetElementObjectFromPropertyPath(
              restPath, out restPath, showAssert);
        }
        restPath = null;
        return null;
      }
      return base.GetElementObjectFromPropertyPath(path, out restPath, showAssert);
    }
    // ========================================================================
    public bool CanConnectWith(VisualConnectorVM secondConnector,  out string idsErrorMessage)
    {
      // The checks run in order: the second connector's inactive flag, the connection type, then
      // the resource requirements in each direction. The first failure sets a localized message
      // and returns false.
      idsErrorMessage = null;

      var inactive = secondConnector["IDP_IsInactive"];
      if (inactive != null && (bool) inactive)
      {
        idsErrorMessage = LocalizationMgr.GetString("IDS_CanNotConnectTo_InactiveConnector");
        return false;
      }

      VisualElementVM visElem1 = ParentVisualElementVMWithLogElement;
      VisualElementVM visElem2 = secondConnector.ParentVisualElementVMWithLogElement;
      LogicalElementVM logElem1 = visElem1 == null ? null : visElem1.LogicalElementVM;
      LogicalElementVM logElem2 = visElem2 == null ? null : visElem2.LogicalElementVM;

      bool checkEndless = true;

      if (checkEndless)
      {
        // IsInput picks which side is the input. The type check is skipped when the input side is
        // a terminal-in with no connection from itself or its terminal-outs, or when the output
        // side is a terminal-out with no connection from itself or its terminal-in.
        // NotifyLogicalElement later makes such terminals recheck their type.
        LogicalElementVM checkLogElem = IsInput ? logElem1 : logElem2;
        if (checkLogElem != null)
        {
         LogicalTerminalInVM terminalIn = checkLogElem as LogicalTerminalInVM;
         if (terminalIn != null && !terminalIn.HasAnyConnectionFromMeOrFromTerminalOuts())
          checkEndless = false;
        }

        if (checkEndless)
        {
          checkLogElem = IsInput ? logElem2 : logElem1;
          if (checkLogElem != null)
          {
            LogicalTerminalOutVM terminalOut = checkLogElem as LogicalTerminalOutVM;
            if (terminalOut != null && !terminalOut.HasAnyConnectionFromMeOrFromTerminalIn())
              checkEndless = false;
          }
        }
      }
      
      if (checkEndless && ConnectionType != secondConnector.ConnectionType)
      {
        idsErrorMessage = LocalizationMgr.
          GetString("IDS_Same_Type_Connector_Connection");
        return false;
      }

      // Requirement checks need a logical element on both sides; otherwise only the inactive and
      // type checks apply.
      if (logElem1 != null && logElem2 != null)
      {
        // Element 1's requirements are not checked against a terminal, group interface or group on
        // the other side.
        var visualTerminal =
          (logElem2 is LogicalTerminalInVM ||
          logElem2 is LogicalTerminalOutVM ||
          logElem2 is LogicalGroupInterfaceVM ||
          logElem2 is LogicalGroupVM);

        if (!visualTerminal)
        {
          // Only requirements whose DefinedByConnectionId equals this connector's id are checked.
          // If element 1 has no parent device or resource checker, all of them are skipped.
          var requirementsInLogEl1OnVisCon2 = logElem1.ModelAsLogicalElementM.Requirements.
            Where(req => !string.IsNullOrEmpty(req.DefinedByConnectionId) &&
            req.DefinedByConnectionId == VisualConnectorId);

          if (requirementsInLogEl1OnVisCon2.Any())
          {
            var deviceOwner2 = logElem1.ParentDeviceVM;
            if (deviceOwner2 != null && deviceOwner2.ResourceChecker != null)
            {
              foreach (var req in requirementsInLogEl1OnVisCon2)
              {
                var nameRes1 = req.TranslatedName;
                var resChecker = deviceOwner2.ResourceChecker;
                ResourceCheckerM.Resource res = resChecker.GetResource(req.ResourceName);
                if (res != null)
                {
                  // By default, the model that must own a resource slot is the other side's
                  // logical element.
                  var visConOwner = logElem2.Model;
                  if (req.CheckConnectionResOnAxisDevice)
                  {
                      // If the requirement is defined on an encoder (resource) on a servo-axis,
                      // then the parent device of the encoder (resource) must be checked.
                      var encoderCombItem = logElem2.
                        GetFirstAncestorAs<LogicalEncoderCombItemVM>(true);
                      if (encoderCombItem != null)
                      {
                        var deviceOwnerForClone = encoderCombItem.GetAxisOwnerDevice();
                        if (deviceOwnerForClone != null)
                          visConOwner = deviceOwnerForClone.Model;
                      }
                  }

                  var allowedOwners = logElem1.GetRequirementAllowedOwners(
                    req, res.ParentChecker);

                  // Fails when the resource has no free slot for that owner, or when the
                  // allowed-owner list is non-empty and does not contain the owner. A null or
                  // empty list allows any owner.
                  if (!res.HasAnyFreeSlotFor(visConOwner, logElem1.Model) ||
                    allowedOwners != null && allowedOwners.Any() && !allowedOwners.Contains(visConOwner))
                  {
                    idsErrorMessage = LocalizationMgr.
                      GetStringFormat("IDS_Allowed_Type_Of_Resource",
                      nameRes1);
                    return false;
                  }
                }
              }
            }
          }
        }

        // Mirror of the check above: element 2's requirements tied to the second connector's id
        // are checked with element 1 as owner. The check is skipped when element 1 is a terminal,
        // group interface or group.
        visualTerminal =
          (logElem1 is LogicalTerminalInVM ||
          logElem1 is LogicalTerminalOutVM ||
          logElem1 is LogicalGroupInterfaceVM ||
        logElem1 is LogicalGroupVM);

        if (!visualTerminal)
        {
          var requirementsInLogEl2OnVisCon1 = logElem2.ModelAsLogicalElementM.Requirements.
            Where(req => !string.IsNullOrEmpty(req.DefinedByConnectionId) &&
            req.DefinedByConnectionId == secondConnector.VisualConnectorId);

          if (requirementsInLogEl2OnVisCon1.Any())
          {
            var deviceOwner1 = logElem2.ParentDeviceVM;
            if (deviceOwner1 != null && deviceOwner1.ResourceChecker != null)
            {
              foreach (var req in requirementsInLogEl2OnVisCon1)
              {
                var nameRes2 = req.TranslatedName;
                var resChecker = deviceOwner1.ResourceChecker;
                ResourceCheckerM.Resource res = resChecker.GetResource(req.ResourceName);
                if (res != null)
                {
                  var visConOwner = logElem1.Model;
                  if (req.CheckConnectionResOnAxisDevice)
                  {
                      // If the requirement is defined on an encoder (resource) on a servo-axis,
                      // then the parent device of the encoder (resource) must be checked.
                      var encoderCombItem = logElem1.GetFirstAncestorAs<LogicalEncoderCombItemVM>(true);
                      if (encoderCombItem != null)
                      {
                        var deviceOwnerForClone = encoderCombItem.GetAxisOwnerDevice();
                        if (deviceOwnerForClone != null)
                          visConOwner = deviceOwnerForClone.Model;
                      }
                  }

                  var allowedOwners = logElem2.GetRequirementAllowedOwners(
                    req, res.ParentChecker);

                  if (!res.HasAnyFreeSlotFor(visConOwner, logElem2.Model) ||
                    allowedOwners != null && allowedOwners.Any() && !allowedOwners.Contains(visConOwner))
                  {
                    idsErrorMessage = LocalizationMgr.
                      GetStringFormat("IDS_Allowed_Type_Of_Resource",
                      nameRes2);
                    return false;
                  }
                }
              }
            }
          }
        }
      }

      return true;
    }

    public LogicalConnectorVM TryFindMyLogicalConnector()
    {
      // Finds the logical connector whose LibraryId equals the stored IDP_Logical_Connector_Id,
      // among the logical connectors of the nearest ancestor that has a logical element. Returns
      // null when the property, the id or that ancestor is missing, and does not assign the
      // result.
      if (!HasDynamicProperty("IDP_Logical_Connector_Id"))
        return null;

      string libLogicalId = this["IDP_Logical_Connector_Id"] as string;
      if (string.IsNullOrEmpty(libLogicalId))
        return null;

      var visualElement = ParentVisualElementVMWithLogElement;
      if (visualElement == null)
        return null;

      var allConVM = visualElement.LogicalElementVM.LogicalConnectorsVM;
      return allConVM.FirstOrDefault(logCon => logCon.LibraryId == libLogicalId);
    }

    public override void RaiseAllNamesProperties()
    {
      base.RaiseAllNamesProperties();

      // The tooltip begins with Name, so it is refreshed together with the names.
      RaisePropertyChanged("ToolTipTextID");
    }

    public void ClearDiagnosticValue()
    {
      // Clears the diagnostic text and switches off the signal flag of the attached connection.
      DiagnosticText = null;
      if (ConnectionVM != null)
        ConnectionVM.IsSignalOn = false;
    }

    private void NotifyLogicalElement(ConnectionVM oldConnection)
    {
      var parentVisual = ParentVisualElementVMWithLogElement;

      // Nothing happens unless an ancestor visual element with a logical element exists.
      if (parentVisual != null)
      {
        if (oldConnection != null)
        {
          // Collects the old connection's connectors, plus, for each real connector outside it,
          // that connector's own connection's connectors not in the old one. For example, old
          // connectors {c1,c2} and a real connector r whose connection holds {r,c3} give
          // {c1,c2,r,c3}. One delete event is sent for the whole set.
          var conSet = new ConnectorSet(oldConnection.ModelAsConnectionM.ConnectionType);
          oldConnection.Connectors.ToList().ForEach(obj => conSet.AddConnector(obj));

          foreach (var con in oldConnection.RealConnectors.Except(oldConnection.Connectors))
          {
            var connection = con.ConnectionVM;

            connection.Connectors.Except(oldConnection.Connectors).ToList()
              .ForEach(obj => conSet.AddConnector(obj));
          }

          VisualUpdateDispatcher.Singleton.RaiseEvent(conSet,
            VisualUpdateDispatcher.EventConnectionDelete);
        }

        // The logical element receives the old connection, and the far-side elements are read from
        // the current ConnectionVM. After a detach that list is empty, so no terminal is
        // rechecked.
        parentVisual.LogicalElementVM.OnVisualConnectorChangedState(this, oldConnection);

        var opposites = GetAllOppositeVisualElements().Select
          (visE => visE.LogicalElementVM);

        foreach (var tin in opposites.OfType<LogicalTerminalInVM>())
        {
          tin.CheckConnectionTypeAndRepairIt();
        }

        foreach (var tout in opposites.OfType<LogicalTerminalOutVM>())
        {
          tout.CheckConnectionTypeAndRepairIt();
        }

        // The parent's ConnectionsVM is raised last, after the logical side and the terminals have
        // been updated.
        parentVisual.RaisePropertyChangedPublic("ConnectionsVM");
      }
    }
    
    private static LogicalDeviceVM GetTargetDeviceAccordingPulseDeviceIdProperty(
      ElementObjectVM sourceObject,
      VisualElementVM parentVisualWithLogElement)
    {
      // Walks up through VisualChildItemVM parents and stops at the first object that defines
      // IDP_Pulse_DeviceId, or at the first parent that is not a VisualChildItemVM.
      while (!sourceObject.HasDynamicProperty("IDP_Pulse_DeviceId") && sourceObject.ParentVM is
        VisualChildItemVM)
      {
        sourceObject = sourceObject.ParentVM as VisualChildItemVM;
      }

      if (sourceObject.HasDynamicProperty("IDP_Pulse_DeviceId"))
      {
        var strMasterDeviceId = sourceObject["IDP_Pulse_DeviceId"];

        if (strMasterDeviceId != null && strMasterDeviceId is string)
        {
          Guid deviceId;

          // Returns null for a non-string, empty or non-GUID value, for a missing root master
          // device, or when no device with that id is found.
          if (string.IsNullOrEmpty((string)strMasterDeviceId) == true)
            return null;

          if (Guid.TryParse((string)strMasterDeviceId, out deviceId) == false)
            return null;

          LogicalDeviceVM foundDeviceVM = null;
          LogicalDeviceVM master = parentVisualWithLogElement.LogicalElementVM.RootAsMasterDevice;
          if (master == null)
            return null;
          // The root master device itself may match. Otherwise its descendants are searched for
          // the first one with that id.
          if (master.Id == deviceId)
            foundDeviceVM = master;
          else
            foundDeviceVM = parentVisualWithLogElement.LogicalElementVM.RootAsMasterDevice.GetFirstDescendant
              (ch => ch.Id == deviceId) as LogicalDeviceVM;

          if (foundDeviceVM != null)
            return foundDeviceVM;
        }
      }

      return null;
    }

    public LogicalDeviceVM GetTargetDeviceForCrossCircuitCheck()
    {
      var parentVisualWithLogElement = ParentVisualElementVMWithLogElement;
      
      if (parentVisualWithLogElement == null ||
        parentVisualWithLogElement.LogicalElementVM == null)
        return null;

      // ############################################################
      var whatIsIt = parentVisualWithLogElement.LogicalElementVM;
      // When the parent's logical element is itself a device, the property lookup starts from that
      // device. Otherwise it starts from this connector and walks up its visual parents.
      if (whatIsIt is LogicalDeviceVM)
        return GetTargetDeviceAccordingPulseDeviceIdProperty(
          parentVisualWithLogElement.LogicalElementVM,
          parentVisualWithLogElement);
      // ############################################################

      return GetTargetDeviceAccordingPulseDeviceIdProperty(
        this, parentVisualWithLogElement);
    }
    
    public override void OnTraceForward()
    {
      // Tracing forward selects the parent visual element and every segment of the attached
      // connection that has a view-model item.
      if (!CanBeTraced)
        return;

      var visual = ParentVM as VisualElementVM;
      if (visual != null && !visual.IsSelected)
        visual.IsSelected = true;

      if (ConnectionVM != null)
      {
        foreach (var segment in ConnectionVM.ModelAsConnectionM.Segments)
        {
          var conItem = ConnectionVM.ConItemVMOf(segment);
          if (conItem != null)
            conItem.IsSelected = true;
        }
      }
    }

    public override void OnTraceBackward()
    {
      if (!CanBeTraced)
        return;

      var visual = ParentVM as VisualElementVM;
      if (visual != null && !visual.IsSelected)
        visual.IsSelected = true;

      // Tracing backward applies only to inputs. It selects just the segments on the branch from
      // this connector to the connection's out connector, not the whole connection.
      if (ConnectionVM != null && IsInput)
      {
        var branch = Branch.CreateFrom(ModelAsConnector, 
          ConnectionVM.OutConnectorVM.ModelAsConnector);

        foreach (var segment in branch.Segments)
        {
          var conItem = ConnectionVM.ConItemVMOf(segment);
          if (conItem != null)
            conItem.IsSelected = true;
        }
      }
    }
    protected override void OnDynamicPropertyChanged(string propertyName)
    {
      // The base handling runs first. A change of order number or name refreshes every name
      // property, and RaiseAllNamesProperties also refreshes the tooltip.
      base.OnDynamicPropertyChanged(propertyName);

      if (propertyName == "IDP_ChildrenArrayProp_OrderNumber" ||
        propertyName == "IDP_Visual_Connector_Name")
      {
        RaiseAllNamesProperties();
      }
      else if (propertyName == "IDP_Connector_Id")
      {
        RaisePropertyChanged("ToolTipTextID");
      }
      else if (propertyName == "IDP_Symbol_Address")
      {
        RaisePropertyChanged("ToolTipTextID");
        // The connection's tooltip is refreshed as well when the symbol address changes.
        if (ConnectionVM != null) ConnectionVM.RaisePropertyChanged("ToolTipTextID");
      }
      else if (propertyName == "IDP_BaseConnector_Type")
      {
        RaisePropertyChanged("ConnectionType");
      }
    }

    protected override void BeforeDelete()
    {
      base.BeforeDelete();

      // Cleared through the property, so the change is recorded for undo and the logical
      // connector's back-reference is removed before deletion.
      LogicalConnectorVM = null;
    }
    #endregion
  }

  // ############################################################################
}
