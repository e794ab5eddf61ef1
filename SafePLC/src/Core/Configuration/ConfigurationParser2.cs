/*
 * Reads configuration layouts from XML into a dictionary from configuration name to
 * ConfigurationMapping. ParseConfigurationFile loads the file through the library system, then
 * ParseConfigurationXml walks the top level and follows Include files recursively. The walk fills
 * one shared structure-definition dictionary and builds either a flat mapping from dotted path to
 * CfgProperty2 through ParseNode, or a Toc mapping through ParseTocNode. AddCfgProperty2 checks
 * each leaf for a known type name, a matching byte size and a unique path. Errors are collected by
 * appending lines to one ref string, and each step reports failure by returning false.
 */
using SafePLC.Core.Configuration.Toc;
using SafePLC.Core.Crypto;
using SafePLC.Core.Document;
using SafePLC.Core.Interfaces;
using SafePLC.Core.Utilities;
using ZipLib;
using SafePLC.Core.Utilities.ZipLib.Zip;
using SafePLC.MVVM.ViewModel;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace SafePLC.Core.Configuration
{
    static class ConfigurationParser2
    {
        #region Public Methods


        /// <summary>
        /// Returns true only when the file opened, the top-level walk succeeded and at least one
        /// Configuration was added. The configurations dictionary is cleared only after the file
        /// opened, so an open failure leaves its old contents in place. A true result can still
        /// come with text in error, because unsupported nodes and rejected StructureDefinitions or
        /// Configuration nodes only append to it.
        /// </summary>
        public static bool ParseConfigurationFile(string fileName, Dictionary<string, ConfigurationMapping> configurations,
            ref string error)
        {
            XElement root = null;
            if (!OpenXmlFile(fileName, ref root, ref error))
            {
                return false;
            }

            configurations.Clear();

            // Created fresh for each call and shared by the whole walk, including included files.
            Dictionary<string, Dictionary<string, CfgProperty2>> structureDefinitions =
                new Dictionary<string, Dictionary<string, CfgProperty2>>();
            
            if (!ParseConfigurationXml(root, configurations, structureDefinitions, ref error))
            {
                return false;
            }
            if (configurations.Count == 0)
            {
                error += "No Configuration defined.\r\n";
                return false;
            }
            return true;
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Checks the name and the library system before loading. It then tries
        /// LoadXmlWithVersionCheck with the root name File and, if that yields null, tries again
        /// with Root.
        /// </summary>
        private static bool OpenXmlFile(string fileName, ref XElement root, ref string error)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                error += "File name is empty or null.\r\n";
                return false;
            }

            ILibrarySystem librarySystem = SafePlcApi.Current.LibraryProvider.LibrarySystem;
            if (librarySystem == null || !librarySystem.FileExists(fileName))
            {
                error += "File not found. Path: " + fileName + ".\r\n";
                return false;
            }
            
            root = XmlExtension.LoadXmlWithVersionCheck(null, fileName, ref error, "File");
            if (root == null)
            {
                // Clearing error drops the first attempt's message before the Root attempt writes
                // its own. It also drops any text that earlier steps had appended.
                error = "";
                root = XmlExtension.LoadXmlWithVersionCheck(null, fileName, ref error, "Root");
                if (root == null)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Processes top-level children in document order. A failing Include, whether it fails to
        /// open or to parse, aborts the whole walk with false. A failing StructureDefinitions or
        /// Configuration node is skipped, so later siblings are still parsed.
        /// </summary>
        private static bool ParseConfigurationXml(XElement parent, 
            Dictionary<string, ConfigurationMapping> configurations, 
            Dictionary<string, Dictionary<string, CfgProperty2>> structureDefinitions, 
            ref string error)
        {
            foreach (var node in parent.Elements())
            {
                if( node.NodeType == XmlNodeType.Comment)
                {
                    continue;
                }

                // Include paths are opened through the library system like the main file. The
                // children of an included file are parsed as if they were top-level siblings.
                if (node.Name == "Include" && node.Attribute("File") != null)
                {
                    XElement includeRoot = null;
                    if (!OpenXmlFile(node.Attribute("File").Value, ref includeRoot, ref error))
                    {
                        return false;
                    }
                    if (!ParseConfigurationXml(includeRoot, configurations, structureDefinitions, ref error))
                    {
                        return false;
                    }
                }
                else if (node.Name == "StructureDefinitions")
                {
                    if (!ParseStructureDefinitions(node, structureDefinitions, ref error))
                    {
                        continue;
                    }
                }
                else if (node.Name == "Configuration")
                {
                    if (!ParseConfigurationNode(node, configurations, structureDefinitions, ref error))
                    {
                        continue;
                    }
                }
                else
                {
                    // Unknown elements only add a message. Because AddCfgProperty2 fails whenever
                    // error holds text, leaves parsed after this point are then rejected.
                    error += "Found not supported node: " + node.Name + ".\r\n";
                }
            }
            return true;
        }

        /// <summary>
        /// Requires a Name and a SaveExtension attribute. Type="Toc" builds a
        /// ConfigurationMappingToc from the Head element; any other Type, or no Type at all, builds
        /// a flat mapping from every child element.
        /// </summary>
        private static bool ParseConfigurationNode(XElement nodeConfiguration, 
            Dictionary<string, ConfigurationMapping> configurations, 
            Dictionary<string, Dictionary<string, CfgProperty2>> structureDefinitions, 
            ref string error)
        {
            string id = null;
            if (nodeConfiguration.Attribute("Name") == null)
            {
                error += "Missing Name attribute in Configuration node.\r\n";
                return false;
            }
            id = nodeConfiguration.Attribute("Name").Value;

            // Duplicate names are refused before anything is built, so the first definition is
            // kept.
            if (configurations.ContainsKey(id))
            {
                error += "Configuration: " + id + " already defined.\r\n";
                return false;
            }


            if (nodeConfiguration.Attribute("SaveExtension") == null)
            {
                error += "Missing SaveExtension attribute in Configuration node: " + id + ".\r\n";
                return false;
            }
            bool isToc = false;
            if (nodeConfiguration.Attribute("Type") != null && nodeConfiguration.Attribute("Type").Value == "Toc")
            {
                isToc = true;
            }
            if (isToc)
            {
                ConfigurationMappingToc configMapping = new ConfigurationMappingToc(null, nodeConfiguration.Attribute("SaveExtension").Value);
                configMapping.StructureDefinitions = structureDefinitions;
                // HeaderSize is optional; an empty or unparsable value is ignored without an
                // error, and HeaderSize is then not set here.
                if(nodeConfiguration.Attribute("HeaderSize") != null)
                {
                    string headerSizeStr = nodeConfiguration.Attribute("HeaderSize").Value;
                    if( !string.IsNullOrEmpty(headerSizeStr))
                    {
                        int headerSize;
                        if(MathUtils.TryParseIntegerOrHexNumber(headerSizeStr, out headerSize))
                        {
                            configMapping.HeaderSize = headerSize;
                        }
                    }
                }
                if( nodeConfiguration.Element(Toc.TocHead.HeadStructureType) == null)
                {
                    error += "Missing Head xml element in: " + id + ".\r\n";
                    return false;
                }
                // The head is parsed with an empty path and parentIsRoot true, so its direct
                // children also receive the empty path.
                if (!ParseTocNode("", nodeConfiguration.Element(Toc.TocHead.HeadStructureType), configMapping, true, ref error))
                {
                    return false;
                }

                configurations.Add(id, configMapping);
            }
            else
            {
                // Keys are dotted element paths built by ParseNode; the first failing child aborts
                // the configuration without adding it.
                Dictionary<string, CfgProperty2> configFormat = new Dictionary<string, CfgProperty2>();
                foreach (var node in nodeConfiguration.Elements())
                {
                    if (node.NodeType == XmlNodeType.Comment)
                    {
                        continue;
                    }
                    if (!ParseNode("", node, configFormat, ref error))
                    {
                        return false;
                    }
                }

                // Rejected when nothing was added, for example when every child is a Struct
                // element without leaf children.
                if(configFormat.Count == 0)
                {
                    error += "No Configuration parameter defined in Configuration node: " + id + ".\r\n";
                    return false;
                }

                configurations.Add(id, new ConfigurationMapping(configFormat, nodeConfiguration.Attribute("SaveExtension").Value));
            }

            return true;
        }

        /// <summary>
        /// Mirrors the top-level walk for a StructureDefinitions block: Include children are
        /// expanded recursively, and every other element becomes one named definition. Unlike at
        /// the top level, any failure stops the whole block.
        /// </summary>
        private static bool ParseStructureDefinitions(XElement parent, 
            Dictionary<string, Dictionary<string, CfgProperty2>> structureDefinitions, 
            ref string error)
        {
            foreach (var node in parent.Elements())
            {
                if (node.NodeType == XmlNodeType.Comment)
                {
                    continue;
                }

                if (node.Name == "Include" && node.Attribute("File") != null)
                {
                    XElement includeRoot = null;
                    if (!OpenXmlFile(node.Attribute("File").Value, ref includeRoot, ref error))
                    {
                        return false;
                    }
                    if (!ParseStructureDefinitions(includeRoot, structureDefinitions, ref error))
                    {
                        return false;
                    }
                }
                else
                {
                    if (!ParseStructureDefinition(node, structureDefinitions, ref error))
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Parses the element itself with an empty path. A Struct element named Motor with a leaf
        /// Speed is therefore stored under the key Motor with the entry Motor.Speed, while a leaf
        /// element is stored under its own name. Dictionary.Add throws ArgumentException if the
        /// same local name is defined twice.
        /// </summary>
        private static bool ParseStructureDefinition(XElement node, 
            Dictionary<string, Dictionary<string, CfgProperty2>> structureDefinitions, 
            ref string error)
        {
            Dictionary<string, CfgProperty2> structureFormats = new Dictionary<string, CfgProperty2>();
            if (!ParseNode("", node, structureFormats, ref error))
            {
                return false;
            }

            structureDefinitions.Add(node.Name.LocalName, structureFormats);
            return true;
        }

        /// <summary>
        /// Turns one element into CfgProperty2 entries keyed by path. An element with a Struct
        /// attribute adds no entry itself and only extends the path for its children; any other
        /// element is a leaf that needs Offset, ByteSize and Type attributes.
        /// </summary>
        private static bool ParseNode(string path, XElement parent, Dictionary<string, CfgProperty2> configFormat, 
            ref string error)
        {
            if (parent.Attribute("Struct") != null)
            {
                XAttribute arrayIndexA = parent.Attribute("ArrayIndex");
                int arrayIndex = -1;
                if( arrayIndexA != null)
                {
                    if( !MathUtils.TryParseIntegerOrHexNumber(arrayIndexA.Value, out arrayIndex))
                    {
                        arrayIndex = -1;
                        error += "Cannot parse: " + arrayIndexA.Value + ".\r\n";
                        return false;
                    }
                }

                // Example: with path "Drive.", an element Axis with ArrayIndex 2 prefixes its
                // children with "Drive.Axis[2].", and without ArrayIndex with "Drive.Axis.". An
                // explicit ArrayIndex of -1 behaves as if it were absent.
                string childPath = path + parent.Name;
                if(arrayIndex != -1)
                {
                    childPath += "[" + arrayIndex.ToString() + "].";
                }
                else
                {
                    childPath += ".";
                }
                foreach (var node in parent.Elements())
                {
                    if (node.NodeType == XmlNodeType.Comment)
                    {
                        continue;
                    }
                    if (!ParseNode(childPath, node, configFormat, ref error))
                    {
                       return false;
                    }
                }
                return true;
            }
            
            CfgProperty2 item = new CfgProperty2();

            XAttribute offsetA = parent.Attribute("Offset");
            if( offsetA != null)
            {
                string offsetStr = offsetA.Value;
                if (offsetStr.Length > 0)
                {
                    // A trailing h or H is removed before parsing, so 10h is passed on to
                    // TryParseIntegerOrHexNumber as 10.
                    if (offsetStr[offsetStr.Length - 1] == 'h' || offsetStr[offsetStr.Length - 1] == 'H')
                    {
                        offsetStr = offsetStr.Substring(0, offsetStr.Length - 1);
                    }
                }

                int offset;
                if( MathUtils.TryParseIntegerOrHexNumber( offsetStr, out offset))
                {
                    item.Offset = offset;
                }
                else
                {
                    error += "Cannot parse: " + offsetStr + ".\r\n";
                    return false;
                }
            }
            else
            {
                error += "Missing Offset attribute.\r\n";
                return false;
            }

            XAttribute byteSizeA = parent.Attribute("ByteSize");
            if (byteSizeA != null)
            {
                int sizeI;
                if( MathUtils.TryParseIntegerOrHexNumber( byteSizeA.Value, out sizeI))
                {
                    item.Size = sizeI;
                }
                else
                {
                    // A bad ByteSize does not return here; the appended text makes the later
                    // AddCfgProperty2 call return false instead.
                    error += "Cannot parse: " + byteSizeA.Value + ".\r\n";
                }
            }
            else
            {
                error += "Missing ByteSize attribute.\r\n";
                return false;
            }

            XAttribute typeA = parent.Attribute("Type");
            if( typeA != null)
            {
                item.TypeString = typeA.Value;
            }
            else
            {
                error += "Missing Type attribute.\r\n";
                return false;
            }

            XAttribute arrayIndexA2 = parent.Attribute("ArrayIndex");
            int arrayIndex2 = -1;
            if (arrayIndexA2 != null)
            {
                if (!MathUtils.TryParseIntegerOrHexNumber(arrayIndexA2.Value, out arrayIndex2))
                {
                    arrayIndex2 = -1;
                    error += "Cannot parse: " + arrayIndexA2.Value + ".\r\n";
                    return false;
                }
            }

            // -1 means absent for both sizes; ArraySize2 is read only when ArraySize is present.
            int arraySize = -1;
            int arraySize2 = -1;
            if (parent.Attribute("ArraySize") != null)
            {
                XAttribute arraySizeA = parent.Attribute("ArraySize");
                if (arraySizeA != null)
                {
                    if (!MathUtils.TryParseIntegerOrHexNumber(arraySizeA.Value, out arraySize))
                    {
                        arraySize = -1;
                        error += "Cannot parse: " + arraySizeA.Value + ".\r\n";
                        return false;
                    }
                    if (parent.Attribute("ArraySize2") != null)
                    {
                        XAttribute arraySize2A = parent.Attribute("ArraySize2");
                        if (arraySize2A != null)
                        {
                            if (!MathUtils.TryParseIntegerOrHexNumber(arraySize2A.Value, out arraySize2))
                            {
                                arraySize2 = -1;
                                error += "Cannot parse: " + arraySize2A.Value + ".\r\n";
                                return false;
                            }
                        }
                    }
                }
            }

            string elementName = path + parent.Name;
            // An ArrayIndex leaf produces one entry and takes precedence over ArraySize, which is
            // then ignored.
            if (arrayIndex2 != -1)
            {
                elementName += "[" + arrayIndex2.ToString() + "]";
            }
            else if (arraySize != -1)
            {
                if (arraySize2 != -1)
                {
                    // Entries are laid out row by row, with Offset advanced by Size after each
                    // one. Val with Offset 16, ByteSize 4, ArraySize 2 and ArraySize2 3 yields
                    // Val[0][0] at 16, Val[0][2] at 24, Val[1][0] at 28 and Val[1][2] at 36.
                    for (int i = 0; i < arraySize; i++)
                    {
                        for (int j = 0; j < arraySize2; j++)
                        {
                            // Each key gets item.Clone(), taken before Offset moves on to the next
                            // element.
                            if (!AddCfgProperty2(configFormat, elementName + "[" + i.ToString() + "][" + j.ToString() + "]", item.Clone(), ref error))
                            {
                                return false;
                            }
                            item.Offset += item.Size;
                        }
                    }
                    return true;
                }
                else
                {
                    // One-dimensional case: ArraySize 3 at Offset 0 with ByteSize 2 gives keys
                    // [0], [1] and [2] at offsets 0, 2 and 4.
                    for (int i = 0; i < arraySize; i++)
                    {
                        if (!AddCfgProperty2(configFormat, elementName + "[" + i.ToString() + "]", item.Clone(), ref error))
                        {
                            return false;
                        }
                        item.Offset += item.Size;
                    }
                    return true;
                }
            }

            // Plain leaf, or an ArrayIndex leaf: stored once at the parsed Offset.
            return AddCfgProperty2(configFormat, elementName, item, ref error);
        }

        /// <summary>
        /// Checks the declared type against its byte size, then adds the entry under childPath.
        /// Size mismatches and unknown types only append text. The entry is refused if error holds
        /// any text at that point, including text from earlier steps, and it is also refused if the
        /// path is already present.
        /// </summary>
        private static bool AddCfgProperty2(Dictionary<string, CfgProperty2> configFormat, 
            string childPath, CfgProperty2 cfg, ref string error)
        {
            // long, LONG and int must be 4 bytes, the unsigned long forms 4, the short forms 2,
            // char and the byte forms 1, FLOAT 4, and BOOL sizeof(bool), which is 1. string
            // accepts any size of zero or more.
            if (cfg.TypeString == "long" || cfg.TypeString == "LONG" || cfg.TypeString == "int")
            {
                if (cfg.Size != sizeof(Int32))
                {
                    error += "Size not match with type. Type is " + cfg.TypeString + " size is " + cfg.Size + " but sizeof(int) is " + sizeof(Int32) + ".\r\n";
                }
            }
            else if (cfg.TypeString == "ULONG" || cfg.TypeString == "UINT32" || cfg.TypeString == "unsigned long")
            {
                if (cfg.Size != sizeof(UInt32))
                {
                    error += "Size not match with type. Type is " + cfg.TypeString + " size is " + cfg.Size + " but sizeof(uint) is " + sizeof(UInt32) + ".\r\n";
            }
            }
            else if (cfg.TypeString == "short")
            {
                if (cfg.Size != sizeof(short))
                {
                    error += "Size not match with type. Type is " + cfg.TypeString + " size is " + cfg.Size + " but sizeof(short) is " + sizeof(short) + ".\r\n";
                }
            }
            else if (cfg.TypeString == "unsigned short" || cfg.TypeString == "USHORT" || cfg.TypeString == "UINT16")
            {
                if (cfg.Size != sizeof(ushort))
                {
                    error += "Size not match with type. Type is " + cfg.TypeString + " size is " + cfg.Size + " but sizeof(ushort) is " + sizeof(ushort) + ".\r\n";
                }
            }
            else if (cfg.TypeString == "char")
            {
                if (cfg.Size != sizeof(sbyte))
                {
                    error += "Size not match with type. Type is " + cfg.TypeString + " size is " + cfg.Size + " but sizeof(sbyte) is " + sizeof(sbyte) + ".\r\n";
                }
            }
            else if (cfg.TypeString == "UCHAR" || cfg.TypeString == "BYTE" || cfg.TypeString == "UINT8")
            {
                if (cfg.Size != sizeof(byte))
                {
                    error += "Size not match with type. Type is " + cfg.TypeString + " size is " + cfg.Size + " but sizeof(byte) is " + sizeof(byte) + ".\r\n";
                }
            }
            else if (cfg.TypeString == "string")
            {
                if (cfg.Size < 0)
                {
                    error += "Size not match with type. Type is " + cfg.TypeString + " size is " + cfg.Size + ".\r\n";
                }
            }
            else if (cfg.TypeString == "FLOAT")
            {
                if (cfg.Size != sizeof(float))
                {
                    error += "Size not match with type. Type is " + cfg.TypeString + " size is " + cfg.Size + " but sizeof(float) is " + sizeof(float) + ".\r\n";
                }
            }
            else if (cfg.TypeString == "BOOL")
            {
                if (cfg.Size != sizeof(bool))
                {
                    error += "Size not match with type. Type is " + cfg.TypeString + " size is " + cfg.Size + " but sizeof(bool) is " + sizeof(bool) + ".\r\n";
                }
            }
            else
            {
                error += "Unknows type found. Type string is: " + cfg.TypeString + " size is " + cfg.Size + ".\r\n";
            }

            if (!string.IsNullOrEmpty(error))
            {
                return false;
            }

            if (configFormat.ContainsKey(childPath))
            {
                error += "Path already exists: " + childPath + ".\r\n";
                return false;
            }

            configFormat.Add(childPath, cfg);
            return true;
        }

        /// <summary>
        /// Walks a Toc description and adds each element to the mapping through AddTocElement, with
        /// its path, type name, ClassId and count. Every element needs a ClassId that parses as
        /// UInt16. A head element is added with count 1 and recursed into; an Entry is added with
        /// its Type attribute and its Count, which defaults to 1. Any other element name fails.
        /// </summary>
        private static bool ParseTocNode(string path, XElement parentNode, ConfigurationMappingToc cfgMapToc, 
            bool parentIsRoot, ref string error)
        {
            if (parentNode.Attribute("ClassId") == null)
            {
                error += "ParseTocNode: Missing ClassId attribute.\r\n";
                return false;
            }

            string classIdString = parentNode.Attribute("ClassId").Value;

            UInt16 classId;

            if (!MathUtils.TryParseIntegerOrHexNumberUshort(classIdString, out classId))
            {
                error += "ParseTocNode: Cannot parse: " + classIdString + "\r\n";
                return false;
            }

            if (parentNode.Name == TocHead.HeadStructureType)
            {
                cfgMapToc.AddTocElement(path, TocHead.HeadStructureType, classId, 1);
                // Children of the root head keep the current path. A nested head adds
                // ENTRY[0xNNNN], with its ClassId as four upper-case hex digits, joined to a
                // non-empty path with a dot. Example: root head, then a nested head with ClassId
                // 0x12, then a head with ClassId 0x34 inside it; the innermost children get the
                // path ENTRY[0x0012].ENTRY[0x0034].
                string childPath = "";
                if (!parentIsRoot)
                {
                    childPath = "ENTRY[0x" + classId.ToString("X4") + "]";
                }
                if( ! string.IsNullOrEmpty(path))
                {
                    childPath = path + "." + childPath;
                }
                foreach (var node in parentNode.Elements())
                {
                    if( node.NodeType == XmlNodeType.Comment)
                    {
                        continue;
                    }
                    if (!ParseTocNode(childPath, node, cfgMapToc, false, ref error))
                    {
                        return false;
                    }
                }
            }
            else if (parentNode.Name == "Entry")
            {
                if (parentNode.Attribute("Type") == null)
                {
                    error += "ParseTocNode: Missing Type attribute in Entry with ClassId: " + classId.ToString() + "\r\n";
                    return false;
                }
                string entryType = parentNode.Attribute("Type").Value;

                UInt16 count = 1;
                // Count is optional and stays 1 when absent; a Count that is present but cannot be
                // parsed fails the entry.
                if( parentNode.Attribute("Count") != null && ! MathUtils.TryParseIntegerOrHexNumberUshort(parentNode.Attribute("Count").Value, out count))
                {
                    error += "ParseTocNode: Cannot parse count from string: " + parentNode.Attribute("Count").Value + " for Entry with ClassId: " + classId.ToString() + "\r\n";
                    return false;
                }
                
                cfgMapToc.AddTocElement(path, entryType, classId, count);
            }
            else
            {
                error += "Unknow xml element: " + parentNode.Name + "\r\n";
                return false;
            }
            return true;
        }

        #endregion

        
    }
}
