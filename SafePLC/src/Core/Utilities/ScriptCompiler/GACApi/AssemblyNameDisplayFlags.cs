/*
 * Bit flags that choose the parts of an assembly display name. ALL ORs the five flags:
 * 0x01|0x02|0x04|0x20|0x80 gives 0xA7.
 */
using System;

namespace SafePLC.Core.Utilities.ScriptCompiler.GACApi {
	[Flags]
	internal enum AssemblyNameDisplayFlags {
		VERSION = 0x01,
		CULTURE = 0x02,
		PUBLIC_KEY_TOKEN = 0x04,
		PROCESSORARCHITECTURE = 0x20,
		RETARGETABLE = 0x80,
		ALL =
			VERSION | CULTURE | PUBLIC_KEY_TOKEN | RETARGETABLE | PROCESSORARCHITECTURE
	}
}
