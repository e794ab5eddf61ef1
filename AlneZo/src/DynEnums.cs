/*
 * Keeps a static registry of DynEnum enumerations, grouped by device id, with a default set whose
 * id is null. It answers name-to-value and value-to-name queries. Reset clears the registry and
 * creates the default set. Parse adds the enumerations under one element to a device's set,
 * creating the set when the device is first seen. Lookups search the device's set first and fall
 * back to the default set, so a device only needs to declare the enumerations it overrides.
 * DynDict relies on ValueOf to resolve "{Enum.Entry}" references while it parses.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace AlneZo
{
    public class DynEnums : Dictionary<string, DynEnum>
    {
        /// <summary>
        /// Equal to int.MinValue, the same failure marker that DynDict and DynDicts use.
        /// </summary>
        public const int NotFound = int.MinValue;

        public static List<DynEnums> DeviceSets
        {
            get { return _deviceSets; }
        }

        public static DynEnums DefaultSet { get; private set; }

        public string DeviceId { get; set; }

        private DynEnums(string deviceId)
        {
            DeviceId = deviceId;
        }

        public static void Reset()
        {
            _deviceSets.Clear();
            DefaultSet = new DynEnums(null);
            _deviceSets.Add(DefaultSet);
        }

        public static void Parse(XElement node, string deviceId, ref string error)
        {
            if (node == null)
            {
                return;
            }

            DynEnums deviceSet = _deviceSets.FirstOrDefault(s => s.DeviceId == deviceId);
            if (deviceSet == null)
            {
                deviceSet = new DynEnums(deviceId);
                _deviceSets.Add(deviceSet);
            }
            
            foreach (XElement t in node.Elements().Where(t => t.NodeType == XmlNodeType.Element))
            {
                DynEnum dynEnum = DynEnum.Parse(t, ref error);
                // Unnamed enumerations are reported and skipped; empty ones come back null from
                // DynEnum.Parse and are skipped too; Add throws on a repeated name within one
                // device set.
                if (dynEnum != null && dynEnum.Name == null)
                {
                    error += "Enumeration element without a name. ";
                }
                else if (dynEnum != null)
                {
                    deviceSet.Add(dynEnum.Name, dynEnum);
                }
            }
        }

        public static int ValueOf(string enumName, string entryName, string deviceId)
        {
            DynEnum dynEnum = FindDynEnum(enumName, deviceId);
            int value;
            if (dynEnum != null && dynEnum.TryGetValue(entryName, out value))
            {
                return value;
            }
            return NotFound;
        }

        /// <summary>
        /// Splits a dotted path such as "Color.Red" into enum "Color" and entry "Red"; a path with
        /// no dot or more than one dot is not looked up.
        /// </summary>
        public static int ValueOf(string enumPath, string deviceId)
        {
            if (enumPath == null) return NotFound;
            List<string> pathSegments = enumPath.Split('.').ToList();
            if (pathSegments.Count != 2) return -1;
            string enumName = pathSegments[0];
            string entryName = pathSegments[1];
            return ValueOf(enumName, entryName, deviceId);
        }

        public static string KeyOf(string enumName, int value, string deviceId)
        {
            DynEnum dynEnum = FindDynEnum(enumName, deviceId);
            if (dynEnum != null && dynEnum.ContainsValue(value))
            {
                // Explicit values let several names share a value; the first pair the dictionary
                // enumerates is returned.
                KeyValuePair<string, int> pair = dynEnum.First(p => p.Value == value);
                return pair.Key;
            }
            // A miss returns the literal string "NULL", not a null reference.
            return "NULL";
        }

        public static bool ContainsSet(string deviceId)
        {
            return deviceId != null && _deviceSets.Any(s => s.DeviceId == deviceId);
        }

        public static DynEnum FindDynEnum(string enumName, string deviceId)
        {
            // An unknown device id uses the default set directly; a known device that lacks the
            // enumeration falls back to the default set afterwards.
            DynEnums deviceSet = _deviceSets.FirstOrDefault(s => s.DeviceId == deviceId) ?? DefaultSet;
            DynEnum dynEnum = deviceSet.GetDynEnum(enumName);
            if (dynEnum == null && deviceSet != DefaultSet && DefaultSet != null)
            {
                dynEnum = DefaultSet.GetDynEnum(enumName);
            }

            return dynEnum;
        }
        
        private DynEnum GetDynEnum(string name)
        {
            DynEnum dynEnum;
            if (TryGetValue(name, out dynEnum))
            {
                return dynEnum;
            }
            return null;
        }

        private static readonly List<DynEnums> _deviceSets = new List<DynEnums>();
    }
}
