// The opcode compilers that ConfigurationMgr creates for a master device (OpCodeCompiler, and
// OpcodeCompilerModular200 for the Modular200 masters); no first-commit file declares them. Written
// from their callers: the assembly text that SchemeCompiler produces ("LD MX.3", "ST O.2.5", "//"
// comments; operands after the first, e.g. a timer's preset, in words of their own) is turned
// into instruction words of the controller's program, from the opcode definition file of the
// master device (IDP_OpCodeDefinitionFile):
//   <OpCode>
//     <Program Configuration="Main" Path="Program" />        array field the words go into
//     <Instruction Name="LD" Code="1" />                      mnemonic and its code
//     <Area Name="MX" Code="1" Offset="0" Bits="512" />       memory area, Offset in bytes
//     <Area Name="I" Code="2" Offset="64" Bits="32" PerDevice="true" SubIds="2" />
//                                    one block of Bits per device id and sub-id (SubIds a device id)
//   </OpCode>
// A symbol address is "AREA.INDEX" (1-based) or, for areas kept per device, "AREA.DEVADDR.INDEX"
// where DEVADDR is the logical device address (IDP_LogDevAddr) that the id maps translate.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using SafePLC.Core.Configuration;
using SafePLC.Core.Utilities;
using SafePLC.MVVM.ViewModel.Document;

namespace SafePLC.Core.Compiler.OpCode
{
    /// <summary>Parses the opcode definitions and translates assembly text into instruction words.</summary>
    abstract class OpCodeCompilerBase : IOpCodeCompiler
    {
        protected class AreaDef
        {
            public string Name; public int Code; public int Offset; public int Bits; public bool PerDevice; public int SubIds;
        }

        protected readonly Dictionary<string, int> Instructions = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
        protected readonly Dictionary<string, AreaDef> Areas = new Dictionary<string, AreaDef>(StringComparer.OrdinalIgnoreCase);
        protected string ProgramConfiguration;
        protected string ProgramPath;

        public bool Parse(string fileName, ref string error)
        {
            string err = "";
            XElement root = XmlExtension.LoadXmlWithVersionCheck(null, fileName, ref err, "OpCode");
            if (root == null)
            {
                error += err;
                return false;
            }

            bool ok = true;
            foreach (var node in root.Elements())
            {
                if (node.Name == "Program")
                {
                    ProgramConfiguration = (string)node.Attribute("Configuration");
                    ProgramPath = (string)node.Attribute("Path");
                }
                else if (node.Name == "Instruction")
                {
                    int code;
                    if (node.Attribute("Name") == null || !TryInt((string)node.Attribute("Code"), out code))
                    {
                        XmlExtension.AddError(ref error, "Instruction needs Name and Code.", fileName, node: node);
                        ok = false;
                        continue;
                    }
                    Instructions[(string)node.Attribute("Name")] = code;
                }
                else if (node.Name == "Area")
                {
                    var area = new AreaDef { Name = (string)node.Attribute("Name"), PerDevice = (string)node.Attribute("PerDevice") == "true", SubIds = (int?)node.Attribute("SubIds") ?? 1 };
                    if (area.Name == null || !TryInt((string)node.Attribute("Code"), out area.Code) || !TryInt((string)node.Attribute("Offset"), out area.Offset) || !TryInt((string)node.Attribute("Bits"), out area.Bits))
                    {
                        XmlExtension.AddError(ref error, "Area needs Name, Code, Offset and Bits.", fileName, node: node);
                        ok = false;
                        continue;
                    }
                    Areas[area.Name] = area;
                }
            }
            if (ProgramConfiguration == null || ProgramPath == null)
            {
                XmlExtension.AddError(ref error, "Missing Program element with Configuration and Path.", fileName);
                ok = false;
            }
            return ok;
        }

        static bool TryInt(string s, out int value)
        {
            value = 0;
            if (s == null)
                return false;
            if (s.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
                return int.TryParse(s.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out value);
            return int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out value);
        }

        /// <summary>Checks that the definitions are there and the device table of the master can be built.</summary>
        public bool PrepareConfiguration(LogicalDeviceVM masterDevice, ConfigurationMgr configurations, ref string error)
        {
            if (!Instructions.Any() || ProgramPath == null)
            {
                error += "Opcode definitions are missing.\r\n";
                return false;
            }
            if (configurations[ProgramConfiguration] == null)
            {
                error += "Configuration " + ProgramConfiguration + " for the program is missing.\r\n";
                return false;
            }
            return GetLogicalDeviceAddressToDeviceIdMap(masterDevice, ref error) != null;
        }

        public bool WriteToConfiguration(LogicalDeviceVM masterDevice, ConfigurationMgr configurations, string assemblyCode, ref string error)
        {
            var mapping = configurations[ProgramConfiguration];
            var devConfig = masterDevice.ModelAsLogicalDeviceM.DeviceConfiguration;
            byte[] data = devConfig == null ? null : devConfig[ProgramConfiguration];
            if (mapping == null || data == null)
            {
                error += "Configuration " + ProgramConfiguration + " for the program is missing.\r\n";
                return false;
            }

            var idMap = GetLogicalDeviceAddressToDeviceIdMap(masterDevice, ref error);
            var subIdMap = GetLogicalDeviceAddressToDeviceSubIdMap(masterDevice, ref error);
            if (idMap == null)
                return false;

            var words = new List<int>();
            string[] lines = (assemblyCode ?? "").Split(new[] { "\r\n", "\n", "\r" }, StringSplitOptions.None);
            for (int i = 0; i < lines.Length; i++)
            {
                string line = lines[i];
                int comment = line.IndexOf("//", StringComparison.Ordinal);
                if (comment >= 0)
                    line = line.Substring(0, comment);
                string[] parts = line.Split(new[] { ' ', '\t', ',' }, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length == 0)
                    continue;

                int code;
                if (!Instructions.TryGetValue(parts[0], out code))
                {
                    error += string.Format("Line {0}: unknown instruction {1}.\r\n", i + 1, parts[0]);
                    return false;
                }
                // the first operand goes into the instruction word, further ones (e.g. a timer's
                // preset) follow in words of their own with code 0; a number is its own value
                for (int p = 1; p <= Math.Max(1, parts.Length - 1); p++)
                {
                    int areaCode = 0, bitIndex = 0;
                    if (parts.Length > p && !int.TryParse(parts[p], NumberStyles.Integer, CultureInfo.InvariantCulture, out bitIndex)
                        && !ResolveOperand(idMap, subIdMap, parts[p], out areaCode, out bitIndex, ref error))
                    {
                        error += string.Format("Line {0}: wrong operand {1}.\r\n", i + 1, parts[p]);
                        return false;
                    }
                    words.Add(Encode(p == 1 ? code : 0, areaCode, bitIndex));
                }
            }

            for (int i = 0; i < words.Count; i++)
            {
                string err = null;
                mapping.SetPropertyValue(data, ProgramPath + "[" + i + "]", words[i], ref err);
                if (!string.IsNullOrEmpty(err))
                {
                    error += string.Format("The program ({0} instructions) does not fit into {1}.\r\n", words.Count, ProgramPath);
                    return false;
                }
            }
            return true;
        }

        /// <summary>One instruction word of the program.</summary>
        protected abstract int Encode(int instructionCode, int areaCode, int bitIndex);

        public bool GetCompilationOrderNumberForSymbolAddress(Dictionary<int, int> logicalDeviceAddressToDeviceIdMap, Dictionary<int, int> logicalDeviceAddressToDeviceSubIdMap, string symbolAddress, out UInt64 output, ref string error)
        {
            output = UInt64.MaxValue;
            int areaCode, bit;
            AreaDef area;
            if (!ResolveOperand(logicalDeviceAddressToDeviceIdMap, logicalDeviceAddressToDeviceSubIdMap, symbolAddress, out areaCode, out bit, ref error, out area))
                return false;
            output = (ulong)area.Offset * 8 + (ulong)bit;
            return true;
        }

        protected bool ResolveOperand(Dictionary<int, int> idMap, Dictionary<int, int> subIdMap, string symbolAddress, out int areaCode, out int bitIndex, ref string error)
        {
            AreaDef area;
            return ResolveOperand(idMap, subIdMap, symbolAddress, out areaCode, out bitIndex, ref error, out area);
        }

        /// <summary>Area code and bit index within the area of a symbol address.</summary>
        protected bool ResolveOperand(Dictionary<int, int> idMap, Dictionary<int, int> subIdMap, string symbolAddress, out int areaCode, out int bitIndex, ref string error, out AreaDef area)
        {
            areaCode = 0;
            bitIndex = 0;
            area = null;
            string[] parts = (symbolAddress ?? "").Trim().Split('.');
            if (parts.Length < 2 || !Areas.TryGetValue(parts[0], out area))
            {
                error += "Unknown symbol address: " + symbolAddress + "\r\n";
                return false;
            }
            int index, devAddr = 0;
            if (!int.TryParse(parts[parts.Length - 1], NumberStyles.Integer, CultureInfo.InvariantCulture, out index) || index < 1
                || (area.PerDevice && (parts.Length != 3 || !int.TryParse(parts[1], NumberStyles.Integer, CultureInfo.InvariantCulture, out devAddr))))
            {
                error += "Wrong symbol address: " + symbolAddress + "\r\n";
                return false;
            }
            if (index > area.Bits)
            {
                error += "Symbol address out of range: " + symbolAddress + "\r\n";
                return false;
            }
            bitIndex = index - 1;
            if (area.PerDevice)
            {
                int id, subId = 0;
                if (idMap == null || !idMap.TryGetValue(devAddr, out id))
                {
                    error += "No device with address " + devAddr + ": " + symbolAddress + "\r\n";
                    return false;
                }
                if (subIdMap != null)
                    subIdMap.TryGetValue(devAddr, out subId);
                // devices with the same id are told apart by their sub-id (variant)
                bitIndex += (id * area.SubIds + subId) * area.Bits;
            }
            areaCode = area.Code;
            return true;
        }

        /// <summary>
        /// Logical device address (IDP_LogDevAddr) of the master and each device under it mapped
        /// to its device id (IDP_Device_Id); null when two devices share an address.
        /// </summary>
        public static Dictionary<int, int> GetLogicalDeviceAddressToDeviceIdMap(LogicalDeviceVM masterDevice, ref string error)
        {
            return GetAddressMap(masterDevice, "IDP_Device_Id", ref error);
        }

        /// <summary>Logical device address mapped to the device's sub-id (IDP_Device_Var).</summary>
        public static Dictionary<int, int> GetLogicalDeviceAddressToDeviceSubIdMap(LogicalDeviceVM masterDevice, ref string error)
        {
            return GetAddressMap(masterDevice, "IDP_Device_Var", ref error);
        }

        static Dictionary<int, int> GetAddressMap(LogicalDeviceVM masterDevice, string valueProperty, ref string error)
        {
            if (masterDevice == null)
            {
                error += "No master device.\r\n";
                return null;
            }
            var map = new Dictionary<int, int>();
            var devices = new[] { masterDevice }.Concat(masterDevice.GetAllDescendantsAs<LogicalDeviceVM>());
            foreach (var dev in devices)
            {
                if (!dev.HasDynamicProperty("IDP_LogDevAddr") || dev["IDP_LogDevAddr"] == null)
                    continue;
                int addr = Convert.ToInt32(dev["IDP_LogDevAddr"], CultureInfo.InvariantCulture);
                int value = dev.HasDynamicProperty(valueProperty) && dev[valueProperty] != null ? Convert.ToInt32(dev[valueProperty], CultureInfo.InvariantCulture) : 0;
                if (map.ContainsKey(addr))
                {
                    error += string.Format("Devices {0} share the logical address {1}.\r\n", dev.Name, addr);
                    return null;
                }
                map.Add(addr, value);
            }
            return map;
        }
    }

    /// <summary>Compiler of the compact and modular masters: code byte, area byte, 16-bit bit index.</summary>
    class OpCodeCompiler : OpCodeCompilerBase
    {
        protected override int Encode(int instructionCode, int areaCode, int bitIndex)
        {
            return ((instructionCode & 0xFF) << 24) | ((areaCode & 0xFF) << 16) | (bitIndex & 0xFFFF);
        }

        /// <summary>
        /// Byte and bit of a symbol address in the process image of the given area kind ("ST":
        /// the area's own offset); false and an error line when the address does not resolve.
        /// </summary>
        public bool GenerateAddressIndexes(Dictionary<int, int> logicalDeviceAddressToDeviceId, Dictionary<int, int> logicalDeviceAddressToDeviceSubId, string instruction, string symbolAddress, out int byteIndex, out int bitIndex, ref string error)
        {
            byteIndex = -1;
            bitIndex = -1;
            ulong total;
            if (!GetCompilationOrderNumberForSymbolAddress(logicalDeviceAddressToDeviceId, logicalDeviceAddressToDeviceSubId, symbolAddress, out total, ref error))
                return false;
            byteIndex = (int)(total / 8);
            bitIndex = (int)(total % 8);
            return true;
        }
    }

    /// <summary>Compiler of the Modular200 masters: 10-bit code, 6-bit area, 16-bit bit index.</summary>
    class OpcodeCompilerModular200 : OpCodeCompilerBase
    {
        protected override int Encode(int instructionCode, int areaCode, int bitIndex)
        {
            return ((instructionCode & 0x3FF) << 22) | ((areaCode & 0x3F) << 16) | (bitIndex & 0xFFFF);
        }
    }
}
