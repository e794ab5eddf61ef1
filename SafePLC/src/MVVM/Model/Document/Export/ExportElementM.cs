/*
 * A serializable export element model that owns an undo-aware dictionary caching configuration
 * values by key. The dictionary is created in the constructor and recreated after deserialization
 * when the stream carried none.
 */
using System.Runtime.Serialization;
using SafePLC.Core.UndoFw;

namespace SafePLC.MVVM.Model.Document.Export
{
    [DataContract(IsReference = false)]
    class ExportElementM : ElementObjectM
    {
        #region Properties
        [DataMember]
        private UndoObservableDictionary<string, object> _configurationCache;
        public UndoObservableDictionary<string, object> ConfigurationCache
        {
            get { return _configurationCache; }
        }
        #endregion

        #region Constructors

        public ExportElementM(int version, ElementData elementData)
            : base(version, elementData)
        {
            _configurationCache = new UndoObservableDictionary<string, object>();
        }

        /// <summary>
        /// DataContract deserialization skips constructors, so without this hook the cache would
        /// stay null for data saved without this member.
        /// </summary>
        [OnDeserialized]
        void OnDeserialized(StreamingContext context)
        {
            if (_configurationCache == null) //migration..
            {
                _configurationCache = new UndoObservableDictionary<string, object>();
            }
        }

        #endregion
    }
}
