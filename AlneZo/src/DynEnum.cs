/*
 * Parses one enumeration from XML into a map from names to integers. Each child element's local
 * name becomes a key. Its value comes from the element text, else from a Value attribute, else it
 * is one more than the previous value, starting from 0. Returns null when no entry was added.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace AlneZo
{
    /// <summary>
    /// configuration dynamic enumeration as a string-int dictionary.
    /// </summary>
    public class DynEnum : Dictionary<string, int>
    {
        public string Name { get; private set; }

        public static DynEnum Parse(XElement node, ref string error)
        {
            DynEnum enums = new DynEnum();

            XAttribute attrib = node.HasAttributes ? node.Attribute("Name") : null;
            enums.Name = attrib != null ? attrib.Value : null;

            // For <A/><B Value="5"/><C/> this yields A=0, B=5, C=6.
            int lastValue = -1;
            
            foreach (XElement t in node.Elements().Where(t => t.NodeType == XmlNodeType.Element))
            {
                string value = t.Value;
                if (string.IsNullOrEmpty(value) && t.HasAttributes)
                {
                    attrib = t.Attribute("Value");
                    value = attrib != null ? attrib.Value : null;
                }
                if (string.IsNullOrEmpty(value))
                {
                    // Add throws if two children share a name.
                    enums.Add(t.Name.LocalName, ++lastValue);
                    continue;
                }

                int val;
                if (int.TryParse(value, out val))
                {
                    enums.Add(t.Name.LocalName, val);
                    lastValue = val;
                }
                else if (error != null)
                {
                    // An unparsable value skips the entry and leaves lastValue unchanged; errors
                    // are appended only when the caller passes a non-null string.
                    error += "Cannot parse value of DynEnum " + node.Name.LocalName + ", key = " + t.Name.LocalName + ", value = " + value + Environment.NewLine;
                }
            }

            if (!enums.Any())
            {
                if (error != null)
                {
                    error += "DynEnum " + enums.Name + " has no values! " + Environment.NewLine;
                }
                return null;
            }
            
            return enums;
        }
    }
}
