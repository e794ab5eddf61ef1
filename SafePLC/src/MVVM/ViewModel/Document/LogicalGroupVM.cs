/*
 * Presents a logical group whose contents live on its own sheet and which can be locked with a
 * password. The constructor reuses or creates the sheet's view model from the model-to-view-model
 * map, then lets interface children resolve their connectors on the group. Loading, language and
 * reference resolution reach the sheet first, but only while it has no parent; descendant lookup,
 * property updates, pasting and connection syncing also reach into the sheet. Attaching or
 * detaching a group interface adds or removes a matching connector on the group's visual, and
 * locking goes through the model before raising the lock properties and notifying the visual
 * group.
 */
namespace SafePLC.MVVM.ViewModel.Document
{
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Windows;
  using System.Diagnostics.CodeAnalysis;
  using SafePLC.Editor;
  using SafePLC.MVVM.View.Document;
  using SafePLC.MVVM.ViewModel.Document.Base;
  using SafePLC.MVVM.Model;
  using SafePLC.Core.Utilities.UserRights;
  using SafePLC.Core;
  using SafePLC.Core.UndoFw;
  using System.Text;

  internal class LogicalGroupVM : LogicalItemVM, ISheetOwnerVM, ILockableObjectVM
  {
    #region Private fields

    /// <summary>
    /// Stays null in preview mode, so members check it before use.
    /// </summary>
    private readonly SheetVM _sheet;
    /// <summary>
    /// The last password passed to Lock; recorded with undo and cleared when the current user
    /// changes.
    /// </summary>
    private string _oldPassword;

    #endregion Private fields

    #region Constructors

    public LogicalGroupVM(Model.LogicalGroupM model, Dictionary<ICloneableObj, IObjectVM> modelToViewModelMap, bool isPreview)
      : base(model, modelToViewModelMap, isPreview)
    {
      if (!isPreview)
      {
        // An entry already in the map is reused so one sheet model gets one view model; otherwise
        // the sheet view model is created with this group as owner.
        _sheet = (SheetVM)(modelToViewModelMap != null && modelToViewModelMap.ContainsKey(model.SheetM) ? modelToViewModelMap[model.SheetM] : ObjectVM.CreateInstance(model.SheetM, this, modelToViewModelMap, false));

        // Runs after the sheet exists, so interfaces can find their connectors through the map.
        foreach (LogicalGroupInterfaceVM item in ChildrenVMReadOnly.OfType<LogicalGroupInterfaceVM>())
        {
          item.ResolveVMReferencesForGroupVisConnector(modelToViewModelMap);
        }
      }
    }

    #endregion Constructors

    #region Public  properties

    public SheetVM Sheet
    {
      get { return _sheet; }
    }

    public string OldPassword
    {
      get { return _oldPassword; }

      private set
      {
        if (_oldPassword == value)
          return;

        Undo.OnChangingField(this, "_oldPassword", _oldPassword, value, true, true);

        _oldPassword = value;

        RaisePropertyChanged("OldPassword");
      }
    }

    public override List<ObjectVM> DirectAndIndirectDescendants
    {
      get
      {
        List<ObjectVM> descendants = base.DirectAndIndirectDescendants;

        // The sheet is appended to the list the base returned.
        if (Sheet != null)
          descendants.Add(Sheet);

        return descendants;
      }
    }

    public bool IsLocked
    {
      // A group counts as locked exactly while its model holds a hashed password.
      get { return ModelAsLogicalGroupM.HashedPassword != null; }
    }

    public string LockedTime
    {
      // The unset default time shows as null; otherwise the format gives day and month without
      // leading zeros, a four-digit year and 24-hour time.
      get { return ModelAsLogicalGroupM.LockedTime == default(DateTime) ? null : ModelAsLogicalGroupM.LockedTime.ToString("d.M.yyyy HH:mm:ss"); }
    }

    public string LockedBy
    {
      get { return ModelAsLogicalGroupM.LockedBy; }
    }

    public bool IsSupportedLockingForInstance
    {
      get { return true; }
    }

    #endregion Public  properties

    #region Internal properties

    #region ObjectVM overrrides

    public override string DefaultNameIDS
    {
      get { return "IDS_Group"; }
    }

    #endregion ObjectVM overrrides

    public Model.LogicalGroupM ModelAsLogicalGroupM
    {
      get { return (Model.LogicalGroupM)Model; }
    }

    public VisualGroupVM VisualGroupVM
    {
      // The first group visual among this item's visuals, or null when there is none.
      get { return VisualItemsVM.OfType<VisualGroupVM>().FirstOrDefault(); }
    }

    #endregion Internal properties

    #region ObjectVM overrrides

    public override Type[] SupportedChildTypes
    {
      get { return new Type[] { typeof(LogicalElementVM) }; }
    }

    #endregion ObjectVM overrrides

    #region Public methods

    public override void ResolveViewModelReferences(Dictionary<ICloneableObj, IObjectVM> modelToViewModelMap)
    {
      // The sheet is handled only while it has no parent view model, and always before the base.
      if (Sheet != null && Sheet.ParentVM == null)
      {
        Sheet.ResolveViewModelReferences(modelToViewModelMap);
      }

      base.ResolveViewModelReferences(modelToViewModelMap);
    }

    public override void OnLoaded()
    {
      if (Sheet != null && Sheet.ParentVM == null)
        Sheet.OnLoaded();

      base.OnLoaded();
    }

    public override void OnLanguageChanged()
    {
      if (Sheet != null && Sheet.ParentVM == null)
        Sheet.OnLanguageChanged();

      base.OnLanguageChanged();
    }

    public override ObjectVM GetDescendantByModel(ObjectM model)
    {
      // The group's own descendants are searched first, the sheet only when they give no match.
      ObjectVM result = base.GetDescendantByModel(model);

      if (result == null)
      {
        if (Sheet != null)
          result = Sheet.GetDescendantByModel(model);
      }

      return result;
    }

    #endregion Public methods

    public void ShowMySheet()
    {
      if (Sheet != null)
        Sheet.BringToView();
    }

    public VisualConnectorVM GetGroupInterfaceConnector(VisualConnectorVM visualGroupConnector)
    {
      // Maps a connector on the group's visual to the inner connector of the interface that owns
      // it; null when no interface matches.
      var groupInterface = ChildrenVMReadOnly.OfType<LogicalGroupInterfaceVM>().FirstOrDefault(inter => inter.GroupVisualConnector == visualGroupConnector);

      return groupInterface != null ? groupInterface.GetVisualConnector() : null;
    }

    public override void UpdateProperties(bool withChildrenArrayChildNumberFix)
    {
      base.UpdateProperties(withChildrenArrayChildNumberFix);

      if (Sheet == null)
        return;

      // Only direct element children of the sheet are updated here.
      foreach (ElementObjectVM logicalElementVM in Sheet.ChildrenVMReadOnly.OfType<ElementObjectVM>())
        logicalElementVM.UpdateProperties(withChildrenArrayChildNumberFix);
    }

    public override bool OnDropped(IDictionary<string, object> customParams, bool autoConnectLogConnectors)
    {
      bool result = base.OnDropped(customParams, autoConnectLogConnectors);
      // Connections are synchronized after the base drop, whatever result it returns.
      SynchronizeConnections();
      return result;
    }

    public override void OnPasted()
    {
      base.OnPasted();

      if (Sheet != null)
      {
        foreach (VisualCanvasItemVM item in Sheet.ChildrenVMReadOnly.OfType<VisualCanvasItemVM>())
          item.OnPasted();
      }
    }

    /// <summary>
    /// Syncs every connection manager on this group's sheet, then recurses into nested groups.
    /// </summary>
    private void SynchronizeConnections()
    {
      if (Sheet == null)
        return;

      foreach (ConnectionManagerVM connectionManagerVM in Sheet.ChildrenVMReadOnly.OfType<ConnectionManagerVM>())
        connectionManagerVM.Synchronize();

      foreach (LogicalGroupVM grpVM in this.ChildrenVMReadOnly.OfType<LogicalGroupVM>())
        grpVM.SynchronizeConnections();
    }

    /// <summary>
    /// Requires a group visual, since OnLockedChanged is called on it without a check.
    /// </summary>
    public void Lock(string password, string lockedBy)
    {
      OldPassword = password;

      ModelAsLogicalGroupM.SetPassword(password, lockedBy);

      RaisePropertyChanged("IsLocked");
      RaisePropertyChanged("LockedTime");
      RaisePropertyChanged("LockedBy");

      VisualGroupVM.OnLockedChanged();
    }

    public bool UnLock(string password)
    {
      // A wrong password returns false and leaves the lock state untouched.
      bool result = ModelAsLogicalGroupM.ValidatePassword(password);

      if (!result)
        return result;

      ModelAsLogicalGroupM.ResetPassword();

      RaisePropertyChanged("IsLocked");
      RaisePropertyChanged("LockedTime");
      RaisePropertyChanged("LockedBy");

      VisualGroupVM.OnLockedChanged();

      return true;
    }

    public bool ValidatePassword(string password)
    {
      return ModelAsLogicalGroupM.ValidatePassword(password);
    }

    public override string CheckChildForAttach(ObjectVM childVM)
    {
      string result = base.CheckChildForAttach(childVM);

      if (result != null)
        return result;

      LogicalElementVM logicalElementVM = childVM as LogicalElementVM;

      if (logicalElementVM != null)
      {
        // A logical element is refused when none of its visuals either lacks drop schemes or lists
        // Groups; children of other types pass.
        if (!logicalElementVM.VisualItemsVM.Any(visCh => visCh.LibraryDropSchemes == null || visCh.LibraryDropSchemes.Contains(SchemeTypeM.Groups)))
          return LocalizationMgr.GetStringFormat("IDS_Error_Is_Not_Possible_To_Attach_To", childVM.Name, Name);
      }

      return null;
    }

    public override void OnCurrentUserChanged(User newUser)
    {
      base.OnCurrentUserChanged(newUser);

      // Forgets the stored password whenever the user changes.
      OldPassword = null;
    }

    internal override string GetValidationResults(bool iterateOverChildren = true)
    {
      // Base results without children, a '*' separator, then the names of bad-state descendants;
      // with elements A and B bad and an empty base the result is "*A", a newline, "B", a newline.
      StringBuilder result = new StringBuilder(base.GetValidationResults(false));

      result.Append('*');

      IEnumerable<ElementObjectVM> inBadStates =
          GetAllDescendantsAs<ElementObjectVM>().Where(t => t.IsInBadState);

      string inBadStates2 = string.Join(Environment.NewLine, inBadStates.Select(t => t.Name));

      if (!string.IsNullOrWhiteSpace(inBadStates2))
        result.AppendLine(inBadStates2);

      // Only the separator means nothing to report, so an empty string is returned.
      if (result.ToString() == '*'.ToString())
        return string.Empty;

      return result.ToString();
    }

    #region Protected methods

    protected override void BeforeDelete()
    {
      base.BeforeDelete();

      // The sheet is deleted with the group only while it has a parent view model.
      if (Sheet != null && Sheet.ParentVM != null)
      {
        Sheet.DoDelete();
      }
    }

    protected override void OnChildAttached(ObjectVM attachedChild)
    {
      base.OnChildAttached(attachedChild);

      // While the document is opening, attaching creates no connectors.
      if (DocumentVM.IsOpening)
        return;

      LogicalGroupInterfaceVM infc = attachedChild as LogicalGroupInterfaceVM;

      if (infc != null && VisualGroupVM != null)
      {
        // The new connector gets the interface's direction and type; if none is created, the
        // interface keeps its previous connector.
        VisualConnectorVM connector = VisualGroupVM.AddNewConnector(infc.IsInput, infc.ConnectorType);

        if (connector != null)
          infc.GroupVisualConnector = connector;
      }
    }

    protected override void OnChildDetached(ObjectVM detachedChild)
    {
      base.OnChildDetached(detachedChild);

      if (DocumentVM.IsOpening)
        return;

      LogicalGroupInterfaceVM infc = detachedChild as LogicalGroupInterfaceVM;

      if (infc != null && infc.GroupVisualConnector != null)
      {
        // The connector is disconnected before it is deleted.
        infc.GroupVisualConnector.Disconnect();
        infc.GroupVisualConnector.DoDelete();
      }
    }

    protected override void OnPropertyChanged(string propertyName)
    {
      base.OnPropertyChanged(propertyName);

      // During undo or redo none of the reactions below run.
      if (UndoRoot.Current.IsUndoingOrRedoing)
        return;

      if (propertyName == "Name" && Sheet != null)
      {
        Sheet.OnOwnerNameChanged();
      }
      else if (propertyName == "IsSelected")
      {
        // Deselecting the group also deselects its sheet; selecting it leaves the sheet alone.
        if (!IsSelected && Sheet != null)
          Sheet.IsSelected = false;
      }
      else if (propertyName == "IsLocked")
      {
        // A lock change also changes whether the group can be written.
        RaisePropertyChanged("CanWrite");
      }
    }

    #endregion Protected methods

    #region Public methods

    /// <summary>
    /// Accepts only definitions with a GroupInput or GroupOutput logical type; the default column
    /// is 2 for inputs and 6 for outputs, GroupInput winning when both are present.
    /// </summary>
    public LogicalGroupInterfaceVM AddGroupInterface(LibraryObject definition, bool selectIt = true, int? startXSquares = null)
    {
      if (definition == null || !definition.ContainsAnyLogicalType("GroupInput") && !definition.ContainsAnyLogicalType("GroupOutput"))
        return null;

      if (startXSquares == null)
        startXSquares = (definition.ContainsAnyLogicalType("GroupInput") ? 2 : 6);

      // Sheet must be non-null here, so this cannot be used on a preview group.
      System.Windows.Point pos = Sheet.FindFirstFreePosition((int)startXSquares);
      Undo.BeginCommandBatch("IDS_Undo_Add_Group_Interface_Into_Group");

      SheetVM activeSheetVM = RootDocument.ActiveSchemeVM.ActiveSheetVM;

      // The group's sheet is brought to view for the drop, then the previously active sheet is
      // restored, all inside one undo batch.
      Sheet.BringToView();
      IEnumerable<ObjectVM> vms = Sheet.DoLibraryDrop(definition.Id, pos, selectIt, null, null);

      activeSheetVM.BringToView();

      Undo.EndCommandBatch(null);

      ObjectVM resultVM = vms.FirstOrDefault();

      // Returns the dropped item's logical element only when it is a group interface, else null.
      if (resultVM is VisualItemVM)
        return ((VisualItemVM)resultVM).LogicalElementVM as LogicalGroupInterfaceVM;

      return null;
    }

    #endregion Public methods
  }
}
