/*
 * Holds a user's name, group and per-item permission overrides keyed by Guid, serialized through
 * DataContract. Reads fall back to the group's default permissions when no override exists. The
 * setters drop an existing override once the updated permissions equal those defaults. Equality
 * uses the user name and the group's name.
 */
namespace SafePLC.Core.Utilities.UserRights
{
	using System;
	using System.Collections.Generic;
	using System.Runtime.Serialization;

	[DataContract(IsReference = false)]
	internal class User : IEquatable<User>
	{
		[DataMember]
		private string _name;
		[DataMember]
		private UserGroup _group;
		[DataMember]
		private readonly Dictionary<Guid, Permissions> _userRights;

		public User(string name, UserGroup group)
		{
			Name = name;
			Group = group;
			_userRights = new Dictionary<Guid, Permissions>();
		}

		/// <summary>
		/// Each Permissions is passed to its copy constructor rather than reused from the source
		/// user.
		/// </summary>
		public User(User user)
		{
			Name = user.Name;
			Group = user.Group;
			_userRights = new Dictionary<Guid, Permissions>();
			foreach (var rec in user.UserRights)
			{
				UserRights.Add(rec.Key, new Permissions(rec.Value));
			}
		}

		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}

		public UserGroup Group
		{
			get { return _group; }
			protected set { _group = value; }
		}

		public Dictionary<Guid, Permissions> UserRights
		{
			get { return _userRights; }
		}

		private Permissions DefaultPermissions
		{
			get { return Group.DefaultPermissions; }
		}

		/// <summary>
		/// Replaces all overrides as given, without comparing them to the defaults; a duplicate
		/// Guid in the input makes Dictionary.Add throw.
		/// </summary>
		public void SetUserRights(IEnumerable<KeyValuePair<Guid, Permissions>> userRights)
		{
			UserRights.Clear();
			foreach (KeyValuePair<Guid, Permissions> rec in userRights)
			{
				this.UserRights.Add(rec.Key, rec.Value);
			}
		}

		/// <summary>
		/// No override means the group default applies; write and link follow the same pattern.
		/// </summary>
		public bool GetCanRead(Guid id)
		{
			if (!UserRights.ContainsKey(id))
				return DefaultPermissions.CanRead;

			return UserRights[id].CanRead;
		}

		public bool GetCanWrite(Guid id)
		{
			if (!UserRights.ContainsKey(id))
				return DefaultPermissions.CanWrite;

			return UserRights[id].CanWrite;
		}

		public bool GetCanLink(Guid id)
		{
			if (!UserRights.ContainsKey(id))
				return DefaultPermissions.CanLink;

			return UserRights[id].CanLink;
		}

		/// <summary>
		/// A new override copies the other two flags from the defaults. For example, with defaults
		/// read true, write false and link false, SetCanRead(id, false) adds (false, false, false).
		/// </summary>
		public void SetCanRead(Guid id, bool canRead)
		{
			if (!UserRights.ContainsKey(id))
			{
				UserRights.Add(id, new Permissions(canRead, DefaultPermissions.CanWrite, DefaultPermissions.CanLink));
				return;
			}
			Permissions permissions = UserRights[id];
			permissions.CanRead = canRead;

			if (permissions.Equals(DefaultPermissions))
				UserRights.Remove(id);
		}

		public void SetCanWrite(Guid id, bool canWrite)
		{
			if (!UserRights.ContainsKey(id))
			{
				UserRights.Add(id, new Permissions(DefaultPermissions.CanRead, canWrite, DefaultPermissions.CanLink));
				return;
			}
			Permissions permissions = UserRights[id];
			permissions.CanWrite = canWrite;

			if (permissions.Equals(DefaultPermissions))
				UserRights.Remove(id);
		}

		public void SetCanLink(Guid id, bool canLink)
		{
			if (!UserRights.ContainsKey(id))
			{
				UserRights.Add(id, new Permissions(DefaultPermissions.CanRead, DefaultPermissions.CanWrite, canLink));
				return;
			}
			Permissions permissions = UserRights[id];
			permissions.CanLink = canLink;

			if (permissions.Equals(DefaultPermissions))
				UserRights.Remove(id);
		}

		public bool Equals(User other)
		{
			if (ReferenceEquals(other, null))
				return false;

			if (ReferenceEquals(this, other))
				return true;

			return string.Equals(this._name, other._name) && this._group.Name == other._group.Name;
		}

		/// <summary>
		/// XOR of the name hash and the group's hash; a null name contributes 0.
		/// </summary>
		public override int GetHashCode()
		{
			int hashusrName = Name == null ? 0 : Name.GetHashCode();
			int hashActivityGroup = Group.GetHashCode();
			return hashusrName ^ hashActivityGroup;
		}
	}
}
