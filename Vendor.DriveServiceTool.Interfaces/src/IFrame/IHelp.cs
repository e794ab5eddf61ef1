using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.IFrame
{
	/// <summary>
	/// A help topic that belongs to a place in the program, e.g. a device error.
	/// </summary>
	public interface IHelpContext
	{
		string Id { get; }
		IParaDevice Device { get; }
		bool Valid { get; }
		void Show();
	}

	/// <summary>
	/// A window that shows help books.
	/// </summary>
	public interface IHtmlHelpBrowse
	{
		IMultiHelpBookNavigater Navigator { get; }
		bool ShowHelp(IHelpContext context);
		void Search(string text);
	}

	/// <summary>
	/// Finds a place in the loaded help books.
	/// </summary>
	public interface IMultiHelpBookNavigater
	{
		bool NavigateToIndex(string index);
		bool NavigateToTopic(string topic);
		bool NavigateToHelpID(string helpId);
	}
}
