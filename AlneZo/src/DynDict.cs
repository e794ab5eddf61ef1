/*
 * Holds one named lookup table from integer keys to lists of integers, read from XML. Parse reads
 * the element's Name attribute, then each Entry child's Key and either one Value attribute or a
 * series of Value child elements. Every key and value goes through GetIntFromExpression, so it may
 * be a plain integer or a "{Enum.Entry}" reference. References are resolved against the DynEnums
 * already loaded for the given device, so those must be parsed first. Any failed key or value
 * makes Parse return null for the whole dictionary.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace AlneZo
{
    public class DynDict : Dictionary<int, List<int>> // entry key -> values (usually one)
    {
        public string Name { get; set; }

        public static DynDict Parse(XElement node, string deviceId, ref string error)
        {
            DynDict dict = new DynDict();

            if (!node.HasAttributes)
            {
                error += "Attributes must not be null!";
                return null;
            }

            XAttribute attrib = node.Attribute("Name");
            if (attrib == null)
            {
                error += "Name attribute is missing on DynDict!";
                return null;
            }
            dict.Name = attrib.Value;

            foreach (XElement t in node.Elements().Where(t => t.NodeType == XmlNodeType.Element))
            {
                if (t.Name.LocalName != "Entry") continue;
                
                attrib = t.Attribute("Key");
                if (attrib == null)
                {
                    error += "Entry is missing key attribute!";
                    return null;
                }
                // int.MinValue marks failure, so a literal -2147483648 is rejected the same way as
                // an unparsable key.
                int key = GetIntFromExpression(attrib.Value, deviceId);
                if (key == int.MinValue)
                {
                    return null;
                }

                // An Entry with neither a Value attribute nor Value children gets an empty list.
                List<int> valueList = new List<int>();

                attrib = t.Attribute("Value");
                if (attrib != null)
                {
                    int val = GetIntFromExpression(attrib.Value, deviceId);
                    if (val == int.MinValue)
                    {
                        return null;
                    }
                    valueList.Add(val);
                }
                else
                {
                    foreach (XElement v in t.Elements().Where(t2 => t2.NodeType == XmlNodeType.Element))
                    {
                        if (v.Name.LocalName != "Value") continue;

                        int val = GetIntFromExpression(v.Value, deviceId);
                        if (val == int.MinValue)
                        {
                            return null;
                        }
                        valueList.Add(val);
                    }
                }
                // Add throws if the same Key appears twice in one dictionary.
                dict.Add(key, valueList);
            }

            return dict;
        }

        public static int GetIntFromExpression(string s, string deviceId)
        {
            if (string.IsNullOrEmpty(s))
            {
                return int.MinValue;
            }

            int val;
            // For example "{Color.Red}" has its braces stripped to "Color.Red", and that path goes
            // to DynEnums.ValueOf; anything else must parse as an integer.
            if (s.StartsWith("{") && s.EndsWith("}"))
            {
                string enumPath = s.Substring(1, s.Length - 2);
                val = DynEnums.ValueOf(enumPath, deviceId);
            }
            else if (!int.TryParse(s, out val))
            {
                return int.MinValue;
            }

            return val;
        }
    }
}
