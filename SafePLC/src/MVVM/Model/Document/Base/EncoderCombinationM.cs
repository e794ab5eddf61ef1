/*
 * Immutable description of an encoder combination for one axis: an id, a list of connection
 * triples and two property ids, serialized through data contracts. Connections is exposed as a
 * sequence over the internal list, and Clone gives each copy its own list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using SafePLC.Core;

namespace SafePLC.MVVM.Model.Document.Base
{
    [DataContract(IsReference = false)]
    class EncoderCombinationM : ICloneableObj
    {
        [DataMember]
        private readonly int _axisNumber;
        [DataMember]
        private readonly string _id;
        [DataMember]
        private List<Tuple<string, string, string>> _connections;
        [DataMember]
        private readonly string _propertyValueIsTrueId;
        [DataMember]
        private readonly string _propertyValueIsFalseId;

        /// <summary>
        /// The connections are copied into a new list, so later changes to the caller's collection
        /// do not affect this object.
        /// </summary>
        public EncoderCombinationM(int axisNumber, string id, IEnumerable<Tuple<string, string, string>> connections, string propertyValueIsTrueId, string propertyValueIsFalseId)
        {
            _axisNumber = axisNumber;
            _id = id;
            _connections = new List<Tuple<string, string, string>>(connections);
            _propertyValueIsTrueId = propertyValueIsTrueId;
            _propertyValueIsFalseId = propertyValueIsFalseId;
        }

        public int AxisNumber
        {
            get { return _axisNumber; }
        }

        public string Id
        {
            get { return _id; }
        }

        public IEnumerable<Tuple<string, string, string>> Connections
        {
            get { return _connections; }
        }

        public string PropertyValueIsTrueId
        {
            get { return _propertyValueIsTrueId; }
        }

        public string PropertyValueIsFalseId
        {
            get { return _propertyValueIsFalseId; }
        }

        /// <summary>
        /// MemberwiseClone copies the readonly fields as well. Only the list is replaced, so the
        /// clone does not share it, and the original-to-clone pair is registered with the CloneMgr.
        /// </summary>
        public virtual ICloneableObj Clone(CloneMgr mgr)
        {
            EncoderCombinationM cloned = (EncoderCombinationM)this.MemberwiseClone();
            cloned._connections = _connections.ToList();
            mgr.AddMap(this, cloned);
            return cloned;
        }
    }
}
