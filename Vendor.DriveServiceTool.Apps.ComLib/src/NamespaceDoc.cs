namespace Vendor.DriveServiceTool.Apps.ComLib
{
	/// <summary>
	/// Summary description for NamespaceDoc.
	/// </summary>
	class NamespaceDoc
	{
		/// <summary>
		/// Holds only the namespace documentation summary; it has no behaviour.
		/// </summary>
		public NamespaceDoc() {}
	}
}
