using System;
using System.Runtime.Serialization;
using System.Windows;

namespace SafePLC.Core.Utilities.UserRights
{
    /// <summary>
    /// Permissions
    /// </summary>
    [DataContract(IsReference = false)]
    internal class Permissions : IEquatable<Permissions>
    {
        #region Fields

        #region private

        /// <summary>
        /// The _can read
        /// </summary>
        [DataMember]
        private bool _canRead;

        /// <summary>
        /// The _can write
        /// </summary>
        [DataMember]
        private bool _canWrite;

        /// <summary>
        /// The _can link
        /// </summary>
        [DataMember]
        private bool _canLink;

        #endregion

        #endregion

        #region Constructors and Destructor

        /// <summary>
        /// Prevents a default instance of the <see cref="Permissions"/> class from being created.
        /// </summary>
        private Permissions()
        {

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Permissions"/> class.
        /// </summary>
        /// <param name="canRead">if set to <c>true</c> [can read].</param>
        /// <param name="canWrite">if set to <c>true</c> [can write].</param>
        /// <param name="canLink">if set to <c>true</c> [can link].</param>
        public Permissions(bool canRead, bool canWrite, bool canLink)
        {
            this.CanRead = canRead;
            this.CanWrite = canWrite;
            this.CanLink = canLink;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Permissions"/> class.
        /// </summary>
        /// <param name="permissions">The permissions.</param>
        public Permissions(Permissions permissions)
            : this(permissions.CanRead, permissions.CanWrite, permissions.CanLink)
        {

        }

        #endregion

        #region Properties

        #region public

        /// <summary>
        /// Gets or sets a value indicating whether this instance can read.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance can read; otherwise, <c>false</c>.
        /// </value>
        public bool CanRead
        {
            get { return _canRead; }
            set { _canRead = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance can write.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance can write; otherwise, <c>false</c>.
        /// </value>
        public bool CanWrite
        {
            get { return _canWrite; }
            set { _canWrite = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance can link.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance can link; otherwise, <c>false</c>.
        /// </value>
        public bool CanLink
        {
            get { return _canLink; }
            set { _canLink = value; }
        }

        #endregion

        #endregion

        #region IEquatable

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="other">The other.</param>
        /// <returns></returns>
        public bool Equals(Permissions other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;

            return CanRead.Equals(other.CanRead) && CanWrite.Equals(other.CanWrite) && CanLink.Equals(other.CanLink);
        }

        #endregion

        #region Overrides of Object

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            return Equals(obj as Permissions);
        }

        /// <summary>
        /// Serves as the default hash function. 
        /// </summary>
        /// <returns>
        /// A hash code for the current object.
        /// </returns>
        public override int GetHashCode()
        {
            var hashCode = CanRead.GetHashCode();
            hashCode = hashCode ^ CanWrite.GetHashCode();
            hashCode = hashCode ^ CanLink.GetHashCode();
            return hashCode;
        }

        #endregion
    }
}
