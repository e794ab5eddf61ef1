/*
 * Lists the results an assembly cache uninstall can report, numbered from Unknown at 0 to
 * ReferenceNotFound at 6.
 */
namespace SafePLC.Core.Utilities.ScriptCompiler.GACApi {
	/// <summary>
	/// http://msdn.microsoft.com/en-us/library/windows/desktop/ms223765.aspx
	/// </summary>
	public enum AssemblyCacheUninstallDisposition {
		/// <summary>
		/// The explicit values let a returned integer be cast straight to a member.
		/// </summary>
		Unknown = 0,
		Uninstalled = 1,
		StillInUse = 2,
		AlreadyUninstalled = 3,
		DeletePending = 4,
		HasInstallReference = 5,
		ReferenceNotFound = 6
	}
}
