/*
 * Holds the auto-arrange user setting as a read/write flag.
 */
namespace SafePLC.Core.Interfaces
{
	public interface IUserSettings
	{
		bool IsAutoArrange
		{
			get;
			set;
		}
	}
}
