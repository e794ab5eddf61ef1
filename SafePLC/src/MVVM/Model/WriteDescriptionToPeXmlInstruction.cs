/*
 * An instruction that appends a named child to the Description element of a target XML element.
 * Parse reads the child name from the XML node's text and either a Property input name or a fixed
 * Value, and registers the property name in inputs. Evaluate takes the XmlDocument and
 * ParentXmlElement from its inputs and writes the child with the property's value or the fixed
 * text.
 */
using SafePLC.Core.Configuration;
using SafePLC.Core.Document;
using SafePLC.Core.Xml;
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Linq;

namespace SafePLC.MVVM.Model
{
    class WriteDescriptionToPeXmlInstruction : BaseInstruction
    {
        #region Fields

        private string _property;
        private string _value;

        #endregion

        #region Methods

        /// <summary>
        /// Returns null on every path. Failure shows only as text appended to error; on success the
        /// Description element has gained one child.
        /// </summary>
        public override object Evaluate(Dictionary<string, object> inputs, ref string error)
        {
            if (!inputs.ContainsKey("XmlDocument") || inputs["XmlDocument"] == null || !(inputs["XmlDocument"] is XmlDocument))
            {
                error += "Missing XmlDocument in inputs.\r\n";
                return null;
            }
            XmlDocument xmlDocumentDest = (XmlDocument)inputs["XmlDocument"];

            if (!inputs.ContainsKey("ParentXmlElement") || inputs["ParentXmlElement"] == null || !(inputs["ParentXmlElement"] is XmlElement))
            {
                error += "Missing parent XElement in inputs.\r\n";
                return null;
            }
            XmlElement parentXmlElementDest = (XmlElement)inputs["ParentXmlElement"];
            
            XmlElement xmlDestElement = parentXmlElementDest["Description"];
            if( xmlDestElement == null)
            {
                error+= "Missing element Description.\r\n";
                return null;
            }

            // The element name is the trimmed node text, so surrounding whitespace in the
            // instruction XML is ignored.
            XmlElement descr = xmlDocumentDest.CreateElement(Right.Trim());
            xmlDestElement.AppendChild(descr);

            // Property takes precedence when both were given. A non-empty string is copied, a
            // Boolean is written as True or False, and any other value, null or an empty string
            // leaves the element empty. The indexer throws KeyNotFoundException if the property
            // key is missing from inputs.
            if( !string.IsNullOrEmpty(_property))
            {
                object val = inputs[_property];
                if( !string.IsNullOrEmpty( val as string))
                {
                    descr.InnerText = (string)val;
                }
                else if( val is Boolean)
                {
                    descr.InnerText = ((Boolean)val).ToString();
                }
            }
            else if( ! string.IsNullOrEmpty(_value))
            {
                descr.InnerText = _value;
            }

            return null;
        }


        #endregion

        #region Static Methods

        public static BaseCode Parse(XElement parentNode, Dictionary<string, object> inputs, ref string error)
        {
            WriteDescriptionToPeXmlInstruction instruction = new WriteDescriptionToPeXmlInstruction();
            instruction.NodeLocationInfo = parentNode.GetLocationInfo();
            instruction.Right = parentNode.Value;
            if( instruction.Right.Trim().Length == 0)
            {
                instruction.AddErrorLine(ref error, "WriteDescriptionToPeXmlInstruction instruction - missing content (it defines element name in PeXml).");
                return null;
            }

            XAttribute propertyA = parentNode.Attribute("Property");
            if( propertyA != null && ! string.IsNullOrEmpty(propertyA.Value))
            {
                instruction._property = propertyA.Value;
            }

            propertyA = parentNode.Attribute("Value");
            if (propertyA != null && !string.IsNullOrEmpty(propertyA.Value))
            {
                instruction._value = propertyA.Value;
            }

            if( string.IsNullOrEmpty(instruction._property) && string.IsNullOrEmpty(instruction._value))
            {
                instruction.AddErrorLine(ref error, "Not found not empty attribute Property or Value in WriteDescriptionToPeXmlInstruction instruction.");
                return null;
            }
            // Adds the property name to inputs with a null value, overwriting any value already
            // stored under that key.
            if (! string.IsNullOrEmpty(instruction._property))
            {
                inputs[instruction._property] = null;
            }
            return instruction;
        }

        #endregion
    }
}
