namespace SafePLC.MVVM.Model.ResourceChecker
{
	#region Using directives

	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.Text;
	using SafePLC.Core;
	using SafePLC.Core.UndoFw;

	#endregion

	#region class ResourceCheckerM -----------------------------------------------------------------
	/// <summary>
	/// Element that checks if always available devices/resources between devices are fulfilled in network
	/// </summary>
	[DataContract(IsReference = false)]
	class ResourceCheckerM : ICloneableObj
	{
		#region Constatnts

		/// <summary>
		/// Name of input device connectors
		/// </summary>
		public const string ResourceName_InputDevConnectors = "InputDeviceConnectors";

		/// <summary>
		/// Name of output device connectors
		/// </summary>
		public const string ResourceName_OutputDevConnectors = "OutputDeviceConnectors";
		#endregion

		#region Events

		/// <summary>
		/// Called when resource checker changed
		/// </summary>
		public event EventHandler<ResourceEventArgs> ResourceCheckerChangedEvent;

		#endregion

		#region Properties

		/// <summary>
		/// All resources of this checker
		/// </summary>
		public UndoObservableCollection<Resource> Resources { get { return _resources; } }

		#endregion

		#region Functions

		/// <summary>
		/// Creates copy of this object
		/// </summary>
		/// <returns></returns>
		public virtual ICloneableObj Clone(CloneMgr mgr)
		{
			// MemberwiseClone shares the original's resource collection, so the clone must get its
			// own collection before anything is added; otherwise both checkers would hold the same
			// list.
			var res = (ResourceCheckerM)MemberwiseClone();
			// The map is registered before any child is cloned, so a resource or slot that reaches
			// back to this checker through the clone manager resolves to the new copy and not to a
			// second one.
			mgr.AddMap(this, res);

			// Replaces the collection shared by MemberwiseClone. Resources the manager declines to
			// clone (null result) are dropped from the copy.
			res._resources = new UndoObservableCollection<Resource>();
			foreach (var resource in _resources)
			{
				var clonedResource = (Resource)mgr.Clone(resource);
				if (clonedResource != null)
				{
					res._resources.Add(clonedResource);
					// Cloned resources still point at the old checker after MemberwiseClone, so
					// the parent is re-pointed here. Without this, change events from the copy
					// would be raised on the original checker.
					clonedResource.ParentChecker = res;
				}
			}

			return res;
		}

		/// <summary>
		/// Adds new resource or adds free slots of given owner to existing resource with the same name and type
		/// </summary>
		/// <returns>True if something was added</returns>
		public bool AddNewResource(ObjectM owner, string name, string type, int numberOfFreeSlots, string conditionPropertyId = null, bool isMultiUser = false, bool canHaveOneUserPerDevice = false, bool defragmentingAllowed = false, bool defragSlot = false, IEnumerable<string> customSlotNames = null, bool callChangedNotification = true)
		{
			var added = false;
			// A resource is identified by name and type together. Two resources with the same name
			// but different types stay separate entries.
			var existing = Resources.FirstOrDefault(res => res.Name == name && res.Type == type);
			if (existing != null)
			{
				// An owner offers its slots to a resource only once. A second call for the same
				// owner adds nothing and returns false, even when the slot count or the condition
				// differs.
				if (!existing.HasAnySlotWith(owner))
				{
					// When the resource already exists, its multi-user, one-per-device and defrag
					// flags stay as they are. The flags passed in this call only apply when a new
					// resource is created.
					existing.AddFreeSlots(owner, numberOfFreeSlots, conditionPropertyId, customSlotNames);
					added = true;
				}
			}
			else
			{
				Resources.Add(new Resource(this, owner, name, type, numberOfFreeSlots, conditionPropertyId, isMultiUser, canHaveOneUserPerDevice, defragmentingAllowed, defragSlot, customSlotNames));
				added = true;
			}

			if (added && callChangedNotification)
			{
				OnChanged(new[] { ResourceCheckerChangeType.AddedResources }, new[] { name });
			}
			return added;
		}

		/// <summary>
		/// Deletes all slots of given owner and resources that remain without slots
		/// </summary>
		/// <param name="owner">Owner</param>
		/// <param name="callChangedNotification">Call changed notification</param>
		/// <param name="outTouchedResNames">Names of touched resources are added here (can be NULL)</param>
		public void DeleteResourcesFor(ObjectM owner, bool callChangedNotification = true, List<string> outTouchedResNames = null)
		{
			var changed = false;
			var touchedNames = new List<string>();
			// Iterates over a snapshot because resources are removed from the collection inside
			// the loop.
			foreach (var resource in Resources.ToArray())
			{
				if (resource.RemoveSlots(owner))
				{
					touchedNames.Add(resource.Name);
					changed = true;
					// A resource left without any slot is dropped. Example: owner A held 2 of 2
					// slots, so after its slots are removed the count is 0 and the resource is
					// removed.
					if (resource.GetNumberOfAllSlots() == 0)
					{
						Resources.Remove(resource);
					}
				}
				else if (resource.OwnerUserSlots.Count == 0 && resource.CreatedByOwnerId == owner.Id)
				{
					touchedNames.Add(resource.Name);
					changed = true;
					Resources.Remove(resource);
				}
			}

			if (changed && callChangedNotification)
			{
				OnChanged(new[] { ResourceCheckerChangeType.RemovedResources }, touchedNames);
			}
			// Touched names are reported even when notification is suppressed, so a caller can
			// batch several operations into one event of its own. The same name may appear more
			// than once.
			if (outTouchedResNames != null)
			{
				outTouchedResNames.AddRange(touchedNames);
			}
		}

		/// <summary>
		/// Deletes all resources with given name
		/// </summary>
		public void DeleteAllResourcesWithName(string name, bool callChangedNotification = true)
		{
			// The query is lazy. Any() and ToArray() each run it again, and the array snapshot is
			// needed because the loop removes items from the collection being queried.
			var toDelete = Resources.Where(res => res.Name == name);
			if (toDelete.Any())
			{
				foreach (var resource in toDelete.ToArray())
				{
					Resources.Remove(resource);
				}
				if (callChangedNotification)
				{
					OnChanged(new[] { ResourceCheckerChangeType.RemovedResources }, new[] { name });
				}
			}
		}

		/// <summary>
		/// Deletes all resources that match given predicate (all resources when predicate is NULL)
		/// </summary>
		public void DeleteAll(Predicate<Resource> match = null, bool callChangedNotification = true)
		{
			// With no predicate, the live collection itself is enumerated, so the ToArray snapshot
			// below is required before removing.
			var toDelete = match == null ? (IEnumerable<Resource>)Resources : Resources.Where(res => match(res));
			if (toDelete.Any())
			{
				var names = new List<string>();
				foreach (var resource in toDelete.ToArray())
				{
					Resources.Remove(resource);
					// One name is recorded per removed resource, so duplicate names are possible
					// when resources differ only in type.
					names.Add(resource.Name);
				}
				if (callChangedNotification)
				{
					OnChanged(new[] { ResourceCheckerChangeType.RemovedResources }, names);
				}
			}
		}

		/// <summary>
		/// Indicates if resource with given name exists
		/// </summary>
		public bool ContainsResource(string name)
		{
			return Resources.Any(res => res.Name == name);
		}

		/// <summary>
		/// Indicates if resource with given name and type exists
		/// </summary>
		public bool ContainsResource(string name, string type)
		{
			return Resources.Any(res => res.Name == name && res.Type == type);
		}

		/// <summary>
		/// Gets resource with given name or NULL
		/// </summary>
		public Resource GetResource(string name)
		{
			return Resources.FirstOrDefault(res => res.Name == name);
		}

		/// <summary>
		/// Gets resource with given name and type or NULL
		/// </summary>
		public Resource GetResource(string name, string type)
		{
			return Resources.FirstOrDefault(res => res.Name == name && res.Type == type);
		}

		/// <summary>
		/// Indicates if resource has enough free slots for given user
		/// </summary>
		public bool HasResourceFreeSlots(string name, string type, int freeSlotsNeeded, ObjectM forUser, bool requestedOnlyIfResourceExist)
		{
			var resource = Resources.FirstOrDefault(res => res.Name == name && res.Type == type);
			if (resource != null)
			{
				var freeSlots = resource.GetNumberOfFreeSlots(forUser);
				// When requestedOnlyIfResourceExist is set, a resource whose slots are all
				// disabled by their condition, or that has no slots, never blocks. Example: 2
				// needed, 0 free, all slots disabled gives true.
				if (freeSlotsNeeded > freeSlots && (!requestedOnlyIfResourceExist || !resource.HasAllSlotsDisabled()))
				{
					return false;
				}
			}
			else if (!requestedOnlyIfResourceExist)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Disconnects user from all resources
		/// </summary>
		/// <param name="user">User to disconnect</param>
		/// <param name="callChangedNotification">Call changed notification</param>
		/// <param name="outTouchedResNames">Names of touched resources are added here (can be NULL)</param>
		public bool DisconnectUser(ObjectM user, bool callChangedNotification = true, List<string> outTouchedResNames = null)
		{
			var touchedNames = new List<string>();
			var disconnected = false;
			foreach (var resource in Resources)
			{
				// Per-resource notification is suppressed so that only one combined
				// DisconnectedUser event is raised below. Free slots in infinite mode are removed
				// as part of the disconnect.
				if (resource.DisconnectUser(user, false, true))
				{
					disconnected = true;
					touchedNames.Add(resource.Name);
				}
			}

			if (disconnected && callChangedNotification)
			{
				OnChanged(new[] { ResourceCheckerChangeType.DisconnectedUser }, touchedNames);
			}
			if (outTouchedResNames != null)
			{
				outTouchedResNames.AddRange(touchedNames);
			}
			return disconnected;
		}

		/// <summary>
		/// Raises changed event
		/// </summary>
		public void OnChanged(ResourceCheckerChangeType changeType, IEnumerable<string> changedResourcesNames)
		{
			OnChanged(new[] { changeType }, changedResourcesNames);
		}

		public void OnChanged(IEnumerable<ResourceCheckerChangeType> changesTypes, IEnumerable<string> changedResourcesNames)
		{
			// The handler is copied to a local first, so an unsubscribe between the null check and
			// the call cannot cause a null invocation.
			var ev = ResourceCheckerChangedEvent;
			if (ev != null)
			{
				ev(this, new ResourceEventArgs(changesTypes, changedResourcesNames));
			}
		}

		#endregion

		#region Fields

		/// <summary>
		/// All resources of this checker
		/// </summary>
		[DataMember]
		private UndoObservableCollection<Resource> _resources = new UndoObservableCollection<Resource>();

		#endregion

		#region ResourceSlot private class -------------------------------------------------------------

		/// <summary>
		/// Slot that can have one owner and one user or multiple users depending on IsMultiUser property in resource.
		/// </summary>
		[DataContract(IsReference = false)]
		internal class ResourceSlot : ICloneableObj, INotifyPropertyChanged
		{
			#region ResourceSlot constructors ----------------------------

			/// <summary>
			/// Creates new Resource Slot
			/// </summary>
			/// <param name="owner">Owner of the slot</param>
			/// <param name="isMultiUser">Indicates if this slot should be multi user or not</param>
			/// <param name="conditionPropertyId">Condition property id</param>
			/// <param name="canHaveOneUserPerDevice"></param>
			/// <param name="customName"></param>
			public ResourceSlot(ObjectM owner, bool isMultiUser, string conditionPropertyId, bool canHaveOneUserPerDevice, string customName)
			{
				_owner = owner;
				_user = null;
				_conditionPropertyId = conditionPropertyId;
				_canHaveOneUserPerDevice = canHaveOneUserPerDevice;
				if (isMultiUser)
				{
					// The list stays null for single-user slots. Elsewhere in the code, a null
					// _multiUsers is what marks a slot as single-user, not the resource flag.
					_multiUsers = new List<ObjectM>();
				}
				_customName = customName;
			}

			/// <summary>
			/// Creates new Resource Slot
			/// </summary>
			/// <param name="owner">Owner of the slot</param>
			/// <param name="user">Single user OR null</param>
			/// <param name="conditionPropertyId">Condition property id</param>
			/// <param name="canHaveOneUserPerDevice"></param>
			/// <param name="customName"></param>
			public ResourceSlot(ObjectM owner, ObjectM user, string conditionPropertyId, bool canHaveOneUserPerDevice, string customName)
			{
				_owner = owner;
				_user = user;
				_conditionPropertyId = conditionPropertyId;
				_canHaveOneUserPerDevice = canHaveOneUserPerDevice;
				_customName = customName;
			}

			/// <summary>
			/// Creates new Resource Slot
			/// </summary>
			/// <param name="owner">Owner of the slot</param>
			/// <param name="users">Multiple users OR null (if not multiuser slot)</param>
			/// <param name="conditionPropertyId">Condition property id</param>
			/// <param name="canHaveOneUserPerDevice"></param>
			/// <param name="customName"></param>
			public ResourceSlot(ObjectM owner, IList<ObjectM> users, string conditionPropertyId, bool canHaveOneUserPerDevice, string customName)
			{
				_owner = owner;
				_conditionPropertyId = conditionPropertyId;
				_canHaveOneUserPerDevice = canHaveOneUserPerDevice; 
				// Passing null creates a single-user slot with no user. Passing an empty list
				// creates a free multi-user slot.
				if (users != null)
				{
					// The users are copied into a new list, so later changes to the caller's list
					// do not affect this slot.
					_multiUsers = new List<ObjectM>(users.Count);
					_multiUsers.AddRange(users);
				}
				_customName = customName;
			}
			#endregion

			#region ResourceSlot properties ------------------------------

			#region Owner

			/// <summary>
			/// Owner of the resource slot
			/// </summary>
			public ObjectM Owner { get { return _owner; } }
			#endregion

			#region Users

			/// <summary>
			/// User of the slot (there can be only one single user OR multi user)
			/// </summary>
			public ObjectM SingleUser { get { return _user; } }

			/// <summary>
			/// Multiple user of the slot OR null (there can be only one single user OR multi user)
			/// </summary>
			public IEnumerable<ObjectM> MultiUsers { get { return _multiUsers; } }

			/// <summary>
			/// Number of multiple users of this slot
			/// </summary>
			public int MultiUsersCount { get { return _multiUsers != null ? _multiUsers.Count : 0; } }
			#endregion

			#region ConditionProperty

			/// <summary>
			/// Resource slot is connected when conditional property is false or this id is empty
			/// </summary>
			public string ConditionPropertyId { get { return _conditionPropertyId; } 
				set {
					// This is recorded with the undo framework before the field is assigned, so
					// the old value can be restored. CustomName, by contrast, is not recorded for
					// undo.
					Undo.OnChangingField(this, "_conditionPropertyId", _conditionPropertyId, value);
					_conditionPropertyId = value;
				}
			}
			#endregion

			#region CanHaveOneUserPerDevice

			/// <summary>
			/// Indication that this slot can have only one user per device. 
			/// Example: Device has two disarm logic. Only one logic can be connected to disarm protection from one device.
			/// </summary>
			public bool CanHaveOneUserPerDevice { get { return _canHaveOneUserPerDevice; } }

			#endregion
			#region CustomName

			/// <summary>
			/// Custom name of the slot
			/// </summary>
			public string CustomName
			{
				get { return _customName; }
				set
				{
					if (_customName == value)
					{
						return;
					}
					_customName = value;
					RaisePropertyChanged("CustomName");
				}
			}
			#endregion

			#region ConditionProperty value

			/// <summary>
			/// Condition property value ('ConditionPropertyId' property is dynamic property name of Owner)
			/// </summary>
			public bool ConditionPropertyValue
			{
				get
				{
					// An empty or missing condition id means the slot is always enabled.
					if (string.IsNullOrEmpty(ConditionPropertyId))
					{
						return true;
					}
					var asEl = Owner as ElementObjectM;
					if (asEl != null && asEl.HasDynamicProperty(ConditionPropertyId))
					{
						// A property that has not yet been evaluated counts as enabled, so slots
						// are not disabled while values are still unknown.
						if (!asEl.Property(ConditionPropertyId).IsEvaluated)
						{
							// If not evaluated return true
							return true;
						}
						// Only a boolean false disables the slot. A value of any other type counts
						// as enabled, and so does a missing dynamic property or an owner that is
						// not an ElementObjectM.
						return !(asEl[ConditionPropertyId] is bool) || ((bool)asEl[ConditionPropertyId]);
					}
					return true;
				}
			}
			#endregion

			/// <summary>
			/// Slot is transformed to string
			/// </summary>
			public string SlotToString
			{
				get
				{
					var sb = new StringBuilder();

					// To know which slot it is:
					if (!string.IsNullOrEmpty(CustomName))
					{
						sb.Append("Name: " + LocalizationMgr.GetString(CustomName) + "  ");
					}

					// Owner 
					sb.Append("Owner: ");
					var asETO = Owner as ElementObjectM;
					if (asETO != null)
					{
						sb.Append(asETO.NameOrLibraryName);
					}
					else
					{
						sb.Append(Owner != null ? Owner.Name : "NONE");
					}
					sb.Append("   Users: ");

					// Users
					if (HasAnyUser())
					{
						// Only users that are ElementObjectM are listed. Other users are skipped
						// without any placeholder.
						foreach (var user in GetAllUsers().OfType<ElementObjectM>())
						{
							sb.Append(user.NameOrLibraryName);
							sb.Append(", ");
						}
						// Removes the trailing ", " separator. If no user was appended, this would
						// instead cut the last two characters of "   Users: ", which are spaces.
						if (sb.Length > 2)
						{
							sb.Remove(sb.Length - 2, 2); // Remove last two chars
						}
					}
					else
					{
						sb.Append(" <EMPTY>");
					}

					// Add the TestProperty to string
					if (!string.IsNullOrEmpty(ConditionPropertyId))
					{
						sb.Append("   ConditionPropId: " + ConditionPropertyId);
						sb.Append("   Value: " + ConditionPropertyValue);
					}

					// Add the ONLY ONE PER DEVICE to string
					if (_canHaveOneUserPerDevice)
					{
						sb.Append("   OneUserPerDevice: True");
					}

					return sb.ToString();
				}
			}
			#endregion
			#region ResourceSlot functions -------------------------------

			/// <summary>
			/// Creates copy of this object
			/// </summary>
			/// <returns></returns>
			public ICloneableObj Clone(CloneMgr mgr)
			{
				// MemberwiseClone copies the scalar fields. The owner, the user and the multi-user
				// list are replaced below so the copy does not share them.
				var res = (ResourceSlot)MemberwiseClone();
				mgr.AddMap(this, res);

				res._owner = (ObjectM)mgr.Clone(_owner);
				// Assumes the clone manager accepts null for a slot that has no single user.
				res._user = (ObjectM)mgr.Clone(_user);
				if (_multiUsers == null)
				{
					res._multiUsers = null;
				}
				else
				{
					// Users the manager does not clone are left out, so the copied slot may have
					// fewer users than the original.
					res._multiUsers = new List<ObjectM>(_multiUsers.Count);
					foreach (var user in _multiUsers)
					{
						var clonedUser = (ObjectM)mgr.Clone(user);
						if (clonedUser != null)
						{
							res._multiUsers.Add(clonedUser);
						}
					}
				}

				return res;
			}

			/// <summary>
			/// Notifies that condition property value has changed
			/// </summary>
			public void OnConditionPropertyValueChanged()
			{
				RaisePropertyChanged("ConditionPropertyValue");
				// SlotToString includes the condition value, so it must be refreshed together with
				// it.
				RaisePropertyChanged("SlotToString");
			}

			/// <summary>
			/// Indicates if specific slot is free
			/// </summary>
			/// <param name="forUser">Indication if slot is requested for some user</param>
			public bool IsSlotFree(ObjectM forUser)
			{
				if (_multiUsers != null)
				{
					// In one-per-device mode, a multi-user slot is taken for a user if another
					// user from the same logical device is already in it. This includes the user
					// itself when it is already connected.
					if (_canHaveOneUserPerDevice && forUser != null)
					{
						// If slot can have only one user per device check if there is some user connected to device that contains forUser
						var dev = forUser.GetFirstAncestorAs<LogicalDeviceM>(true);
						if (dev != null && _multiUsers.Any(u => u.GetFirstAncestorAs<LogicalDeviceM>(true) == dev))
						{
							return false;
						}
					}
					// A multi-user slot never fills up by count. It is free whenever its condition
					// is enabled.
					return ConditionPropertyValue;
				}
				return _user == null && ConditionPropertyValue;
			}

			/// <summary>
			/// Indicates if some user is captured or not
			/// </summary>
			/// <param name="user"></param>
			public bool HasUser(ObjectM user)
			{
				// The single user is compared by reference, while the multi-user list uses
				// Contains and therefore Equals.
				return ReferenceEquals(_user, user) || (_multiUsers != null && _multiUsers.Contains(user));
			}

			/// <summary>
			/// Indicates if some user is captured or not
			/// </summary>
			public bool HasAnyUser()
			{
				return _user != null || (_multiUsers != null && _multiUsers.Any());
			}

			/// <summary>
			/// Gets all the users in this slot
			/// </summary>
			public IEnumerable<ObjectM> GetAllUsers()
			{
				if (_user != null)
				{
					return new[] { _user };
				}
				// Returns null for a single-user slot with no user. Callers must check HasAnyUser
				// first or handle null.
				return _multiUsers;
			}

			/// <summary>
			/// Gets user for position 
			/// </summary>
			/// <param name="index">Index of multiuser</param>
			/// <returns>When not multiuser returns single user</returns>
			public ObjectM GetUserForPosition(int index)
			{
				if (MultiUsers != null)
				{
					// An index outside the list gives null rather than throwing.
					if (index >= 0 && index < _multiUsers.Count)
					{
						return _multiUsers[index];
					}
					return null;
				}
				return SingleUser;
			}

			#region INotifyPropertyChanged Members --------------------

			/// <summary>
			/// Occurs when property is changed
			/// </summary>
			public event PropertyChangedEventHandler PropertyChanged;

			/// <summary>
			/// Raises property changed
			/// </summary>
			/// <param name="propertyName">Name of changed property</param>
			private void RaisePropertyChanged(string propertyName)
			{
				var ev = PropertyChanged;
				if (ev != null)
				{
					ev(this, new PropertyChangedEventArgs(propertyName));
				}
			}
			#endregion

			#endregion
			#region ResourceSlot fields ----------------------------------

			/// <summary>
			/// Owner of the slot
			/// </summary>
			[DataMember]
			private ObjectM _owner;

			/// <summary>
			/// Single user of the slot
			/// </summary>
			[DataMember]
			private ObjectM _user;

			/// <summary>
			/// Multiple users of the slot
			/// </summary>
			[DataMember]
			private List<ObjectM> _multiUsers;

			/// <summary>
			/// Condition id that is used to check if object can be captured or not
			/// </summary>
			[DataMember]
			private string _conditionPropertyId;

			/// <summary>
			/// Indication if this slot can have only one user per device
			/// </summary>
			[DataMember]
			private bool _canHaveOneUserPerDevice;

			/// <summary>
			/// Custom slot name
			/// </summary>
			[DataMember]
			private string _customName;
			#endregion
		}

		#endregion
		#region Resource private class -----------------------------------------------------------------

		/// <summary>
		/// Container of resource slots
		/// </summary>
		[DataContract(IsReference = false)]
		internal class Resource : ICloneableObj
		{
			#region Resource constructors --------------------------------

			/// <summary>
			/// Creates new Resource
			/// </summary>
			/// <param name="parentChecker">Parent resource checker</param>
			/// <param name="owner">Owner of the resource</param>
			/// <param name="name">Name of the resource</param>
			/// <param name="type">Type of resource</param>
			/// <param name="number">Number of free slots to allocate for this owner</param>
			/// <param name="conditionPropertyId">Dynamic property id of owner element. Slot is connected when dynamic property is false. Value can be  NULL or empty string</param>
			/// <param name="isMultiUser">Indicates if there can be multiple owners of single slot. If true then this actually becomes multislot resource for one owner at least</param>
			/// <param name="canHaveOneUserPerDevice"></param>
			/// <param name="defragmentingAllowed"></param>
			/// <param name="defragSlot"></param>
			/// <param name="customSlotNames"></param>
			public Resource(ResourceCheckerM parentChecker, ObjectM owner, string name, string type, int number, string conditionPropertyId, bool isMultiUser, bool canHaveOneUserPerDevice, bool defragmentingAllowed, bool defragSlot, IEnumerable<string> customSlotNames)
			{
				_parentChecker = parentChecker;
				_name = name;
				_type = type;
				_isMultiUser = isMultiUser;
				_canHaveOneUserPerDevice = canHaveOneUserPerDevice;
				_defragmentingAllowed = defragmentingAllowed;
				_defragSlot = defragSlot;
				if (owner != null)
				{
					_createdByOwnerId = owner.Id;
				}
				AddFreeSlots(owner, number, conditionPropertyId, customSlotNames);
			}
			#endregion

			#region Resource properties ----------------------------------

			#region ParentChecker

			/// <summary>
			/// Parent checker
			/// </summary>
			public ResourceCheckerM ParentChecker
			{
				get { return _parentChecker; }
				set
				{
					if (ReferenceEquals(_parentChecker, value))
					{
						return;
					}
					Undo.OnChangingField(this, "_parentChecker", _parentChecker, value);
					_parentChecker = value;
				}
			}
			#endregion

			#region Name

			/// <summary>
			/// Name of resource
			/// </summary>
			public string Name { get { return _name; } }
			#endregion

			#region Type

			/// <summary>
			/// Type of resource
			/// </summary>
			public string Type { get { return _type; } }
			#endregion

			#region OwnerUserSlots

			/// <summary>
			/// Collection of resource slots
			/// </summary>
			[DataMember]
			private UndoObservableCollection<ResourceSlot> _ownerUserSlots = new UndoObservableCollection<ResourceSlot>();

			/// <summary>
			/// Collection of resource slots
			/// </summary>
			public UndoObservableCollection<ResourceSlot> OwnerUserSlots { get { return _ownerUserSlots; } }
			#endregion

			#region IsMultiUser

			/// <summary>
			/// An indication if slot can be multiuser one
			/// </summary>
			public bool IsMultiUser
			{
				get { return _isMultiUser; }
				private set
				{
					if (_isMultiUser == value)
					{
						return;
					}
					Undo.OnChangingField(this, "_isMultiUser", _isMultiUser, value);
					_isMultiUser = value;
				}
			}
			#endregion
			#region IsInfiniteSlotCount

			/// <summary>
			/// An indication that this slot should not contain more than one owner (when new owner in then new slot should
			/// be created) (when owner is disconnected then slot MUST be refreshed)
			/// </summary>
			public bool IsInfiniteSlotCount
			{
				get { return _infiniteSlotsCount; }
				private set
				{
					if (_infiniteSlotsCount == value)
					{
						return;
					}
					Undo.OnChangingField(this, "_infiniteSlotsCount", _infiniteSlotsCount, value);
					_infiniteSlotsCount = value;
				}
			}
			#endregion

			#region DefragmentingAllowed

			/// <summary>
			/// An indication that we can merge free slots so that bigger segments of free slots in row exist
			/// </summary>
			public bool DefragmentingAllowed
			{
				get { return _defragmentingAllowed; }
				private set
				{
					if (_defragmentingAllowed == value)
					{
						return;
					}
					Undo.OnChangingField(this, "_defragmentingAllowed", _defragmentingAllowed, value);
					_defragmentingAllowed = value;
				}
			}
			#endregion
			#region DefragSlot

			/// <summary>
			/// An indication that we have to check after each operation if there is some free slot done
			/// </summary>
			public bool DefragSlot
			{
				get { return _defragSlot; }
				private set
				{
					if (_defragSlot == value)
					{
						return;
					}
					Undo.OnChangingField(this, "_defragSlot", _defragSlot, value);
					_defragSlot = value;
				}
			}
			#endregion

			#region CreatedByOwnerId

			/// <summary>
			/// Id of owner that created this resource. This is just for check and not for resource checker algorithm.
			/// For example: when owner is deleted, then all resources created by it should be deleted.
			/// This is neccessary because you cannot capture/connect/disconnect only by owner Id, but you also
			/// need resource name. So when one element is deleted then resources captured by it will still remain in
			/// resource checker so we have to keep record of resource creator to delete creator resources when someone
			/// is removed.
			/// </summary>
			public Guid CreatedByOwnerId { get { return _createdByOwnerId; } }
			#endregion

			#endregion
			#region Resource functions -----------------------------------

			/// <summary>
			/// Creates copy of this object
			/// </summary>
			/// <returns></returns>
			public virtual ICloneableObj Clone(CloneMgr mgr)
			{
				// MemberwiseClone keeps _parentChecker pointing at the old checker.
				// ResourceCheckerM.Clone re-points it afterwards.
				var res = (Resource)MemberwiseClone();
				mgr.AddMap(this, res);

				// Gives the copy its own slot collection, because MemberwiseClone shared the
				// original's.
				res._ownerUserSlots = new UndoObservableCollection<ResourceSlot>();
				foreach (var slot in _ownerUserSlots)
				{
					var clonedSlot = (ResourceSlot)mgr.Clone(slot);
					if (clonedSlot != null)
					{
						res._ownerUserSlots.Add(clonedSlot);
					}
				}

				return res;
			}

			/// <summary>
			/// Gets the number of all slots
			/// </summary>
			/// <param name="owner"></param>
			public int GetNumberOfAllSlots(ObjectM owner = null)
			{
				if (owner != null)
				{
					// Owners are compared by reference here. Other lookups use ==, which is also
					// reference equality unless ObjectM overloads it.
					return OwnerUserSlots.Count(rs => ReferenceEquals(rs.Owner, owner));
				}
				return OwnerUserSlots.Count;
			}

			/// <summary>
			/// Gets the number of connected slots
			/// </summary>
			public int GetNumberOfAllUsedSlots()
			{
				return OwnerUserSlots.Count(slot => slot.HasAnyUser());
			}

			/// <summary>
			/// Gets free slots count
			/// </summary>
			public int GetNumberOfFreeSlots(ObjectM forUser)
			{
				return OwnerUserSlots.Count(slot => slot.IsSlotFree(forUser));
			}

			/// <summary>
			/// Gets all free segment indexes.
			/// If 'onlyWithOwners' is not NULL then only slots belonging to any of owner elements in enumerable are
			/// taken into account.
			/// </summary>
			public IList<int> GetFreeSegmentsIndexes(int neededSlots, ObjectM forUser, IEnumerable<ObjectM> onlyWithOwners)
			{
				// Result: start indexes of every run of neededSlots usable slots that belong to
				// one owner. Runs may overlap. Example: free slots 0..3 of one owner with
				// neededSlots 2 give 0, 1 and 2.
				var res = new List<int>(OwnerUserSlots.Count);
				if (neededSlots < 1)
				{
					return res;
				}

				var posInAllSlots = 0;
				var length = 0;

				ObjectM lastOwner = null;
				foreach (var slot in OwnerUserSlots)
				{
					// A run never crosses from one owner's slots to another's, even when both are
					// free.
					if (!ReferenceEquals(lastOwner, slot.Owner))
					{
						length = 0;
					}

					// An empty onlyWithOwners is treated like null and does not filter. Slots the
					// user already holds count as usable, so the user can be moved in place.
					if ((onlyWithOwners == null || !onlyWithOwners.Any() || onlyWithOwners.Contains(slot.Owner)) &&
					    (slot.IsSlotFree(forUser) || (forUser != null && slot.HasUser(forUser))))
					{
						length++;

						if (length >= neededSlots)
						{
							// This is the start of the run that ends at the current slot. Example:
							// length 3, needed 2, at position 5 records start 4.
							res.Add(posInAllSlots - neededSlots + 1);
						}
					}
					else
					{
						length = 0;
					}
					lastOwner = slot.Owner;
					posInAllSlots++;
				}
				// Returns a copy as an array, so the list capacity preset above is never seen by
				// callers.
				return res.ToArray();
			}

			/// <summary>
			/// Add new free slots to this resource for given owner.
			/// </summary>
			/// <param name="owner">Owner for new slots (not NULL)</param>
			/// <param name="number">Number of slots to add</param>
			/// <param name="conditionPropertyId">Condition property id</param>
			/// <param name="customSlotNames"></param>
			public void AddFreeSlots(ObjectM owner, int number, string conditionPropertyId, IEnumerable<string> customSlotNames)
			{
				// Infinite mode is sticky here: once it is set, a later call with a finite count
				// does not clear it. Only DisableInfiniteSlotCount resets it.
				if (!IsInfiniteSlotCount)
				{
					// The count int.MaxValue is the request for infinite mode. In that case only
					// one slot is created, not the count.
					IsInfiniteSlotCount = number == int.MaxValue;
				}
				// New slots are inserted right after this owner's last slot, so each owner's slots
				// stay together. The segment search relies on that.
				var lastSlot = OwnerUserSlots.LastOrDefault(slot => slot.Owner == owner);
				// -1 means the owner has no slots yet, so the new slots are appended at the end.
				var lastSlotPos = lastSlot != null ? OwnerUserSlots.IndexOf(lastSlot) + 1 : -1;

				if (IsInfiniteSlotCount)
				{
					// In infinite mode the slot is appended when the owner's slots are already
					// last. The finite branch inserts in that case instead, and the effect is the
					// same.
					if (lastSlotPos > 0 && lastSlotPos < OwnerUserSlots.Count)
					{
						OwnerUserSlots.Insert(lastSlotPos,
								new ResourceSlot(owner, IsMultiUser ? true : false, conditionPropertyId, _canHaveOneUserPerDevice, null));
					}
					else
					{
						OwnerUserSlots.Add(new ResourceSlot(owner, IsMultiUser ? true : false, conditionPropertyId, _canHaveOneUserPerDevice, null));
					}
				}
				else
				{
					var slotNamesAsArray = customSlotNames != null ? customSlotNames.ToArray() : null;

					// A count of zero or less adds no slots. Missing custom names give null.
					for (var i = 0; i < number; i++)
					{
						var cst = slotNamesAsArray != null && i < slotNamesAsArray.Length
									? slotNamesAsArray[i]
									: null;

						if (lastSlotPos > 0 && lastSlotPos <= OwnerUserSlots.Count)
						{
							OwnerUserSlots.Insert(lastSlotPos,
									new ResourceSlot(owner, IsMultiUser ? true : false, conditionPropertyId, _canHaveOneUserPerDevice, cst));
							// Moves the insert point forward so the new slots keep the given
							// order.
							lastSlotPos++;
						}
						else
						{
							OwnerUserSlots.Add(new ResourceSlot(owner, IsMultiUser ? true : false, conditionPropertyId, _canHaveOneUserPerDevice, cst));
						}
					}
				}
			}

			/// <summary>
			/// Enables infinite slot count
			/// </summary>
			public void EnableInfiniteSlotCount()
			{
				IsInfiniteSlotCount = true;
				// Ensures that at least one free slot exists once infinite mode is switched on. It
				// is added for the last slot's owner, with that slot's condition.
				if (OwnerUserSlots.Any() && GetNumberOfFreeSlots(null) <= 0)
				{
					// Create extra slot for all users
					var lastSlot = OwnerUserSlots.Last();
					OwnerUserSlots.Add(new ResourceSlot(lastSlot.Owner,
							IsMultiUser ? true : false, lastSlot.ConditionPropertyId, _canHaveOneUserPerDevice, null));
				}
			}

			/// <summary>
			/// Disables infinite slot count
			/// </summary>
			public void DisableInfiniteSlotCount()
			{
				IsInfiniteSlotCount = false;
			}

			/// <summary>
			/// Removes all free slots eof some owner
			/// </summary>
			/// <param name="owner">Owner</param>
			public bool RemoveSlots(ObjectM owner)
			{
				var hasAnySlot = false;
				foreach (var slot in OwnerUserSlots.ToArray())
				{
					// All slots of the owner are removed, including slots with users. The users
					// are dropped without a disconnect notification.
					if (slot.Owner == owner)
					{
						OwnerUserSlots.Remove(slot);
						hasAnySlot = true;
					}
				}
				return hasAnySlot;
			}

			/// <summary>
			/// Gets all slots indexes that are free
			/// </summary>
			/// <param name="forUser">Indication which user is requesting free slot. Tus method will think that this user has his resource captured</param>
			/// <returns>Indexes of free resource slots</returns>
			public int[] GetFreeSlotsPositions(ObjectM forUser)
			{
				var indexes = new List<int>(OwnerUserSlots.Count);
				var index = 0;
				foreach (var slot in OwnerUserSlots)
				{
					// Slots the user already holds count as free for it, so a reconnect can reuse
					// them.
					if (slot.IsSlotFree(forUser) || slot.HasUser(forUser))
					{
						indexes.Add(index);
					}
					index++;
				}
				return indexes.ToArray();
			}

			/// <summary>
			/// Gets position of user user (slot index), capture number of slots
			/// </summary>
			/// <param name="user">Connected user</param>
			/// <param name="capturedSlotsCount">Number of slots that are connected</param>
			/// <returns>-1 if user is not found</returns>
			public int GetPositionOfUser(ObjectM user, out int capturedSlotsCount)
			{
				capturedSlotsCount = 0;
				// Only the first contiguous run of this user's slots is measured. Any slots it
				// holds further on are not counted.
				var slot = OwnerUserSlots.FirstOrDefault(s => s.HasUser(user));
				if (slot == null)
				{
					return -1;
				}

				var index = OwnerUserSlots.IndexOf(slot);
				for (var i = index; i < OwnerUserSlots.Count; i++)
				{
					if (!OwnerUserSlots[i].HasUser(user))
					{
						break;
					}
					capturedSlotsCount++;
				}
				return index;
			}

			/// <summary>
			/// Gets position of owner in slots (slot index) or -1
			/// </summary>
			public int GetPositionOfOwner(ObjectM owner)
			{
				var slot = OwnerUserSlots.FirstOrDefault(s => s.Owner == owner);
				if (slot == null)
				{
					return -1;
				}
				return OwnerUserSlots.IndexOf(slot);
			}

			/// <summary>
			/// Gets owner of user or NULL
			/// </summary>
			public ObjectM GetOwnerForUser(ObjectM user)
			{
				int capturedSlots;
				var pos = GetPositionOfUser(user, out capturedSlots);
				return pos >= 0 ? GetOwnerForPosition(pos) : null;
			}

			/// <summary>
			/// Gets position of user in positions of owner elements.
			/// </summary>
			/// <returns></returns>
			public int GetRelativePositionOfUserInOwnerSlots(ObjectM user, out int capturedSlotsCount)
			{
				var absPos = GetPositionOfUser(user, out capturedSlotsCount);
				if (absPos != -1)
				{
					var owner = GetOwnerForPosition(absPos);
					var userSlots = OwnerUserSlots.Where(slot => slot.Owner == owner).ToList();
					// This is the index among this owner's slots only. Example: the owner's slots
					// sit at absolute positions 3..6 and the user is at 5, which gives 2.
					return userSlots.IndexOf(userSlots.First(slot => slot.HasUser(user)));
				}
				return -1;
			}

			/// <summary>
			/// Gets a value indicating if user if connected to any slot
			/// </summary>
			public bool IsUserConnectedToAnySlot(ObjectM user)
			{
				return OwnerUserSlots.Any(slot => slot.HasUser(user));
			}

			/// <summary>
			/// Gets a value indicating if user has captured given number of slots predefined in given range
			/// </summary>
			public bool HasUserCapturedSlots(ObjectM user, int startSlot, int slotsCount)
			{
				int capturedCount;
				var pos = GetPositionOfUser(user, out capturedCount);
				// True only when the user's first run starts exactly at startSlot and has exactly
				// slotsCount slots. A user that is not connected gives pos -1 and count 0.
				return ((startSlot == pos) && (capturedCount == slotsCount));
			}

			/// <summary>
			/// Gets number of slots user has captured
			/// </summary>
			public int GetUserCapturedSlotsCount(ObjectM user)
			{
				int capturedCount;
				GetPositionOfUser(user, out capturedCount);
				return capturedCount;
			}

			/// <summary>
			/// Checks if all slots are disabled  (slot condition property gives NotConnected state)
			/// </summary>
			public bool HasAllSlotsDisabled()
			{
				// A resource with no slots counts as all disabled.
				return !OwnerUserSlots.Any() || OwnerUserSlots.All(slot => !slot.ConditionPropertyValue);
			}

			/// <summary>
			/// Gets owner of some slot position
			/// </summary>
			public ObjectM GetOwnerForPosition(int slotPosition)
			{
				if (slotPosition < 0 || slotPosition >= OwnerUserSlots.Count)
				{
					return null;
				}
				return OwnerUserSlots[slotPosition].Owner;
			}

			/// <summary>
			/// Connects user to resource at given position
			/// </summary>
			/// <param name="user">User to connect</param>
			/// <param name="slotPosition">Position of slot to connect</param>
			/// <param name="slotCount">How many slots to connect</param>
			/// <param name="disconnectBefore">Disconnect before connecting or not</param>
			/// <param name="callChangedNotification">Call changed notification</param>
			public bool ConnectUser(ObjectM user, int slotPosition, int slotCount = 1, bool disconnectBefore = false,
					bool callChangedNotification = true)
			{
				if (slotPosition < 0 || slotPosition >= OwnerUserSlots.Count)
				{
					// INVALID ARGS
					return false;
				}
				if (disconnectBefore)
				{
					// Per-resource notification is suppressed here, and free slots are not removed
					// in infinite mode, so the user's old slots stay available to be reused by the
					// loop below.
					DisconnectUser(user, false, false);
				}

				// The position is checked but not the end of the range. The caller must keep
				// slotPosition + slotCount within the slot count. Slots the user already holds are
				// skipped.
				for (var i = slotPosition; i < slotPosition + slotCount; i++)
				{
					if (!OwnerUserSlots[i].HasUser(user))
					{
						var oldSlot = OwnerUserSlots[i];
						// Slots are replaced rather than modified in place, so the undo collection
						// records each change as a replace.
						if (IsMultiUser)
						{
							var list = oldSlot.MultiUsers.ToList();
							list.Add(user);
							OwnerUserSlots[i] = new ResourceSlot(oldSlot.Owner, list, oldSlot.ConditionPropertyId, _canHaveOneUserPerDevice, oldSlot.CustomName);
						}
						else
						{
							OwnerUserSlots[i] = new ResourceSlot(oldSlot.Owner, user, oldSlot.ConditionPropertyId, _canHaveOneUserPerDevice, oldSlot.CustomName);
						}
						// In infinite mode a free slot is kept available for this owner after each
						// capture, so the resource never appears full.
						if (_infiniteSlotsCount && !HasAnyFreeSlotFor(oldSlot.Owner, user))
						{
							AddFreeSlots(oldSlot.Owner, 1, oldSlot.ConditionPropertyId, null);
						}
					}
				}
				if (callChangedNotification && ParentChecker != null)
				{
					if (disconnectBefore)
					{
						ParentChecker.OnChanged(
								new[]
                                    {
                                        ResourceCheckerChangeType.DisconnectedUser, ResourceCheckerChangeType.ConnectedUser
										}, new[] { Name });
					}
					else
					{
						ParentChecker.OnChanged(new[] { ResourceCheckerChangeType.ConnectedUser }, new[] { Name });
					}
				}
				return true;
			}

			/// <summary>
			/// Disconnects given user from all slots of this resource
			/// </summary>
			/// <param name="user"></param>
			/// <param name="callChangedNotification">Call changed notification</param>
			/// <param name="removeFreeSlotInfiniteMode"></param>
			public bool DisconnectUser(ObjectM user, bool callChangedNotification = true, bool removeFreeSlotInfiniteMode = true)
			{
				// This query is lazy, and the loop below replaces slots, so it works on a snapshot
				// taken before the loop.
				var slotsUserIsConnectedTo = OwnerUserSlots.Where(slot => slot.HasUser(user));

				if (slotsUserIsConnectedTo.Any())
				{
					foreach (var slot in slotsUserIsConnectedTo.ToArray())
					{
						if (_infiniteSlotsCount)
						{
							// In infinite mode a released slot is removed instead of freed, as
							// long as the owner still has another free slot. A multi-user slot is
							// only removed when this user is its last user.
							if (removeFreeSlotInfiniteMode && HasAnyFreeSlotFor(slot.Owner, user))
							{
								if (!IsMultiUser || (slot.MultiUsersCount == 1))
								{
									OwnerUserSlots.Remove(slot);
									// Continue after removing slot from resource checker (do not do next lines for this)
									continue;
								}
							}
						}
						if (IsMultiUser)
						{
							var list = slot.MultiUsers.ToList();
							list.Remove(user);
							// IndexOf looks up the current position, because slots removed earlier
							// in the loop may have moved it.
							OwnerUserSlots[OwnerUserSlots.IndexOf(slot)] = new ResourceSlot(slot.Owner, list, slot.ConditionPropertyId, _canHaveOneUserPerDevice, slot.CustomName);
						}
						else
						{
							// A single-user slot is freed by replacing it with a new empty slot
							// that keeps the owner, the condition and the name.
							OwnerUserSlots[OwnerUserSlots.IndexOf(slot)] = new ResourceSlot(slot.Owner, false, slot.ConditionPropertyId, _canHaveOneUserPerDevice, slot.CustomName);
						}
					}

					if (callChangedNotification && ParentChecker != null)
					{
						ParentChecker.OnChanged(new[] { ResourceCheckerChangeType.DisconnectedUser }, new[] { Name });
					}
					return true;
				}
				return false;
			}

			/// <summary>
			/// Gets a value indicating if resource has at least one of its slots with given owner attached (also infinite slot mode is here!)
			/// </summary>
			/// <param name="owner"></param>
			/// <returns></returns>
			public bool HasAnySlotWith(ObjectM owner)
			{
				return OwnerUserSlots.Any(slot => slot.Owner == owner);
			}

			/// <summary>
			/// Gets a value indicating if resource has at least one free slot with given owner for given user
			/// </summary>
			/// <param name="owner"></param>
			/// <param name="forUser"></param>
			/// <returns></returns>
			public bool HasAnyFreeSlotFor(ObjectM owner, ObjectM forUser)
			{
				return OwnerUserSlots.Any(slot => slot.Owner == owner && slot.IsSlotFree(forUser));
			}

			/// <summary>
			/// Sets new condition for property id for some owner
			/// </summary>
			/// <param name="owner"></param>
			/// <param name="conditionPropertyId">Condition property id</param>
			/// <param name="disconnectedUsers">Here are all removed users in case that new condition suits</param>
			public void SetNewConditionProperty(ObjectM owner, string conditionPropertyId, IList<ObjectM> disconnectedUsers)
			{
				var ownerSlots = OwnerUserSlots.Where(slot => slot.Owner == owner);
				foreach (var slot in ownerSlots)
				{
					slot.ConditionPropertyId = conditionPropertyId;
				}
				// Changing the condition may disable the slots at once. Users of disabled slots
				// are disconnected and added to disconnectedUsers.
				OnConditionPropertyValueChanged(owner, conditionPropertyId, disconnectedUsers);
			}

			/// <summary>
			/// Sets multi user property
			/// </summary>
			/// <param name="isMultiUser"></param>
			public void SetMultiUser(bool isMultiUser)
			{
				if (isMultiUser == IsMultiUser)
				{
					return;
				}

				// The flag is changed first because DisconnectUser below depends on IsMultiUser.
				IsMultiUser = isMultiUser;

				if (isMultiUser)
				{
					// We have made it single user now multiuser resource.
					// All users now have to be in collection of users

					for (var i = 0; i < OwnerUserSlots.Count; i++)
					{
						var slot = OwnerUserSlots[i];
						var users = new List<ObjectM>();
						if (slot.SingleUser != null)
						{
							users.Add(slot.SingleUser);
						}
						// Existing single users become the first element of the new multi-user
						// list.
						OwnerUserSlots[i] = new ResourceSlot(slot.Owner, users, slot.ConditionPropertyId, slot.CanHaveOneUserPerDevice, slot.CustomName);
					}
				}
				else
				{
					// All users except the first one of each slot have to be disconnected
					var disconnect = new HashSet<ObjectM>();

					foreach (var slot in OwnerUserSlots)
					{
						if (slot.MultiUsers != null && slot.MultiUsersCount > 1)
						{
							// The first user of each slot is kept. Every other user is
							// disconnected from all slots of this resource, including any slot
							// where it is first.
							foreach (var user in slot.MultiUsers.Skip(1))
							{
								disconnect.Add(user);
							}
						}
					}

					// Before the disconnect, every slot is rebuilt as a single-user slot that keeps
					// its first user.
					var newCollection = new List<ResourceSlot>(OwnerUserSlots.Count);
					newCollection.AddRange(OwnerUserSlots.Select(
							slot => new ResourceSlot(slot.Owner, slot.GetUserForPosition(0), slot.ConditionPropertyId, _canHaveOneUserPerDevice, slot.CustomName)));
					for (var i = 0; i < OwnerUserSlots.Count; i++)
					{
						OwnerUserSlots[i] = newCollection[i];
					}

					foreach (var user in disconnect.Where(u => u != null))
					{
						DisconnectUser(user, false, false);
					}
				}
			}

			/// <summary>
			/// Sets new CanHaveOneUserPerDevice. Indication that this slot can have only one user per device.
			/// </summary>
			public void SetSlotCanHaveOneUserPerDevice(bool canHaveOneUserPerDevice)
			{
				if (_canHaveOneUserPerDevice == canHaveOneUserPerDevice)
				{
					return;
				}
				// This is a direct write with no undo record. Existing slots keep their old flag
				// until they are replaced.
				_canHaveOneUserPerDevice = canHaveOneUserPerDevice;
				if (_canHaveOneUserPerDevice && IsMultiUser)
				{
					// Find users whose device already has a user in the same slot
					var disconnect = new HashSet<ObjectM>();
					foreach (var slot in OwnerUserSlots)
					{
						if (slot.MultiUsers != null && slot.MultiUsers.Any())
						{
							var devices = new List<LogicalDeviceM>();
							foreach (var user in slot.MultiUsers)
							{
								// Users with no device ancestor share the null device key, so a
								// second such user is also disconnected.
								var dev = user.GetFirstAncestorAs<LogicalDeviceM>(true);
								if (devices.Contains(dev))
								{
									disconnect.Add(user);
								}
								else
								{
									devices.Add(dev);
								}
							}
						}
					}

					// Disconnect
					foreach (var user in disconnect.Where(u => u != null))
					{
						DisconnectUser(user, false, false);
					}
				}
			}

			/// <summary>
			/// Sets custom slot names
			/// </summary>
			public void SetCustomSlotNames(ObjectM owner, IEnumerable<string> customSlotNames)
			{
				var slotNamesAsArray = customSlotNames != null ? customSlotNames.ToArray() : null;

				// Names are assigned by slot index among the given owner's slots only.
				var ownerSlots = OwnerUserSlots.Where(slot => slot.Owner == owner).ToList();
				for (var i = 0; i < ownerSlots.Count; i++)
				{
					var cst = slotNamesAsArray != null && i < slotNamesAsArray.Length
								? slotNamesAsArray[i]
								: null;

					var el = ownerSlots[i];
					el.CustomName = cst;
				}
			}

			#region Condition functions ----------------------------------

			/// <summary>
			/// Raises all slots with given owner and condition property id
			/// </summary>
			public bool OnConditionPropertyValueChanged(ObjectM owner, string conditionPropertyId,
					IList<ObjectM> disconnectedUsers)
			{
				var res = false;
				var ownerSlots = OwnerUserSlots.Where(
						slot => slot.Owner == owner && slot.ConditionPropertyId == conditionPropertyId).
						ToList();
				foreach (var slot in ownerSlots)
				{
					res = true;
					slot.OnConditionPropertyValueChanged();
					// Raises the change notification on the old slot object, then checks it. A
					// disabled slot disconnects all of its users from the whole resource.
					if (!slot.ConditionPropertyValue)
					{
						// In multi-user mode this assumes MultiUsers is not null. Null entries are
						// filtered out next.
						var users = IsMultiUser ? slot.MultiUsers : new[] { slot.SingleUser };
						foreach (var user in users.Where(u => u != null))
						{
							if (DisconnectUser(user, false, false))
							{
								disconnectedUsers.Add(user);
							}
						}
					}
				}
				return res;
			}
			#endregion

			/// <summary>
			/// Writes name of resource to string
			/// </summary>
			public override string ToString()
			{
				return Name;
			}
			#endregion
			#region Resource fields --------------------------------------

			/// <summary>
			/// Parent checker
			/// </summary>
			[DataMember]
			private ResourceCheckerM _parentChecker;

			/// <summary>
			/// Name of resource
			/// </summary>
			[DataMember]
			private readonly string _name;

			/// <summary>
			/// Type of resource
			/// </summary>
			[DataMember]
			private readonly string _type;

			/// <summary>
			/// Indicates if infinite free slots have to be added when everything is captured
			/// No two captured slots must have only one free between them.
			/// </summary>
			[DataMember]
			private bool _infiniteSlotsCount;

			/// <summary>
			/// Indicates if slots can be multiuser slots or not
			/// </summary>
			[DataMember]
			private bool _isMultiUser;

			/// <summary>
			/// Indication that slot can have only one user per device. 
			/// </summary>
			[DataMember]
			private bool _canHaveOneUserPerDevice;

			/// <summary>
			/// Indicates if all free segments have to be attached one after another or not
			/// </summary>
			[DataMember]
			private bool _defragmentingAllowed;

			/// <summary>
			/// Indicates if defragmenting has to be called after each operation so that at least one covering slot exists
			/// </summary>
			[DataMember]
			private bool _defragSlot;

			/// <summary>
			/// Id of owner that created this resource. This is just for check and not for resource checker algorithm.
			/// </summary>
			[DataMember]
			private readonly Guid _createdByOwnerId;
			#endregion
		}

		#endregion


		#region class ResourceCheckerEventArg ------------------------------------------

		/// <summary>
		/// Event arg that is given when resource checker has changed
		/// </summary>
		public class ResourceEventArgs : EventArgs
		{
			/// <summary>
			/// Changes types thar are applied
			/// </summary>
			public IEnumerable<ResourceCheckerChangeType> ChangesTypes { get; private set; }

			/// <summary>
			/// Names of changed resources
			/// </summary>
			public IEnumerable<string> ChangedResourcesNames { get; private set; }

			/// <summary>
			/// Creates new instance
			/// </summary>
			public ResourceEventArgs(IEnumerable<ResourceCheckerChangeType> changesTypes, IEnumerable<string> changedResourcesNames)
			{
				ChangesTypes = changesTypes;
				ChangedResourcesNames = changedResourcesNames;
			}

			/// <summary>
			/// Indicates if resource contains given change
			/// </summary>
			public bool ContainsChange(ResourceCheckerChangeType changeType)
			{
				// A null list of changes counts as containing nothing.
				return ChangesTypes != null && ChangesTypes.Contains(changeType);
			}
		}
		#endregion
		#region enum ResourceCheckerChangeType ---------------------------------------

		/// <summary>
		/// Changes that have occured in resource checker
		/// </summary>
		public enum ResourceCheckerChangeType
		{
			/// <summary>
			/// New resources have beed added
			/// </summary>
			AddedResources,

			/// <summary>
			/// Some resources have been removed
			/// </summary>
			RemovedResources,

			/// <summary>
			/// Some users have been connected
			/// </summary>
			ConnectedUser,

			/// <summary>
			/// Some users have been disconnected
			/// </summary>
			DisconnectedUser,

			/// <summary>
			/// Number of resources have changed
			/// </summary>
			ChangedSlotsCount,

			/// <summary>
			/// Resource checker was refreshed and condition that is set in value property of some resource is now true.
			/// This does not mean that some of free resources have become totally free. 
			/// </summary>
			ConditionChangedToTrue,

			/// <summary>
			/// Resource checker was refreshed and condition that is saved in value property of some resource is now false.
			/// This does not mean that some of free resources have become totally free. 
			/// </summary>
			ConditionChangedToFalse,

			/// <summary>
			/// Resource checker has been refreshed. Device connectors have been changed
			/// </summary>
			FreeConnectorsUpdated,

			/// <summary>
			/// Resource checker has been refreshed. Sensor combinations have been changed
			/// </summary>
			FreeSensorCombinationsUpdated,

			/// <summary>
			/// Assignments of the named resources that are no longer valid have to be removed
			/// </summary>
			RemoveInvalidAssignment
		}
		#endregion
	}
	#endregion
}
