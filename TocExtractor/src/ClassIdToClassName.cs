/*
 * Builds the static lookup from 16-bit class IDs to class names and holds a shared header parser.
 * The XML overload reads names from a ClassID_Def node and falls back to the built-in table when
 * that node is missing. Either way, every ID from 1 to 4095 ends up mapped. Each initializer
 * replaces the dictionary or parser outright.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Microsoft.Win32;
using System.Security.Cryptography;
using System.Globalization;

namespace TocExtractor
{
    public class ClassIdToClassName
    {
        static public void InitializeClassIdToClassNameMap(XmlNode document)
        {
            // A null document, or one without ClassID_Def, gets the built-in table rather than an
            // empty map.
            if(document==null || document["ClassID_Def"]==null)
            {
                InitializeClassIdToClassNameMap();
                return;
            }
            ClassIdToClassNameMap = new Dictionary<ushort, string>();
            
            // Each child's element name is the class name, and the text of its ID child is the hex
            // key. "0x" is stripped because HexNumber parsing rejects the prefix, so "0x2010" and
            // "2010" both give 8208. Nodes with no ID, an unparsable ID or an ID above 0xFFFF are
            // skipped, and so are repeats, so the first entry wins.
            foreach(XmlNode node in document["ClassID_Def"].ChildNodes)
            {  
                ushort ushortValue = 0;
                if (node["ID"] != null
                && ushort.TryParse(node["ID"].InnerText.Replace("0x", ""), NumberStyles.HexNumber, CultureInfo.InvariantCulture.NumberFormat, out ushortValue)
                && !ClassIdToClassNameMap.ContainsKey(ushortValue) && node.Name != null)
                    ClassIdToClassNameMap.Add(ushortValue, node.Name);
            }

            // IDs 1 to 4095 are added after the XML entries; an ID the XML already
            // defined keeps its XML name.
            if (!ClassIdToClassNameMap.ContainsKey(1))
                ClassIdToClassNameMap.Add(1, "HEAD");
            
            for (ushort i = 2; i <= 4095; i++)
                if (!ClassIdToClassNameMap.ContainsKey(i))
                    ClassIdToClassNameMap.Add(i, "HEAD");

        }

        /// <summary>
        /// IDs 1 to 4096 map to "HEAD", then specific decimal IDs map to type names. Dictionary.Add
        /// throws on a repeated key, so any new entry needs an unused ID. Two IDs here share
        /// "SLA_TYP".
        /// </summary>
        static public void InitializeClassIdToClassNameMap()
        {
            ClassIdToClassNameMap = new Dictionary<ushort, string>();
            
        
            ClassIdToClassNameMap.Add(1, "HEAD");
            for (ushort i = 2; i <= 4095; i++)
                ClassIdToClassNameMap.Add(i, "HEAD");
            ClassIdToClassNameMap.Add(4096, "HEAD");
            ClassIdToClassNameMap.Add(12304, "DEVICEDESCRIPTOR_TYP");
            ClassIdToClassNameMap.Add(20496, "DEVICE_EA_TYP");
            ClassIdToClassNameMap.Add(20544, "DEVICE_Analog_Typ");
            ClassIdToClassNameMap.Add(20512, "F_In_Typ");
            ClassIdToClassNameMap.Add(20592, "F_Out_Typ");
            ClassIdToClassNameMap.Add(8352, "PLC_Timer_Typ");
            ClassIdToClassNameMap.Add(8368, "RESTART_BLOCK_Typ");
            ClassIdToClassNameMap.Add(8400, "CONFBOOL_BLOCK_Typ");
            ClassIdToClassNameMap.Add(8416, "CONF_FLIPFLOP_Typ");
            ClassIdToClassNameMap.Add(8336, "SMX100_PLC_TYP");
            ClassIdToClassNameMap.Add(16416, "LINKTABLE_Typ");
            ClassIdToClassNameMap.Add(16448, "FSoE_Typ");
            ClassIdToClassNameMap.Add(12352, "PARAM1_TYP");
            ClassIdToClassNameMap.Add(8384, "SMX100PARAM2_HEADER_TYP");
            ClassIdToClassNameMap.Add(8496, "TKrsConfigData_Header");
            ClassIdToClassNameMap.Add(28704, "PSC_TYP");
            ClassIdToClassNameMap.Add(28736, "ELC_TYP");
            ClassIdToClassNameMap.Add(28752, "OLC_TYP");
            ClassIdToClassNameMap.Add(28800, "DMC_TYP");
            ClassIdToClassNameMap.Add(28832, "JSS_TYP");
            ClassIdToClassNameMap.Add(28720, "ESS_TYP");
            ClassIdToClassNameMap.Add(28768, "ZSC_TYP");
            ClassIdToClassNameMap.Add(28784, "MSC_TYP");
            ClassIdToClassNameMap.Add(29024, "SLA_TYP");
            ClassIdToClassNameMap.Add(29040, "FDB_TYP");
            ClassIdToClassNameMap.Add(29072, "SRS_TYP");
            ClassIdToClassNameMap.Add(28960, "SRX_TYP");
            ClassIdToClassNameMap.Add(28688, "EDM_TYP");
            ClassIdToClassNameMap.Add(16512, "FBUS_SLAVE");
            ClassIdToClassNameMap.Add(24592, "AXIS_TYP");

            ClassIdToClassNameMap.Add(28912, "DEM_TYP");
            ClassIdToClassNameMap.Add(29088, "SLA_TYP");
            ClassIdToClassNameMap.Add(4098, "SRA");

            ClassIdToClassNameMap.Add(24597, "Robot");

            ClassIdToClassNameMap.Add(29968, "SCU_SLAVE_WITH_SAFEDATA");
        }
        static public void InitializecHeaderParser(XmlNode document)
        {
        }
        /// <summary>
        /// Replaces the shared parser with a new one filled from TocHeaderStrings.tocHeader.
        /// </summary>
        static public void InitializecHeaderParser()
        {
            string error = null;
            cHeaderParser = new CHeaderParser();
            cHeaderParser.ParseFromString(TocHeaderStrings.tocHeader, ref error);
        }
        /// <summary>
        /// Shared by all callers and null until an initializer has run.
        /// </summary>
        static public Dictionary<UInt16, string> ClassIdToClassNameMap;
        static public CHeaderParser cHeaderParser;
    }
}
