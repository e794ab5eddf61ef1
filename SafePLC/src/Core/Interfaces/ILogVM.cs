/*
 * Exposes log text to the view as a read-only string.
 */
namespace SafePLC.Core.Interfaces
{
	public interface ILogVM
	{
		string Text
		{
			get;
		}
	}
}
