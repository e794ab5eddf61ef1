/*
 * Reads a configuration XML file into a flat map from slash-separated paths to bit-level field
 * descriptions. ParseConfiguration looks under the root for the Supervision, AchsBG and Timer
 * sections. Each section is an instance element carrying an Id or Axis attribute, with an optional
 * twin lacking both that serves as a type template. ParseFunction walks the instance tree
 * recursively, extending the path at every Id/Axis node and following the matching template node
 * in step. It hands each other node to ParseProperty, which fills a CfgProperty and stores it in
 * _propertyDictionary. Any number that fails to parse, or any duplicate path, stops the whole walk
 * with false.
 */
using System;
using System.Collections.Generic;
using SafePLC.Core.Extensions;
using System.Xml;
using SafePLC.Core.Localization;
using System.Reflection;
using SafePLC.Core.Utilities;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.Core.Computing;
using SafePLC.Core.Drawing;
using System.Windows;
using SafePLC.Core.Xml;
using SafePLC.MVVM.Model;

namespace SafePLC.Core.Configuration
{
    /// <summary>
    /// Location and interpretation of one configuration field: byte and bit offset, bit length, the
    /// raw DataList text and the DataType. Values not found in the XML keep their defaults: 0,
    /// null, or the enum's default.
    /// </summary>
    class CfgProperty
    {
        public int ByteOffs { get; set; }
        public int BitOffs { get; set; }
        public int BitLength { get; set; }
        public string DataList { get; set; }
        public DataType DataType { get; set; }
    }

    /// <summary>
    /// Element and attribute names looked up in the configuration XML. The parsing methods below
    /// compare node names and attribute keys against some of these strings, so changing a value
    /// changes which XML is accepted.
    /// </summary>
    class CfgNames
    {
        public const string AchsBG = "AchsBG";
        public const string Axis = "Axis";
        public const string Sensor = "Sensor";
        public const string Addierer = "Addierer";
        public const string Analog = "Analog";
        public const string ConfigNode = "Config";
        public const string Export = "Export";
        public const string Visible = "Visible";
        public const string Structure = "Structure";
        public const string Properties = "Properties";
        public const string Definitions = "Definitions";
        public const string ExportDef = "ExportDef";
        public const string BaseStruct = "PMT";
        public const string Element = "Element";
        public const string Initial = "Initial";
        public const string Count = "Count";
        public const string IsExpanded = "IsExpanded";
        public const string Removable = "Removable";
        public const string GetId = "GetId";
        public const string IsMultiple = "IsMultiple";
        public const string Title = "Title";
        public const string bytes = "bytes";
        public const string bytesTitle = "Length (Bytes)";
        public const string InsertAfter = "InsertAfter";
        public const string IncOff = "IncOff";
        public const string StructReDef = "StructReDef";
        public const string ForceAfter = "ForceAfter";
        public const string ForceBefore = "ForceBefore";
        public const string ByteOffs = "ByteOffs";
        public const string BitOffs = "BitOffs";
        public const string BitLength = "BitLength";     
        public const string DataList = "DataList";
        public const string ID = "Id";
        public const string IsReadOnly = "IsReadOnly";
        public const string IsVisible = "Visible";
        public const string HeaderID = "HeaderID";
        public const string Direct = "Direct";
        public const string condition = "condition";
        public const string SpecialName = "SpecialName";
        public const string pem = "pem->";
        public const string Supervision = "Supervision";
        public const string Timer = "Timer";
        public const string Typ = "Typ";
        public const string General_flags = "General_flags";
    }

    class ConfigurationParser
    {
        /// <summary>
        /// Returns false when the file cannot be loaded, has no root element named by
        /// CfgNames.BaseStruct, or a present section fails to parse. Sections are handled in the
        /// order Supervision, AchsBG, Timer, and a failure stops before the later ones; a missing
        /// section is skipped, not an error.
        /// </summary>
        public bool ParseConfiguration(string fileName)
        {
            XmlDocument document = new XmlDocument();
            // With no resolver, external DTDs and entities referenced by the file are not fetched
            // while loading.
            document.XmlResolver = null;
            try
            {
                // Any load failure, such as a missing file or malformed XML, is swallowed and
                // reported only as a false return.
                document.Load(fileName);
            }
            catch (Exception)
            {
                return false;
            }

            // The string indexer returns the first child element with that name, or null, so the
            // root element must be named PMT.
            XmlElement rootNode = document[CfgNames.BaseStruct];
            if (rootNode == null)
            {
                return false;
            }

            XmlNode child = null, childDataType = null;
            // The section starts with an empty parent path, so its own path begins with the
            // section name, e.g. "Supervision Id=1/".
            if (GetXmlNode(rootNode, CfgNames.Supervision, out child, out childDataType))
            {      
                if (!ParseFunction("", child, childDataType))
                {
                    return false;
                }
            }
            if (GetXmlNode(rootNode, CfgNames.AchsBG, out child, out childDataType))
            {
                if (!ParseFunction("", child, childDataType))
                {
                    return false;
                }
            }
            if (GetXmlNode(rootNode, CfgNames.Timer, out child, out childDataType))
            {
                if (!ParseFunction("", child, childDataType))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Scans the direct children named elementName and sorts them by attribute. A child with
        /// neither Id nor Axis becomes the type template (childDataType); any other becomes the
        /// instance (child). A later match replaces an earlier one in the same role until both
        /// roles are filled, and then the scan stops. Returns true whenever an instance was found,
        /// even when no template was found and childDataType stays null.
        /// </summary>
        private bool GetXmlNode(XmlNode parent, string elementName, out XmlNode child, out XmlNode childDataType)
        {
            child = null;
            childDataType = null;
            foreach (XmlNode node in parent.ChildNodes)
            {
                if (node.Name == elementName)
                {
                    if (node.Attributes[CfgNames.ID] == null && node.Attributes[CfgNames.Axis] == null)
                    {
                        childDataType = node;
                    }
                    else
                    {
                        child = node;
                    }
                    
                    if (child != null && childDataType != null)
                    {
                        return true;
                    }
                }
            }
            return child != null;
        }

        /// <summary>
        /// Parsed fields keyed by path, e.g. "AchsBG Axis=1 Id=2/" followed by the leaf name.
        /// Nothing in this class clears it, so parsing the same file twice with one parser hits an
        /// existing key and returns false.
        /// </summary>
        public Dictionary<string, CfgProperty> _propertyDictionary = new Dictionary<string, CfgProperty>();

        /// <summary>
        /// A node whose Id or Axis attribute parses to a number is a container: it extends the path
        /// and recurses into every child, pairing each child with the template child of the same
        /// name. Any other node is passed to ParseProperty, except at the top level, where the path
        /// is still empty. An attribute that fails to parse counts as absent (-1). Returns false as
        /// soon as any descendant fails.
        /// </summary>
        public bool ParseFunction(string parentPath, XmlNode parentNode, XmlNode parentNodeDataType)
        {
            int axisIndex = -1;
            int id = -1;

            // Text, comment and other non-element nodes have no attribute collection and are
            // skipped as successes.
            if (parentNode.Attributes == null)
            {
                return true;
            }

            XmlAttribute idAttribute = parentNode.Attributes[CfgNames.ID];
            if (idAttribute != null && !MathUtils.TryParseIntegerOrHexNumber(idAttribute.Value, out id))
            {
                id = -1;
            }

            XmlAttribute axisAttribute = parentNode.Attributes[CfgNames.Axis];
            if (axisAttribute != null && !MathUtils.TryParseIntegerOrHexNumber(axisAttribute.Value, out axisIndex))
            {
                axisIndex = -1;
            }
            
            // Node is not axis neither ID
            if (axisIndex == -1 && id == -1)
            {
                // Reached at the top level when the section's Id or Axis value does not parse; the
                // section then stores nothing and still counts as success.
                if (String.IsNullOrEmpty(parentPath))
                {
                    return true;
                }
                return ParseProperty(parentPath, parentNode, parentNodeDataType);
            }

            // Example: an AchsBG node with Axis="1" and Id="2" under an empty parent path gives
            // "AchsBG Axis=1 Id=2/". Axis always precedes Id, numbers are printed in decimal, and
            // the trailing slash separates the next name.
            string path = parentPath + parentNode.Name;
            if (axisIndex != -1)
            {
                path += " " + CfgNames.Axis + "=" + axisIndex.ToString();
            }
            if (id != -1)
            {
                path += " " + CfgNames.ID + "=" + id.ToString();
            }
            path += "/";

            foreach (XmlNode child in parentNode.ChildNodes)
            {
                XmlNode childType = null;
                if (parentNodeDataType != null)
                {
                    // The indexer picks the template's first child element with the same name, or
                    // null, so the template tree is followed in step with the instance tree.
                    childType = parentNodeDataType[child.Name];
                }
                if (!ParseFunction(path, child, childType))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Builds one CfgProperty from the leaf's child elements and stores it under parentPath
        /// plus the leaf name. ByteOffs, BitOffs and BitLength must parse as numbers or the whole
        /// parse fails; missing ones stay 0. Other child elements are ignored, and a repeated
        /// element overwrites the earlier value.
        /// </summary>
        public bool ParseProperty(string parentPath, XmlNode parentNode, XmlNode parentNodeDataType)
        {
            string path = parentPath + parentNode.Name;

            CfgProperty p = new CfgProperty();

            bool headerByte = false, headerBit = false, headerBitLength = false, headerDataType = false;
            bool headerDatalist = false;

            foreach (XmlNode node in parentNode.ChildNodes)
            {
                if (node.Name == CfgNames.ByteOffs)
                {
                    int result;
                    if (MathUtils.TryParseIntegerOrHexNumber(node.InnerText, out result))
                    {
                        p.ByteOffs = result;
                        headerByte = true;
                    }
                    else
                        return false;
                }

                else if (node.Name == CfgNames.BitOffs)
                {
                    int result;
                    if (MathUtils.TryParseIntegerOrHexNumber(node.InnerText, out result))
                    {
                        p.BitOffs = result;
                        headerBit = true;
                    }
                    else 
                        return false;
                }
                
                else if (node.Name == CfgNames.BitLength)
                {
                    int result;
                    if (MathUtils.TryParseIntegerOrHexNumber(node.InnerText, out result))
                    {
                        p.BitLength = result;
                        headerBitLength = true;
                    }
                    else
                        return false;
                }
                
                else if(node.Name == CfgNames.DataList)
                {
                    p.DataList = node.InnerText;
                    headerDatalist = true;
                }
            }

            // The data type is taken from the template's Typ element, and only when it parses and
            // names a defined DataType value. Otherwise the field keeps the enum's default.
            if (parentNodeDataType != null && parentNodeDataType[CfgNames.Typ] != null)
            {
                int result = 0;
                if (MathUtils.TryParseIntegerOrHexNumber(parentNodeDataType[CfgNames.Typ].InnerText, out result) && Enum.IsDefined(typeof(DataType), result))
                {
                    p.DataType = (DataType)result;
                    headerDataType = true;
                }
            }
            else if (parentNode.Name == CfgNames.General_flags)
            {
                // A General_flags leaf whose template is missing or has no Typ element is treated
                // as a 16-bit short.
                p.DataType = DataType.TypeShort16Bit;
                headerDataType = true;
            }

            // An existing path means two leaves resolved to the same key, e.g. two sibling
            // sections with the same name and Id. The parse fails instead of overwriting the
            // earlier entry.
            if (_propertyDictionary.ContainsKey(path))
            {
                return false;
            }

            _propertyDictionary.Add(path, p);
            return true;
        }
    }
}
