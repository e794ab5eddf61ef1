/*
 * Holds a named user group with a default set of read, write and link permissions and a list of
 * users, marked for data contract serialization. Every constructor and both explicit conversions
 * end in the Permissions-based constructor or copy its fields, so each group gets its own
 * Permissions object rather than sharing the caller's. Equals(UserGroup) and the hash code use
 * only the name, so groups with the same name but different users or permissions compare equal.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using UserManagementAPI;

namespace SafePLC.Core.Utilities.UserRights
{
    [DataContract(IsReference = false)]
    internal class UserGroup : IEquatable<UserGroup>
    {
        #region constructors

        public UserGroup(string name, bool canRead, bool canWrite, bool canLink, IEnumerable<User> users = null)
            : this(name, new Permissions(canRead, canWrite, canLink), users)
        {
        }

        public UserGroup(string name, Permissions defaultPermissions, IEnumerable<User> users = null)
        {
            Name = name;
            // Copies the passed permissions so that later changes to the caller's object do not
            // reach this group.
            DefaultPermissions = new Permissions(defaultPermissions);
            // A null user sequence yields an empty list, so UserList is not null after this
            // constructor.
            _userList = users == null ? new List<User>() : new List<User>(users);
        }

        /// <summary>
        /// Copy constructor, creates deep or a shallow (default) copy of the object.
        /// </summary>
        public UserGroup(UserGroup group, bool deepCopy = false)
        {
            Name = group.Name;

            DefaultPermissions = new Permissions(group.DefaultPermissions);

            // A deep copy clones each User with its copy constructor; the default shallow copy
            // builds new User objects from the name alone, passing the new group being built.
            _userList = deepCopy
                            ? (group.UserList.ConvertAll(t => new User(t)))
                            : (group.UserList.ConvertAll(t => new User(t.Name, this)));
        }

        #endregion

        #region declarations

        [DataMember]
        private string _name;

        [DataMember]
        private Permissions _defaultPermissions;

        [DataMember]
        private readonly List<User> _userList;

        #endregion

        #region properties

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public Permissions DefaultPermissions
        {
            get { return _defaultPermissions; }
            set { _defaultPermissions = value; }
        }

        public List<User> UserList
        {
            get { return _userList; }
        }

        #endregion

        #region conversion operators

        /// <summary>
        /// Item1 is the name and Items 2 to 4 are the read, write and link flags in that order; the
        /// group starts with no users.
        /// </summary>
        public static explicit operator UserGroup(Tuple<string, bool, bool, bool> tuple)
        {
            return new UserGroup(tuple.Item1, new Permissions(tuple.Item2, tuple.Item3, tuple.Item4));
        }

        public static explicit operator UserGroup(GroupDefinition group)
        {
            return new UserGroup(group.Name, new Permissions(group.CanRead, group.CanWrite, group.CanLink));
        }

        #endregion

        #region methods

        public bool Equals(UserGroup other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }
            // Groups are equal by name alone, compared ordinally, regardless of permissions or
            // users.
            return string.Equals(_name, other._name);
        }

        public override int GetHashCode()
        {
            // A null name hashes to 0, which matches Equals, where two null names compare equal.
            return Name == null ? 0 : Name.GetHashCode();
        }

        public override string ToString()
        {
            return Name;
        }
        #endregion
    }
}
