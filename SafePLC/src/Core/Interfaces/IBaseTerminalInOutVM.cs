/*
 * Exposes a text size for a terminal view model as a read/write double.
 */
namespace SafePLC.Core.Interfaces
{
	internal interface IBaseTerminalInOutVM
	{
		double TextSize
		{
			get;
			set;
		}
	}
}
