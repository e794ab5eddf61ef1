/*
 * Gives a scheme's active sheet and its SchemeTypeM layout kind.
 */
using SafePLC.MVVM.Model;

namespace SafePLC.Core.Interfaces
{
	public interface ISchemeVM
	{
		ISheetVM ActiveSheet
		{
			get;
		}

		SchemeTypeM SchemeType
		{
			get;
		}
	}
}
