/*
 * Flag set for assembly cache calls whose only member is GAC, with value 2.
 */
using System;

namespace SafePLC.Core.Utilities.ScriptCompiler.GACApi {
	[Flags]
	internal enum AssemblyCacheFlags {
		GAC = 2
	}
}
