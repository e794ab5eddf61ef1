/*
 * Options for creating an assembly name object: either the default or parsing a display name.
 */
namespace SafePLC.Core.Utilities.ScriptCompiler.GACApi {
	internal enum CreateAssemblyNameObjectFlags {
		CANOF_DEFAULT = 0x00,
		CANOF_PARSE_DISPLAY_NAME = 0x01
	}
}
