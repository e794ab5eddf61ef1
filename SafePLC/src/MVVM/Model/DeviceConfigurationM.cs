/*
 * Serializable map from configuration name to raw byte data. Missing keys read as null, and
 * setting a key replaces any earlier value.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SafePLC.MVVM.Model
{
    [DataContract(IsReference = false)]
    class DeviceConfigurationM
    {
        [DataMember]
        Dictionary<string, byte[]> _mapConfigurations = new Dictionary<string, byte[]>();

        public byte[] this[string key]
        {
            get {
                if (!_mapConfigurations.ContainsKey(key))
                {
                    return null;
                }
                return _mapConfigurations[key];
            }
            // Storing null is allowed; reading such a key returns null, the same as a missing key.
            set { _mapConfigurations[key] = value; }
        }
        public void Reset()
        {
            _mapConfigurations.Clear();
        }
    }
}
