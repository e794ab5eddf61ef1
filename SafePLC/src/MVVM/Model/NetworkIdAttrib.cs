using SafePLC.Core;
using SafePLC.MVVM.Model.Library;
using System;
using System.Runtime.Serialization;

namespace SafePLC.MVVM.Model
{
	/// <summary>
	/// Stores a network ID attribute; the GUID is serialized through the data contract.
	/// </summary>
	[DataContract(IsReference = false)]
	internal class NetworkIdAttrib : BaseObjAttrib
	{
		#region Fields
		[DataMember()]
		private readonly Guid _networkId;
		#endregion

		#region Constructor
		public NetworkIdAttrib(Guid networkId)
		{
			this._networkId = networkId;
		}
		#endregion

		#region Properties
		/// <summary>
		/// Network ID value
		/// </summary>
		public Guid NetworkId
		{
			get { return _networkId; }
		}
		#endregion

		#region Overrides
		/// <summary>
		/// Creates a copy of the object.
		/// </summary>
		/// <param name="mgr">
		/// Optional CloneMgr parameter. Can be used in cases where an object reference can be found at multiple
		/// memory locations (see DocCloneMgr for more info about this param).
		/// </param>
		public override ICloneableObj Clone(CloneMgr mgr)
		{
			// Only the base clone is needed because the single field is an immutable Guid value.
			return (NetworkIdAttrib)base.Clone(mgr);
		}
		#endregion
	}
}
