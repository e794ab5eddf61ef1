namespace SafePLC.MVVM.Model
{
	/// <summary>
	/// Type of current layout of objects.
	/// </summary>
	public enum SchemeTypeM
	{
		/// <summary>
		/// Only NotDefined is explicit; the rest run from 1 to 7 in declaration order, so do not
		/// reorder.
		/// </summary>
		NotDefined = 0,
		GlobalNetwork,
		Network,
		Terminal,
		Wiring,
		Functional,
		Groups,
		SDBusGroups
	}
}
