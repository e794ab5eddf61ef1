/*
 * Commit options in which Force follows Default and so takes the value 2.
 */
namespace SafePLC.Core.Utilities.ScriptCompiler.GACApi {
	/// <summary>
	/// http://msdn.microsoft.com/en-us/library/windows/desktop/ms232218.aspx
	/// </summary>
	public enum AssemblyCommitFlags {
		Default = 1,
		Force
	}
}
