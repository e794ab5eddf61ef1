using SafePLC.Core.Configuration;
using SafePLC.MVVM.ViewModel.Document;
using System;
using System.Collections.Generic;
using System.Linq;


namespace SafePLC.Core.Compiler.OpCode
{
    /// <summary>
    /// Describes methods which must be called on opcode compiler.
    /// </summary>
    interface IOpCodeCompiler
    {
        /// <summary>
        /// Calls all methods, which create virtual instructions, from firs connected LogicalDevice/LogicalConcentrator.
        /// System creates instruction only for standard FB. Complex FB is skipped, because LogicalTitle/VisualTitle
        /// is skipped as standard virtual instructions.
        /// </summary>
        /// <param name="error">Error description when Parse fail</param>
        /// <returns>Parse succeed/fail</returns>
        bool Parse(string fileName, ref string error);


        /// <summary>
        /// Updates address of virtual instruction based on instructions length computed from total count of array instructions,
        /// operands and data per each instruction and time of execution in us of each instruction.
        /// Updates comentaries based on new address.
        /// </summary>
        /// <param name="masterDevice">Active master device</param>
        /// <param name="configurations">Compiled configurations</param>
        /// <param name="error">Error description</param>
        bool PrepareConfiguration(LogicalDeviceVM masterDevice, ConfigurationMgr configurations, ref string error);

        /// <summary>
        /// Writes the assembly code into the configurations for the master device; false sets
        /// error.
        /// </summary>
        bool WriteToConfiguration(LogicalDeviceVM masterDevice, ConfigurationMgr configurations, string assemblyCode, ref string error);

        /// <summary>
        /// Maps a symbol address to its compilation order number through the device id and sub-id
        /// maps; false sets error.
        /// </summary>
        bool GetCompilationOrderNumberForSymbolAddress(Dictionary<int, int> logicalDeviceAddressToDeviceIdMap, Dictionary<int, int> logicalDeviceAddressToDeviceSubIdMap, string symbolAddress, out UInt64 output, ref string error);
    }
}
