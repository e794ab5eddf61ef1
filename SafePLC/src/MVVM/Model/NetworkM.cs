/*
 * A network model element whose kind and connection type are strings fixed at construction, with
 * the base element named "Network". Both fields are data members, so they are written and read by
 * data-contract serialization.
 */
using System.Runtime.Serialization;

namespace SafePLC.MVVM.Model
{
    /// <summary>
    /// IsReference is false, so the element is serialized by value without reference ids.
    /// </summary>
    [DataContract(IsReference = false)]
    class NetworkM : LogicalElementM
    {
        /// <summary>
        /// SafePLC
        /// </summary>
        [DataMember]
        private readonly string _networkKind;
        /// <summary>
        /// Ethernet
        /// </summary>
        [DataMember]
        private readonly string _connectionType;

        public NetworkM(int version, string networkKind, string connectionType, ElementData elementData) : base(version, elementData, "Network")
        {
            _networkKind = networkKind;
            _connectionType = connectionType;
        }

        public string NetworkKind
        {
            get { return _networkKind; }
        }

        public string ConnectionType
        {
            get { return _connectionType; }
        }
    }
}
