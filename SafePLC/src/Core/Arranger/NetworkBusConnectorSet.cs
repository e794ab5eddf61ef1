using System;

namespace SafePLC.Core.Arranger {
	/// <summary>
	/// Connector set of one Network bus device.
	/// </summary>
	class NetworkBusConnectorSet : ConnectorSet {
        /// <summary>
        /// The set is tied to the network instance where the local bus connector was found.
        /// </summary>
        public NetworkBusConnectorSet(Guid netId, string name = "") : base(name) {
			NetID = netId;
		}

		/// <summary>
		/// Network instance where local bus connector was found.
		/// </summary>
		public Guid NetID { get; set; }

		/// <summary>
		/// Connector usage string.
		/// </summary>
		public string Usage { get; set; }
	}
}
