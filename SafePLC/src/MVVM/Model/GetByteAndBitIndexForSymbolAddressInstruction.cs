/*
 * Implements a script instruction that turns a symbol address into byte and bit indexes. Parse
 * stores the element text as the Right operand and registers its inputs. Evaluate resolves that
 * operand, takes the configuration manager and master device from the inputs dictionary, builds
 * the device address maps and asks the op-code compiler for the indexes. Results reach the script
 * only through the "ByteIndex" and "BitIndex" entries of the inputs, not through the return value.
 */
using System.Collections.Generic;
using System.Xml.Linq;

using SafePLC.Core.Compiler.OpCode;
using SafePLC.Core.Configuration;
using SafePLC.Core.Xml;
using SafePLC.MVVM.ViewModel.Document;

namespace SafePLC.MVVM.Model
{
    internal class GetByteAndBitIndexForSymbolAddressInstruction : BaseInstruction
    {
        public override object Evaluate(Dictionary<string, object> inputs, ref string error)
        {
            string symbolAddress = EvaluateInputAsString(Right, inputs, ref error);
            if (symbolAddress == null)
            {
                AddErrorLine(ref error, "Empty symbol address for GetByteAndBitAddressForSymbolAddress. Parameter: " + Right);

                return null;
            }

            object configurationMgrAsObject;
            // The key must be present and must hold exactly a ConfigurationMgr; a missing or
            // mistyped entry adds an error and ends evaluation.
            if (!inputs.TryGetValue("ConfigurationMgr", out configurationMgrAsObject) || !(configurationMgrAsObject is ConfigurationMgr))
            {
                AddErrorLine(ref error, "Missing Configuration object for writing configuration.");

                return null;
            }

            ConfigurationMgr configurationMgr = (ConfigurationMgr)configurationMgrAsObject;

            object logicalDeviceAsObject;
            if (!inputs.TryGetValue("MasterDevice", out logicalDeviceAsObject) || !(logicalDeviceAsObject is LogicalDeviceVM))
            {
                AddErrorLine(ref error, "Missing MasterDevice object for writing configuration.");

                return null;
            }

            LogicalDeviceVM masterDevice = (LogicalDeviceVM)logicalDeviceAsObject;
            if (masterDevice == null)
            {
                return null;
            }

            // Maps logical device address to device id, built from the master device. If this map
            // is null, evaluation ends without writing either index.
            Dictionary<int, int> logicalDeviceAddressToDeviceId = OpCodeCompiler.GetLogicalDeviceAddressToDeviceIdMap(masterDevice, ref error);
            if (logicalDeviceAddressToDeviceId == null)
            {
                return false;
            }

            Dictionary<int, int> logicalDeviceAddressToDeviceSubId = OpCodeCompiler.GetLogicalDeviceAddressToDeviceSubIdMap(masterDevice, ref error);

            if (configurationMgr.OpCodeCompiler is OpCodeCompiler)
            {
                OpCodeCompiler opCodeCompiler = (OpCodeCompiler)configurationMgr.OpCodeCompiler;

                int byteIndex;
                int bitIndex;
                if (opCodeCompiler.GenerateAddressIndexes(logicalDeviceAddressToDeviceId, logicalDeviceAddressToDeviceSubId, "ST", symbolAddress, out byteIndex, out bitIndex, ref error))
                {
                    inputs["ByteIndex"] = byteIndex;
                    inputs["BitIndex"] = bitIndex;
                }
                else
                {
                    // On failure both entries are set to null, so later instructions never see
                    // indexes left over from an earlier evaluation.
                    inputs["ByteIndex"] = null;
                    inputs["BitIndex"] = null;
                }
            }
            else
            {
                AddErrorLine(ref error, "GetByteAndBitIndexForSymbolAddress instruction is not implemented for Modular 200.");

                return null;
            }

            // Success and failure of the lookup both return null; the outcome lives in the inputs
            // entries.
            return null;
        }

        public static BaseCode Parse(XElement parentNode, Dictionary<string, object> inputs, ref string error)
        {
            GetByteAndBitIndexForSymbolAddressInstruction instruction = new GetByteAndBitIndexForSymbolAddressInstruction();

            instruction.NodeLocationInfo = parentNode.GetLocationInfo();
            instruction.Right = parentNode.Value;
            // Whitespace-only text counts as empty, so Parse reports an error and returns null.
            if (instruction.Right.Trim().Length == 0)
            {
                instruction.AddErrorLine(ref error, "Empty input parameter for GetByteAndBitAddressForSymbolAddress instruction.");

                return null;
            }

            FillInputs(instruction.Right, inputs, ref error, instruction);

            return instruction;
        }
    }
}
