/*
 * Holds the root of a project document: a visual tree and a logical tree kept as the first two
 * children, user groups copied from the rights database, library identity, and a password lock.
 * Most setters pass the old and new value to Undo.OnChangingField before assigning, so edits can
 * be undone. Before saving, user rights whose object id no longer exists in either tree are
 * dropped, and the library view settings are refreshed. The same namespace also holds
 * LibraryEncoderCombination, a read-only bundle of axis and connection data filled once through
 * its constructor.
 */
namespace SafePLC.MVVM.Model
{
  using SafePLC.Core;
  using SafePLC.Core.Settings;
  using SafePLC.Core.UndoFw;
  using SafePLC.Core.Utilities.UserRights;
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Runtime.Serialization;
  using System.Xml;

  [DataContract(IsReference = false)]
  internal class DocumentM : ObjectM, ILockableObjectM
  {
    [DataMember] string _savedOnDateAsString;

    [DataMember] string _savedToFileFullPath;

    [DataMember] Guid? _activeSchemeId;

    [DataMember] bool _isGlobalNetworkMode;

    [DataMember] List<UserGroup> _userGroups = new List<UserGroup>();

    [DataMember] string _libraryBranding;

    [DataMember] string _libraryVersion;

    [DataMember] string _developerName;

    [DataMember] string _comment;

    [DataMember] string _deviceGroupId;

    /// <summary>
    /// Starts true, so a new document counts as needing compilation until something clears the
    /// flag.
    /// </summary>
    [DataMember] bool _isCompilationDirty = true;

    /// <summary>
    /// A null hash means the document is unlocked; IsLocked and ValidatePassword test only this.
    /// </summary>
    [DataMember] string _hashedPassword;

    [DataMember] DateTime _lockedTime;

    [DataMember] string _lockedBy;

    [DataMember] bool _isBrowserFiltered;

    [DataMember] LibraryViewSettings _libraryViewSettings;

    /// <summary>
    /// The XML is kept as a string, and the Import getter parses a new XmlDocument from it on every
    /// read.
    /// </summary>
    [DataMember] string _Import;

    /// <summary>
    /// The trees are attached before anything else because the VisualTreeM and LogicalTreeM getters
    /// cast children by position. The branding check runs only after the database has been queried,
    /// while version and device group id may be null.
    /// </summary>
    public DocumentM(string libraryBranding, string libraryVersion, string deviceGroupId)
    {
      AttachChild(new VisualTreeM(), 0);
      AttachChild(new LogicalTreeM(), 1);

      List<UserGroup> list = SafePlcApi.Current.UserRightsManager.GetUserGroupsFromDatabase();
      UserGroups = list.ConvertAll(t => new UserGroup(t, false));

      if (null == libraryBranding)
      {
        throw new ArgumentNullException("libraryBranding");
      }

      _libraryBranding = libraryBranding;
      _libraryVersion = libraryVersion;
      _deviceGroupId = deviceGroupId;
    }

    public VisualTreeM VisualTreeM
    { 
      // This depends on the constructor's attach order, because a different order would make the
      // cast throw.
      get{return (VisualTreeM)ChildrenM.ElementAt(0);}
    }

    public LogicalTreeM LogicalTreeM
    { 
      get{ return (LogicalTreeM)ChildrenM.ElementAt(1);}
    }

    public string SavedOnDateAsString
    {
      get => _savedOnDateAsString;
      set
      {
        if (value == _savedOnDateAsString) return;

        // The trailing flags match the MakeDocumentDirty and MakeCompilationDirty arguments that
        // PropertyTable passes, so this change dirties the document but not compilation.
        Undo.OnChangingField(this, nameof(_savedOnDateAsString), _savedOnDateAsString, value, true, false);
        _savedOnDateAsString = value;
      }
    }

    public string SavedToFileFullPath
    {
      get => _savedToFileFullPath;
      set
      {
        if (value == _savedToFileFullPath) return;

        Undo.OnChangingField(this, nameof(_savedToFileFullPath), _savedToFileFullPath, value, true, false);
        _savedToFileFullPath = value;
      }
    }

    /// <summary>
    /// This setter, like the ones for UserGroups, DeveloperName, Comment, IsCompilationDirty and
    /// LibraryViewSettings, assigns directly and records nothing for undo.
    /// </summary>
    public Guid? ActiveSchemeId
    {
      get => _activeSchemeId;
      set { _activeSchemeId = value; }
    }

    public bool IsGlobalNetworkMode
    {
      get => _isGlobalNetworkMode;
      set
      {
        if (value == _isGlobalNetworkMode) return;

        // True for both flags, so toggling network mode also marks compilation dirty.
        Undo.OnChangingField(this, nameof(_isGlobalNetworkMode), _isGlobalNetworkMode, value, true, true);
        _isGlobalNetworkMode = value;
      }
    }

    public List<UserGroup> UserGroups
    {
      get => _userGroups;
      set { _userGroups = value; }
    }

    public string LibraryBranding => _libraryBranding;

    public string LibraryVersion => _libraryVersion;

    public string DeveloperName
    { 
      get => _developerName;
      set{_developerName = value;}
    }

    public string Comment
    { 
      get => _comment;
      set{_comment = value;}
    }

    public bool IsCompilationDirty
    {
      get => _isCompilationDirty;
      set {_isCompilationDirty = value;}
    }

    public string DeviceGroupId
    {
      get => _deviceGroupId;
      set
      {
        if (value == _deviceGroupId) return;

        Undo.OnChangingField(this, nameof(_deviceGroupId), _deviceGroupId, value, true, true);
        _deviceGroupId = value;
      }
    }

    public string HashedPassword
    {
      get { return _hashedPassword; }
      // The setter is private, so the lock state changes only through SetPassword and
      // ResetPassword, and each field change is recorded for undo.
      private set
      {
        if (_hashedPassword == value) return;

        Undo.OnChangingField(this, nameof(_hashedPassword), _hashedPassword, value, true, true);
        _hashedPassword = value;
      }
    }

    public DateTime LockedTime
    {
      get { return _lockedTime; }
      private set
      {
        if (_lockedTime == value) return;

        Undo.OnChangingField(this, nameof(_lockedTime), _lockedTime, value, true, true);
        _lockedTime = value;
      }
    }

    public string LockedBy
    {
      get { return _lockedBy; }
      private set
      {
        if (_lockedBy == value) return;

        Undo.OnChangingField(this, nameof(_lockedBy), _lockedBy, value, true, true);
        _lockedBy = value;
      }
    }

    public bool IsBrowserFiltered
    {
      get => _isBrowserFiltered;
      set 
      {
        if (value == _isBrowserFiltered) return;

        Undo.OnChangingField(this, nameof(_isBrowserFiltered), _isBrowserFiltered, value, true, false);
        _isBrowserFiltered = value;
      }
    }

    public LibraryViewSettings LibraryViewSettings
    {
      get => _libraryViewSettings;
      set => _libraryViewSettings = value;
    }

    public XmlDocument Import
    {
      get
      {
        if (_Import == null)
        {
          return null;
        }

        XmlDocument doc = new XmlDocument(); 
        // A null resolver stops LoadXml from fetching external DTDs or entities.
        doc.XmlResolver = null;
        doc.LoadXml(_Import);
        return doc;
      }

      set
      {
        // Reading OuterXml throws on a null value, so this setter cannot reset Import to null.
        _Import = value.OuterXml;
      }
    }

    /// <summary>
    /// Pruning runs after the base save step, and then LibraryViewSettings is replaced with the
    /// result of SaveForDocument.
    /// </summary>
    public override void BeforeSave()
    {
      base.BeforeSave();

      RemoveUserRightsNullReferences();

      LibraryViewSettings = LibraryViewSettings.SaveForDocument();
    }

    /// <summary>
    /// Except compares groups by UserGroup equality. For example, a document with {A,B} and a
    /// database with {B,C} gets a copy of C added and A removed, leaving {B,C}. Both difference
    /// arrays are taken before the list changes.
    /// </summary>
    public void UpdateGroupList()
    {
      List<UserGroup> databaseList = SafePlcApi.Current.UserRightsManager.GetUserGroupsFromDatabase();
      List<UserGroup> documentList = UserGroups;

      var groupsToArdd = databaseList.Except(documentList).ToArray();
      var groupsToRemove = documentList.Except(databaseList).ToArray();

      foreach (UserGroup group in groupsToArdd)
      {
        documentList.Add(new UserGroup(group, false));
      }

      foreach (UserGroup group in groupsToRemove)
      {
        documentList.Remove(group);
      }

      // Pairs each document group with its equal database group; after the add and remove above,
      // every document group has a match in the database list.
      for (int i = 0; i < documentList.Count; i++)
      {
        // These are synced by group equality, not by position.
        UpdateUserList(documentList[i], databaseList[databaseList.IndexOf(documentList[i])]);
      }
    }

    public bool IsLocked()
    {
      return !(HashedPassword == null);
    }

    public void SetPassword(string newPassword, string lockedBy)
    {
      // Only the hash is kept, and the lock time is the local clock time.
      HashedPassword = PasswordHash.CreateHash(newPassword);
      LockedTime = DateTime.Now;
      LockedBy = lockedBy;
    }

    public bool ValidatePassword(string password)
    {
      // The null check returns false for an unlocked document without calling the hash validation.
      return (HashedPassword != null && PasswordHash.ValidatePassword(password, HashedPassword));
    }

    public void ResetPassword()
    {
      HashedPassword = null;
      // The lock time is reset to default(DateTime), which is DateTime.MinValue.
      LockedTime = new DateTime();
      LockedBy = null;
    }

    /// <summary>
    /// This applies the same add-then-remove difference to one group's users. Added users take only
    /// the name from the database user and are bound to the document's group, not the database's.
    /// </summary>
    private void UpdateUserList(UserGroup documentGroup, UserGroup databaseGroup)
    {
      List<User> databaseList = databaseGroup.UserList;
      List<User> documentList = documentGroup.UserList;

      var usersToAdd = databaseList.Except(documentList).ToArray();
      var userToRemove = documentList.Except(databaseList).ToArray();

      foreach (User user in usersToAdd)
      {
        documentList.Add(new User(user.Name, documentGroup));
      }

      foreach (User user in userToRemove)
      {
        documentList.Remove(user);
      }
    }
    
    /// <summary>
    /// The ids to drop are collected first and removed afterward, because ids is a lazy view over
    /// UserRights and removing entries while enumerating it would break the enumeration.
    /// </summary>
    private void RemoveUserRightsNullReferences()
    {
      foreach (UserGroup group in this.UserGroups)
      {
        foreach (User user in group.UserList)
        {
          List<Guid> list = new List<Guid>();
          var ids = user.UserRights.Select(t => t.Key);
          foreach (Guid id in ids)
          {
            bool isVisualTreePresent = IsObjectPresnetInTree(id, this.VisualTreeM);
            bool isLogicalTreePresent = IsObjectPresnetInTree(id, this.LogicalTreeM);
            bool isPresent = isVisualTreePresent || isLogicalTreePresent;
             if (!isPresent)
             {
               list.Add(id);               
             }
          }
          list.ForEach(t => user.UserRights.Remove(t));
        }
      }
    }
    
    /// <summary>
    /// This is an iterative depth-first search with an explicit stack. The root passed in is never
    /// compared, only its descendants, so a tree root's own id counts as absent.
    /// </summary>
    private bool IsObjectPresnetInTree(Guid id, ObjectM tree)
    {
      var children = tree.ChildrenM;
      Stack<ObjectM> stack = new Stack<ObjectM>();

      foreach (ObjectM item in children)
      {
        stack.Push(item);
      }

      while (stack.Count > 0)
      {
        ObjectM pop = stack.Pop();
        if (pop.Id.Equals(id))
        {
          return true;
        }

        foreach (ObjectM child in pop.ChildrenM)
        {
          stack.Push(child);
        }
      }
      return false;
    }
  }
}

namespace SafePLC.MVVM.Model
{
  using SafePLC.Core.Settings;
  using System;
  using System.Collections.Generic;

  internal class LibraryEncoderCombination
  {
    public LibraryEncoderCombination(int axisNumber, string id, IEnumerable<Tuple<string, string, string>> connections, string propertyValueIsTrueId, string propertyValueIsFalseId)
    {
      AxisNumber = axisNumber;
      Id = id;
      Connections = connections;
      PropertyValueIsTrueId = propertyValueIsTrueId;
      PropertyValueIsFalseId = propertyValueIsFalseId;
    }

    public int AxisNumber { get; private set; }

    public string Id { get; private set; }

    public IEnumerable<Tuple<string, string, string>> Connections { get; private set; }

    public string PropertyValueIsTrueId { get; private set; }

    public string PropertyValueIsFalseId { get; private set; }
  }
}
