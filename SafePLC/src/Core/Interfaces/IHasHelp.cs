/*
 * Provides a help keyword for an object and another for its currently selected item.
 */
namespace SafePLC.Core.Interfaces
{
	public interface IHasHelp
	{
		string HelpKeyword
		{
			get;
		}

		string HelpKeywordOfSelectedItem
		{
			get;
		}
	}
}
