/*
 * Keeps a static registry of DynDict collections: one per device id, plus a default set whose id
 * is null. Reset empties the registry and installs a fresh default set, and FindDynDict depends on
 * DefaultSet existing. Parse files the dictionaries under one element into the set for a device
 * id, creating that set on first use. Lookups find a dictionary by name in the device's set and
 * fall back to the default set, so a device only needs to declare the dictionaries it overrides.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace AlneZo
{
    public class DynDicts : Dictionary<string, DynDict>
    {
        public static List<DynDicts> DeviceSets
        {
            get { return _deviceSets; }
        }

        public static DynDicts DefaultSet { get; private set; }

        public string DeviceId { get; set; }

        private DynDicts(string deviceId)
        {
            DeviceId = deviceId;
        }

        public static void Reset()
        {
            _deviceSets.Clear();
            DefaultSet = new DynDicts(null);
            _deviceSets.Add(DefaultSet);
        }

        public static void Parse(XElement node, string deviceId, ref string error)
        {
            if (node == null)
            {
                return;
            }

            // A null deviceId matches the default set here, so parsing without a device fills the
            // defaults.
            DynDicts deviceSet = _deviceSets.FirstOrDefault(s => s.DeviceId == deviceId);
            if (deviceSet == null)
            {
                deviceSet = new DynDicts(deviceId);
                _deviceSets.Add(deviceSet);
            }

            foreach (XElement t in node.Elements().Where(t => t.NodeType == XmlNodeType.Element))
            {
                DynDict dynDict = DynDict.Parse(t, deviceId, ref error);
                // A dictionary that fails to parse is dropped and the rest still load; Add throws
                // if the set already holds that name, including when Parse repeats for the same
                // device.
                if (dynDict != null)
                {
                    deviceSet.Add(dynDict.Name, dynDict);
                }
            }
        }

        /// <summary>
        /// Returns the value at valIdx in the entry's list, or int.MinValue if the dictionary, key
        /// or index is missing; for a list [5, 7], valIdx 1 gives 7 and valIdx 2 gives
        /// int.MinValue.
        /// </summary>
        public static int ValueOf(string deviceId, string dictName, int entryKeyInt, int valIdx = 0)
        {
            DynDict dynDict = FindDynDict(dictName, deviceId);
            if (dynDict != null && dynDict.ContainsKey(entryKeyInt))
            {
                List<int> list = dynDict[entryKeyInt];
                if (list.Count > valIdx)
                {
                    return list[valIdx];
                }
            }

            return int.MinValue;
        }

        public static bool ContainsKey(string deviceId, string dictName, int entryKeyIdx)
        {
            DynDict dynDict = FindDynDict(dictName, deviceId);
            return dynDict != null && dynDict.ContainsKey(entryKeyIdx);
        }

        public static bool ContainsSet(string deviceId)
        {
            // Null is refused so the default set never counts as a device set.
            return deviceId != null && _deviceSets.Any(s => s.DeviceId == deviceId);
        }

        public static DynDict FindDynDict(string dictName, string deviceId)
        {
            // An unknown device id uses the default set directly; a known device that lacks the
            // name falls back to the default set afterwards.
            DynDicts deviceSet = _deviceSets.FirstOrDefault(s => s.DeviceId == deviceId) ?? DefaultSet;
            DynDict dynDict = deviceSet.GetDynDict(dictName);
            if (dynDict == null && deviceSet != DefaultSet && DefaultSet != null)
            {
                dynDict = DefaultSet.GetDynDict(dictName);
            }

            return dynDict;
        }

        public static bool IntToBool(int val)
        {
            // Only 1 maps to true; 0 and every other value, including the int.MinValue lookup
            // failure, map to false.
            if (val == 0)
            {
                return false;
            }
            
            if (val == 1)
            {
                return true;
            }
            return false;
        }

        private DynDict GetDynDict(string name)
        {
            DynDict dynDict;
            if (TryGetValue(name, out dynDict))
            {
                return dynDict;
            }
            return null;
        }

        private static readonly List<DynDicts> _deviceSets = new List<DynDicts>();
    }
}
